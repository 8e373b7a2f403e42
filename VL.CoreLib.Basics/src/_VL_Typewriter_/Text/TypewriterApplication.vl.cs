/*
 * Defines an application node that holds no state. Create and CreateDefault build an instance with
 * a new identity under a node context, and Update and __With__ return that instance unchanged.
 * Disposal only makes the node's context current before calling an empty Dispose.
 */
namespace _VL_Typewriter_.Text {
    /// <summary>
    /// TypewriterApplication
    /// </summary>
    [global::System.Serializable]
    [global::VL.Core.ElementAttribute(PersistentId = "C5NWx13lVlRMSdwa07OS4Q", DocumentId = "AjFNjMAblDQMnPebi4p4Dw", TracingId = 82980u)]
    public class VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q : global::VL.Core.VLObject, global::System.IDisposable {
        public VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q(global::VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__) {
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            // There are no fields, so the values dictionary is ignored and the current instance is
            // returned as is.
            return __WITH__();
        }

        internal VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q __WITH__() {
            var __result__ = this;
            var __this__ = __result__;
            var ctx = __this__.__GetContext__();
            var immutable = ctx.IsImmutable;
            return __result__;
        }

        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q Create(global::VL.Core.NodeContext Node_Context) {
            // The caller's node context is passed to the base object together with a new identity
            // from VLObject.NewIdentity.
            var c = new VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q(Node_Context, global::VL.Core.VLObject.NewIdentity());
            return c.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates an uninitialized TypewriterApplication.
        /// </summary>
        /// <param name="Node Context">VL.Core.NodeContext</param>
        public VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q __Create__(global::VL.Core.NodeContext Node_Context) {
            // If creation is reached through very deep recursion, this throws
            // InsufficientExecutionStackException instead of overflowing the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        /// <summary>
        /// Update has no inputs or outputs, and calling it leaves the object unchanged.
        /// </summary>
        public VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q Update() {
            return this;
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q CreateDefault() {
            // Unlike Create, this uses the ambient NodeContext.Current, so the instance is bound
            // to whichever context is current at the time of the call.
            var c = new VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity());
            return c.__CreateDefault__();
        }

        public VL_TypewriterApplication_C5NWx13lVlRMSdwa07OS4Q __CreateDefault__() {
            return this;
        }
        #region IDisposable Support
        public void Dispose() {
        }

        void global::System.IDisposable.Dispose() {
            // The node's context is made current before the empty public Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
        }
        #endregion
    }
}
