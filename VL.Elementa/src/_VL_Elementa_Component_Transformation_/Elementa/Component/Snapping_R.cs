/*
 * Holds the snapping settings of a transformation as a record whose getters return the record
 * itself, so calls can be chained. Create and CreateDefault both build it under an immutable node
 * context, so __WITH__ returns a new instance instead of changing one that others share.
 * CreateDefault caches a single default, and the static operations class at the end forwards to
 * it. The scaling getter narrows the anchor masks to the edges that the active handlers move.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced;

namespace _VL_Elementa_Component_Transformation_.Elementa.Component
{
    /// <summary>
    /// Immutable record of a transformation's snapping settings: whether it snaps, which of the
    /// element's lines snap (left, center, right and top, center, bottom), extra custom lines,
    /// which guides count, whether selected elements give snappers too, and which snappers are
    /// kept.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 291400u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Rw4tXnC8pQ2LmVd7Hs9JkE")]
    public class Snapping_R : VLObject, IDisposable
    {
        /// <summary>
        /// Built on the first CreateDefault call and returned by every later one; its context is
        /// immutable, so __WITH__ on it makes a copy and the cached instance keeps its values.
        /// </summary>
        private static Snapping_R __DEFAULT__;

        public bool Enabled;

        /// <summary>
        /// Three entries read in the order left, center, right; in GetAnchorLinesInScaling a null
        /// mask or a missing entry counts as not snapping.
        /// </summary>
        public Spread<bool> Anchor_Lines_X;

        public Spread<bool> Anchor_Lines_Y;

        public Spread<float> Custom_Anchor_Lines_X;

        public Spread<float> Custom_Anchor_Lines_Y;

        /// <summary>
        /// The default predicate returns true for every guide, and Snapper_Filter's default does
        /// the same for every snapper.
        /// </summary>
        public Func<_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R, bool> Guides_Filter;

        public bool Selected_Snapping;

        public Func<Snapper_C, bool> Snapper_Filter;

        /// <summary>
        /// Every optional parameter defaults to off or null; the usable defaults (all lines on,
        /// empty custom lines, accept-all filters) come only from __CreateDefault__.
        /// </summary>
        public Snapping_R(NodeContext __context__, uint __identity__, bool Enabled = false, Spread<bool> Anchor_Lines_X = null, Spread<bool> Anchor_Lines_Y = null, Spread<float> Custom_Anchor_Lines_X = null, Spread<float> Custom_Anchor_Lines_Y = null, Func<_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R, bool> Guides_Filter = null, bool Selected_Snapping = false, Func<Snapper_C, bool> Snapper_Filter = null) : base(__context__, __identity__)
        {
            this.Enabled = Enabled;
            this.Anchor_Lines_X = Anchor_Lines_X;
            this.Anchor_Lines_Y = Anchor_Lines_Y;
            this.Custom_Anchor_Lines_X = Custom_Anchor_Lines_X;
            this.Custom_Anchor_Lines_Y = Custom_Anchor_Lines_Y;
            this.Guides_Filter = Guides_Filter;
            this.Selected_Snapping = Selected_Snapping;
            this.Snapper_Filter = Snapper_Filter;
        }

        /// <summary>
        /// Each field is read from the dictionary under its own name, or kept as it is when absent,
        /// and the result goes through __WITH__, so a partial update follows the same
        /// copy-or-assign rule.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(Enabled), ref Enabled), CompilationHelper.GetValueOrExisting(values, nameof(Anchor_Lines_X), ref Anchor_Lines_X), CompilationHelper.GetValueOrExisting(values, nameof(Anchor_Lines_Y), ref Anchor_Lines_Y), CompilationHelper.GetValueOrExisting(values, nameof(Custom_Anchor_Lines_X), ref Custom_Anchor_Lines_X), CompilationHelper.GetValueOrExisting(values, nameof(Custom_Anchor_Lines_Y), ref Custom_Anchor_Lines_Y), CompilationHelper.GetValueOrExisting(values, nameof(Guides_Filter), ref Guides_Filter), CompilationHelper.GetValueOrExisting(values, nameof(Selected_Snapping), ref Selected_Snapping), CompilationHelper.GetValueOrExisting(values, nameof(Snapper_Filter), ref Snapper_Filter));
        }

        internal Snapping_R __WITH__(bool Enabled, Spread<bool> Anchor_Lines_X, Spread<bool> Anchor_Lines_Y, Spread<float> Custom_Anchor_Lines_X, Spread<float> Custom_Anchor_Lines_Y, Func<_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R, bool> Guides_Filter, bool Selected_Snapping, Func<Snapper_C, bool> Snapper_Filter)
        {
            // The bools are compared by value but the spreads and delegates by reference: a new
            // spread { true, true, true } with the same content as the current one still yields a
            // copy.
            if (__GetContext__().IsImmutable)
            {
                if (Enabled == this.Enabled && (object)Anchor_Lines_X == (object)this.Anchor_Lines_X && (object)Anchor_Lines_Y == (object)this.Anchor_Lines_Y && (object)Custom_Anchor_Lines_X == (object)this.Custom_Anchor_Lines_X && (object)Custom_Anchor_Lines_Y == (object)this.Custom_Anchor_Lines_Y && (object)Guides_Filter == (object)this.Guides_Filter && Selected_Snapping == this.Selected_Snapping && (object)Snapper_Filter == (object)this.Snapper_Filter)
                {
                    return this;
                }
                // The copy keeps this record's context and identity, so it stands for the same
                // record with new values.
                return new Snapping_R(__GetContext__(), __GetIdentity__(), Enabled, Anchor_Lines_X, Anchor_Lines_Y, Custom_Anchor_Lines_X, Custom_Anchor_Lines_Y, Guides_Filter, Selected_Snapping, Snapper_Filter);
            }
            // Reached only under a mutable context, which Create and CreateDefault never set up
            // here; the fields are then overwritten in place.
            this.Enabled = Enabled;
            this.Anchor_Lines_X = Anchor_Lines_X;
            this.Anchor_Lines_Y = Anchor_Lines_Y;
            this.Custom_Anchor_Lines_X = Custom_Anchor_Lines_X;
            this.Custom_Anchor_Lines_Y = Custom_Anchor_Lines_Y;
            this.Guides_Filter = Guides_Filter;
            this.Selected_Snapping = Selected_Snapping;
            this.Snapper_Filter = Snapper_Filter;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Snapping_R Create(NodeContext Node_Context)
        {
            // Forced immutable whatever the caller's context is, so records made here are never
            // changed in place.
            Node_Context = Node_Context.WithIsImmutable(true);
            var instance = new Snapping_R(Node_Context, NewIdentity());
            // __Create__ returns the result of __CreateDefault__; the new instance still holds its
            // constructor's defaults, so __WITH__ sees changed values and returns a fresh copy
            // rather than instance itself.
            return instance.__Create__(Node_Context);
        }

        public Snapping_R __Create__(NodeContext Node_Context)
        {
            return __CreateDefault__();
        }

        public Snapping_R GetEnabled(out bool Enabled_Out)
        {
            Enabled_Out = Enabled;
            return this;
        }

        /// <summary>
        /// Masks over the element's vertical lines (left, center, right) and horizontal lines (top,
        /// center, bottom) that snap while translating.
        /// </summary>
        public Snapping_R GetAnchorLines(out Spread<bool> Anchor_Lines_X_Out, out Spread<bool> Anchor_Lines_Y_Out)
        {
            Anchor_Lines_X_Out = Anchor_Lines_X;
            Anchor_Lines_Y_Out = Anchor_Lines_Y;
            return this;
        }

        /// <summary>
        /// While scaling only the edges that move snap: the handlers are read left, top, right,
        /// bottom, and each moving edge snaps where the anchor masks let it.
        /// </summary>
        public Snapping_R GetAnchorLinesInScaling(Spread<bool> Active_Handlers_In, out Spread<bool> Anchor_Lines_X_Out, out Spread<bool> Anchor_Lines_Y_Out)
        {
            // Both local helpers treat a null spread or an index past its end as false: with an
            // Active_Handlers_In of two entries, handlers 2 and 3 never snap.
            bool Handler(int index) => Active_Handlers_In != null && index < Active_Handlers_In.Count && Active_Handlers_In[index];
            bool Anchor(Spread<bool> mask, int index) => mask != null && index < mask.Count && mask[index];
            // Handlers 0 and 2 (left, right) gate X mask entries 0 and 2, and handlers 1 and 3
            // (top, bottom) gate Y mask entries 0 and 2; the center entry is always false. With
            // handlers { false, true, true, false } and full masks, X is { false, false, true }
            // and Y is { true, false, false }.
            Anchor_Lines_X_Out = new[] { Handler(0) && Anchor(Anchor_Lines_X, 0), false, Handler(2) && Anchor(Anchor_Lines_X, 2) }.ToSpread();
            Anchor_Lines_Y_Out = new[] { Handler(1) && Anchor(Anchor_Lines_Y, 0), false, Handler(3) && Anchor(Anchor_Lines_Y, 2) }.ToSpread();
            return this;
        }

        public Snapping_R GetCustomAnchorLines(out Spread<float> Custom_Anchor_Lines_X_Out, out Spread<float> Custom_Anchor_Lines_Y_Out)
        {
            Custom_Anchor_Lines_X_Out = Custom_Anchor_Lines_X;
            Custom_Anchor_Lines_Y_Out = Custom_Anchor_Lines_Y;
            return this;
        }

        public Snapping_R GetGuidesFilter(out Func<_VL_Elementa_Component_Guides_.Elementa.Component.Guide_R, bool> Guides_Filter_Out)
        {
            Guides_Filter_Out = Guides_Filter;
            return this;
        }

        public Snapping_R GetSnapperSettings(out bool Selected_Snapping_Out, out Func<Snapper_C, bool> Snapper_Filter_Out)
        {
            Selected_Snapping_Out = Selected_Snapping;
            Snapper_Filter_Out = Snapper_Filter;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Snapping_R CreateDefault()
        {
            // The static cache is filled under NodeContext.Current at the first call; later calls
            // ignore the current context and return the cached record.
            return __DEFAULT__ ?? (__DEFAULT__ = new Snapping_R(NodeContext.Current.WithIsImmutable(true), NewIdentity()).__CreateDefault__());
        }

        /// <summary>
        /// Snapping is on, all three lines of each axis snap, there are no custom lines, every
        /// guide counts, selected elements give snappers and every snapper is kept.
        /// </summary>
        public Snapping_R __CreateDefault__()
        {
            return __WITH__(true, new[] { true, true, true }.ToSpread(), new[] { true, true, true }.ToSpread(), Spread<float>.Empty, Spread<float>.Empty, guide => true, true, snapper => true);
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The record's own context is made current before the public Dispose runs, which here
            // has nothing to release.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}

namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Snapping
{
    [VL.Core.ElementAttribute(TracingId = 246790u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H")]
    public static class _Operations_
    {
        /// <summary>
        /// Forwards to the record's cached default, so every default Snapping made through this
        /// operation is the same instance.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Snapping_R CreateDefault()
        {
            return Snapping_R.CreateDefault();
        }
    }
}
