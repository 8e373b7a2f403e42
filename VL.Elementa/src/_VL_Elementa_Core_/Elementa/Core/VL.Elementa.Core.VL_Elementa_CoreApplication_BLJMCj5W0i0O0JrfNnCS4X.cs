/*
 * A stateless VLObject whose members all hand back the same instance. Create and CreateDefault
 * allocate it with a fresh identity and then run __Create__ or __CreateDefault__, which do no
 * setup and return it. Update and __WITH__ also return it unchanged, because there are no fields
 * to copy or assign. Disposing through IDisposable makes the object's context current and then
 * calls the public Dispose, which is empty.
 */
using System;
using System.Runtime.CompilerServices;

using VL.Core;

namespace _VL_Elementa_Core_.Elementa.Core
{
    #pragma warning disable 1591
    
    [System.Serializable]
    [VL.Core.Element(TracingId = 259015, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "BLJMCj5W0i0O0JrfNnCS4X")]
    public class VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X : VL.Core.VLObject, System.IDisposable
    {
        public VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored, since the class has no fields a caller could
            // replace.
            return __WITH__();
        }
        
        internal VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X __WITH__()
        {
            // Both branches return this: without fields there is nothing to copy in an immutable
            // context or to assign in a mutable one.
            if (__GetContext__().IsImmutable)
            {
                return this;
            }
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNew()]
        public static VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X Create(VL.Core.NodeContext Node_Context)
        {
            var __result__ = new VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context);
            
        }
        
        public VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X __Create__(VL.Core.NodeContext Node_Context)
        {
            
            // Throws InsufficientExecutionStackException when the stack is close to its limit, so
            // deeply nested creation fails before a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            //<auto generated>
            //</auto generated>
            
            return this;
        }
        
        public VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault()]
        public static VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X CreateDefault()
        {
            // Unlike Create, uses NodeContext.Current instead of a context supplied by the caller.
            var __result__ = new VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        public VL_Elementa_CoreApplication_BLJMCj5W0i0O0JrfNnCS4X __CreateDefault__()
        {
            
            //<auto generated>
            //</auto generated>
            
            return this;
        }
        
        
        public void Dispose() 
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // The object's own context is made current before the public Dispose runs, so code
            // reached from it reads this context.
            __GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
