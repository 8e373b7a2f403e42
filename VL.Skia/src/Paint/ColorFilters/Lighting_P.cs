/*
 * Builds a Skia lighting color filter from two Color4 values and reuses it while both colors stay
 * the same. Update packs Multiply and Add into a tuple key and asks the cache manager in
 * __cache_EP6dckQZ2VjPAC0ARMMElU whether the key changed. Only when it has does Update convert
 * both colors to SKColor and call SKColorFilter.CreateLighting. That cache manager is the node's
 * only state: Create and CreateDefault set it to null, Update creates it on first use, and Dispose
 * passes it to ShieldedDisposeForManagedFields. In an immutable context, Update and __WITH__
 * return a copy when the cache manager changes instead of writing into the current instance.
 */
using System;
using System.Collections.Generic;

using Stride.Core.Mathematics;

using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="GXlLvtTscpGJGlGoB6DnTy", Name="Lighting")]
    [VL.Core.CompilerServices.Name("Lighting")]
    [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
    public sealed class Lighting_P : VL.Core.PatchedObject<Lighting_P>, IDisposable
    {
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="S9cIOHi4cszMcCkZu6g9Ro", Name="Create" )]
        [VL.Core.CompilerServices.CreateNew()]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static Lighting_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // The context gets this node's definition ids attached before it reaches the
            // constructor, so the new instance is built with the tagged context.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "GXlLvtTscpGJGlGoB6DnTy");
            var vlObject = new Lighting_P(Node_Context, NewIdentity());
            return vlObject.__Create__(Node_Context);
        }
        
        [VL.AppServices.CompilerServices.Element(Name="CreateDefault" )]
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static Lighting_P CreateDefault()
        {
            // __instanceBeingConstructed__ is thread-static, so a non-null value means
            // CreateDefault was re-entered on this thread while an instance was still being built;
            // that half-built instance goes to ReportRecursive instead of a second construction
            // starting.
            if (__instanceBeingConstructed__ is not null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                var context = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "GXlLvtTscpGJGlGoB6DnTy");
                __instanceBeingConstructed__ = new Lighting_P(context, VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Clearing in finally keeps a construction that throws from leaving the marker
                // set, which would make every later call on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="V3Qvct7XncPN3vmbo1hSbW", Name="Update" )]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(Name="State Output", IsState=true)]
        public Lighting_P Update(
            [VL.Core.Import.Pin(Name="Multiply")]
            Stride.Core.Mathematics.Color4 Multiply_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0, 0, 0, 1", false)]
            [VL.Core.Import.Pin(Name="Add")]
            Stride.Core.Mathematics.Color4 Add_In,
            [VL.Core.Import.Pin(Name="Output")]
            out SkiaSharp.SKColorFilter Output_Out)
        {
            var ctx = __GetContext__();
            
            var multiply0 = Multiply_In;
            var add0 = Add_In;
            // Both flags are fixed here, so a rebuild happens only when InputsChanged reports a
            // new key, and DisposeOutputs is never reached.
            var updateCounter = 0;
            var disposeOutputs = false;
            
            var cacheMgr = __cache_EP6dckQZ2VjPAC0ARMMElU;
            // A null field means no Update has run since Create or CreateDefault. The new manager
            // is seeded with the unwrapped SKColorFilter CreateDefault result as its output.
            if (cacheMgr is null) 
                cacheMgr = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Stride.Core.Mathematics.Color4, Stride.Core.Mathematics.Color4), ValueTuple<SkiaSharp.SKColorFilter>>(ValueTuple.Create(_VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault()));
            
            // Example: Multiply (1,1,1,1) with Add (0,0,0,1), then Multiply (1,0,0,1) on the next
            // call, yields a different tuple, so the branch below builds a new filter.
            var input0 = (multiply0, add0);
            var outputs = cacheMgr.Outputs;
            if (updateCounter is not 0 || cacheMgr.InputsChanged(input0))
            {
                if (disposeOutputs)
                {
                    cacheMgr.DisposeOutputs();
                }
                
                _VL_Skia_._2D._Operations_.ToSKColor_Color(multiply0, out var multiplyColor);
                _VL_Skia_._2D._Operations_.ToSKColor_Color(add0, out var addColor);
                outputs = ValueTuple.Create(SkiaSharp.SKColorFilter.CreateLighting(multiplyColor, addColor));
                // The returned manager is kept because the code below compares it with the field
                // to decide whether this instance must be copied.
                cacheMgr = cacheMgr.Update(input0, ctx.IsImmutable, disposeOutputs, default, outputs);
            }
            else 
                cacheMgr.Update(input0, ctx.IsImmutable, disposeOutputs);
            
            var result0 = outputs.Item1;
            
            Output_Out = result0;
            var newSelf = this;
            // The instance is copied only when Equals finds the manager differs from the stored
            // one; otherwise the same instance is returned with the field set again.
            if (__GetContext__().IsImmutable)
            {
                newSelf = Equals(cacheMgr, this.__cache_EP6dckQZ2VjPAC0ARMMElU) ? newSelf : new Lighting_P(this);
                newSelf.__cache_EP6dckQZ2VjPAC0ARMMElU = cacheMgr;
            }
            else 
                this.__cache_EP6dckQZ2VjPAC0ARMMElU = cacheMgr;
            return newSelf;
        }
        
        /// <summary>
        /// Holds the last key tuple and the filter built from it; null until the first Update.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="EP6dckQZ2VjPAC0ARMMElU", Name="Cache", IsManaged=true, IsAutoGenerated=true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Stride.Core.Mathematics.Color4, Stride.Core.Mathematics.Color4), ValueTuple<SkiaSharp.SKColorFilter>> __cache_EP6dckQZ2VjPAC0ARMMElU;
        [System.ThreadStatic]
        private static Lighting_P __instanceBeingConstructed__;
        
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public Lighting_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, so
            // deeply nested creation fails with that exception instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var newSelf = this;
            newSelf.__cache_EP6dckQZ2VjPAC0ARMMElU = null;
            return newSelf;
        }
        
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public Lighting_P __CreateDefault__()
        {
            var newSelf = this;
            newSelf.__cache_EP6dckQZ2VjPAC0ARMMElU = null;
            return newSelf;
        }
        
        
        public void Dispose()
        {
            try
            {
                
            }
            finally
            {
                // The try block is empty, so this finally is the whole disposal. The cache manager
                // is passed even when it is still null.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_EP6dckQZ2VjPAC0ARMMElU);
                
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the app host current only if none is, for the span of Dispose.
            using var frame = __GetAppHost__().MakeCurrentIfNone(); Dispose();
        }
        
        public Lighting_P()
        {
        }
        
        public Lighting_P(VL.Core.NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        
        public Lighting_P(Lighting_P other)
            : base(other)
        {
            // The copy shares the same cache manager reference as its source.
            __cache_EP6dckQZ2VjPAC0ARMMElU = other.__cache_EP6dckQZ2VjPAC0ARMMElU;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The cache manager comes from GetValueOrExisting under the field's own name and then
            // goes through __WITH__, so the immutable-copy rule applies here too.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_EP6dckQZ2VjPAC0ARMMElU", ref this.__cache_EP6dckQZ2VjPAC0ARMMElU));
        }
        
        internal Lighting_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Stride.Core.Mathematics.Color4, Stride.Core.Mathematics.Color4), ValueTuple<SkiaSharp.SKColorFilter>> __cache_EP6dckQZ2VjPAC0ARMMElU)
        {
            var newSelf = this;
            if (__GetContext__().IsImmutable)
            {
                newSelf = Equals(__cache_EP6dckQZ2VjPAC0ARMMElU, this.__cache_EP6dckQZ2VjPAC0ARMMElU) ? newSelf : new Lighting_P(this);
                newSelf.__cache_EP6dckQZ2VjPAC0ARMMElU = __cache_EP6dckQZ2VjPAC0ARMMElU;
            }
            else
            {
                this.__cache_EP6dckQZ2VjPAC0ARMMElU = __cache_EP6dckQZ2VjPAC0ARMMElU;
            }
            return newSelf;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Only the cache field is readable by key; any other key yields null.
            if (key == "__cache_EP6dckQZ2VjPAC0ARMMElU") return __cache_EP6dckQZ2VjPAC0ARMMElU;
            return default;
        }
    }
    
}
