/*
 * Defines a stateless application object for the VL runtime that holds only the node context and
 * identity passed to its base, so every lifecycle method returns the same instance unchanged.
 * Create and CreateDefault each build a fresh instance with a new identity, from a given context
 * or the current one, then run the matching setup step. Update can be called repeatedly and does
 * nothing. Disposing through IDisposable makes the object's context current before the public
 * Dispose runs.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace _VL_Elementa_Query_.Elementa.Query
{
    [Serializable]
    [Element(TracingId = 237301u, DocumentId = "UmNtOGCcZzJQZfcx0ydKgP", PersistentId = "BLJMCj5W0i0O0JrfNnCS4X")]
    public class VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X : VLObject, IDisposable
    {
        public VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X(global::VL.Core.NodeContext __context__, uint __identity__)
            : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The requested values are ignored because the class has no fields to change, so the
            // result is always this instance.
            return __WITH__();
        }
        
        internal VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X __WITH__()
        {
            // Both branches return this: with no state, an immutable context and a mutable one
            // need the same result.
            if (__GetContext__().IsImmutable)
            {
                return this;
            }
            else
            {
                return this;
            }
        }
        
        [CreateNew]
        public static VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X Create(global::VL.Core.NodeContext Node_Context)
        {
            VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X result = new VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X(Node_Context, NewIdentity());
            return result.__Create__(Node_Context);
        }

        public VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X __Create__(global::VL.Core.NodeContext Node_Context)
        {
			// Throws InsufficientExecutionStackException when too little stack remains, so deeply
			// nested creation fails early instead of overflowing the stack.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X Update()
        {
            #pragma warning disable 162, 219
            
            return this;
            #pragma warning restore 162, 219
        }
        
        [CreateDefault]
        public static VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X CreateDefault()
        {
            // No context is passed in here, so the instance takes whichever NodeContext is current
            // at the moment of the call.
            VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X result = new VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X(NodeContext.Current, NewIdentity());
            return result.__CreateDefault__();
        }
        
        public VL_Elementa_QueryApplication_BLJMCj5W0i0O0JrfNnCS4X __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The context is made current first so that code run during Dispose sees this object's
            // context.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
