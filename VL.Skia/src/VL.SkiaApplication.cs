/*
 * Defines a node object that holds no state of its own. Create uses the given context and
 * CreateDefault uses NodeContext.Current, and both give the instance a new identity. Update,
 * __WITH__ and the create helpers all return the same instance, so every call leaves it unchanged.
 * Disposing only makes the node's context current.
 */
using System;
using System.Collections.Generic;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia 
{ 
    [Serializable]
    [VL.Core.Element(TracingId = 192098u, DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "GNv4TVqiDa7NlWlONWopKy")]
    public class VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy : VL.Core.VLObject, IDisposable
    {
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(VL.Core.NodeContext __context__, uint __identity__)
        : base(__context__, __identity__)
        {
        }
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // There are no fields to read, so the values dictionary is ignored.
            return __WITH__();
        }
        internal VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __WITH__()
        {
            // The immutability flag is read and then discarded, because with no fields a mutable
            // node and an immutable node behave the same.
            _ = base.__GetContext__().IsImmutable;
            return this;
        }
        [CreateNew]
        public static VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy Create(VL.Core.NodeContext Node_Context)
        {
            var node = new VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(Node_Context, VL.Core.VLObject.NewIdentity());
            return node.__Create__(Node_Context);
        }
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __Create__(VL.Core.NodeContext Node_Context)
        {
            // The stack-depth check is the only work done at creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy Update()
        {
            return this;
        }
        
        [CreateDefault]
        public static VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy CreateDefault()
        {
            var node = new VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return node.__CreateDefault__();
        }
        
        public VL_SkiaApplication_GNv4TVqiDa7NlWlONWopKy __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            // Makes the node's context current before calling the empty public Dispose.
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
