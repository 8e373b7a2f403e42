/*
 * Detects rising and falling transitions of a boolean across successive Update calls by storing
 * the previous input in Old_Value. Each Update compares the new input with the stored one. It
 * reports an up edge when the value goes from false to true and a down edge when it goes from true
 * to false, then stores the new input through __WITH__. Create and CreateDefault both start with
 * Old_Value false, so a true first input reports an up edge.
 */
namespace _CoreLibBasics_.Control
{
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 265784u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GJoUlOOEtqiM4g67HVecyr")]
    public class TogEdge_GJoUlOOEtqiM4g67HVecyr : VL.Core.VLObject, global::System.IDisposable
    {
        [VL.Core.ElementAttribute(TracingId = 265786u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GmJXxRNDVGiQd5Zl50YBcF", Name = "Old Value")]
        public bool Old_Value;

        public TogEdge_GJoUlOOEtqiM4g67HVecyr(VL.Core.NodeContext __context__, uint __identity__, bool Old_Value = false) : base(__context__, __identity__)
        {
            this.Old_Value = Old_Value;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Old_Value", ref Old_Value));
        }

        internal TogEdge_GJoUlOOEtqiM4g67HVecyr __WITH__(
            bool Old_Value)
        {
            
            // In an immutable context the instance is never changed: an equal value returns this,
            // and a different one returns a new instance with the same context and identity.
            // Otherwise the field is overwritten in place.
            if (__GetContext__().IsImmutable)
            {
                if ((Old_Value == this.Old_Value))
                {
                    return this;
                }
                return new TogEdge_GJoUlOOEtqiM4g67HVecyr(__GetContext__(), __GetIdentity__(), Old_Value);
            }
            this.Old_Value = Old_Value;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr Create(VL.Core.NodeContext Node_Context)
        {
            
            var new_instance = new _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr(Node_Context, VL.Core.VLObject.NewIdentity(), false);
            return new_instance.__Create__(Node_Context);
        }

        public _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr __Create__(VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            bool hydN1 = false;
            return __WITH__(hydN1);
        }

        public _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr Update([VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]bool Value_In, out bool Up_Edge_Out, out bool Down_Edge_Out)
        {
            // Example: with Old_Value true and Value_In false, the up edge is false and the down
            // edge is true; equal old and new values give neither edge.
            bool hydN1 = Old_Value;
            var h1 = !hydN1;
            var h2 = (Value_In && h1);
            var h3 = (!Value_In && hydN1);
            Up_Edge_Out = h2;
            Down_Edge_Out = h3;
            // Callers must keep the returned instance, because in an immutable context it may be a
            // new object holding Value_In.
            return __WITH__(Value_In);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr CreateDefault()
        {
            var new_instance = new _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), false);
            return new_instance.__CreateDefault__();
        }

        public _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr __CreateDefault__()
        {
            bool hydN1 = false;
            return __WITH__(hydN1);
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // The node's context is made current before delegating to the public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
