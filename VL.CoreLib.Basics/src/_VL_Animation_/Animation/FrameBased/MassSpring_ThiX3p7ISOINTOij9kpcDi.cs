/*
 * Moves a value of any type that the witness can add, subtract and scale toward a target, one
 * spring integration step per call to Update. The state is Position and Velocity, plus a Zero
 * value fixed at creation, which Reset uses as the velocity at rest. Update and Reset pass their
 * new state to __WITH__. In an immutable context that returns a fresh instance with the same
 * identity when something changed; otherwise it overwrites the fields in place, so callers must go
 * on with the returned object.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _VL_Animation_.Animation.FrameBased
{
    /// <summary>
    /// A mass on a spring that follows the goto position, one step per frame. Step is the spring's stiffness for this
    /// frame (its angular frequency times the frame time); Damping 2 damps it critically, less lets it overshoot. The
    /// velocity is the move per frame.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "ThiX3p7ISOINTOij9kpcDi")]
    public class MassSpring_ThiX3p7ISOINTOij9kpcDi<T> : VLObject, IDisposable
    {
        public T Position;

        public T Velocity;

        public T Zero;

        public MassSpring_ThiX3p7ISOINTOij9kpcDi(NodeContext __context__, uint __identity__, T Position = default(T), T Velocity = default(T), T Zero = default(T)) : base(__context__, __identity__)
        {
            this.Position = Position;
            this.Velocity = Velocity;
            this.Zero = Zero;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<T>(values, "Position", ref Position), CompilationHelper.GetValueOrExisting<T>(values, "Velocity", ref Velocity));
        }

        internal MassSpring_ThiX3p7ISOINTOij9kpcDi<T> __WITH__(T Position, T Velocity)
        {
            if (__GetContext__().IsImmutable)
            {
                if (EqualityComparer<T>.Default.Equals(Position, this.Position) && EqualityComparer<T>.Default.Equals(Velocity, this.Velocity))
                    return this;
                // Zero is carried over, since only Position and Velocity change through this path.
                return new MassSpring_ThiX3p7ISOINTOij9kpcDi<T>(__GetContext__(), __GetIdentity__(), Position, Velocity, Zero);
            }
            this.Position = Position;
            this.Velocity = Velocity;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static MassSpring_ThiX3p7ISOINTOij9kpcDi<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            default(TWitness).CreateDefault(out var zero);
            return new MassSpring_ThiX3p7ISOINTOij9kpcDi<T>(Node_Context, VLObject.NewIdentity(), zero, zero, zero);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static MassSpring_ThiX3p7ISOINTOij9kpcDi<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            default(TWitness).CreateDefault(out var zero);
            return new MassSpring_ThiX3p7ISOINTOij9kpcDi<T>(NodeContext.Current, VLObject.NewIdentity(), zero, zero, zero);
        }

        /// <summary>
        /// The velocity is updated first, and the position then moves by the new velocity. With
        /// Step 0.1 and Damping 2, stiffness is 0.01 and friction 0.2, so from rest at 0 toward 10
        /// the first frame gives velocity 0.1 and position 0.1. With Step 1 and Damping 2 both
        /// factors reach 1, so the velocity becomes the whole distance and the mass lands on the
        /// target in one frame.
        /// </summary>
        public MassSpring_ThiX3p7ISOINTOij9kpcDi<T> Update<TWitness>(T Goto_Position_In, float Step_In, [VL.Core.CompilerServices.SerializedDefaultValue("2", false)] float Damping_In, out T Position_Out, out T Velocity_Out)
            where TWitness : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveOperatorMinus<T>
        {
            var wit = default(TWitness);
            // Squaring makes a negative Step act like its absolute value, and the cap at 1 keeps
            // the pull within the full distance to the target.
            var stiffness = global::System.Math.Min(Step_In * Step_In, 1f);
            // Clamped to 0 through 1, so at most the whole current velocity is braked away, and a
            // negative damping or step brakes nothing.
            var friction = global::System.Math.Min(global::System.Math.Max(Damping_In * Step_In, 0f), 1f);
            wit.OperatorMinus(Goto_Position_In, Position, out var distance);
            wit.OperatorMulitply_Scale(distance, stiffness, out var pull);
            wit.OperatorMulitply_Scale(Velocity, friction, out var brake);
            wit.OperatorMinus(pull, brake, out var change);
            wit.OperatorPlus(Velocity, change, out var velocity);
            wit.OperatorPlus(Position, velocity, out var position);
            Position_Out = position;
            Velocity_Out = velocity;
            return __WITH__(position, velocity);
        }

        /// <summary>Puts the mass at the position, at rest.</summary>
        public MassSpring_ThiX3p7ISOINTOij9kpcDi<T> Reset(T Position_In)
        {
            return __WITH__(Position_In, Zero);
        }

        public void Dispose()
        {
        }
    }
}
