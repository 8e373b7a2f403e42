/*
 * Wraps SKMaskFilter.CreateBlur as a node whose blur filter is rebuilt only when its Value, style
 * or flags change. Update packs the three inputs into a tuple key, and the cache manager in
 * __cache_Ru3eJ7a9TF1PEQRFkt77xz decides whether to call CreateBlur or hand back the filter it
 * holds. Unlike the color filter nodes, the manager is seeded with a default tuple, whose Item1 is
 * null, rather than a placeholder filter. State handling matches the other nodes: Create or
 * CreateDefault null the cache, Update builds it, Dispose passes it on, and immutable contexts get
 * a copy when the cache changes.
 */
using System;
using System.Collections.Generic;

using Stride.Core.Mathematics;

using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Paint.MaskFilters
{
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="Erq6fNnTQGaGHUuKUwy583", Name="Blur")]
    [VL.Core.CompilerServices.Name("Blur")]
    [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
    public sealed class Blur_P : VL.Core.PatchedObject<Blur_P>, IDisposable
    {
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="DIKGhXkHuhkL6T9jn8IJEI", Name="Create" )]
        [VL.Core.CompilerServices.CreateNew()]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static Blur_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // The caller's context is tagged with this node's definition ids before the
            // constructor receives it.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Erq6fNnTQGaGHUuKUwy583");
            var vlObject = new Blur_P(Node_Context, NewIdentity());
            return vlObject.__Create__(Node_Context);
        }
        
        [VL.AppServices.CompilerServices.Element(Name="CreateDefault" )]
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static Blur_P CreateDefault()
        {
            // The thread-static marker catches CreateDefault being re-entered on the same thread
            // and reports the unfinished instance instead of recursing.
            if (__instanceBeingConstructed__ is not null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                var context = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "Erq6fNnTQGaGHUuKUwy583");
                __instanceBeingConstructed__ = new Blur_P(context, VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Reset in finally so a construction that throws cannot leave later calls looking
                // recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Value defaults to 0.01 and reaches CreateBlur as its sigma argument.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="TTeF6L09p0NPYOkDxWkuOO", Name="Update" )]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(Name="State Output", IsState=true)]
        public Blur_P Update(
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0.01", false)]
            [VL.Core.Import.Pin(Name="Value")]
            float Value_In,
            [VL.Core.Import.Pin(Name="Blur Style")]
            SkiaSharp.SKBlurStyle Blur_Style_In,
            [VL.Core.Import.Pin(Name="Flags")]
            SkiaSharp.SKBlurMaskFilterFlags Flags_In,
            [VL.Core.Import.Pin(Name="Output")]
            out SkiaSharp.SKMaskFilter Output_Out)
        {
            var ctx = __GetContext__();
            
            var value0 = Value_In;
            var styleMask0 = Blur_Style_In;
            var flags0 = Flags_In;
            var updateCounter = 0;
            // updateCounter at 0 leaves InputsChanged as the only trigger for a rebuild, and
            // disposeOutputs false means the previous filter is not disposed before being
            // replaced.
            var disposeOutputs = false;
            
            var cacheMgr = __cache_Ru3eJ7a9TF1PEQRFkt77xz;
            // The seed is default, so until a filter has been built the cached output is null.
            if (cacheMgr is null) 
                cacheMgr = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(float, SkiaSharp.SKBlurStyle, SkiaSharp.SKBlurMaskFilterFlags), ValueTuple<SkiaSharp.SKMaskFilter>>((default));
            
            // Example: Value 0.01, style Normal and flags None keep the same key across calls;
            // changing Value to 2 gives a new tuple, and the branch below creates a new blur.
            var input0 = (value0, styleMask0, flags0);
            var outputs = cacheMgr.Outputs;
            if (updateCounter is not 0 || cacheMgr.InputsChanged(input0))
            {
                if (disposeOutputs)
                {
                    cacheMgr.DisposeOutputs();
                }
                
                // Argument order differs from pin order: CreateBlur takes the style first and
                // Value second.
                outputs = ValueTuple.Create(SKMaskFilter.CreateBlur(styleMask0, value0, flags0));
                // The returned manager is kept so the comparison below can see whether the cache
                // changed.
                cacheMgr = cacheMgr.Update(input0, ctx.IsImmutable, disposeOutputs, default, outputs);
            }
            else 
                cacheMgr.Update(input0, ctx.IsImmutable, disposeOutputs);
            
            var result0 = outputs.Item1;
            
            Output_Out = result0;
            var newSelf = this;
            if (__GetContext__().IsImmutable)
            {
                // A new Blur_P is created only when Equals finds the manager differs from the
                // stored one; otherwise this instance is returned with the field reassigned.
                newSelf = Equals(cacheMgr, this.__cache_Ru3eJ7a9TF1PEQRFkt77xz) ? newSelf : new Blur_P(this);
                newSelf.__cache_Ru3eJ7a9TF1PEQRFkt77xz = cacheMgr;
            }
            else 
                this.__cache_Ru3eJ7a9TF1PEQRFkt77xz = cacheMgr;
            return newSelf;
        }
        
        /// <summary>
        /// Holds the last (Value, style, flags) key and the mask filter built from it; null until
        /// the first Update.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="Ru3eJ7a9TF1PEQRFkt77xz", Name="Cache", IsManaged=true, IsAutoGenerated=true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(float, SKBlurStyle, SKBlurMaskFilterFlags), ValueTuple<SKMaskFilter>> __cache_Ru3eJ7a9TF1PEQRFkt77xz;
        [System.ThreadStatic]
        private static Blur_P __instanceBeingConstructed__;
        
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public Blur_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // nested creation stops before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var newSelf = this;
            newSelf.__cache_Ru3eJ7a9TF1PEQRFkt77xz = null;
            return newSelf;
        }
        
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public Blur_P __CreateDefault__()
        {
            var newSelf = this;
            newSelf.__cache_Ru3eJ7a9TF1PEQRFkt77xz = null;
            return newSelf;
        }
        
        
        public void Dispose()
        {
            try
            {
                
            }
            finally
            {
                // The empty try means this finally does all the disposal, passing the manager even
                // when it is null.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_Ru3eJ7a9TF1PEQRFkt77xz);
                
            }
        }
        
        void IDisposable.Dispose()
        {
            // The app host is made current only when none is, just for the duration of Dispose.
            using var frame = __GetAppHost__().MakeCurrentIfNone(); Dispose();
        }
        
        public Blur_P()
        {
        }
        
        public Blur_P(VL.Core.NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        
        public Blur_P(Blur_P other)
            : base(other)
        {
            // Both instances share one cache manager reference after copying.
            __cache_Ru3eJ7a9TF1PEQRFkt77xz = other.__cache_Ru3eJ7a9TF1PEQRFkt77xz;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The cache manager is fetched through GetValueOrExisting under the field's name, and
            // __WITH__ then decides between copying and updating in place.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_Ru3eJ7a9TF1PEQRFkt77xz", ref this.__cache_Ru3eJ7a9TF1PEQRFkt77xz));
        }
        
        internal Blur_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(float, SKBlurStyle, SKBlurMaskFilterFlags), ValueTuple<SKMaskFilter>> __cache_Ru3eJ7a9TF1PEQRFkt77xz)
        {
            var newSelf = this;
            if (__GetContext__().IsImmutable)
            {
                newSelf = Equals(__cache_Ru3eJ7a9TF1PEQRFkt77xz, this.__cache_Ru3eJ7a9TF1PEQRFkt77xz) ? newSelf : new Blur_P(this);
                newSelf.__cache_Ru3eJ7a9TF1PEQRFkt77xz = __cache_Ru3eJ7a9TF1PEQRFkt77xz;
            }
            else
            {
                this.__cache_Ru3eJ7a9TF1PEQRFkt77xz = __cache_Ru3eJ7a9TF1PEQRFkt77xz;
            }
            return newSelf;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Only the cache field can be read by key; any other key returns null.
            if (key == "__cache_Ru3eJ7a9TF1PEQRFkt77xz") return __cache_Ru3eJ7a9TF1PEQRFkt77xz;
            return default;
        }
    }
    
}
