/*
 * Defines an application object that holds no state of its own. Create and CreateDefault each
 * build an instance with a new identity, and Update and __WITH__ return that same instance.
 * Disposal through IDisposable first makes the object's node context current, then calls the empty
 * public Dispose.
 */
namespace _VL_Elementa_Layout_Allocate_.Elementa.Layout
{
    using global::VL.Core.CompilerServices;

    [VL.Core.ElementAttribute(TracingId = 195692U, DocumentId = "OXyR0OhsYOYPdDpIkF34gB", PersistentId = "E3Z6rvhk5fLLRijF45m4Wq")]
    [global::System.Serializable]
    public class VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq : global::VL.Core.VLObject, global::System.IDisposable
    {
        public VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Ignores the supplied values because the object has no fields to replace, and delegates
        /// to __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq __WITH__()
        {
            // Both the immutable and mutable branches return the current instance, so a with-call
            // never produces a copy.
            if (__GetContext__().IsImmutable)
            {
                return this;
            }
            return this;
        }

        [CreateNewAttribute()]
        public static VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq Create(VL.Core.NodeContext Node_Context)
        {
            // Pairs the given node context with a newly allocated identity, then finishes setup in
            // __Create__.
            var this_ = new VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq(Node_Context, VL.Core.VLObject.NewIdentity());
            return this_.__Create__(Node_Context);
        }
        public VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops construction inside deep recursion.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq Update()
        {
            return this;
        }

        [CreateDefaultAttribute()]
        public static VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq CreateDefault()
        {
            // Takes whichever NodeContext is current at call time instead of one passed in.
            var this_ = new VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return this_.__CreateDefault__();
        }
        public VL_Elementa_Layout_AllocateApplication_E3Z6rvhk5fLLRijF45m4Wq __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // Makes this object's context current before Dispose runs, so disposal happens under
            // the context the object was created with.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
