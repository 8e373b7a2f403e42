/*
 * Crops an SKImage to a region given as fractions of the image's width and height. Update turns
 * the relative Top Left and Size into integer pixel values and recomputes them only when the
 * image, Top Left or Size changes; otherwise it reuses the values held in a cache. It then passes
 * the image and those pixel values to an inner Crop node, whose output becomes this node's Output.
 * The cache and the inner node are the only per-instance state. Create or CreateDefault sets up
 * the inner node before Update relies on it. In an immutable context, every state change returns a
 * copy instead of writing fields, and Dispose releases both fields.
 */
using System;
using VL.Lib.Collections;
using VL.Lib.Animation;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace _VL_Skia_.Graphics.Skia.Imaging
{
    #pragma warning disable 1591
    
    #region   PATCH
    /// <summary>
    /// Generic Crop function
    /// </summary>
    [global::VL.Core.CompilerServices.NameAttribute("Crop (Relative)")]
    [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    [global::System.SerializableAttribute()]
    [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = (uint)136662, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MR0jHRJLdSlLGC5RqdyPhl", Name = "Crop (Relative)")]
    public sealed class Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl : global::VL.Core.PatchedObject,global::System.IDisposable
    {
        #region CATEGORY
        /// <summary>
        /// Builds an instance with a fresh identity under the caller's node context, then lets
        /// __Create__ make the inner Crop node with a sub-context; the cache stays null until the
        /// first Update.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "K3tgFkebn5UOAL2koAQkMo", Name = "Create")]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl Create([global::VL.Core.CompilerServices.PinAttribute("Node Context", (global::VL.Model.PinVisibility)2, false, (global::VL.Model.PinGroupKind)0, 0)]global::VL.Core.NodeContext @Node_Context)
        {return new @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl(@Node_Context,global::VL.Core.PatchedObject.NewIdentity()).@__Create__(@Node_Context);}
        
        /// <summary>
        /// Same path as Create, but with the default node context; the inner node comes from its
        /// own CreateDefault rather than from a sub-context.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public static @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl CreateDefault()
        {return new @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl(global::VL.Core.NodeContext.Default,global::VL.Core.PatchedObject.NewIdentity()).@__CreateDefault__();}
        #endregion
        #region PATCH FUNCTIONALITY
        
        #pragma warning disable 8618 // Non-nullable field is uninitialized.
        /// <summary>
        /// Leaves both fields unset, so an instance built this way needs one of the create paths
        /// before Update can reach the inner node.
        /// </summary>
        public Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl()
        {
        }
        
        public Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl(global::VL.Core.NodeContext context, uint identity) : base(context,identity)
        {
        }
        
        /// <summary>
        /// Copy used by the immutable paths; it carries over both field values, and the object
        /// initializer at the call site then overwrites the ones that changed.
        /// </summary>
        public Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl(@Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl other) : base(other)
        {
            this.__cache_CAF061T2w2aLRkYyEbBHSo = other.__cache_CAF061T2w2aLRkYyEbBHSo;
            this.__p_O4Es5VFTXvvMpdnvp7v6qj = other.__p_O4Es5VFTXvvMpdnvp7v6qj;
        }
        #pragma warning restore 8618 // Non-nullable field is uninitialized.
        
        /// <summary>
        /// Looks up each field by its name in the dictionary and keeps the current value when the
        /// key is absent, then hands both to __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string,object> values)
        {
            return @__WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values,"__cache_CAF061T2w2aLRkYyEbBHSo", ref this.__cache_CAF061T2w2aLRkYyEbBHSo),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values,"__p_O4Es5VFTXvvMpdnvp7v6qj", ref this.__p_O4Es5VFTXvvMpdnvp7v6qj));
        }        
        internal @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl @__WITH__(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Vector2 Top_Left_In,global::SkiaSharp.SKImage Input_In,global::Stride.Core.Mathematics.Vector2 Size_In), (global::Stride.Core.Mathematics.Int2 Top_Left_Pixel,global::Stride.Core.Mathematics.Int2 Width_Px)> @__cache_CAF061T2w2aLRkYyEbBHSo, global::_VL_Skia_.Graphics.Skia.Imaging.Crop_RYchmstN9SKMOPAyx5a4Ru @__p_O4Es5VFTXvvMpdnvp7v6qj)
        {
            // Immutable context: returns this when both values equal the current fields, so an
            // unchanged With allocates nothing; otherwise returns a copy holding the new values.
            if (this.__GetContext__().IsImmutable)
            {
                return global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Vector2 Top_Left_In,global::SkiaSharp.SKImage Input_In,global::Stride.Core.Mathematics.Vector2 Size_In), (global::Stride.Core.Mathematics.Int2 Top_Left_Pixel,global::Stride.Core.Mathematics.Int2 Width_Px)>>.Default.Equals(@__cache_CAF061T2w2aLRkYyEbBHSo, this.__cache_CAF061T2w2aLRkYyEbBHSo) && global::System.Collections.Generic.EqualityComparer<global::_VL_Skia_.Graphics.Skia.Imaging.Crop_RYchmstN9SKMOPAyx5a4Ru>.Default.Equals(@__p_O4Es5VFTXvvMpdnvp7v6qj, this.__p_O4Es5VFTXvvMpdnvp7v6qj) ? this : new Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl(this)
                {
                    __cache_CAF061T2w2aLRkYyEbBHSo = @__cache_CAF061T2w2aLRkYyEbBHSo,
                    __p_O4Es5VFTXvvMpdnvp7v6qj = @__p_O4Es5VFTXvvMpdnvp7v6qj
                };
            }
            else
            {
                // Mutable context: overwrites the fields in place and returns the same instance.
                this.__cache_CAF061T2w2aLRkYyEbBHSo = @__cache_CAF061T2w2aLRkYyEbBHSo;
                this.__p_O4Es5VFTXvvMpdnvp7v6qj = @__p_O4Es5VFTXvvMpdnvp7v6qj;
                return this;
            }
        }
        
        #region FIELDS
        /// <summary>
        /// Upper end of the relative input range, deserialized as (1, 1), so Top Left and Size are
        /// read as fractions where 1 means the full width or height.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = (uint)136703, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "F8HOZ1DnZJjMbfb0pxBgHq", Name = "__slot_F8HOZ1DnZJjMbfb0pxBgHq")]
        public static global::Stride.Core.Mathematics.Vector2 @__slot_F8HOZ1DnZJjMbfb0pxBgHq = VL.AppServices.CompilationHelper.Deserialize<Stride.Core.Mathematics.Vector2>(@"1, 1", false,"M1XXME8bUtmNxzMxVHhNaw","F8HOZ1DnZJjMbfb0pxBgHq");
        #endregion
        #region PROPERTIES
        #endregion
        #region UPDATE
        /// <summary>Crop an SKImage to a region given relative to its size</summary>
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PZspn8qhfrHNfVzeYSikpP", Name = "Update")]
        [return: global::VL.Core.CompilerServices.PinAttribute("State Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl Update([global::VL.Core.CompilerServices.PinAttribute("Input", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)]global::SkiaSharp.SKImage @Input_In, [global::VL.Core.CompilerServices.PinAttribute("Top Left", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)]global::Stride.Core.Mathematics.Vector2 @Top_Left_In, [global::VL.Core.CompilerServices.PinAttribute("Size", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)]global::Stride.Core.Mathematics.Vector2 @Size_In, [global::VL.Core.CompilerServices.PinAttribute("Output", (global::VL.Model.PinVisibility)0, false, (global::VL.Model.PinGroupKind)0, 0)]out global::SkiaSharp.SKImage @Output_Out)
        {
            // The context decides below whether state is written in place or returned as a copy,
            // and it supplies the sub-contexts for the Int2 conversions.
            var @ctx = this.__GetContext__();
            var @___cache_CAF061T2w2aLRkYyEbBHSo_isCaching = false;
            var @___cache_CAF061T2w2aLRkYyEbBHSo_Cache = @__cache_CAF061T2w2aLRkYyEbBHSo;
            // On the first call, the cache is created with both outputs at Int2.Zero;
            // InputsChanged then compares the (Top Left, Input, Size) tuple with the one it last
            // recorded.
            if ((@___cache_CAF061T2w2aLRkYyEbBHSo_Cache ?? (@___cache_CAF061T2w2aLRkYyEbBHSo_Cache = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Vector2 Top_Left_In,global::SkiaSharp.SKImage Input_In,global::Stride.Core.Mathematics.Vector2 Size_In), (global::Stride.Core.Mathematics.Int2 Top_Left_Pixel,global::Stride.Core.Mathematics.Int2 Width_Px)>((global::Stride.Core.Mathematics.Int2.Zero, global::Stride.Core.Mathematics.Int2.Zero)))).InputsChanged((@Top_Left_In, @Input_In, @Size_In)))
            {
                if (@___cache_CAF061T2w2aLRkYyEbBHSo_isCaching)
                {
                    @___cache_CAF061T2w2aLRkYyEbBHSo_Cache.DisposeOutputs();
                }
                
                // The slot value serves as the upper bound of the input range for both MapClamp
                // calls.
                var @___cache_CAF061T2w2aLRkYyEbBHSo_cache_result = @__slot_F8HOZ1DnZJjMbfb0pxBgHq;
                // Image resolution as floats; because Width is read directly, a null Input throws
                // here whenever the inputs have changed.
                _CoreLibBasics_._2D.Vector2._Operations_.@Vector_Join((float)(@Input_In.Width), (float)(@Input_In.Height), out var @resolution);
                // Maps Top Left from the range between the default vector and (1, 1) onto the
                // range between the default vector and the resolution, clamped; with the default
                // at zero, a 640x480 image and Top Left (0.25, 0.5) give (160, 240), and (1.5,
                // 0.5) clamps to (640, 240).
                _CoreLibBasics_._2D.Vector2._Operations_.@MapClamp(@Top_Left_In, _CoreLibBasics_._2D.Vector2._Operations_.@CreateDefault(), @___cache_CAF061T2w2aLRkYyEbBHSo_cache_result, _CoreLibBasics_._2D.Vector2._Operations_.@CreateDefault(), @resolution, out var @topLeft);
                // Size goes through the same mapping, so on a 640x480 image a Size of (0.5, 0.5)
                // becomes (320, 240); values above 1 are held at the full resolution.
                _CoreLibBasics_._2D.Vector2._Operations_.@MapClamp(@Size_In, _CoreLibBasics_._2D.Vector2._Operations_.@CreateDefault(), @___cache_CAF061T2w2aLRkYyEbBHSo_cache_result, _CoreLibBasics_._2D.Vector2._Operations_.@CreateDefault(), @resolution, out var @size);
                // Converts the float size to Int2, and each conversion gets its own sub-context;
                // the result is stored in the cache slot named Width_Px even though it holds both
                // width and height.
                _CoreLibBasics_.Primitive.Int2._Operations_.@Create(@ctx.CreateSubContext(@"M1XXME8bUtmNxzMxVHhNaw", @"SVtWW09ynSRL2eScvcClR1", 136714), @size, out var @size_1);
                _CoreLibBasics_.Primitive.Int2._Operations_.@Create(@ctx.CreateSubContext(@"M1XXME8bUtmNxzMxVHhNaw", @"Knfdt4jngMlNHQComttta2", 136711), @topLeft, out var @topLeft_1);
                // Records the new inputs together with the freshly computed pixel values; the
                // returned manager is assigned back because that result is what gets stored at the
                // end of Update.
                @___cache_CAF061T2w2aLRkYyEbBHSo_Cache = @___cache_CAF061T2w2aLRkYyEbBHSo_Cache.Update((@Top_Left_In, @Input_In, @Size_In), @ctx.IsImmutable, false, (object)null, (@topLeft_1, @size_1));
            }
            else
            {
                // Inputs are unchanged, so only the recorded inputs are refreshed and the previous
                // pixel outputs stay in place.
                @___cache_CAF061T2w2aLRkYyEbBHSo_Cache.Update((@Top_Left_In, @Input_In, @Size_In), @ctx.IsImmutable, false);
            }
            (var @topLeft_Pixel, var @width_Px) = @___cache_CAF061T2w2aLRkYyEbBHSo_Cache.Outputs;
            // The inner node runs on every call, even when the cache was hit, receiving the
            // original image plus the pixel top-left and pixel size; it must run after the cache
            // outputs are read because it depends on them.
            var @___p_O4Es5VFTXvvMpdnvp7v6qj_State = @__p_O4Es5VFTXvvMpdnvp7v6qj.@Update(@Input_In, @topLeft_Pixel, @width_Px, out var @___p_O4Es5VFTXvvMpdnvp7v6qj_Output_);
            @Output_Out = @___p_O4Es5VFTXvvMpdnvp7v6qj_Output_;
            var @__state__ = this;
            var @___to_state_result__ = @__state__;
            // Immutable context: this instance is returned only when neither the inner node state
            // nor the cache changed; otherwise a copy carries the new values and this instance
            // stays untouched.
            if (this.__GetContext__().IsImmutable)
            {
                @___to_state_result__ = global::System.Collections.Generic.EqualityComparer<global::_VL_Skia_.Graphics.Skia.Imaging.Crop_RYchmstN9SKMOPAyx5a4Ru>.Default.Equals(@___p_O4Es5VFTXvvMpdnvp7v6qj_State, this.__p_O4Es5VFTXvvMpdnvp7v6qj) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Vector2 Top_Left_In,global::SkiaSharp.SKImage Input_In,global::Stride.Core.Mathematics.Vector2 Size_In), (global::Stride.Core.Mathematics.Int2 Top_Left_Pixel,global::Stride.Core.Mathematics.Int2 Width_Px)>>.Default.Equals(@___cache_CAF061T2w2aLRkYyEbBHSo_Cache, this.__cache_CAF061T2w2aLRkYyEbBHSo) ? @__state__ : new Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl(this)
                {
                    __p_O4Es5VFTXvvMpdnvp7v6qj = @___p_O4Es5VFTXvvMpdnvp7v6qj_State,
                    __cache_CAF061T2w2aLRkYyEbBHSo = @___cache_CAF061T2w2aLRkYyEbBHSo_Cache
                };
            }
            else
            {
                // Mutable context: both fields are updated in place and the same instance is
                // returned.
                this.__p_O4Es5VFTXvvMpdnvp7v6qj = @___p_O4Es5VFTXvvMpdnvp7v6qj_State;
                this.__cache_CAF061T2w2aLRkYyEbBHSo = @___cache_CAF061T2w2aLRkYyEbBHSo_Cache;
            }
            return @___to_state_result__;
        }
        #endregion
        #region CREATE
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl @__Create__([global::VL.Core.CompilerServices.PinAttribute("Node Context", (global::VL.Model.PinVisibility)2, false, (global::VL.Model.PinGroupKind)0, 0)]global::VL.Core.NodeContext @Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // creation is nested too deeply.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The inner Crop node gets a sub-context of the caller's context, so it is identified
            // under this node.
            var @___p_O4Es5VFTXvvMpdnvp7v6qj_NodeContext__0 = @Node_Context.CreateSubContext(@"M1XXME8bUtmNxzMxVHhNaw", @"O4Es5VFTXvvMpdnvp7v6qj", 136667);
            var @___p_O4Es5VFTXvvMpdnvp7v6qj_Create__0 = global::_VL_Skia_.Graphics.Skia.Imaging.@Crop_RYchmstN9SKMOPAyx5a4Ru.@Create(@___p_O4Es5VFTXvvMpdnvp7v6qj_NodeContext__0);
            // The cache starts as null and is built lazily on the first Update.
            var @___cache_CAF061T2w2aLRkYyEbBHSo_Cache__0 = (global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Vector2 Top_Left_In,global::SkiaSharp.SKImage Input_In,global::Stride.Core.Mathematics.Vector2 Size_In), (global::Stride.Core.Mathematics.Int2 Top_Left_Pixel,global::Stride.Core.Mathematics.Int2 Width_Px)>)null;
            var @__state__ = this;
            var @___to_state_result__ = @__state__;
            __p_O4Es5VFTXvvMpdnvp7v6qj = @___p_O4Es5VFTXvvMpdnvp7v6qj_Create__0;
            __cache_CAF061T2w2aLRkYyEbBHSo = @___cache_CAF061T2w2aLRkYyEbBHSo_Cache__0;
            return @___to_state_result__;
        }
        
        [global::VL.Core.CompilerServices.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)]
        public @Crop_Relative_MR0jHRJLdSlLGC5RqdyPhl @__CreateDefault__()
        {
            var @Node_Context = global::VL.Core.NodeContext.Default;
            var @__state__ = this;
            var @___to_state_result__ = @__state__;
            // The default of this reference type is null, which gives the same lazy cache creation
            // as __Create__.
            @___to_state_result__.@__cache_CAF061T2w2aLRkYyEbBHSo = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Vector2 Top_Left_In,global::SkiaSharp.SKImage Input_In,global::Stride.Core.Mathematics.Vector2 Size_In), (global::Stride.Core.Mathematics.Int2 Top_Left_Pixel,global::Stride.Core.Mathematics.Int2 Width_Px)>);
            @___to_state_result__.@__p_O4Es5VFTXvvMpdnvp7v6qj = global::_VL_Skia_.Graphics.Skia.Imaging.@Crop_RYchmstN9SKMOPAyx5a4Ru.@CreateDefault();
            return @___to_state_result__;
        }
        
        #endregion
        #region DISPOSE
        /// <summary>
        /// The empty try still routes disposal through the finally block, so both managed fields
        /// are released.
        /// </summary>
        public void Dispose()
        {
            var context = this.__GetContext__();
            
            try
            {
            }
            finally
            {
                // Disposes the cache first, then the inner node; the shielded helper is used for
                // each field.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.@__cache_CAF061T2w2aLRkYyEbBHSo);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.@__p_O4Es5VFTXvvMpdnvp7v6qj);
            }
        }
        /// <summary>
        /// Explicit interface path, used when the instance is disposed through IDisposable.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            // Makes this instance's service registry current for the duration of disposal when no
            // registry is current; the using block restores the previous state afterwards.
            using (var subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// Holds the last inputs and the computed (top-left pixel, pixel size) pair between Update
        /// calls; it is null until the first Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = (uint)136672, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CAF061T2w2aLRkYyEbBHSo", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Vector2 Top_Left_In,global::SkiaSharp.SKImage Input_In,global::Stride.Core.Mathematics.Vector2 Size_In), (global::Stride.Core.Mathematics.Int2 Top_Left_Pixel,global::Stride.Core.Mathematics.Int2 Width_Px)> __cache_CAF061T2w2aLRkYyEbBHSo;
        /// <summary>
        /// Inner Crop node that performs the actual crop on pixel values; its state is replaced
        /// after each Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = (uint)136667, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "O4Es5VFTXvvMpdnvp7v6qj", Name = "Crop", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.Graphics.Skia.Imaging.Crop_RYchmstN9SKMOPAyx5a4Ru __p_O4Es5VFTXvvMpdnvp7v6qj;
        #endregion
    }
    #endregion
    
    #pragma warning restore 1591
}
