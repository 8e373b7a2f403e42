/*
 * Wraps a VL.Skia.PictureRecorder as a stateful VL node: Update hands an ILayer to the held
 * recorder and passes out the SKPicture it returns. Create tags the node context with the
 * definition ids, builds an instance with a fresh identity and lets __Create__ allocate the
 * recorder, while CreateDefault builds one whose Renderer stays null. __With__, __WITH__ and
 * __ReadProperty__ expose Renderer under the key "Renderer", copying the object on change when the
 * context is immutable and writing in place otherwise. Disposal goes through IDisposable.Dispose,
 * which makes the app host current if none is and then disposes the recorder.
 */
#pragma warning disable 1591

namespace _VL_Skia_.Graphics.Skia
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using VL.AppServices;
    using VL.Core;
    using CompilationHelper = global::VL.Core.CompilationHelper;
    using VL.Core.Diagnostics;
    using VL.Core.CompilerServices;
    using VL.Core.Reactive;
    using VL.Lib.Animation;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Collections;
    
    
    /// <summary>
    /// Type with static methods to create new instances.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "OQFxIrwtRZ3GBBfHB6wox7", Name = "PictureRecorder")]
    [VL.Core.CompilerServices.Name("PictureRecorder")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
    public sealed class PictureRecorder_P : PatchedObject<PictureRecorder_P>, IDisposable
    {
        
        /// <summary>
        /// Per-thread marker of the instance CreateDefault is building; being thread-static,
        /// construction on one thread never sees another thread's instance.
        /// </summary>
        [ThreadStatic]
        private static _VL_Skia_.Graphics.Skia.PictureRecorder_P __instanceBeingConstructed__;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Qw5EOWb5Vy3Myu2Tsp62PH", Name = "Renderer")]
        public VL.Skia.PictureRecorder Renderer;
        
        /// <summary>
        /// Create a new instance of PictureRecorder
        /// </summary>
        [CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Sci7VmqfmhON6M7aGGxERz", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static _VL_Skia_.Graphics.Skia.PictureRecorder_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this type's document and persistent ids; the constructor below
            // receives the tagged context, not the caller's.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "OQFxIrwtRZ3GBBfHB6wox7");
            var instance = new _VL_Skia_.Graphics.Skia.PictureRecorder_P(Node_Context, PatchedObject.NewIdentity());
            // Construction is split: the constructor only sets context and identity, and
            // __Create__ then fills Renderer.
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Create a new instance of PictureRecorder with default values set
        /// </summary>
        [CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static _VL_Skia_.Graphics.Skia.PictureRecorder_P CreateDefault()
        {
            // A nested CreateDefault on the same thread while one is running hands back the
            // in-progress instance through ReportRecursive instead of recursing again.
            if (__instanceBeingConstructed__ is not null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The new instance is stored in the marker before __CreateDefault__ runs, so any
                // re-entrant call can find it through the check above.
                return (__instanceBeingConstructed__ = new _VL_Skia_.Graphics.Skia.PictureRecorder_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "OQFxIrwtRZ3GBBfHB6wox7"), PatchedObject.NewIdentity())).__CreateDefault__(); 
            }
            finally
            {
                // Cleared in finally so an exception during construction does not leave the marker
                // set and make later calls report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "B7qFoVfQOwkPNzdkx8C4kY", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(Name = "State Output", IsState = true)]
        public PictureRecorder_P Update([VL.Core.Import.Pin(Name="Layer")] VL.Skia.ILayer Layer_In, [VL.Core.Import.Pin(Name="Output")] out SkiaSharp.SKPicture Output_Out)
        {
            // Needs a non-null Renderer, which only __Create__ assigns; the instance itself is
            // returned unchanged because the recorder holds the state.
            Output_Out = Renderer.Update(Layer_In);
            return this;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public PictureRecorder_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deep nested construction before a StackOverflowException.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var instance = this;
            instance.Renderer = new VL.Skia.PictureRecorder();
            return instance;
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QxZf1I60VNHMzf7wHLTigJ", Name = "Dispose")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.CompilerServices.Name("Dispose")]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public PictureRecorder_P Dispose_()
        {
            // Like Update, this needs the Renderer set by __Create__; it returns this so the
            // result can serve as the state output.
            Renderer.Dispose();
            return this;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public PictureRecorder_P __CreateDefault__()
        {
            var instance = this;
            instance.Renderer = default;
            return instance;
        }
        
        void IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's app host current only if no host already is;
            // the frame is disposed once Dispose_ returns or throws.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }
        
        public PictureRecorder_P()
        {
        }
        
        public PictureRecorder_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        public PictureRecorder_P(_VL_Skia_.Graphics.Skia.PictureRecorder_P other) :
                base(other)
        {
            // Used by __WITH__ to clone before changing a field in an immutable context; Renderer
            // is carried over from other.
            this.Renderer = other.Renderer;
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the "Renderer" entry from values when present and otherwise the current field,
            // so a dictionary without that key yields an equal object.
            return this.__WITH__(CompilationHelper.GetValueOrExisting<VL.Skia.PictureRecorder>(values, "Renderer", ref this.Renderer));
        }
        
        internal PictureRecorder_P __WITH__(VL.Skia.PictureRecorder Renderer)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                // Immutable context: a copy is made only when the new value differs by Equals; an
                // equal value keeps this instance, so repeated identical calls allocate nothing.
                instance = Equals(Renderer, this.Renderer) ? instance : new _VL_Skia_.Graphics.Skia.PictureRecorder_P(this);
                instance.Renderer = Renderer;
            }
            else
            {
                // Mutable context: the field is overwritten in place, so every holder of this
                // reference sees the new recorder.
                this.Renderer = Renderer;
            }
            return instance;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "Renderer":
                    return this.Renderer;
                // Any key other than "Renderer" reads as null, matching the single key __With__
                // accepts.
                default:
                    return null;
            }
        }
    }
}
#pragma warning restore 1591
