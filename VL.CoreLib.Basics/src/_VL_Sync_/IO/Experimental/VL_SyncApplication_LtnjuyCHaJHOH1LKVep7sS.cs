/*
 * Builds a VL object that holds no state of its own. Create uses the node context it is given and
 * CreateDefault uses the current one, and both give the new instance a fresh identity. Update and
 * the With hook hand back the same instance. Disposing through the interface first makes the
 * object's own context current and then calls the empty public Dispose.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
namespace _VL_Sync_.IO.Experimental
{
    [System.Serializable]
    [VL.Core.Element(TracingId=364265, DocumentId="IIXMQwmVKipN4ReHHIGZLy", PersistentId="LtnjuyCHaJHOH1LKVep7sS")]
    public class VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS : VL.Core.VLObject, System.IDisposable
    {
    
        
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // With no fields to copy, the values dictionary is ignored and the same instance comes
            // back.
            return this.__WITH__();
        }
        
        internal VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS __WITH__()
        {
            var @this = this.__GetContext__().IsImmutable;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS Create(VL.Core.NodeContext Node_Context)
        {
            var ret = new VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS(Node_Context, VL.Core.VLObject.NewIdentity());
            return ret.__Create__(Node_Context);
        }
        
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains; otherwise
            // the instance is returned as is.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS CreateDefault()
        {
            // No context is passed in, so the ambient current node context is taken.
            var ret = new VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return ret.__CreateDefault__();
        }
        
        public VL_SyncApplication_LtnjuyCHaJHOH1LKVep7sS __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            // Only this interface path switches contexts; calling the public Dispose directly
            // skips this step.
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
