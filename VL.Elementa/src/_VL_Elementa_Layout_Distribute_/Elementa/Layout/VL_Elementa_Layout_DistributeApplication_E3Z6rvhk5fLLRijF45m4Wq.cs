/*
 * Defines a VL object with no state of its own. Create and CreateDefault each build an instance
 * with a new identity, then run a second setup step that returns that same instance. Update,
 * __With__ and __WITH__ all hand back the instance unchanged. Disposing through IDisposable first
 * makes the object's node context current, then calls the public Dispose, which does nothing.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Elementa_Layout_Distribute_.Elementa.Layout
{
    #pragma warning disable 1591
    
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 309008u, DocumentId = "AqZis9dtTAyObduvfyL8l2", PersistentId = "E3Z6rvhk5fLLRijF45m4Wq")]
    public class VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq : VL.Core.VLObject, System.IDisposable
    {
        
        public VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The supplied values are ignored because the class has no fields to set; the call goes
        /// straight to __WITH__.
        /// </summary>
        protected sealed override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq __WITH__()
        {
            // Both paths return this, so whether the context is immutable makes no difference to
            // the result.
            if (base.__GetContext__().IsImmutable)
            {
                {
                    return this;
                }
            }
            return this;
        }
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq Create(VL.Core.NodeContext Node_Context)
        {
            // NewIdentity supplies the identity passed to the base constructor before the second
            // setup step runs.
            var instance = new _VL_Elementa_Layout_Distribute_.Elementa.Layout.VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq(Node_Context, VL.Core.VLObject.NewIdentity()
                );
            return instance.__Create__(Node_Context);
        }
        
        public VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if too little stack space is left, before
            // the instance is returned.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq CreateDefault()
        {
            // Uses NodeContext.Current instead of a passed context, so the default instance is
            // bound to whatever context is current when it is called.
            var __instance__ = new _VL_Elementa_Layout_Distribute_.Elementa.Layout.VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity()
                );
            return __instance__.__CreateDefault__();
        }
        public VL_Elementa_Layout_DistributeApplication_E3Z6rvhk5fLLRijF45m4Wq __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        void System.IDisposable.Dispose()
        {
            // Makes this object's own context current so the public Dispose runs under it.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }


#pragma warning restore 1591
}
