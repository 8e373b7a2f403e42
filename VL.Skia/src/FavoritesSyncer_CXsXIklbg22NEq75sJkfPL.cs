// VL.Generated.Nodes.VL.Skia.vl.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL
using VL.Core;
namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// Keeps one SKPaint in step with a SkiaPaintFavorites_R value. Each Update reads nine paint
    /// settings from the input. It writes onto Paint only the settings whose value differs from the
    /// one its own cache recorded last time, or all nine when Initial is true. Paint has to be
    /// supplied through SetPaint before Update writes anything. In an immutable node context,
    /// Update, SetPaint and __WITH__ return a changed copy and leave this instance as it was.
    /// Otherwise they change the fields in place and return this.
    /// </summary>
    [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111533u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CXsXIklbg22NEq75sJkfPL", Name = "FavoritesSyncer")]
    [global::VL.Core.CompilerServices.NameAttribute("FavoritesSyncer")]
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    [global::System.Serializable]
    public sealed class FavoritesSyncer_CXsXIklbg22NEq75sJkfPL : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        #region Create methods
        /// <summary>
        /// Builds an instance with the given context and a fresh identity, then runs __Create__.
        /// That sets Initial from the static slot, which is initialised to true, so the first
        /// Update pushes every setting onto the paint. Paint is still null at this point; SetPaint
        /// must follow before Update.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Ns3N07Yi6gQNJa7AOzSfC1", Name = "Create")]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL Create([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)] global::VL.Core.NodeContext Node_Context)
        {
            // The instance returned by __Create__ is this same new object, so the caller receives
            // the freshly reset instance.
            return new global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL(Node_Context, NewIdentity()).__Create__(Node_Context);
        }
        
        /// <summary>
        /// Works like Create but uses NodeContext.Default and __CreateDefault__, which sets Initial
        /// to false instead of taking it from the static slot. So the first Update on such an
        /// instance is not forced to write all nine settings. It writes only those whose cache
        /// reports a change.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public static global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL CreateDefault()
        {
            return new global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL(global::VL.Core.NodeContext.Default, NewIdentity()).__CreateDefault__();
        }
        #endregion
        #region Update method
        /// <summary>
        /// Copies nine settings from Input_In onto Paint and returns the instance that now holds
        /// the updated caches. That is this in a mutable context, and possibly a new copy in an
        /// immutable one, so callers must keep the returned value. Trace: after Create, the first
        /// call writes style, blend mode, alignment, typeface, text size, cap, join, miter and
        /// width, because Initial is true. Initial then becomes false. A later call where only the
        /// stroke width went from 1 to 2 writes just StrokeWidth.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "S6zABSO32qZLg8Zh7w0aIU", Name = "Update")]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL Update([global::VL.Core.CompilerServices.PinAttribute("Input", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)] global::_VL_Skia_.Graphics.Skia.SkiaPaintFavorites_R Input_In)
        {
            // The context is read once here. Its IsImmutable flag is passed to every cache update,
            // and it decides at the end whether state is written back in place or into a copy.
            var context = this.__GetContext__();
            // Each of the nine blocks below reads its own snapshot of Initial and Paint, all taken
            // here before any field is written. Every block therefore sees the values the instance
            // had on entry, even though Initial is reassigned at the end of the method.
            var varInitial = this.Initial;
            var varPaint = this.Paint;
            var varInitial1 = this.Initial;
            var varPaint1 = this.Paint;
            var varInitial2 = this.Initial;
            var varPaint2 = this.Paint;
            var varInitial3 = this.Initial;
            var varPaint3 = this.Paint;
            var varInitial4 = this.Initial;
            var varPaint4 = this.Paint;
            var varInitial5 = this.Initial;
            var varPaint5 = this.Paint;
            var varInitial6 = this.Initial;
            var varPaint6 = this.Paint;
            var varInitial7 = this.Initial;
            var varPaint7 = this.Paint;
            var varInitial8 = this.Initial;
            var varPaint8 = this.Paint;
            // This snapshot of the static slot becomes Initial once the call finishes. The code
            // here never assigns that slot, so it holds the bool default, false, and the forced
            // write of all settings happens only on the first Update after Create.
            var __slot_NwDwRAuuBKuPnlHSUa1xAe9 = _VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL.__slot_NwDwRAuuBKuPnlHSUa1xAe;
            global::SkiaSharp.SKPaintStyle SmartDefaultStyle10;
            // Reads the paint style through an out parameter. The same steps repeat for each later
            // setting: read it, wrap it in a one-element tuple, ask its cache whether it changed,
            // and write it to the paint if so.
            Input_In.Style_(out SmartDefaultStyle10);
            var __cacheDisposed7 = false;
            // A working copy of the cache field. It is updated locally and stored back only at the
            // end, either on this instance or on the copy.
            var __cache7 = this.__cache_QAs6p39SKjLLjPVBkbTKqY;
            // The cache is created on the first Update, because __Create__ and __CreateDefault__
            // leave every cache field null. Its output type is the empty ValueTuple, so it only
            // remembers the last input and produces no computed result.
            if (__cache7 is null) __cache7 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKPaintStyle>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs7 = global::System.ValueTuple.Create(SmartDefaultStyle10);
            var __cacheOutputs7 = __cache7.Outputs;
            // The style is written when Initial forces it or when the cache reports a different
            // input. For example: first call with Fill, written because Initial is true; next call
            // with Fill, skipped; later call with Stroke, written. varPaint is dereferenced inside
            // this branch, so Paint must be non-null whenever the condition holds.
            if (varInitial || __cache7.InputsChanged(__cacheInputs7))
            {
                if (__cacheDisposed7)
                {
                    __cache7.DisposeOutputs();
                }
                // This sets the property on the SKPaint object itself. The mutation also happens
                // in an immutable context, because a copy and its original hold the same Paint
                // reference.
                varPaint.Style = SmartDefaultStyle10;
                __cacheOutputs7 = global::System.ValueTuple.Create();
                // Records the new input so the next call compares against it. The manager returned
                // by Update is kept in __cache7, so the write-back at the end stores whichever
                // manager Update hands back.
                __cache7 = __cache7.Update(__cacheInputs7, context.IsImmutable, __cacheDisposed7, null, __cacheOutputs7);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache7.Update(__cacheInputs7, context.IsImmutable, __cacheDisposed7);
            }
            global::SkiaSharp.SKBlendMode SmartDefaultBlendMode11;
            // Blend mode follows the same change test as the style, through its own cache field
            // and its own Initial snapshot.
            Input_In.BlendMode(out SmartDefaultBlendMode11);
            var __cacheDisposed8 = false;
            var __cache8 = this.__cache_LNSxD1OvpjpMwXu5IqEncY;
            if (__cache8 is null) __cache8 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKBlendMode>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs8 = global::System.ValueTuple.Create(SmartDefaultBlendMode11);
            var __cacheOutputs8 = __cache8.Outputs;
            if (varInitial1 || __cache8.InputsChanged(__cacheInputs8))
            {
                if (__cacheDisposed8)
                {
                    __cache8.DisposeOutputs();
                }
                // Written only on a forced first pass or a changed blend mode, so an unchanged
                // mode leaves the paint's current value alone even if something else set it
                // meanwhile.
                varPaint1.BlendMode = SmartDefaultBlendMode11;
                __cacheOutputs8 = global::System.ValueTuple.Create();
                __cache8 = __cache8.Update(__cacheInputs8, context.IsImmutable, __cacheDisposed8, null, __cacheOutputs8);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache8.Update(__cacheInputs8, context.IsImmutable, __cacheDisposed8);
            }
            global::SkiaSharp.SKTextAlign SmartDefaultHorizontalAlignment12;
            // Horizontal alignment is read from the input and applied to the paint's TextAlign
            // property.
            Input_In.HorizontalAlignment(out SmartDefaultHorizontalAlignment12);
            var __cacheDisposed9 = false;
            var __cache9 = this.__cache_RG5yiyq1bv6OTp6yUzpr4O;
            if (__cache9 is null) __cache9 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTextAlign>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs9 = global::System.ValueTuple.Create(SmartDefaultHorizontalAlignment12);
            var __cacheOutputs9 = __cache9.Outputs;
            if (varInitial2 || __cache9.InputsChanged(__cacheInputs9))
            {
                if (__cacheDisposed9)
                {
                    __cache9.DisposeOutputs();
                }
                varPaint2.TextAlign = SmartDefaultHorizontalAlignment12;
                __cacheOutputs9 = global::System.ValueTuple.Create();
                __cache9 = __cache9.Update(__cacheInputs9, context.IsImmutable, __cacheDisposed9, null, __cacheOutputs9);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache9.Update(__cacheInputs9, context.IsImmutable, __cacheDisposed9);
            }
            global::SkiaSharp.SKTypeface SmartDefaultTypeface13;
            // The typeface is held in its cache as a reference inside the tuple. Whether a
            // different SKTypeface object with the same font counts as a change is decided by the
            // cache's comparison.
            Input_In.Typeface_(out SmartDefaultTypeface13);
            var __cacheDisposed10 = false;
            var __cache10 = this.__cache_JaTuAGc5VwgOjYJF7pY7bY;
            if (__cache10 is null) __cache10 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTypeface>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs10 = global::System.ValueTuple.Create(SmartDefaultTypeface13);
            var __cacheOutputs10 = __cache10.Outputs;
            if (varInitial3 || __cache10.InputsChanged(__cacheInputs10))
            {
                if (__cacheDisposed10)
                {
                    __cache10.DisposeOutputs();
                }
                // Assigns the typeface object to the paint. The syncer only passes the reference
                // along and does not dispose the typeface.
                varPaint3.Typeface = SmartDefaultTypeface13;
                __cacheOutputs10 = global::System.ValueTuple.Create();
                __cache10 = __cache10.Update(__cacheInputs10, context.IsImmutable, __cacheDisposed10, null, __cacheOutputs10);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache10.Update(__cacheInputs10, context.IsImmutable, __cacheDisposed10);
            }
            float SmartDefaultTextSize14;
            // Text size is a float compared against the last recorded value. Example: 12 then 12
            // skips the assignment; 12 then 14 writes 14 to TextSize.
            Input_In.TextSize(out SmartDefaultTextSize14);
            var __cacheDisposed11 = false;
            var __cache11 = this.__cache_LEJ1QpEvOHuLDCLlVCWMg7;
            if (__cache11 is null) __cache11 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs11 = global::System.ValueTuple.Create(SmartDefaultTextSize14);
            var __cacheOutputs11 = __cache11.Outputs;
            if (varInitial4 || __cache11.InputsChanged(__cacheInputs11))
            {
                if (__cacheDisposed11)
                {
                    __cache11.DisposeOutputs();
                }
                varPaint4.TextSize = SmartDefaultTextSize14;
                __cacheOutputs11 = global::System.ValueTuple.Create();
                __cache11 = __cache11.Update(__cacheInputs11, context.IsImmutable, __cacheDisposed11, null, __cacheOutputs11);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache11.Update(__cacheInputs11, context.IsImmutable, __cacheDisposed11);
            }
            global::SkiaSharp.SKStrokeCap SmartDefaultStrokeCap15;
            // Stroke cap uses the same read, change test and write sequence as the settings above.
            Input_In.StrokeCap(out SmartDefaultStrokeCap15);
            var __cacheDisposed12 = false;
            var __cache12 = this.__cache_Td2UON5WykAPuxD8tvrDjw;
            if (__cache12 is null) __cache12 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeCap>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs12 = global::System.ValueTuple.Create(SmartDefaultStrokeCap15);
            var __cacheOutputs12 = __cache12.Outputs;
            if (varInitial5 || __cache12.InputsChanged(__cacheInputs12))
            {
                if (__cacheDisposed12)
                {
                    __cache12.DisposeOutputs();
                }
                varPaint5.StrokeCap = SmartDefaultStrokeCap15;
                __cacheOutputs12 = global::System.ValueTuple.Create();
                __cache12 = __cache12.Update(__cacheInputs12, context.IsImmutable, __cacheDisposed12, null, __cacheOutputs12);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache12.Update(__cacheInputs12, context.IsImmutable, __cacheDisposed12);
            }
            global::SkiaSharp.SKStrokeJoin SmartDefaultStrokeJoin16;
            // Stroke join uses the same sequence, with its own cache field.
            Input_In.StrokeJoin(out SmartDefaultStrokeJoin16);
            var __cacheDisposed13 = false;
            var __cache13 = this.__cache_Q4EChmVfu4lPfPaGdtLHgN;
            if (__cache13 is null) __cache13 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeJoin>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs13 = global::System.ValueTuple.Create(SmartDefaultStrokeJoin16);
            var __cacheOutputs13 = __cache13.Outputs;
            if (varInitial6 || __cache13.InputsChanged(__cacheInputs13))
            {
                if (__cacheDisposed13)
                {
                    __cache13.DisposeOutputs();
                }
                varPaint6.StrokeJoin = SmartDefaultStrokeJoin16;
                __cacheOutputs13 = global::System.ValueTuple.Create();
                __cache13 = __cache13.Update(__cacheInputs13, context.IsImmutable, __cacheDisposed13, null, __cacheOutputs13);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache13.Update(__cacheInputs13, context.IsImmutable, __cacheDisposed13);
            }
            float SmartDefaultStrokeMiter17;
            // Miter limit, a float, handled like text size. For example, changing from 4 to 10
            // writes 10 to StrokeMiter on the next call.
            Input_In.StrokeMiter(out SmartDefaultStrokeMiter17);
            var __cacheDisposed14 = false;
            var __cache14 = this.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h;
            if (__cache14 is null) __cache14 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs14 = global::System.ValueTuple.Create(SmartDefaultStrokeMiter17);
            var __cacheOutputs14 = __cache14.Outputs;
            if (varInitial7 || __cache14.InputsChanged(__cacheInputs14))
            {
                if (__cacheDisposed14)
                {
                    __cache14.DisposeOutputs();
                }
                varPaint7.StrokeMiter = SmartDefaultStrokeMiter17;
                __cacheOutputs14 = global::System.ValueTuple.Create();
                __cache14 = __cache14.Update(__cacheInputs14, context.IsImmutable, __cacheDisposed14, null, __cacheOutputs14);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache14.Update(__cacheInputs14, context.IsImmutable, __cacheDisposed14);
            }
            float SmartDefaultStrokeWidth18;
            // Stroke width is the last of the nine settings. Its cache is the last one compared
            // and stored back below.
            Input_In.StrokeWidth(out SmartDefaultStrokeWidth18);
            var __cacheDisposed15 = false;
            var __cache15 = this.__cache_A3aKuuYRP7HMnAJ2X90fYb;
            if (__cache15 is null) __cache15 = new global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>(System.ValueTuple.Create());
            var __cacheInputs15 = global::System.ValueTuple.Create(SmartDefaultStrokeWidth18);
            var __cacheOutputs15 = __cache15.Outputs;
            if (varInitial8 || __cache15.InputsChanged(__cacheInputs15))
            {
                if (__cacheDisposed15)
                {
                    __cache15.DisposeOutputs();
                }
                varPaint8.StrokeWidth = SmartDefaultStrokeWidth18;
                __cacheOutputs15 = global::System.ValueTuple.Create();
                __cache15 = __cache15.Update(__cacheInputs15, context.IsImmutable, __cacheDisposed15, null, __cacheOutputs15);
            }
            else
            {
                // Needed to automatically resuscitate the disposed cache manager
                __cache15.Update(__cacheInputs15, context.IsImmutable, __cacheDisposed15);
            }
            
            // inst starts as this and is replaced only when an immutable context needs a copy.
            var inst = this;
            // In an immutable context the instance must not be changed after it has been handed
            // out, so new state either matches the current fields or goes into a copy.
            if (this.__GetContext__().IsImmutable)
            {
                global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL copy;
                // If all nine caches still compare equal to the stored fields and the next Initial
                // equals the current one, nothing changed and the same instance is returned
                // without allocating. The first Update after Create never takes this path: Initial
                // goes from true to the slot's false, so a copy is made.
                if (global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKPaintStyle>, global::System.ValueTuple>>.Default.Equals(__cache7, this.__cache_QAs6p39SKjLLjPVBkbTKqY) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKBlendMode>, global::System.ValueTuple>>.Default.Equals(__cache8, this.__cache_LNSxD1OvpjpMwXu5IqEncY) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTextAlign>, global::System.ValueTuple>>.Default.Equals(__cache9, this.__cache_RG5yiyq1bv6OTp6yUzpr4O) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTypeface>, global::System.ValueTuple>>.Default.Equals(__cache10, this.__cache_JaTuAGc5VwgOjYJF7pY7bY) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>>.Default.Equals(__cache11, this.__cache_LEJ1QpEvOHuLDCLlVCWMg7) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeCap>, global::System.ValueTuple>>.Default.Equals(__cache12, this.__cache_Td2UON5WykAPuxD8tvrDjw) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeJoin>, global::System.ValueTuple>>.Default.Equals(__cache13, this.__cache_Q4EChmVfu4lPfPaGdtLHgN) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>>.Default.Equals(__cache14, this.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>>.Default.Equals(__cache15, this.__cache_A3aKuuYRP7HMnAJ2X90fYb) && __slot_NwDwRAuuBKuPnlHSUa1xAe9 == this.Initial)
                {
                    copy = inst;
                }
                else
                {
                    // The copy constructor duplicates every field. The caches and Initial are then
                    // replaced with the new values, while the original keeps its old ones. Paint
                    // is not replaced, so both instances still point to the same SKPaint whose
                    // properties were just set.
                    copy = new _VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL(this);
                    copy.__cache_QAs6p39SKjLLjPVBkbTKqY = __cache7;
                    copy.__cache_LNSxD1OvpjpMwXu5IqEncY = __cache8;
                    copy.__cache_RG5yiyq1bv6OTp6yUzpr4O = __cache9;
                    copy.__cache_JaTuAGc5VwgOjYJF7pY7bY = __cache10;
                    copy.__cache_LEJ1QpEvOHuLDCLlVCWMg7 = __cache11;
                    copy.__cache_Td2UON5WykAPuxD8tvrDjw = __cache12;
                    copy.__cache_Q4EChmVfu4lPfPaGdtLHgN = __cache13;
                    copy.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h = __cache14;
                    copy.__cache_A3aKuuYRP7HMnAJ2X90fYb = __cache15;
                    copy.Initial = __slot_NwDwRAuuBKuPnlHSUa1xAe9;
                }
                inst = copy;
            }
            else
            {
                // In a mutable context the caches and the next Initial are stored on this instance
                // directly. The order does not matter, because every value comes from a local.
                this.__cache_QAs6p39SKjLLjPVBkbTKqY = __cache7;
                this.__cache_LNSxD1OvpjpMwXu5IqEncY = __cache8;
                this.__cache_RG5yiyq1bv6OTp6yUzpr4O = __cache9;
                this.__cache_JaTuAGc5VwgOjYJF7pY7bY = __cache10;
                this.__cache_LEJ1QpEvOHuLDCLlVCWMg7 = __cache11;
                this.__cache_Td2UON5WykAPuxD8tvrDjw = __cache12;
                this.__cache_Q4EChmVfu4lPfPaGdtLHgN = __cache13;
                this.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h = __cache14;
                this.__cache_A3aKuuYRP7HMnAJ2X90fYb = __cache15;
                this.Initial = __slot_NwDwRAuuBKuPnlHSUa1xAe9;
            }
            return inst;
        }
        
        /// <summary>
        /// Replaces the paint reference that Update writes to. Setting a new paint does not reset
        /// Initial or the caches. A setting whose value matches its cache is therefore not
        /// rewritten onto the new paint until the input changes or Initial is set again.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "RP1r1OwFZteNdsYPr2b2PQ", Name = "SetPaint")]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL SetPaint([global::VL.Core.CompilerServices.PinAttribute("Paint", global::VL.Model.PinVisibility.Visible, false, global::VL.Model.PinGroupKind.None, 0)] global::SkiaSharp.SKPaint Paint_In)
        {
            // The context is read for its IsImmutable flag, which decides between a copy and an
            // in-place change.
            var context = this.__GetContext__();
            var inst = this;
            if (this.__GetContext__().IsImmutable)
            {
                global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL copy;
                // The same paint under the default comparer means nothing changes, so the current
                // instance is returned.
                if (global::System.Collections.Generic.EqualityComparer<global::SkiaSharp.SKPaint>.Default.Equals(Paint_In, this.Paint))
                {
                    copy = inst;
                }
                else
                {
                    // A copy is made so the earlier instance keeps its previous paint reference.
                    // Only the Paint field differs between the two.
                    copy = new _VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL(this);
                    copy.Paint = Paint_In;
                }
                inst = copy;
            }
            else
            {
                // In a mutable context the reference is swapped in place and this is returned.
                this.Paint = Paint_In;
            }
            return inst;
        }
        #endregion
        #region Implementation
        /// <summary>
        /// The paint that Update writes the nine settings onto. It is null after Create and
        /// CreateDefault until SetPaint assigns it, and Dispose does not dispose it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111537u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BcWYVlvtQUNLwt9knuRRQv", Name = "Paint")]
        public global::SkiaSharp.SKPaint Paint;
        
        /// <summary>
        /// Resets every field to its starting state. Paint becomes null, Initial is taken from the
        /// static slot so the first Update forces all writes, and all nine caches become null so
        /// Update builds them on first use.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL __Create__([global::VL.Core.CompilerServices.PinAttribute("Node Context", global::VL.Model.PinVisibility.Hidden, false, global::VL.Model.PinGroupKind.None, 0)] global::VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is close to
            // exhausted, instead of letting deep nested construction end in a fatal stack
            // overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            
            // The static slot is read at creation time, so changing that static value affects
            // every instance created afterwards through Create.
            var slots = _VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL.__slot_Ml6T0xgOkPoN3T4XjK9JZP;
            this.Paint = default(global::SkiaSharp.SKPaint);
            Initial = slots;
            __cache_QAs6p39SKjLLjPVBkbTKqY = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKPaintStyle>, global::System.ValueTuple>);
            __cache_LNSxD1OvpjpMwXu5IqEncY = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKBlendMode>, global::System.ValueTuple>);
            __cache_RG5yiyq1bv6OTp6yUzpr4O = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTextAlign>, global::System.ValueTuple>);
            __cache_JaTuAGc5VwgOjYJF7pY7bY = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTypeface>, global::System.ValueTuple>);
            __cache_LEJ1QpEvOHuLDCLlVCWMg7 = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>);
            __cache_Td2UON5WykAPuxD8tvrDjw = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeCap>, global::System.ValueTuple>);
            __cache_Q4EChmVfu4lPfPaGdtLHgN = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeJoin>, global::System.ValueTuple>);
            __cache_Sv0rXBhZ6gzMNlnsGX0Y6h = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>);
            __cache_A3aKuuYRP7HMnAJ2X90fYb = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>);
            return this;
        }
        /// <summary>
        /// Like __Create__, except Initial is set to false. An instance made this way does not
        /// force all nine settings onto the paint on its first Update.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Internal | global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", global::VL.Model.PinVisibility.Visible, true, global::VL.Model.PinGroupKind.None, 0)]
        public global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL __CreateDefault__()
        {
            var context = global::VL.Core.NodeContext.Default;
            this.Paint = default(global::SkiaSharp.SKPaint);
            Initial = default(bool);
            __cache_QAs6p39SKjLLjPVBkbTKqY = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKPaintStyle>, global::System.ValueTuple>);
            __cache_LNSxD1OvpjpMwXu5IqEncY = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKBlendMode>, global::System.ValueTuple>);
            __cache_RG5yiyq1bv6OTp6yUzpr4O = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTextAlign>, global::System.ValueTuple>);
            __cache_JaTuAGc5VwgOjYJF7pY7bY = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTypeface>, global::System.ValueTuple>);
            __cache_LEJ1QpEvOHuLDCLlVCWMg7 = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>);
            __cache_Td2UON5WykAPuxD8tvrDjw = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeCap>, global::System.ValueTuple>);
            __cache_Q4EChmVfu4lPfPaGdtLHgN = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeJoin>, global::System.ValueTuple>);
            __cache_Sv0rXBhZ6gzMNlnsGX0Y6h = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>);
            __cache_A3aKuuYRP7HMnAJ2X90fYb = default(global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>);
            return this;
        }
        /// <summary>
        /// Leaves every field at its language default, so Paint and the caches are null and Initial
        /// is false, with no Create step run.
        /// </summary>
        public FavoritesSyncer_CXsXIklbg22NEq75sJkfPL() : base() { }
        public FavoritesSyncer_CXsXIklbg22NEq75sJkfPL(global::VL.Core.NodeContext context, uint identity) : base(context, identity) { }
        /// <summary>
        /// Makes a shallow copy. Paint and the nine cache managers are shared by reference between
        /// the original and the copy until one of them is replaced.
        /// </summary>
        public FavoritesSyncer_CXsXIklbg22NEq75sJkfPL(global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL other) : base(other)
        {
            this.Paint = other.Paint;
            Initial = other.Initial;
            __cache_QAs6p39SKjLLjPVBkbTKqY = other.__cache_QAs6p39SKjLLjPVBkbTKqY;
            __cache_LNSxD1OvpjpMwXu5IqEncY = other.__cache_LNSxD1OvpjpMwXu5IqEncY;
            __cache_RG5yiyq1bv6OTp6yUzpr4O = other.__cache_RG5yiyq1bv6OTp6yUzpr4O;
            __cache_JaTuAGc5VwgOjYJF7pY7bY = other.__cache_JaTuAGc5VwgOjYJF7pY7bY;
            __cache_LEJ1QpEvOHuLDCLlVCWMg7 = other.__cache_LEJ1QpEvOHuLDCLlVCWMg7;
            __cache_Td2UON5WykAPuxD8tvrDjw = other.__cache_Td2UON5WykAPuxD8tvrDjw;
            __cache_Q4EChmVfu4lPfPaGdtLHgN = other.__cache_Q4EChmVfu4lPfPaGdtLHgN;
            __cache_Sv0rXBhZ6gzMNlnsGX0Y6h = other.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h;
            __cache_A3aKuuYRP7HMnAJ2X90fYb = other.__cache_A3aKuuYRP7HMnAJ2X90fYb;
        }
        
        /// <summary>
        /// Reads each field from the dictionary under a key that is exactly the field's own name.
        /// Renaming a field therefore needs the matching key string changed here too. All eleven
        /// values are then passed to __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(values.GetValueOrExisting("Paint", ref this.Paint), values.GetValueOrExisting("Initial", ref Initial), values.GetValueOrExisting("__cache_QAs6p39SKjLLjPVBkbTKqY", ref __cache_QAs6p39SKjLLjPVBkbTKqY), values.GetValueOrExisting("__cache_LNSxD1OvpjpMwXu5IqEncY", ref __cache_LNSxD1OvpjpMwXu5IqEncY), values.GetValueOrExisting("__cache_RG5yiyq1bv6OTp6yUzpr4O", ref __cache_RG5yiyq1bv6OTp6yUzpr4O), values.GetValueOrExisting("__cache_JaTuAGc5VwgOjYJF7pY7bY", ref __cache_JaTuAGc5VwgOjYJF7pY7bY), values.GetValueOrExisting("__cache_LEJ1QpEvOHuLDCLlVCWMg7", ref __cache_LEJ1QpEvOHuLDCLlVCWMg7), values.GetValueOrExisting("__cache_Td2UON5WykAPuxD8tvrDjw", ref __cache_Td2UON5WykAPuxD8tvrDjw), values.GetValueOrExisting("__cache_Q4EChmVfu4lPfPaGdtLHgN", ref __cache_Q4EChmVfu4lPfPaGdtLHgN), values.GetValueOrExisting("__cache_Sv0rXBhZ6gzMNlnsGX0Y6h", ref __cache_Sv0rXBhZ6gzMNlnsGX0Y6h), values.GetValueOrExisting("__cache_A3aKuuYRP7HMnAJ2X90fYb", ref __cache_A3aKuuYRP7HMnAJ2X90fYb));
        }
        
        /// <summary>
        /// Applies eleven field values in one step. In an immutable context it returns this when
        /// every value equals the current one, and otherwise returns a copy carrying them. In a
        /// mutable context it overwrites the fields on this. Unlike Update, it only stores
        /// references and never touches the paint's properties.
        /// </summary>
        internal FavoritesSyncer_CXsXIklbg22NEq75sJkfPL __WITH__(global::SkiaSharp.SKPaint Paint, bool Initial, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKPaintStyle>, global::System.ValueTuple> __cache_QAs6p39SKjLLjPVBkbTKqY, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKBlendMode>, global::System.ValueTuple> __cache_LNSxD1OvpjpMwXu5IqEncY, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTextAlign>, global::System.ValueTuple> __cache_RG5yiyq1bv6OTp6yUzpr4O, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTypeface>, global::System.ValueTuple> __cache_JaTuAGc5VwgOjYJF7pY7bY, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple> __cache_LEJ1QpEvOHuLDCLlVCWMg7, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeCap>, global::System.ValueTuple> __cache_Td2UON5WykAPuxD8tvrDjw, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeJoin>, global::System.ValueTuple> __cache_Q4EChmVfu4lPfPaGdtLHgN, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple> __cache_Sv0rXBhZ6gzMNlnsGX0Y6h, global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple> __cache_A3aKuuYRP7HMnAJ2X90fYb)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                global::_VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL copy;
                // Paint and the caches are compared with the default equality comparer, and
                // Initial by value. A single difference is enough to allocate a copy.
                if (global::System.Collections.Generic.EqualityComparer<global::SkiaSharp.SKPaint>.Default.Equals(Paint, this.Paint) && Initial == this.Initial && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKPaintStyle>, global::System.ValueTuple>>.Default.Equals(__cache_QAs6p39SKjLLjPVBkbTKqY, this.__cache_QAs6p39SKjLLjPVBkbTKqY) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKBlendMode>, global::System.ValueTuple>>.Default.Equals(__cache_LNSxD1OvpjpMwXu5IqEncY, this.__cache_LNSxD1OvpjpMwXu5IqEncY) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTextAlign>, global::System.ValueTuple>>.Default.Equals(__cache_RG5yiyq1bv6OTp6yUzpr4O, this.__cache_RG5yiyq1bv6OTp6yUzpr4O) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTypeface>, global::System.ValueTuple>>.Default.Equals(__cache_JaTuAGc5VwgOjYJF7pY7bY, this.__cache_JaTuAGc5VwgOjYJF7pY7bY) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>>.Default.Equals(__cache_LEJ1QpEvOHuLDCLlVCWMg7, this.__cache_LEJ1QpEvOHuLDCLlVCWMg7) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeCap>, global::System.ValueTuple>>.Default.Equals(__cache_Td2UON5WykAPuxD8tvrDjw, this.__cache_Td2UON5WykAPuxD8tvrDjw) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeJoin>, global::System.ValueTuple>>.Default.Equals(__cache_Q4EChmVfu4lPfPaGdtLHgN, this.__cache_Q4EChmVfu4lPfPaGdtLHgN) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>>.Default.Equals(__cache_Sv0rXBhZ6gzMNlnsGX0Y6h, this.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h) && global::System.Collections.Generic.EqualityComparer<global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple>>.Default.Equals(__cache_A3aKuuYRP7HMnAJ2X90fYb, this.__cache_A3aKuuYRP7HMnAJ2X90fYb))
                {
                    copy = instance;
                }
                else
                {
                    // The copy starts from this instance and then gets all eleven values. Fields
                    // not listed here come from the copy constructor and the base class.
                    copy = new _VL_Skia_.Graphics.Skia.FavoritesSyncer_CXsXIklbg22NEq75sJkfPL(this);
                    copy.Paint = Paint;
                    copy.Initial = Initial;
                    copy.__cache_QAs6p39SKjLLjPVBkbTKqY = __cache_QAs6p39SKjLLjPVBkbTKqY;
                    copy.__cache_LNSxD1OvpjpMwXu5IqEncY = __cache_LNSxD1OvpjpMwXu5IqEncY;
                    copy.__cache_RG5yiyq1bv6OTp6yUzpr4O = __cache_RG5yiyq1bv6OTp6yUzpr4O;
                    copy.__cache_JaTuAGc5VwgOjYJF7pY7bY = __cache_JaTuAGc5VwgOjYJF7pY7bY;
                    copy.__cache_LEJ1QpEvOHuLDCLlVCWMg7 = __cache_LEJ1QpEvOHuLDCLlVCWMg7;
                    copy.__cache_Td2UON5WykAPuxD8tvrDjw = __cache_Td2UON5WykAPuxD8tvrDjw;
                    copy.__cache_Q4EChmVfu4lPfPaGdtLHgN = __cache_Q4EChmVfu4lPfPaGdtLHgN;
                    copy.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h = __cache_Sv0rXBhZ6gzMNlnsGX0Y6h;
                    copy.__cache_A3aKuuYRP7HMnAJ2X90fYb = __cache_A3aKuuYRP7HMnAJ2X90fYb;
                }
                instance = copy;
            }
            else
            {
                // In a mutable context every field is overwritten, and the same instance is
                // returned to the caller.
                this.Paint = Paint;
                this.Initial = Initial;
                this.__cache_QAs6p39SKjLLjPVBkbTKqY = __cache_QAs6p39SKjLLjPVBkbTKqY;
                this.__cache_LNSxD1OvpjpMwXu5IqEncY = __cache_LNSxD1OvpjpMwXu5IqEncY;
                this.__cache_RG5yiyq1bv6OTp6yUzpr4O = __cache_RG5yiyq1bv6OTp6yUzpr4O;
                this.__cache_JaTuAGc5VwgOjYJF7pY7bY = __cache_JaTuAGc5VwgOjYJF7pY7bY;
                this.__cache_LEJ1QpEvOHuLDCLlVCWMg7 = __cache_LEJ1QpEvOHuLDCLlVCWMg7;
                this.__cache_Td2UON5WykAPuxD8tvrDjw = __cache_Td2UON5WykAPuxD8tvrDjw;
                this.__cache_Q4EChmVfu4lPfPaGdtLHgN = __cache_Q4EChmVfu4lPfPaGdtLHgN;
                this.__cache_Sv0rXBhZ6gzMNlnsGX0Y6h = __cache_Sv0rXBhZ6gzMNlnsGX0Y6h;
                this.__cache_A3aKuuYRP7HMnAJ2X90fYb = __cache_A3aKuuYRP7HMnAJ2X90fYb;
            }
            return instance;
        }
        /// <summary>
        /// Supplies the starting value of Initial in __Create__. It is static, so all instances
        /// share it, and it is initialised to true.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111557u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Ml6T0xgOkPoN3T4XjK9JZP", Name = "__slot_Ml6T0xgOkPoN3T4XjK9JZP")]
        public static bool __slot_Ml6T0xgOkPoN3T4XjK9JZP = true;
        /// <summary>
        /// When true, the next Update writes all nine settings regardless of what the caches
        /// recorded. Update replaces it with the value of the static slot that follows, so it takes
        /// effect for one call.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111556u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "HZLRFpVb96oLDbb3PqF5b5", Name = "Initial")]
        public bool Initial;
        /// <summary>
        /// Copied into Initial at the end of each Update. Because the code here never assigns it,
        /// it keeps the bool default of false.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111559u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NwDwRAuuBKuPnlHSUa1xAe", Name = "__slot_NwDwRAuuBKuPnlHSUa1xAe")]
        public static bool __slot_NwDwRAuuBKuPnlHSUa1xAe;
        
        /// <summary>
        /// One cache per paint setting; this one belongs to the style. Each cache remembers the
        /// last value written, so an unchanged input does not touch the paint again. They are null
        /// until the first Update creates them and are stored back, or copied, at the end of each
        /// Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111538u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QAs6p39SKjLLjPVBkbTKqY", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKPaintStyle>, global::System.ValueTuple> __cache_QAs6p39SKjLLjPVBkbTKqY;
        /// <summary>
        /// Cache for the blend mode, compared and stored back like the style cache.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111561u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LNSxD1OvpjpMwXu5IqEncY", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKBlendMode>, global::System.ValueTuple> __cache_LNSxD1OvpjpMwXu5IqEncY;
        /// <summary>
        /// Cache for the horizontal alignment written to TextAlign.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111579u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "RG5yiyq1bv6OTp6yUzpr4O", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTextAlign>, global::System.ValueTuple> __cache_RG5yiyq1bv6OTp6yUzpr4O;
        /// <summary>
        /// Cache for the typeface reference last written to the paint.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111597u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "JaTuAGc5VwgOjYJF7pY7bY", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKTypeface>, global::System.ValueTuple> __cache_JaTuAGc5VwgOjYJF7pY7bY;
        /// <summary>
        /// The first of three float caches; this one tracks text size. The other two follow in the
        /// order miter, then width, which is also the order in which Update handles them.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111615u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LEJ1QpEvOHuLDCLlVCWMg7", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple> __cache_LEJ1QpEvOHuLDCLlVCWMg7;
        /// <summary>
        /// Cache for the stroke cap.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111633u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Td2UON5WykAPuxD8tvrDjw", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeCap>, global::System.ValueTuple> __cache_Td2UON5WykAPuxD8tvrDjw;
        /// <summary>
        /// Cache for the stroke join.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111651u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Q4EChmVfu4lPfPaGdtLHgN", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::SkiaSharp.SKStrokeJoin>, global::System.ValueTuple> __cache_Q4EChmVfu4lPfPaGdtLHgN;
        /// <summary>
        /// Cache for the miter limit.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111669u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Sv0rXBhZ6gzMNlnsGX0Y6h", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple> __cache_Sv0rXBhZ6gzMNlnsGX0Y6h;
        /// <summary>
        /// Cache for the stroke width, the last setting Update handles.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 111687u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "A3aKuuYRP7HMnAJ2X90fYb", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<float>, global::System.ValueTuple> __cache_A3aKuuYRP7HMnAJ2X90fYb;
        #endregion
        #region Dispose
        /// <summary>
        /// Passes each of the nine cache managers to the shielded dispose helper. The SKPaint in
        /// Paint is not disposed here.
        /// </summary>
        public void Dispose()
        {
            var context = this.__GetContext__();
            {
                // The caches are released one after another, each through its own call, and Paint
                // is left out.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_QAs6p39SKjLLjPVBkbTKqY);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_LNSxD1OvpjpMwXu5IqEncY);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_RG5yiyq1bv6OTp6yUzpr4O);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_JaTuAGc5VwgOjYJF7pY7bY);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_LEJ1QpEvOHuLDCLlVCWMg7);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_Td2UON5WykAPuxD8tvrDjw);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_Q4EChmVfu4lPfPaGdtLHgN);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_Sv0rXBhZ6gzMNlnsGX0Y6h);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_A3aKuuYRP7HMnAJ2X90fYb);
            }
        }
        /// <summary>
        /// The explicit interface version first makes this instance's service registry current if
        /// no registry is current yet. It then runs Dispose, and the using block restores the
        /// earlier state when disposal ends.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var _ = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        #endregion
    }
}
