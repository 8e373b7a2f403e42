/*
 * Outputs the difference between each input and the one before it, keeping the last input in
 * Previous. The TWitness struct supplies the parts that depend on T: IAdaptiveCreateDefault seeds
 * Previous when the node is created, and IAdaptiveOperatorMinus does the subtraction in Update.
 * Changes go through __WITH__, which makes a new node with the same identity in an immutable
 * context and updates in place otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Math.Adaptive;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// The difference of the input to its value of the previous update (the default before the first one).
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UGiMzXJ8Pe3NmV2nXH2LpH")]
    public class FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> : VL.Core.VLObject, IDisposable
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UGiMzXJ8Pe3NmV2nXH2LpH", Name = "Previous")]
        public T Previous;

        public FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH(global::VL.Core.NodeContext __context__, uint __identity__, T Previous = default(T)) : base(__context__, __identity__)
        {
            this.Previous = Previous;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Previous", ref this.Previous));
        }

        internal FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> __WITH__(T Previous)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // EqualityComparer<T>.Default decides whether anything changed. For a reference
                // type that does not override Equals, that is reference identity.
                if (EqualityComparer<T>.Default.Equals(Previous, this.Previous))
                    return this;
                return new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(this.__GetContext__(), this.__GetIdentity__(), Previous);
            }
            this.Previous = Previous;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // The node is built with default(T) first, and __Create__ then replaces it with the
            // witness's default, so Update starts from the witness's value.
            var state = new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T));
            return state.__Create__<TWitness>(Node_Context);
        }

        public FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> __Create__<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            default(TWitness).CreateDefault(out var previous);
            // In an immutable context, __WITH__ may return an instance other than state. Create
            // hands back what __Create__ returns, not state itself.
            return __WITH__(previous);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            var state = new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(T));
            return state.__CreateDefault__<TWitness>();
        }

        public FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> __CreateDefault__<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            default(TWitness).CreateDefault(out var previous);
            return __WITH__(previous);
        }

        /// <summary>
        /// The input minus the input of the previous update.
        /// </summary>
        public FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> Update<TWitness>(T Input_In, out T Difference_Out) where TWitness : struct, IAdaptiveOperatorMinus<T>
        {
            // The previous value is read before __WITH__ stores the new input, so the subtraction
            // uses the last update's input. With a witness that subtracts and a seed of 0, inputs
            // 3 then 5 give 3 then 2.
            default(TWitness).OperatorMinus(Input_In, this.Previous, out Difference_Out);
            return __WITH__(Input_In);
        }

        public void Dispose()
        {
        }
    }
}
