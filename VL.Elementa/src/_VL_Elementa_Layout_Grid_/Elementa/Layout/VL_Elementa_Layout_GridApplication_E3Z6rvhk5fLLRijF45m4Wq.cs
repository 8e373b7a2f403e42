/*
 * Defines an application node with no fields and no work: creation, update and the with-operation
 * all return the same instance unchanged. Create keeps the passed context as it is and
 * CreateDefault takes NodeContext.Current, so unlike the grid cell neither one forces a mutable
 * context.
 */
namespace _VL_Elementa_Layout_Grid_.Elementa.Layout
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 341395u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI", PersistentId = "E3Z6rvhk5fLLRijF45m4Wq")]
    public class VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq : VL.Core.VLObject, System.IDisposable
    {
        public VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        /// <summary>
        /// With no fields to compare or assign, the immutable and the mutable path both return this
        /// instance.
        /// </summary>
        internal VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq __WITH__()
        {
            if (__GetContext__()
                    .IsImmutable)
                return this;
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq Create(VL.Core.NodeContext Node_Context)
        {
            var __self__ = new VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq(Node_Context, VL.Core.VLObject.NewIdentity());
            return __self__.__Create__(Node_Context);
        }

        public VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any further creation work.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        /// <summary>
        /// Holds no per-frame state; it returns this instance so calls can be chained.
        /// </summary>
        public VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq Update()
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq CreateDefault()
        {
            var context = VL.Core.NodeContext.Current;
            var __self__ = new VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq(context, VL.Core.VLObject.NewIdentity());
            return __self__.__CreateDefault__();
        }

        public VL_Elementa_Layout_GridApplication_E3Z6rvhk5fLLRijF45m4Wq __CreateDefault__()
        {
            return this;
        }

        /// <summary>
        /// Public Dispose holds no cleanup; the explicit interface version below only wraps it in
        /// the node's context.
        /// </summary>
        public void Dispose()
        {
        }

        void System.IDisposable.Dispose()
        {
            // Makes this node's context current for the duration of Dispose. The subscription is
            // disposed when this method returns.
            using var subscription = __GetContext__()
                .MakeCurrent();
            Dispose();
        }
    }
}
