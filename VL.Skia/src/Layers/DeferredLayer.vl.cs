/*
 * Wraps a VL.Skia.DeferredLayer as a stateful node. Create allocates the layer and stores it in
 * Output. Update passes the input layer into that stored layer and returns the same object on the
 * output pin. Dispose_ releases it. CreateDefault leaves Output unset, and __With__/__WITH__
 * produce a node with a replaced Output, either as a copy or in place depending on the context's
 * mutability.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Reflection;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"M1XXME8bUtmNxzMxVHhNaw", PersistentId = @"QxlhEu4drS9TucYYHC1hFM", Name = @"DeferredLayer")]
    [VL.Core.CompilerServices.NameAttribute("DeferredLayer")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
    public sealed class DeferredLayer_P : PatchedObject<DeferredLayer_P>, IDisposable
    {
        /// <summary>
        /// Per-thread marker for the node that CreateDefault is building, so a nested CreateDefault
        /// on the same thread is caught as recursion.
        /// </summary>
        [ThreadStatic]
        private static DeferredLayer_P __instanceBeingConstructed__;

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"M1XXME8bUtmNxzMxVHhNaw", PersistentId = @"SUv96hRIQNsO2ANrToTNGh", Name = @"Output")]
        public VL.Skia.DeferredLayer Output;

        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"M1XXME8bUtmNxzMxVHhNaw", PersistentId = @"ViuXoRKXoikNzFoIVvsdj1", Name = @"Create")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DeferredLayer_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)] VL.Core.NodeContext Node_Context)
        {
            // The definition ids are attached to the context before the node is built, so the
            // instance is created with them.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "QxlhEu4drS9TucYYHC1hFM");
            var __this__ = new DeferredLayer_P(Node_Context, NewIdentity());
            // Construction is split: the constructor sets context and identity, then __Create__
            // allocates the layer.
            return __this__.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static DeferredLayer_P CreateDefault()
        {
            // A non-null marker means CreateDefault re-entered itself on this thread. The pending
            // instance goes to ReportRecursive and its result is returned instead of building
            // another node.
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                return (__instanceBeingConstructed__ = new DeferredLayer_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "QxlhEu4drS9TucYYHC1hFM"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a throw during construction cannot leave the marker
                // set and make later calls look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"M1XXME8bUtmNxzMxVHhNaw", PersistentId = @"JHP3TiqlUraLCe8U1lIUBT", Name = @"Update")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public DeferredLayer_P Update([VL.Core.Import.PinAttribute(Name = "Input")] VL.Skia.ILayer Input_In, [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Skia.ILayer Output_Out)
        {
            // All per-frame state lives in the stored layer object; the node itself is not
            // replaced and returns this.
            var __this__ = this.Output;
            var Input = Input_In;
            __this__.Update(Input);
            // The output pin carries the very DeferredLayer instance that just received Input, not
            // a copy.
            var Output = __this__;
            
            Output_Out = Output;
            return this;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public DeferredLayer_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Optional)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var Output = new VL.Skia.DeferredLayer();
            var @this = this;
            
            @this.Output = Output;
            return @this;
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"M1XXME8bUtmNxzMxVHhNaw", PersistentId = @"Vd0sJaignbGNVCUtVVLDf1", Name = @"Dispose")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.CompilerServices.NameAttribute("Dispose")]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public DeferredLayer_P Dispose_()
        {
            // Disposes the owned layer and hands back this node.
            Output.Dispose();
            return this;
        }

        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Node)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public DeferredLayer_P __CreateDefault__()
        {
            var @this = this;
            
            // A default node holds no layer.
            @this.Output = default;
            return @this;
        }

        void IDisposable.Dispose()
        {
            // Dispose_ runs inside a frame that makes this node's app host current if none is, and
            // the frame is disposed afterwards.
            using (var __frame__ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }

        public DeferredLayer_P()
        {
        }

        public DeferredLayer_P(VL.Core.NodeContext context, uint identity)
            :base(context, identity)
        {
        }

        public DeferredLayer_P(DeferredLayer_P other)
            :base((PatchedObject)other)
        {
            // The copy shares the same layer instance with the original.
            this.Output = other.Output;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
          // Looks up the "Output" entry in values, with the current field passed by ref to
          // GetValueOrExisting, and applies the result through __WITH__.
          return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Skia.DeferredLayer>(values, "Output", ref Output));
        }

        internal DeferredLayer_P __WITH__(VL.Skia.DeferredLayer Output)
        {
            var node = this;
            // In an immutable context, passing the same layer returns this node unchanged, while a
            // different layer yields a new copy holding it. In a mutable context the field is
            // overwritten and this node is returned.
            if (this.__GetContext__().IsImmutable)
            {
                node = Equals(Output, this.Output) ? node : new DeferredLayer_P(this) { Output = Output };
            }
            else
            {
                this.Output = Output;
            }
    
            return node;
        }

        protected override object __ReadProperty__(string key)
        {
            // "Output" is the only key handled; any other key reads as null.
            if (key == "Output")
            {
                return Output;
            }
            return null;
        }
    }
}
