/*
 * Returns a copy of a Skia paint whose typeface is picked by font family entry and style. Each
 * Update runs two memo caches in turn. The first turns the (font list entry, style) pair into an
 * SKTypeface. The second writes that typeface into the input paint's favorites record. A step
 * reruns only when its key changes. The result, with the original paint, goes to a held
 * TweakFavorites_P state that yields the output paint. In an immutable node context, a change to
 * any of these three fields produces a new instance; otherwise the fields are overwritten in
 * place.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Text;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;
using VL.AppServices.CompilerServices;
namespace _VL_Skia_.Graphics.Skia.Text.Paint
{
    [System.Serializable]
    [Element(TracingId = 119844u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "B04LmgYE4U2NNGGOxZoFnU", Name = "SetTypeface")]
    [Name("SetTypeface")]
    public sealed class SetTypeface_B04LmgYE4U2NNGGOxZoFnU : PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Live entry point: takes a fresh identity, then lets __Create__ build the
        /// TweakFavorites_P state under a sub-context of Node_Context and clear both caches.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "SRfuhh3NWwgNVkqKEl1j5l", Name = "Create")]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static SetTypeface_B04LmgYE4U2NNGGOxZoFnU Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            var instance = new SetTypeface_B04LmgYE4U2NNGGOxZoFnU(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Fallback instance on NodeContext.Default; its TweakFavorites_P comes from that type's
        /// own CreateDefault, not from a sub-context.
        /// </summary>
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static SetTypeface_B04LmgYE4U2NNGGOxZoFnU CreateDefault()
        {
            var instance = new SetTypeface_B04LmgYE4U2NNGGOxZoFnU(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QvxMI3BhIxgOTrsTzgQVRi", Name = "Update")]
        [return: Pin("State Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public SetTypeface_B04LmgYE4U2NNGGOxZoFnU Update(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Family Name", PinVisibility.Visible, false, PinGroupKind.None, 0)] FontList Family_Name_In,
            [Pin("Style", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaSharp.SKTypefaceStyle Style_In,
            [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaPaint_R Output_Out)
        {
            // Read once here; its IsImmutable flag is passed to both cache updates.
            NodeContext nodeContext = base.__GetContext__();
            // Pulls the favorites record out of the input paint; this is what the second cache
            // keys on and SetTypeface modifies.
            Input_In.Favorites_(out var SA_Favorites);

            var outputs2_cache = this.__cache_FXBqhadlVJXNULBKQK05Us;
            // The field is null after __Create__ or __CreateDefault__, so the cache is made lazily
            // here, seeded with a default typeface as its starting output.
            if (outputs2_cache == null)
                outputs2_cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<FontList, SkiaSharp.SKTypefaceStyle>, ValueTuple<SkiaSharp.SKTypeface>>(ValueTuple.Create(_VL_Skia_.Graphics.Skia.Text.Paint.Typeface._Operations_.CreateDefault()));
            var inputs2 = new ValueTuple<FontList, SkiaSharp.SKTypefaceStyle>(Family_Name_In, Style_In);
            var outputs2 = outputs2_cache.Outputs;
            // Example: the same font entry and style as on the last call skip FromFamilyName and
            // reuse the held typeface; switching the style from Normal to Bold reruns the lookup.
            if (outputs2_cache.InputsChanged(inputs2))
            {
                // Resolves the font list entry to the family name string that FromFamilyName
                // takes.
                _CoreLibBasics_.Text.FontList._Operations_.TryGetValue(Family_Name_In, out var familyName, out var found);
                outputs2 = ValueTuple.Create(SkiaSharp.SKTypeface.FromFamilyName(familyName, Style_In));
                // Update hands back the cache to keep; it is held in the local so the end of the
                // method can store it in this or in a new instance.
                outputs2_cache = outputs2_cache.Update(inputs2, nodeContext.IsImmutable, false, null, outputs2);
            }
            else
                outputs2_cache.Update(inputs2, nodeContext.IsImmutable, false);
            SkiaSharp.SKTypeface o = outputs2.Item1;

            var outputs_cache = this.__cache_Tqgo06yQ1hcQWKE4ytJeyA;
            if (outputs_cache == null)
                outputs_cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<SkiaPaintFavorites_R, SkiaSharp.SKTypeface>, ValueTuple<SkiaPaintFavorites_R>>(ValueTuple.Create(SkiaPaintFavorites_R.CreateDefault()));
            var inputs = new ValueTuple<SkiaPaintFavorites_R, SkiaSharp.SKTypeface>(SA_Favorites, o);
            var outputs = outputs_cache.Outputs;
            // Keyed on both the favorites and the typeface, so a new input paint or a new typeface
            // from the first cache reruns SetTypeface.
            if (outputs_cache.InputsChanged(inputs))
            {
                outputs = ValueTuple.Create(SA_Favorites.SetTypeface(o));
                outputs_cache = outputs_cache.Update(inputs, nodeContext.IsImmutable, false, null, outputs);
            }
            else
                outputs_cache.Update(inputs, nodeContext.IsImmutable, false);
            SkiaPaintFavorites_R o_1 = outputs.Item1;

            // Merges the original paint with the modified favorites into the output paint, and
            // returns its own next state, which is compared below like the caches.
            var tweakFavorites = __p_Sam7BSLcAMWMrTPaO6q2rn.Update(Input_In, o_1, out var o_2);
            Output_Out = o_2;

            var instance = this;
            if (base.__GetContext__().IsImmutable)
            {
                // If all three states are Equal to the stored ones, the same instance is returned,
                // so a caller can tell "nothing changed" by identity.
                if (!(object.Equals(outputs2_cache, this.__cache_FXBqhadlVJXNULBKQK05Us)
                        && object.Equals(outputs_cache, this.__cache_Tqgo06yQ1hcQWKE4ytJeyA)
                        && object.Equals(tweakFavorites, this.__p_Sam7BSLcAMWMrTPaO6q2rn)))
                {
                    // The copy constructor carries the old fields over; the three lines after it
                    // replace them with the new states.
                    instance = new SetTypeface_B04LmgYE4U2NNGGOxZoFnU(this);
                    instance.__cache_FXBqhadlVJXNULBKQK05Us = outputs2_cache;
                    instance.__cache_Tqgo06yQ1hcQWKE4ytJeyA = outputs_cache;
                    instance.__p_Sam7BSLcAMWMrTPaO6q2rn = tweakFavorites;
                }
            }
            else
            {
                // Mutable context: the node keeps its identity and is updated in place.
                this.__cache_FXBqhadlVJXNULBKQK05Us = outputs2_cache;
                this.__cache_Tqgo06yQ1hcQWKE4ytJeyA = outputs_cache;
                this.__p_Sam7BSLcAMWMrTPaO6q2rn = tweakFavorites;
            }
            return instance;
        }

        #region private implementation

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public SetTypeface_B04LmgYE4U2NNGGOxZoFnU __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException before building nested state if the stack
            // is nearly used up.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The sub-context ids match the TweakFavorites field's Element attribute (PersistentId
            // Sak5LZSiZFGNeLJmC8e3jf, TracingId 119886), tying that state to this node.
            var __p_Sam7BSLcAMWMrTPaO6q2rn = TweakFavorites_P.Create(Node_Context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "Sax5VCBtQZTCkFXsH8t1oq", 119886u));
            this.__p_Sam7BSLcAMWMrTPaO6q2rn = __p_Sam7BSLcAMWMrTPaO6q2rn;
            // Cleared so the first Update builds both caches.
            this.__cache_FXBqhadlVJXNULBKQK05Us = null;
            this.__cache_Tqgo06yQ1hcQWKE4ytJeyA = null;
            return this;
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public SetTypeface_B04LmgYE4U2NNGGOxZoFnU __CreateDefault__()
        {
            var nodeContext = NodeContext.Default;
            this.__cache_FXBqhadlVJXNULBKQK05Us = null;
            this.__cache_Tqgo06yQ1hcQWKE4ytJeyA = null;
            this.__p_Sam7BSLcAMWMrTPaO6q2rn = TweakFavorites_P.CreateDefault();
            return this;
        }

        #endregion

        #region disposal

        public void Dispose()
        {
            base.__GetContext__();
            try
            {

            }

            finally
            {
                // The try is empty, so this finally always runs; each field is disposed by its own
                // call, in declaration order.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__cache_FXBqhadlVJXNULBKQK05Us);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__cache_Tqgo06yQ1hcQWKE4ytJeyA);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_Sam7BSLcAMWMrTPaO6q2rn);
            }
        }

        void System.IDisposable.Dispose()
        {
            // Makes this object's service registry current for the call when none is, and restores
            // the previous state when the using block ends.
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        #endregion

        #region constructors

        public SetTypeface_B04LmgYE4U2NNGGOxZoFnU() : base()
        {
        }

        public SetTypeface_B04LmgYE4U2NNGGOxZoFnU(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Shallow copy: the new instance refers to the same cache and TweakFavorites objects as
        /// other.
        /// </summary>
        public SetTypeface_B04LmgYE4U2NNGGOxZoFnU(SetTypeface_B04LmgYE4U2NNGGOxZoFnU other) : base(other)
        {
            __cache_FXBqhadlVJXNULBKQK05Us = other.__cache_FXBqhadlVJXNULBKQK05Us;
            __cache_Tqgo06yQ1hcQWKE4ytJeyA = other.__cache_Tqgo06yQ1hcQWKE4ytJeyA;
            __p_Sam7BSLcAMWMrTPaO6q2rn = other.__p_Sam7BSLcAMWMrTPaO6q2rn;
        }

        #endregion

        #region caching

        //used for caching the result of previous evaluations
        [Element(TracingId = 119848u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FXBqhadlVJXNULBKQK05Us", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<FontList, SkiaSharp.SKTypefaceStyle>, ValueTuple<SkiaSharp.SKTypeface>> __cache_FXBqhadlVJXNULBKQK05Us;
        /// <summary>
        /// Second memo: key is favorites plus typeface, output is the favorites with that typeface
        /// set.
        /// </summary>
        [Element(TracingId = 119869u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Tqgo06yQ1hcQWKE4ytJeyA", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<SkiaPaintFavorites_R, SkiaSharp.SKTypeface>, ValueTuple<SkiaPaintFavorites_R>> __cache_Tqgo06yQ1hcQWKE4ytJeyA;

        //used as inputs state
        [Element(TracingId = 119886u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Sax5VCBtQZTCkFXsH8t1oq", Name = "TweakFavorites", IsManaged = true, IsAutoGenerated = true)]
        public TweakFavorites_P __p_Sam7BSLcAMWMrTPaO6q2rn;
        #endregion

        #region auto generated code (Do not change!)

        /// <summary>
        /// Looks up each field by its name in values, falling back to the current field value, then
        /// applies the same copy-on-change rule as Update.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<FontList, SkiaSharp.SKTypefaceStyle>, ValueTuple<SkiaSharp.SKTypeface>>>(values, "__cache_FXBqhadlVJXNULBKQK05Us", ref this.__cache_FXBqhadlVJXNULBKQK05Us),
                                    VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<SkiaPaintFavorites_R, SkiaSharp.SKTypeface>, ValueTuple<SkiaPaintFavorites_R>>>(values, "__cache_Tqgo06yQ1hcQWKE4ytJeyA", ref this.__cache_Tqgo06yQ1hcQWKE4ytJeyA),
                                    VL.AppServices.CompilationHelper.GetValueOrExisting<TweakFavorites_P>(values, "__p_Sam7BSLcAMWMrTPaO6q2rn", ref this.__p_Sam7BSLcAMWMrTPaO6q2rn));
        }

        internal SetTypeface_B04LmgYE4U2NNGGOxZoFnU __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<FontList, SkiaSharp.SKTypefaceStyle>, ValueTuple<SkiaSharp.SKTypeface>> __cache_FXBqhadlVJXNULBKQK05Us,
                                                VL.AppServices.CompilerServices.Intrinsics.CacheManager<ValueTuple<SkiaPaintFavorites_R, SkiaSharp.SKTypeface>, ValueTuple<SkiaPaintFavorites_R>> __cache_Tqgo06yQ1hcQWKE4ytJeyA,
                                                TweakFavorites_P __p_Sam7BSLcAMWMrTPaO6q2rn)
        {
            var instance = this;
            // Immutable context: a new instance only when some value differs from the current
            // field; otherwise this is returned untouched.
            if (base.__GetContext__().IsImmutable)
            {
                if (!(object.Equals(__cache_FXBqhadlVJXNULBKQK05Us, this.__cache_FXBqhadlVJXNULBKQK05Us)
                        && object.Equals(__cache_Tqgo06yQ1hcQWKE4ytJeyA, this.__cache_Tqgo06yQ1hcQWKE4ytJeyA)
                        && object.Equals(__p_Sam7BSLcAMWMrTPaO6q2rn, this.__p_Sam7BSLcAMWMrTPaO6q2rn)))
                {
                    instance = new SetTypeface_B04LmgYE4U2NNGGOxZoFnU(this);
                    instance.__cache_FXBqhadlVJXNULBKQK05Us = __cache_FXBqhadlVJXNULBKQK05Us;
                    instance.__cache_Tqgo06yQ1hcQWKE4ytJeyA = __cache_Tqgo06yQ1hcQWKE4ytJeyA;
                    instance.__p_Sam7BSLcAMWMrTPaO6q2rn = __p_Sam7BSLcAMWMrTPaO6q2rn;
                }
            }
            else
            {
                this.__cache_FXBqhadlVJXNULBKQK05Us = __cache_FXBqhadlVJXNULBKQK05Us;
                this.__cache_Tqgo06yQ1hcQWKE4ytJeyA = __cache_Tqgo06yQ1hcQWKE4ytJeyA;
                this.__p_Sam7BSLcAMWMrTPaO6q2rn = __p_Sam7BSLcAMWMrTPaO6q2rn;
            }
            return instance;
        }

        #endregion
    }
}
