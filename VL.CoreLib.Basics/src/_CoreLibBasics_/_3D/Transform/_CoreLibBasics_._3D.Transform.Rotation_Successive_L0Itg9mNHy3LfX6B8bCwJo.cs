/*
 * Keeps an accumulated rotation quaternion between calls and advances it on each Update by a
 * rotation built from an angular speed vector, returning the result as a matrix. Create starts
 * from identity, while CreateDefault takes its start value from the Quaternion Advanced
 * operations. Update can first reset to identity, then multiplies with the per-call rotation on
 * the side chosen by Local_In, and stores the product through __WITH__. In an immutable context
 * __WITH__ may return a new instance, so callers must keep the object each Update returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using System.Reactive.Linq;
using System.Reactive.Subjects;

#pragma warning disable CS1591

namespace _CoreLibBasics_._3D.Transform
{
    [Serializable]
    [Element(TracingId = 136596u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "L0Itg9mNHy3LfX6B8bCwJo")]
    public class Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo : VLObject, IDisposable
    {
        /// <summary>
        /// State carried from one Update to the next: the product of every rotation applied since
        /// the last reset.
        /// </summary>
        [Element(TracingId = 136603u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "M1dGDOrJxAfOSbjInwizNP")]
        public Stride.Core.Mathematics.Quaternion Quaternion;
        
        public Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo(NodeContext __context__, uint __identity__, Stride.Core.Mathematics.Quaternion Quaternion = default(Stride.Core.Mathematics.Quaternion)) : base(__context__, __identity__)
        {
            this.Quaternion = Quaternion;
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Quaternion>(values, "Quaternion", ref this.Quaternion));
        }
        
        /// <summary>
        /// In an immutable context, an equal quaternion returns this instance and a different one
        /// returns a new object with the same context and identity; in a mutable context the field
        /// is overwritten in place.
        /// </summary>
        internal Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo __WITH__(Stride.Core.Mathematics.Quaternion Quaternion)
        {
            if(this.__GetContext__().IsImmutable)
            {
                if(EqualityComparer<Stride.Core.Mathematics.Quaternion>.Default.Equals(Quaternion, this.Quaternion))
                {
                    return this;
                }
                return new Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo(this.__GetContext__(), this.__GetIdentity__(), Quaternion);
            }
            else
            {
                this.Quaternion = Quaternion;
                return this;
            }
        }
        
        [CreateNew]
        public static Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo Create(NodeContext Node_Context)
        {
            Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo result = new Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo(Node_Context, global::VL.Core.VLObject.NewIdentity(), default(Stride.Core.Mathematics.Quaternion));
            return result.__Create__(Node_Context);
        }
        
        public Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of risking a stack overflow if
            // creation is nested too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Replaces the default value passed to the constructor, so an instance made through
            // Create starts as the identity rotation.
            Stride.Core.Mathematics.Quaternion quaternion = Stride.Core.Mathematics.Quaternion.Identity;
            return __WITH__(quaternion);
        }
        
        public Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo Update(Stride.Core.Mathematics.Vector3 Angular_Speed_In, bool Local_In, bool Reset_In, out Stride.Core.Mathematics.Matrix Result_Out)
        {
            Stride.Core.Mathematics.Quaternion input_quaternion = this.Quaternion;
            float input_Position_W;
            float input_Position_X;
            float input_Position_Y;
            // Splits the angular speed into its three components, which feed
            // QuaternionNodes.Rotation to build this call's rotation quaternion.
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Angular_Speed_In, out input_Position_W, out input_Position_X, out input_Position_Y);
            Stride.Core.Mathematics.Quaternion input2_quaternion;
            VL.Lib.Mathematics.QuaternionNodes.Rotation(input_Position_W, input_Position_X, input_Position_Y, out input2_quaternion);
            bool if_Local_result = !Local_In;
            Stride.Core.Mathematics.Quaternion if_239_True_Reset_False_quaternion1;
            // Reset drops the stored rotation but still applies this call's rotation; e.g. with
            // Reset on and Local off the product is the step rotation times identity, which equals
            // the step rotation itself.
            if (Reset_In)
            {
                if_239_True_Reset_False_quaternion1 = Stride.Core.Mathematics.Quaternion.Identity;
            }
            else
            {
                if_239_True_Reset_False_quaternion1 = input_quaternion;
            }
            Stride.Core.Mathematics.Quaternion if_6_In_quaternion;
            // Global mode: the per-call rotation is the left operand and the accumulated rotation
            // the right.
            if (if_Local_result)
            {
                Stride.Core.Mathematics.Quaternion xp_outQ;
                Stride.Core.Mathematics.Quaternion.Multiply(ref input2_quaternion, ref if_239_True_Reset_False_quaternion1, out xp_outQ);
                if_6_In_quaternion = xp_outQ;
            }
            else
            {
                if_6_In_quaternion = if_239_True_Reset_False_quaternion1;
            }
            Stride.Core.Mathematics.Quaternion input3_quaternion;
            // Local mode swaps the operands, putting the accumulated rotation on the left. Because
            // this condition is the negation of the one above, exactly one multiplication runs per
            // call.
            if (Local_In)
            {
                Stride.Core.Mathematics.Quaternion xp_outQ1;
                Stride.Core.Mathematics.Quaternion.Multiply(ref if_6_In_quaternion, ref input2_quaternion, out xp_outQ1);
                input3_quaternion = xp_outQ1;
            }
            else
            {
                input3_quaternion = if_6_In_quaternion;
            }
            Stride.Core.Mathematics.Matrix transform;
            // The matrix is built from the same quaternion that gets stored, so Result_Out and the
            // kept state always match.
            Stride.Core.Mathematics.Matrix.RotationQuaternion(ref input3_quaternion, out transform);
            Result_Out = transform;
            return __WITH__(input3_quaternion);
        }
        
        [CreateDefault]
        public static Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo CreateDefault()
        {
            Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo result = new Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo(NodeContext.Current, global::VL.Core.VLObject.NewIdentity(), default(Stride.Core.Mathematics.Quaternion));
            return result.__CreateDefault__();
        }
        
        public Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo __CreateDefault__()
        {
            // Unlike Create, the start value comes from the Quaternion Advanced operations'
            // CreateDefault rather than directly from Identity.
            Stride.Core.Mathematics.Quaternion quaternion = _CoreLibBasics_._3D.Quaternion.Advanced._Operations_.CreateDefault();
            return __WITH__(quaternion);
        }
        
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Makes the object's node context current before running the public Dispose, which has an
        /// empty body.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        
        [Element(TracingId = 136663u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JFI8Hya78UzMNILmnBFsoT")]
        public static string __slot_JFI8Hya78UzMNILmnBFsoT;
        
        /// <summary>
        /// Assigns the static text slot once, when the type is first used.
        /// </summary>
        static Rotation_Successive_L0Itg9mNHy3LfX6B8bCwJo()
        {
            __slot_JFI8Hya78UzMNILmnBFsoT = "Should be If/Else";
        }
    }
}
