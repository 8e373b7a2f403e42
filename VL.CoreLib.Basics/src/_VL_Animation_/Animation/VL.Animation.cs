/*
 * Defines an application object that holds no state and does no per-frame work. Creation paths
 * give it a node context and a fresh identity, while copying, updating and disposing leave the
 * same instance unchanged.
 */
namespace _VL_Animation_.Animation
{
    [global::VL.Core.ElementAttribute(TracingId = 91224u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "AqpnaEs3vthPzpyQLCCoCR")]
    [global::System.Serializable]
    public class VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR : global::VL.Core.VLObject, global::System.IDisposable
    {
        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR(global::VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The values dictionary is ignored because the class has no fields to set, so the copy is
        /// this same instance.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR __WITH__()
        {
            _ = this.__GetContext__().IsImmutable;
            return this;
        }
        
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR Create(global::VL.Core.NodeContext Node_Context)
        {
            // The instance uses the caller's context and a new identity, and __Create__ then
            // finishes construction.
            var result = new VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR(Node_Context, global::VL.Core.VLObject.NewIdentity());
            return result.__Create__(Node_Context);
        }
        
        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, instead of
            // overflowing during deeply nested creation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR Update()
        {
            return this;
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR CreateDefault()
        {
            // Unlike Create, this takes whichever context is current rather than one passed in.
            var o = new VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity());
            return o.__CreateDefault__();
        }
        
        
        public VL_AnimationApplication_AqpnaEs3vthPzpyQLCCoCR __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void global::System.IDisposable.Dispose()
        {
            // The object's own context is made current first, so the public Dispose runs under it.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
