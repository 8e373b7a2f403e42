/*
 * Provides a Skia luma color filter from a node that has no input pins. The filter is built
 * through SKColorFilter.CreateLumaColor and held in the cache manager field
 * __cache_REwe7ELFy0lLNRF7QbqddE. Update keys that cache on an empty ValueTuple and otherwise
 * returns the filter the manager already holds. Construction, disposal and copy-on-change follow
 * the same sequence as the lighting node: Create or CreateDefault null the cache, Update fills it,
 * and Dispose passes it to ShieldedDisposeForManagedFields.
 */
using System;
using System.Collections.Generic;

using Stride.Core.Mathematics;

using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="DB2FBE7PRblNeAIcIt0NGh", Name="LumaColor")]
    [VL.Core.CompilerServices.Name("LumaColor")]
    [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
    public sealed class LumaColor_P : VL.Core.PatchedObject<LumaColor_P>, IDisposable
    {
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="B4LoLFYi4kbOewkg2YhWca", Name="Create" )]
        [VL.Core.CompilerServices.CreateNew()]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static LumaColor_P Create([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // The context is tagged with this node's definition ids before the constructor sees
            // it.
            Node_Context = Node_Context.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "DB2FBE7PRblNeAIcIt0NGh");
            var vlObject = new LumaColor_P(Node_Context, NewIdentity());
            return vlObject.__Create__(Node_Context);
        }
        
        [VL.AppServices.CompilerServices.Element(Name="CreateDefault" )]
        [VL.Core.CompilerServices.CreateDefault()]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public static LumaColor_P CreateDefault()
        {
            // A non-null thread-static marker means CreateDefault re-entered itself on this
            // thread, so the unfinished instance is reported rather than building another.
            if (__instanceBeingConstructed__ is not null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                var context = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "DB2FBE7PRblNeAIcIt0NGh");
                __instanceBeingConstructed__ = new LumaColor_P(context, VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // The marker is reset even when construction throws.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="JB2dAIwjhzHMTEEYfUlJQJ", Name="Update" )]
        [VL.Core.CompilerServices.ShowCategory(Value = true)]
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(Name="State Output", IsState=true)]
        public LumaColor_P Update(
            [VL.Core.Import.Pin(Name="Output")]
            out SkiaSharp.SKColorFilter Output_Out)
        {
            var ctx = __GetContext__();
            
            var updateCounter = 0;
            // With updateCounter at 0, only InputsChanged can start a rebuild, and disposeOutputs
            // false keeps the old filter from being disposed here.
            var disposeOutputs = false;
            
            var cacheMgr = __cache_REwe7ELFy0lLNRF7QbqddE;
            // On first use the manager is seeded with the unwrapped SKColorFilter CreateDefault
            // result until the luma filter is built.
            if (cacheMgr is null) 
                cacheMgr = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple, ValueTuple<SkiaSharp.SKColorFilter>>(ValueTuple.Create(_VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter._Operations_.CreateDefault()));
            
            // With no pins the key is an empty ValueTuple, and every empty tuple equals every
            // other, so no input value can make this key differ from the stored one.
            var input0 = ValueTuple.Create();
            var outputs = cacheMgr.Outputs;
            if (updateCounter is not 0 || cacheMgr.InputsChanged(input0))
            {
                if (disposeOutputs)
                {
                    cacheMgr.DisposeOutputs();
                }
                
                // CreateLumaColor takes no arguments, so any rebuild produces an equivalent
                // filter.
                outputs = ValueTuple.Create(SkiaSharp.SKColorFilter.CreateLumaColor());
                // The returned manager replaces the local one so the comparison below can detect a
                // change.
                cacheMgr = cacheMgr.Update(input0, ctx.IsImmutable, disposeOutputs, default, outputs);
            }
            else 
                cacheMgr.Update(input0, ctx.IsImmutable, disposeOutputs);
            
            var result0 = outputs.Item1;
            
            Output_Out = result0;
            var newSelf = this;
            // In an immutable context a new LumaColor_P is made only when Equals finds the manager
            // changed; in a mutable one the field is overwritten in place.
            if (__GetContext__().IsImmutable)
            {
                newSelf = Equals(cacheMgr, this.__cache_REwe7ELFy0lLNRF7QbqddE) ? newSelf : new LumaColor_P(this);
                newSelf.__cache_REwe7ELFy0lLNRF7QbqddE = cacheMgr;
            }
            else 
                this.__cache_REwe7ELFy0lLNRF7QbqddE = cacheMgr;
            return newSelf;
        }
        
        /// <summary>
        /// The node's only state; null until Update first creates it.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId="M1XXME8bUtmNxzMxVHhNaw", PersistentId="REwe7ELFy0lLNRF7QbqddE", Name="Cache", IsManaged=true, IsAutoGenerated=true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple, ValueTuple<SkiaSharp.SKColorFilter>> __cache_REwe7ELFy0lLNRF7QbqddE;
        [System.ThreadStatic]
        private static LumaColor_P __instanceBeingConstructed__;
        
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public LumaColor_P __Create__([VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] VL.Core.NodeContext Node_Context)
        {
            // Fails with InsufficientExecutionStackException instead of a stack overflow when
            // creation nests too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var newSelf = this;
            newSelf.__cache_REwe7ELFy0lLNRF7QbqddE = null;
            return newSelf;
        }
        
        [VL.Core.Import.Smell( VL.Core.SymbolSmell.Token )]
        [return: VL.Core.Import.Pin(IsState=true)]
        public LumaColor_P __CreateDefault__()
        {
            var newSelf = this;
            // Resetting the cache here means the first Update always starts from a fresh manager.
            newSelf.__cache_REwe7ELFy0lLNRF7QbqddE = null;
            return newSelf;
        }
        
        
        public void Dispose()
        {
            try
            {
                
            }
            finally
            {
                // The empty try leaves disposal entirely to this finally, which passes the manager
                // even when it is null.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_REwe7ELFy0lLNRF7QbqddE);
                
            }
        }
        
        void IDisposable.Dispose()
        {
            // The app host is made current only if none is, and only while Dispose runs.
            using var frame = __GetAppHost__().MakeCurrentIfNone(); Dispose();
        }
        
        public LumaColor_P()
        {
        }
        
        public LumaColor_P(VL.Core.NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        
        public LumaColor_P(LumaColor_P other)
            : base(other)
        {
            // The copy refers to the same cache manager object as the source.
            __cache_REwe7ELFy0lLNRF7QbqddE = other.__cache_REwe7ELFy0lLNRF7QbqddE;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // GetValueOrExisting supplies the cache manager under the field's name, and __WITH__
            // then applies the copy-on-change rule.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_REwe7ELFy0lLNRF7QbqddE", ref this.__cache_REwe7ELFy0lLNRF7QbqddE));
        }
        
        internal LumaColor_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple, ValueTuple<SkiaSharp.SKColorFilter>> __cache_REwe7ELFy0lLNRF7QbqddE)
        {
            var newSelf = this;
            if (__GetContext__().IsImmutable)
            {
                newSelf = Equals(__cache_REwe7ELFy0lLNRF7QbqddE, this.__cache_REwe7ELFy0lLNRF7QbqddE) ? newSelf : new LumaColor_P(this);
                newSelf.__cache_REwe7ELFy0lLNRF7QbqddE = __cache_REwe7ELFy0lLNRF7QbqddE;
            }
            else
            {
                this.__cache_REwe7ELFy0lLNRF7QbqddE = __cache_REwe7ELFy0lLNRF7QbqddE;
            }
            return newSelf;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Any key other than the cache field's name returns null.
            if (key == "__cache_REwe7ELFy0lLNRF7QbqddE") return __cache_REwe7ELFy0lLNRF7QbqddE;
            return default;
        }
    }
    
}
