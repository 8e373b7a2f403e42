/*
 * Holds two VL node types. VL_SkiaApplication_P carries no state, and its Update, Dispose and
 * __With__ only return or do nothing. VideoStreamToSKImage_P turns a VideoStream into an SKImage
 * on each Update call: it sets the stream on a VL.Skia.Video.VideoStreamToSKImage held in a slot
 * field, takes that object's IResourceProvider<SKImage>, and drives a Using (Process) node that
 * takes the provider and yields the current image. The Using state is the only field Update
 * reassigns, copied on change in immutable contexts and overwritten otherwise. Create builds both
 * fields, CreateDefault leaves the slot null and builds a default Using node, and Dispose_
 * releases the slot and then the Using node.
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
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GNc7RFixCp3HpJkXHLuqQu", Name = "VL.SkiaApplication")]
    [VL.Core.CompilerServices.Name("VL.SkiaApplication")]
    [VL.Core.Import.Category("Graphics.Skia")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
    public sealed class VL_SkiaApplication_P : PatchedObject<VL_SkiaApplication_P>, IDisposable
    {
        
        /// <summary>
        /// Per-thread marker of the instance CreateDefault is building, used to detect re-entrant
        /// default construction on the same thread.
        /// </summary>
        [ThreadStatic]
        private static _VL_Skia_.Graphics.Skia.VL_SkiaApplication_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Create a new instance of VL.SkiaApplication
        /// </summary>
        [CreateNew()]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NfjQjiuy7KZQZjo6nBEAHo", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static _VL_Skia_.Graphics.Skia.VL_SkiaApplication_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Stamps the caller's context with this type's ids so the instance is built on the
            // tagged context.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "GNc7RFixCp3HpJkXHLuqQu");
            var instance = new _VL_Skia_.Graphics.Skia.VL_SkiaApplication_P(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Create a new instance of VL.SkiaApplication with default values set
        /// </summary>
        [CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static _VL_Skia_.Graphics.Skia.VL_SkiaApplication_P CreateDefault()
        {
            // A re-entrant call on the same thread returns the in-progress instance through
            // ReportRecursive rather than building another.
            if (__instanceBeingConstructed__ is not null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The marker is set before __CreateDefault__ runs, so nested calls made during it
                // are caught by the check above.
                return (__instanceBeingConstructed__ = new _VL_Skia_.Graphics.Skia.VL_SkiaApplication_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "GNc7RFixCp3HpJkXHLuqQu"), PatchedObject.NewIdentity())).__CreateDefault__(); 
            }
            finally
            {
                // Reset in finally so a failed construction does not leave later calls reporting
                // recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QUUDn6zGJAqND76n0Op3O0", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_SkiaApplication_P Update()
        {
            // There are no fields, so the node just passes its own instance through as state.
            return this;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_SkiaApplication_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Fails early with InsufficientExecutionStackException if the stack is nearly used up,
            // before any further nesting.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var instance = this;
            return instance;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VL_SkiaApplication_P __CreateDefault__()
        {
            var instance = this;
            return instance;
        }
        
        /// <summary>
        /// Nothing to release; the explicit IDisposable.Dispose below only wraps this call in an
        /// app-host frame.
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes the app host current for the call only if none already is.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public VL_SkiaApplication_P()
        {
        }
        
        public VL_SkiaApplication_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// There are no fields to copy; only the base state is taken from other.
        /// </summary>
        public VL_SkiaApplication_P(_VL_Skia_.Graphics.Skia.VL_SkiaApplication_P other) :
                base(other)
        {
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // values is ignored because the type has no properties, so the result is always this
            // instance.
            return this.__WITH__();
        }
        
        internal VL_SkiaApplication_P __WITH__()
        {
            var instance = this;
            return instance;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                default:
                    // No properties exist, so every key reads as null.
                    return null;
            }
        }
    }
}
namespace _VL_Skia_.Graphics.Skia.Video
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
    [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "T9tmlVA8tXRUXAzaAolcaT", Name = "VideoStreamToSKImage")]
    [VL.Core.CompilerServices.Name("VideoStreamToSKImage")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
    public sealed class VideoStreamToSKImage_P : PatchedObject<VideoStreamToSKImage_P>, IDisposable
    {
        
        /// <summary>
        /// Per-thread re-entrancy marker for CreateDefault, working as in the types above.
        /// </summary>
        [ThreadStatic]
        private static _VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Converter whose VideoStream is set on each Update and whose Provider is read right
        /// after; it is null after CreateDefault.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "E77lOH9BvKzL8WBTiFbWLh", Name = "__slot_E77lOH9BvKzL8WBTiFbWLh", IsAutoGenerated = true)]
        public VL.Skia.Video.VideoStreamToSKImage __slot_E77lOH9BvKzL8WBTiFbWLh;
        
        /// <summary>
        /// State of the Using (Process) node, a value replaced on each Update; it is marked
        /// managed, so Dispose_ hands it to ShieldedDisposeForManagedFields.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "HILXdMxP10EBB6fBbNmPcC", Name = "Using (Process)", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.System.Resources.Advanced.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<VL.Lib.Basics.Resources.IResourceProvider<SkiaSharp.SKImage>, SkiaSharp.SKImage> __p_HIWYeTfR65DPI9nUpQhJeS;
        
        /// <summary>
        /// Create a new instance of VideoStreamToSKImage
        /// </summary>
        [CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "EEXmczixUXyOYiuSRQ6qsv", Name = "Create")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static _VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this type's ids; __Create__ later derives the Using node's
            // sub-context from it.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "T9tmlVA8tXRUXAzaAolcaT");
            var instance = new _VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Create a new instance of VideoStreamToSKImage with default values set
        /// </summary>
        [CreateDefault()]
        [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public static _VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P CreateDefault()
        {
            // A nested CreateDefault on this thread returns the instance under construction
            // through ReportRecursive.
            if (__instanceBeingConstructed__ is not null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // The instance is published in the marker before __CreateDefault__ runs, so any
                // nested call during it hits the check above.
                return (__instanceBeingConstructed__ = new _VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P(NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "T9tmlVA8tXRUXAzaAolcaT"), PatchedObject.NewIdentity())).__CreateDefault__(); 
            }
            finally
            {
                // Cleared in finally so an exception does not leave the marker set.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Use6k1TZbllNaWUlOGKWA6", Name = "Update")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(Name = "State Output", IsState = true)]
        public VideoStreamToSKImage_P Update([VL.Core.Import.Pin(Name="Input")] VL.Lib.Basics.Video.VideoStream Input_In, [VL.Core.Import.Pin(Name="Output")] out SkiaSharp.SKImage Output_Out)
        {
            // The slot is read into a local; Update relies on it being non-null, which only
            // __Create__ ensures.
            var __pinValue1 = this.__slot_E77lOH9BvKzL8WBTiFbWLh;
            // The stream is assigned before Provider is read on the next line, so the provider
            // taken is the one after this input has been applied.
            __pinValue1.VideoStream = Input_In;
            var __pinValue2 = __pinValue1.Provider;
            var __pinValue3 = this.__p_HIWYeTfR65DPI9nUpQhJeS;
            // Update returns the Using node's new state rather than changing it in place, so the
            // result must be kept and written back into the field below.
            __pinValue3 = __pinValue3.Update(__pinValue2);
            SkiaSharp.SKImage __pinValue4;
            // GetResource also returns an updated state, which replaces __pinValue3 again; the
            // image comes out through the out parameter.
            __pinValue3 = __pinValue3.GetResource(out __pinValue4);
            Output_Out = __pinValue4;
            var instance = this;
            // Only the Using state is written back; the slot field is not reassigned here.
            if (this.__GetContext__().IsImmutable)
            {
                // Immutable context: the instance is cloned only when the new Using state differs
                // by Equals, so an unchanged state keeps the same instance.
                instance = Equals(__pinValue3, this.__p_HIWYeTfR65DPI9nUpQhJeS) ? instance : new _VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P(this);
                instance.__p_HIWYeTfR65DPI9nUpQhJeS = __pinValue3;
            }
            else
            {
                // Mutable context: the state is overwritten in place and this is returned.
                this.__p_HIWYeTfR65DPI9nUpQhJeS = __pinValue3;
            }
            return instance;
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VideoStreamToSKImage_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException first when the stack is nearly exhausted,
            // guarding deep nested construction.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var instance = this;
            var __loc = Node_Context;
            {
                instance.__slot_E77lOH9BvKzL8WBTiFbWLh = new VL.Skia.Video.VideoStreamToSKImage();
                // The Using node gets a sub-context keyed by its own persistent id under this
                // context, and __WITNESS__ is passed as the type implementing
                // IAdaptiveCreateDefault for its ValueTuple<IResourceHandle<SKImage>>.
                instance.__p_HIWYeTfR65DPI9nUpQhJeS = _CoreLibBasics_.System.Resources.Advanced.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<VL.Lib.Basics.Resources.IResourceProvider<SkiaSharp.SKImage>, SkiaSharp.SKImage>.Create<__WITNESS__>(__loc.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "HILXdMxP10EBB6fBbNmPcC"));
                
            }
            return instance;
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "D4uqGKpf4fSL8huBVxrDOZ", Name = "Dispose")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.CompilerServices.Name("Dispose")]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VideoStreamToSKImage_P Dispose_()
        {
            try
            {
                // Disposes the slot first; the finally block makes sure the Using node is still
                // released if this throws.
                _CoreLibBasics_.Primitive.IDisposable.Advanced._Operations_.Dispose(this.__slot_E77lOH9BvKzL8WBTiFbWLh, out var __disposed);
                return this;
            }
            finally
            {
                // Shielded disposal of the managed Using field runs after the slot, on both normal
                // return and exception.
                CompilationHelper.ShieldedDisposeForManagedFields(this.__p_HIWYeTfR65DPI9nUpQhJeS);
            }
        }
        
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.Import.Pin(IsState = true)]
        public VideoStreamToSKImage_P __CreateDefault__()
        {
            var instance = this;
            // The default state has no converter; only the Using node is built, through its own
            // CreateDefault with the same witness type.
            instance.__slot_E77lOH9BvKzL8WBTiFbWLh = default;
            instance.__p_HIWYeTfR65DPI9nUpQhJeS = _CoreLibBasics_.System.Resources.Advanced.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<VL.Lib.Basics.Resources.IResourceProvider<SkiaSharp.SKImage>, SkiaSharp.SKImage>.CreateDefault<__WITNESS__>();
            return instance;
        }
        
        void IDisposable.Dispose()
        {
            // Runs Dispose_ inside an app-host frame that is made current only when no host
            // already is.
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }
        
        public VideoStreamToSKImage_P()
        {
        }
        
        public VideoStreamToSKImage_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        public VideoStreamToSKImage_P(_VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P other) :
                base(other)
        {
            // This clone is used by Update and __WITH__ in immutable contexts; both fields are
            // taken from other, one by one.
            this.__slot_E77lOH9BvKzL8WBTiFbWLh = other.__slot_E77lOH9BvKzL8WBTiFbWLh;
            this.__p_HIWYeTfR65DPI9nUpQhJeS = other.__p_HIWYeTfR65DPI9nUpQhJeS;
        }
        
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each field comes from values when its key is present and otherwise keeps its current
            // value; the Using field is keyed by its node's persistent id rather than its field
            // name, matching __ReadProperty__.
            return this.__WITH__(CompilationHelper.GetValueOrExisting<VL.Skia.Video.VideoStreamToSKImage>(values, "__slot_E77lOH9BvKzL8WBTiFbWLh", ref this.__slot_E77lOH9BvKzL8WBTiFbWLh), CompilationHelper.GetValueOrExisting<_CoreLibBasics_.System.Resources.Advanced.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<VL.Lib.Basics.Resources.IResourceProvider<SkiaSharp.SKImage>, SkiaSharp.SKImage>>(values, "__p_HILXdMxP10EBB6fBbNmPcC", ref this.__p_HIWYeTfR65DPI9nUpQhJeS));
        }
        
        internal VideoStreamToSKImage_P __WITH__(VL.Skia.Video.VideoStreamToSKImage __slot_E77lOH9BvKzL8WBTiFbWLh, _CoreLibBasics_.System.Resources.Advanced.Using_Process_MCPOIRh2AQkOT4VzsU5rcr<VL.Lib.Basics.Resources.IResourceProvider<SkiaSharp.SKImage>, SkiaSharp.SKImage> __p_HIWYeTfR65DPI9nUpQhJeS)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                // A copy is made only if either value differs from the current one by Equals; if
                // both match, this instance is reused and the assignments rewrite equal values.
                instance = Equals(__slot_E77lOH9BvKzL8WBTiFbWLh, this.__slot_E77lOH9BvKzL8WBTiFbWLh) && Equals(__p_HIWYeTfR65DPI9nUpQhJeS, this.__p_HIWYeTfR65DPI9nUpQhJeS) ? instance : new _VL_Skia_.Graphics.Skia.Video.VideoStreamToSKImage_P(this);
                instance.__slot_E77lOH9BvKzL8WBTiFbWLh = __slot_E77lOH9BvKzL8WBTiFbWLh;
                instance.__p_HIWYeTfR65DPI9nUpQhJeS = __p_HIWYeTfR65DPI9nUpQhJeS;
            }
            else
            {
                // Mutable context: both fields are overwritten on this instance.
                this.__slot_E77lOH9BvKzL8WBTiFbWLh = __slot_E77lOH9BvKzL8WBTiFbWLh;
                this.__p_HIWYeTfR65DPI9nUpQhJeS = __p_HIWYeTfR65DPI9nUpQhJeS;
            }
            return instance;
        }
        
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__slot_E77lOH9BvKzL8WBTiFbWLh":
                    return this.__slot_E77lOH9BvKzL8WBTiFbWLh;
                
                // The Using field answers to its node's persistent-id key, the same key __With__
                // reads.
                case "__p_HILXdMxP10EBB6fBbNmPcC":
                    return this.__p_HIWYeTfR65DPI9nUpQhJeS;
                default:
                    // Unknown keys read as null.
                    return null;
            }
        }

        /// <summary>
        /// Witness type passed to the Using node's Create and CreateDefault; it implements
        /// IAdaptiveCreateDefault for a one-element ValueTuple of IResourceHandle&lt;SKImage&gt;.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<SkiaSharp.SKImage>>>
        {
            public void CreateDefault(out System.ValueTuple<VL.Lib.Basics.Resources.IResourceHandle<SkiaSharp.SKImage>> Output_Out)
            {
                // The default output is a tuple whose handle is null.
                Output_Out = default;
            }
        }
    }
}
#pragma warning restore 1591
