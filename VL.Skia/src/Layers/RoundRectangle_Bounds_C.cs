/*
 * Draws a rounded rectangle on a Skia canvas as a layer. Update stores the bounds, radius, paint
 * and enabled flag, and converts the bounds to an SKRect through a cache. Render_ reads that
 * cached SKRect and draws it with the stored radius and paint. Bounds_ reports the stored bounds
 * as a nullable rectangle. The interface members wrap these methods in a service-registry scope,
 * so Update has to run before Render to draw current values.
 */
#pragma warning disable 109

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Numerics;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// Mutable node object: each entry point writes to or reads the fields of this one instance and
    /// returns it, so callers chaining calls keep working on the same object.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 117938u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GgbV0bEyEegLCG59QmrvTd", Name = "RoundRectangle (Bounds)")]
    [VL.Core.CompilerServices.NameAttribute("RoundRectangle (Bounds)")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
    public sealed class RoundRectangle_Bounds_C : VL.Core.PatchedObject, VL.Skia.ILayer, VL.Skia.IRendering, VL.Skia.IBehavior, System.IDisposable
    {
        /// <summary>
        /// Builds a node for a given context and then runs __Create__ so that every field starts
        /// from its default before the first Update.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "H44o1raGApPLGrJebTQlaP", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.OnlyInspector, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // The context is made mutable first, and that flag later reaches the cache through
            // nodeContext.IsImmutable in Update.
            Node_Context = Node_Context.WithIsImmutable(false);
            var node = new RoundRectangle_Bounds_C(Node_Context, NewIdentity());
            return node.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Same as Create but uses NodeContext.Default, also forced to be mutable, and initializes
        /// the fields through __CreateDefault__.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Advanced | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C CreateDefault()
        {
            var node = new RoundRectangle_Bounds_C(VL.Core.NodeContext.Default.WithIsImmutable(false), NewIdentity());
            return node.__CreateDefault__();
        }
        
        /// <summary>
        /// Paint handed to RenderingNodeHelper in Render_; replaced on every Update and copied by
        /// reference in the copy constructor and __WITH__.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 117981u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TvpiryNbaFsOjgOVPJ1j6V", Name = "Paint")]
        public SkiaPaint_R Paint;
        
        /// <summary>
        /// Gates drawing in Render_; __Create__ sets it to false, so nothing is drawn until an
        /// Update passes true.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 117979u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Oc3ECcEPDzWQI8p6RKgwiZ", Name = "Enabled")]
        public bool Enabled;
        
        /// <summary>
        /// Stores all inputs for the next Render_ and returns the node itself as the ILayer output;
        /// it draws nothing itself.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GIf5xT6qpYkMLBPSlD7awy", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C Update([VL.Core.CompilerServices.PinAttribute("Bounds", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] Stride.Core.Mathematics.RectangleF Bounds_In, [VL.Core.CompilerServices.PinAttribute("Radius", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] Stride.Core.Mathematics.Vector2 Radius_In, [VL.Core.CompilerServices.PinAttribute("Paint", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] SkiaPaint_R Paint_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute(@"True", false), VL.Core.CompilerServices.PinAttribute("Enabled", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] bool Enabled_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out VL.Skia.ILayer Output_Out)
        {
            var nodeContext = __GetContext__();
            int __cacheCounter1 = 0;
            bool __cachedException1 = false;
            // Reads the cache from its field; when it is null on the first call, a new manager is
            // built whose outputs start as default(SKRect).
            var __cacheInput1 = __cache_JaX4kxKfgqPP0Sa1G0ra9r;
            if (__cacheInput1 is null)
                __cacheInput1 = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<Stride.Core.Mathematics.RectangleF>, System.ValueTuple<SkiaSharp.SKRect>>(System.ValueTuple.Create<SkiaSharp.SKRect>(default(SkiaSharp.SKRect)));
            // The single input tuple holds only Bounds_In, so a change in radius, paint or enabled
            // never triggers a new conversion.
            var __cacheInput2 = System.ValueTuple.Create<Stride.Core.Mathematics.RectangleF>(Bounds_In);
            var __cacheValue1 = __cacheInput1.Outputs;
            // The counter stays at zero here, so the conversion runs only when InputsChanged
            // reports that the bounds tuple differs from the last stored one.
            if (__cacheCounter1 != 0 || __cacheInput1.InputsChanged(__cacheInput2))
            {
                // The flag is false in this method, so previous outputs are not disposed before
                // being replaced.
                if (__cachedException1)
                    __cacheInput1.DisposeOutputs();
                // Converts the bounds once per change; for example, new bounds trigger one
                // ToSKRect call, and Render_ then reuses the result until the bounds change again.
                __cacheValue1 = System.ValueTuple.Create<SkiaSharp.SKRect>(VL.Skia.Conversions.ToSKRect(ref Bounds_In));
                // The manager returned by Update is the one that is kept, and it now holds both
                // the new input and the new output.
                __cacheInput1 = __cacheInput1.Update(__cacheInput2, nodeContext.IsImmutable, __cachedException1, null, __cacheValue1);
            }
            else
            {
                // With unchanged bounds, the cache still receives the inputs but keeps its
                // previous SKRect outputs.
                __cacheInput1.Update(__cacheInput2, nodeContext.IsImmutable, __cachedException1);
            }
            // Writes the cache back so that Render_ and the next Update see it; without this line
            // Render_ would find a null cache and draw the default rectangle.
            __cache_JaX4kxKfgqPP0Sa1G0ra9r = __cacheInput1;
            // Keeps the raw bounds for Bounds_, separate from the converted SKRect used for
            // drawing.
            __slot_BTh58q13Y10QHJUBLG14tm = Bounds_In;
            __slot_Qe0Wk5qmOTfM22PurV2e9g = Radius_In;
            this.Paint = Paint_In;
            this.Enabled = Enabled_In;
            // The layer output is this same instance, so the downstream consumer renders through
            // its interface methods.
            VL.Skia.ILayer output = this;
            Output_Out = output;
            return this;
        }
        
        /// <summary>
        /// Draws with the state left by the last Update and does not change any field.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "UnocJO07owcMhkHLJOJ23O", Name = "Render")]
        [VL.Core.CompilerServices.NameAttribute("Render")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C Render_([VL.Core.CompilerServices.PinAttribute("Caller", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] VL.Skia.CallerInfo Caller_In)
        {
            var nodeContext = this.__GetContext__();
            bool enabled = Enabled;
            var paint = Paint;
            var radius = __slot_Qe0Wk5qmOTfM22PurV2e9g;
            // If no Update has run yet, a temporary manager is built and not stored, so rect is
            // default(SKRect) and later calls stay unaffected.
            var __cacheInput3 = __cache_JaX4kxKfgqPP0Sa1G0ra9r;
            if (__cacheInput3 is null)
                __cacheInput3 = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<Stride.Core.Mathematics.RectangleF>, System.ValueTuple<SkiaSharp.SKRect>>(System.ValueTuple.Create<SkiaSharp.SKRect>(default(SkiaSharp.SKRect)));
            var rect = __cacheInput3.Outputs.Item1;
            // With Enabled false, no canvas or paint is fetched and the method just returns this.
            if (enabled)
            {
                SkiaSharp.SKCanvas canvas;
                SkiaSharp.SKPaint skPaint;
                // Obtains both the target canvas and the SKPaint from the caller and the stored
                // paint.
                _VL_Skia_.Graphics.Skia._Operations_.RenderingNodeHelper(Caller_In, paint, out canvas, out skPaint);
                float radiusX;
                float radiusY;
                // Splits the radius into its two axes; for example, a radius of (4, 2) gives
                // radiusX 4 and radiusY 2, so the corners are elliptical.
                _CoreLibBasics_._2D.Vector2._Operations_.Vector_Split(radius, out radiusX, out radiusY);
                canvas.DrawRoundRect(rect, radiusX, radiusY, skPaint);
            }
            return this;
        }
        
        /// <summary>
        /// Reports the bounds last stored by Update, or the default rectangle set by __Create__,
        /// wrapped as a nullable.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "CEU13US7hHINhAH3hdtzYA", Name = "Bounds")]
        [VL.Core.CompilerServices.NameAttribute("Bounds")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C Bounds_([VL.Core.CompilerServices.PinAttribute("Bounds", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out Stride.Core.Mathematics.RectangleF? Bounds_Out)
        {
            var context = this.__GetContext__();
            var bounds = __slot_BTh58q13Y10QHJUBLG14tm;
            Stride.Core.Mathematics.RectangleF? output1;
            // Wraps the stored RectangleF through the Nullable Create operation, using a sub
            // context built from this node's context.
            _CoreLibBasics_.Primitive.Nullable.Advanced._Operations_.Create<Stride.Core.Mathematics.RectangleF>(context.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "QWE6YatOitGYFbvhC17kUk", 117989u), bounds, out output1);
            Bounds_Out = output1;
            return this;
        }
        
        /// <summary>
        /// Resets every stored value to its default and clears the cache, so the first Update
        /// always builds a new cache manager.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.OnlyInspector, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, instead of
            // continuing deeper.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __slot_Qe0Wk5qmOTfM22PurV2e9g = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            __slot_BTh58q13Y10QHJUBLG14tm = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            this.Paint = SkiaPaint_R.CreateDefault();
            // Starts disabled even though the Enabled pin in Update has a serialized default of
            // True.
            Enabled = false;
            __cache_JaX4kxKfgqPP0Sa1G0ra9r = null;
            return this;
        }
        
        /// <summary>
        /// Performs the same field reset as __Create__; the defaultNodeContext local is not used
        /// afterward.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Advanced | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C __CreateDefault__()
        {
            var defaultNodeContext = VL.Core.NodeContext.Default;
            __slot_Qe0Wk5qmOTfM22PurV2e9g = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            __slot_BTh58q13Y10QHJUBLG14tm = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            this.Paint = SkiaPaint_R.CreateDefault();
            Enabled = false;
            __cache_JaX4kxKfgqPP0Sa1G0ra9r = null;
            return this;
        }
        
        /// <summary>
        /// Cache manager shared by Update and Render_, mapping a bounds tuple to an SKRect tuple;
        /// Dispose releases it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 117945u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "JaX4kxKfgqPP0Sa1G0ra9r", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<Stride.Core.Mathematics.RectangleF>, System.ValueTuple<SkiaSharp.SKRect>> __cache_JaX4kxKfgqPP0Sa1G0ra9r;
        
        /// <summary>
        /// Radius last passed to Update and read by Render_ for the corner radii.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 117983u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Qe0Wk5qmOTfM22PurV2e9g", Name = "__slot_Qe0Wk5qmOTfM22PurV2e9g")]
        public Stride.Core.Mathematics.Vector2 __slot_Qe0Wk5qmOTfM22PurV2e9g;
        
        /// <summary>
        /// Bounds last passed to Update and returned by Bounds_.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 117988u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BTh58q13Y10QHJUBLG14tm", Name = "__slot_BTh58q13Y10QHJUBLG14tm")]
        public Stride.Core.Mathematics.RectangleF __slot_BTh58q13Y10QHJUBLG14tm;
        
        /// <summary>
        /// Disposed in Dispose and carried over by the copy constructor and __WITH__; no other
        /// member shown here reads it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 117984u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "B2eRqRa9lEkPU5yd7nvr2d", Name = "This", IsManaged = true, IsAutoGenerated = true)]
        public object __p_B2eRqRa9lEkPU5yd7nvr2d;
        
        /// <summary>
        /// Makes this node's service registry current if none is, for the duration of Render_.
        /// </summary>
        void VL.Skia.ILayer.Render(VL.Skia.CallerInfo caller)
        {
            using (var registry = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Render_(caller);
            }
        }
        
        /// <summary>
        /// Does not react to notifications: inside the registry scope it always returns false.
        /// </summary>
        bool VL.Skia.ILayer.Notify(VL.Lib.IO.Notifications.INotification notification, VL.Skia.CallerInfo caller)
        {
            using (var registry = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                return false;
            }
        }
        
        /// <summary>
        /// Runs Bounds_ inside the registry scope and returns its nullable result.
        /// </summary>
        System.Nullable<Stride.Core.Mathematics.RectangleF> VL.Skia.ILayer.Bounds
        {
            get
            {
                using (var registry = this.__GetServiceRegistry__().MakeCurrentIfNone())
                {
                    Stride.Core.Mathematics.RectangleF? output;
                    Bounds_(out output);
                    return output;
                }
            }
        }
        
        /// <summary>
        /// Routes the explicit interface call to the public Dispose inside the registry scope.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var registry = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Same drawing path as ILayer.Render, through Render_.
        /// </summary>
        void VL.Skia.IRendering.Render(VL.Skia.CallerInfo caller)
        {
            using (var registry = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Render_(caller);
            }
        }
        
        /// <summary>
        /// Same result as ILayer.Bounds, computed by Bounds_.
        /// </summary>
        System.Nullable<Stride.Core.Mathematics.RectangleF> VL.Skia.IRendering.Bounds
        {
            get
            {
                using (var registry = this.__GetServiceRegistry__().MakeCurrentIfNone())
                {
                    Stride.Core.Mathematics.RectangleF? output;
                    Bounds_(out output);
                    return output;
                }
            }
        }
        
        /// <summary>
        /// Like ILayer.Notify, returns false for every notification.
        /// </summary>
        bool VL.Skia.IBehavior.Notify(VL.Lib.IO.Notifications.INotification notification, VL.Skia.CallerInfo caller)
        {
            using (var registry = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                return false;
            }
        }
        
        /// <summary>
        /// The try block is empty; the finally block releases the managed fields even if getting
        /// the context throws.
        /// </summary>
        public void Dispose()
        {
            var context = this.__GetContext__();
            try
            {
                
            }
            finally
            {
                // Releases the cache through the shielded helper.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_JaX4kxKfgqPP0Sa1G0ra9r);
                // Releases the field named This through the same helper.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_B2eRqRa9lEkPU5yd7nvr2d);
            }
        }
        
        /// <summary>
        /// Parameterless constructor that leaves all fields at their language defaults, with no
        /// cache and no call to __Create__.
        /// </summary>
        public RoundRectangle_Bounds_C()
        : base()
        {
        }
        
        /// <summary>
        /// Used by Create and CreateDefault to pass the context and a new identity to the base
        /// class.
        /// </summary>
        public RoundRectangle_Bounds_C(VL.Core.NodeContext context, uint identity)
        : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copies every field, and the cache field copies a reference, so both instances then share
        /// the same cache manager.
        /// </summary>
        public RoundRectangle_Bounds_C(RoundRectangle_Bounds_C other)
        : base(other)
        {
            __slot_Qe0Wk5qmOTfM22PurV2e9g = other.__slot_Qe0Wk5qmOTfM22PurV2e9g;
            __slot_BTh58q13Y10QHJUBLG14tm = other.__slot_BTh58q13Y10QHJUBLG14tm;
            this.Paint = other.Paint;
            this.Enabled = other.Enabled;
            // Because the cache is shared, an Update on either copy changes the SKRect that the
            // other copy renders.
            __cache_JaX4kxKfgqPP0Sa1G0ra9r = other.__cache_JaX4kxKfgqPP0Sa1G0ra9r;
            __p_B2eRqRa9lEkPU5yd7nvr2d = other.__p_B2eRqRa9lEkPU5yd7nvr2d;
        }
        
        /// <summary>
        /// For each field, takes the value stored under that field's name in values, or else keeps
        /// the current value, and passes all of them to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, "__slot_Qe0Wk5qmOTfM22PurV2e9g", ref __slot_Qe0Wk5qmOTfM22PurV2e9g), VL.AppServices.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "__slot_BTh58q13Y10QHJUBLG14tm", ref __slot_BTh58q13Y10QHJUBLG14tm), VL.AppServices.CompilationHelper.GetValueOrExisting<SkiaPaint_R>(values, "Paint", ref this.Paint), VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Enabled", ref this.Enabled), VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<Stride.Core.Mathematics.RectangleF>, System.ValueTuple<SkiaSharp.SKRect>>>(values, "__cache_JaX4kxKfgqPP0Sa1G0ra9r", ref __cache_JaX4kxKfgqPP0Sa1G0ra9r), VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__p_B2eRqRa9lEkPU5yd7nvr2d", ref __p_B2eRqRa9lEkPU5yd7nvr2d));
        }
        
        /// <summary>
        /// Overwrites the fields of this instance and returns it, so no new object is created.
        /// </summary>
        internal _VL_Skia_.Graphics.Skia.Layers.RoundRectangle_Bounds_C __WITH__(Stride.Core.Mathematics.Vector2 __slot_Qe0Wk5qmOTfM22PurV2e9g, Stride.Core.Mathematics.RectangleF __slot_BTh58q13Y10QHJUBLG14tm, SkiaPaint_R Paint, bool Enabled, VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<Stride.Core.Mathematics.RectangleF>, System.ValueTuple<SkiaSharp.SKRect>> __cache_JaX4kxKfgqPP0Sa1G0ra9r, object __p_B2eRqRa9lEkPU5yd7nvr2d)
        {
            var _this = this;
            this.__slot_Qe0Wk5qmOTfM22PurV2e9g = __slot_Qe0Wk5qmOTfM22PurV2e9g;
            this.__slot_BTh58q13Y10QHJUBLG14tm = __slot_BTh58q13Y10QHJUBLG14tm;
            this.Paint = Paint;
            this.Enabled = Enabled;
            this.__cache_JaX4kxKfgqPP0Sa1G0ra9r = __cache_JaX4kxKfgqPP0Sa1G0ra9r;
            this.__p_B2eRqRa9lEkPU5yd7nvr2d = __p_B2eRqRa9lEkPU5yd7nvr2d;
            return _this;
        }
    }
}
