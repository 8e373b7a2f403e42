/*
 * Keeps one damped-spring motion per node instance. Update reads the clock, decides whether a new
 * curve must start, has the oscillator function build it from the current motion, samples it and
 * hands back position, velocity and acceleration. All state lives in the four public fields, which
 * __WITH__ either changes in place or copies into a new instance with the same identity when the
 * context is immutable, so callers must keep the returned object.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Animation;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Math.Advanced.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.System.Conversion.Adaptive;
using _CoreLibBasics_.System.Conversion.Advanced.Adaptive;
using _VL_Animation_.Animation.Functions;
using _VL_Animation_.Animation.Functions.OscillatorFunction.Internal;

namespace _VL_Animation_.Animation.Advanced
{
    /// <summary>
    /// Moves towards the goto position like a damped spring: each new goto position (or Force New Func) starts a new
    /// curve from the current position and velocity that settles within about the filter time, with Cycles
    /// oscillations on the way. Jump goes to the goto position at once.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "VbrPYB0MTDDMEKdVfbV0hS")]
    public class Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T> : VLObject, IDisposable
    {
        // The curve has fallen to e^-5 (below 1%) of its start offset at the filter time.
        const float DecaysPerFilterTime = 5f;

        /// <summary>
        /// Null given to the constructor or SetClock is replaced by the frame clock, so Update has
        /// a time to read.
        /// </summary>
        public IClock Clock;

        public OscillatorFunction_C<T> Function;

        /// <summary>
        /// The goto position of the last Update; a differing one starts a new curve.
        /// </summary>
        public T Goto_Position;

        /// <summary>
        /// False until the first Update, which then jumps straight to the goto position instead of
        /// gliding there.
        /// </summary>
        public bool Started;

        public Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS(NodeContext __context__, uint __identity__, IClock Clock = null, OscillatorFunction_C<T> Function = null, T Goto_Position = default(T), bool Started = false) : base(__context__, __identity__)
        {
            this.Clock = Clock ?? Clocks.FrameClock;
            this.Function = Function;
            this.Goto_Position = Goto_Position;
            this.Started = Started;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<IClock>(values, "Clock", ref Clock), CompilationHelper.GetValueOrExisting<OscillatorFunction_C<T>>(values, "Function", ref Function), CompilationHelper.GetValueOrExisting<T>(values, "Goto_Position", ref Goto_Position), CompilationHelper.GetValueOrExisting<bool>(values, "Started", ref Started));
        }

        internal Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T> __WITH__(IClock Clock, OscillatorFunction_C<T> Function, T Goto_Position, bool Started)
        {
            // In an immutable context an unchanged state returns this instance and any change
            // gives a new one with the same identity; otherwise the fields are set in place.
            if (__GetContext__().IsImmutable)
            {
                // Clock and function count as unchanged only when they are the same objects; the
                // position is compared through the default equality comparer of T.
                if (ReferenceEquals(Clock, this.Clock) && ReferenceEquals(Function, this.Function) && EqualityComparer<T>.Default.Equals(Goto_Position, this.Goto_Position) && Started == this.Started)
                    return this;
                return new Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T>(__GetContext__(), __GetIdentity__(), Clock, Function, Goto_Position, Started);
            }
            this.Clock = Clock;
            this.Function = Function;
            this.Goto_Position = Goto_Position;
            this.Started = Started;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T> Create<TWitness>(NodeContext Node_Context, IClock Clock_In)
            where TWitness : struct, IAdaptiveCreateDefault<ValueTuple<OscillatorFunction_C<T>>>, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<ValueTuple<IInternalOscillatorFunction_I<T, float>>>
        {
            // Started stays false, so the first Update jumps to whatever goto position it gets
            // rather than moving from this default.
            default(TWitness).CreateDefault(out T position);
            return new Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T>(Node_Context, VLObject.NewIdentity(), Clock_In ?? Clocks.FrameClock, OscillatorFunction_C<T>.Create<TWitness>(Node_Context), position, false);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T> CreateDefault<TWitness>()
            where TWitness : struct, IAdaptiveCreateDefault<ValueTuple<OscillatorFunction_C<T>>>, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<ValueTuple<IInternalOscillatorFunction_I<T, float>>>
        {
            default(TWitness).CreateDefault(out T position);
            return new Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T>(NodeContext.Current, VLObject.NewIdentity(), Clocks.FrameClock, OscillatorFunction_C<T>.CreateDefault<TWitness>(), position, false);
        }

        public Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T> Update<TWitness>(T Goto_Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Filter_Time_In, float Cycles_In, bool Cyclic_In, bool Jump_In, bool Force_New_Func_In,
            out T Position_Out, out T Velocity_Out, out T Acceleration_Out, out OscillatorFunction_C<T> Function_Out)
            where TWitness : struct, IAdaptiveOperatorMinus_Negate<T>, IAdaptiveOperatorDivide_Scale<T>, IAdaptiveRound_Float<T>, IAdaptiveSin<float>, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveCreateDefault<T>, IAdaptiveZero<T>,
                IAdaptiveToFloat32<float>, IAdaptiveCreateDefault<ValueTuple<IInternalOscillatorFunction_I<T, float>>>, IAdaptiveToFloat64<float>, IAdaptiveCos<float>, IAdaptiveOperatorMulitply_Scale<float>, IAdaptiveOperatorMinus<T>, IAdaptiveIsNaN<T>
        {
            var now = Clock.Time.Seconds;
            var function = Function;
            var started = Started;
            var changed = !started || Jump_In || Force_New_Func_In || !EqualityComparer<T>.Default.Equals(Goto_Position_In, Goto_Position);
            if (changed)
            {
                T position, velocity;
                // On the first run, on Jump or with no filter time the new curve starts at the
                // goto position with zero velocity; otherwise it continues from the position and
                // velocity sampled now, so the motion has no break.
                if (!started || Jump_In || Filter_Time_In <= 0f)
                {
                    position = Goto_Position_In;
                    default(TWitness).Zero(out velocity);
                }
                else
                    function = function.Sample_(now, out position, out velocity, out _);
                // Clamped to 1 ms to keep the divisions finite. With Filter_Time 2 and Cycles 3
                // the decay rate passed is 5 / 2 = 2.5 per second, the oscillation rate 3 / 2 =
                // 1.5 cycles per second, and the end time now + 2.
                var filterTime = global::System.Math.Max(Filter_Time_In, 1e-3f);
                function = function.Update<TWitness>(now, position, velocity, Goto_Position_In, DecaysPerFilterTime / filterTime, Cycles_In / filterTime, Cyclic_In, Force_New_Func_In, now + filterTime);
                started = true;
            }
            // Sampled on every call, changed or not; the function returned by Sample_ replaces the
            // held one.
            function = function.Sample_(now, out Position_Out, out Velocity_Out, out Acceleration_Out);
            Function_Out = function;
            // The new goto position is stored so the next call can tell whether it changed.
            return __WITH__(Clock, function, Goto_Position_In, started);
        }

        public Oscillator_Generic_VbrPYB0MTDDMEKdVfbV0hS<T> SetClock(IClock New_Clock_In)
        {
            // Position, function and Started stay, so the running curve continues, now timed by
            // the new clock.
            return __WITH__(New_Clock_In ?? Clocks.FrameClock, Function, Goto_Position, Started);
        }

        public void Dispose()
        {
            // Only the function held at this moment is disposed; the clock is left alone.
            Function?.Dispose();
        }
    }
}
