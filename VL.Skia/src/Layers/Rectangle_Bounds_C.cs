/*
 * Draws one shape (a rectangle or an oval) into a stored rectangle with a stored paint, as a layer
 * on the caller's canvas. Update stores bounds, paint and the enabled flag and hands out the
 * object itself as the layer. Render later reads whatever the last Update stored, so a layer
 * handed out earlier draws the newest values. The abstract base does the storing and rendering.
 * Each sealed subclass adds only its factories and the one Skia draw call.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// Base of the layers that draw one shape into bounds with a paint (as RoundRectangle_Bounds_C
    /// does): Update keeps bounds, paint and enabled, Render draws onto the caller's canvas.
    /// </summary>
    [Serializable]
    public abstract class ShapeInBounds_C<TSelf> : PatchedObject, ILayer, IRendering, IBehavior, IDisposable
        where TSelf : ShapeInBounds_C<TSelf>
    {
        /// <summary>
        /// Update can set this to null; Render then draws with a fresh default paint instead.
        /// </summary>
        public SkiaPaint_R Paint;
        /// <summary>
        /// Enabled starts false, so Render draws nothing until an Update turns it on.
        /// </summary>
        public bool Enabled;
        public RectangleF Bounds;

        protected ShapeInBounds_C(NodeContext context, uint identity) : base(context, identity)
        {
            // A default paint is set here so the field is never null before the first Update.
            Paint = SkiaPaint_R.CreateDefault();
        }

        protected abstract void Draw(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect rect, SkiaSharp.SKPaint paint);

        /// <summary>
        /// The layer output is this same object, not a snapshot. The cast to TSelf holds for both
        /// subclasses here, because each passes itself as TSelf.
        /// </summary>
        public TSelf Update(RectangleF Bounds_In, SkiaPaint_R Paint_In, bool Enabled_In, out ILayer Output_Out)
        {
            Bounds = Bounds_In;
            Paint = Paint_In;
            Enabled = Enabled_In;
            Output_Out = this;
            return (TSelf)this;
        }

        public void Render(CallerInfo caller)
        {
            if (!Enabled)
                return;
            // The helper gives back the canvas and the Skia paint, both built from the caller and
            // the stored paint, and Draw uses them.
            _VL_Skia_.Graphics.Skia._Operations_.RenderingNodeHelper(caller, Paint ?? SkiaPaint_R.CreateDefault(), out var canvas, out var skPaint);
            // Bounds is converted to an SKRect on every render, so a change made by the next
            // Update shows up without any caching.
            Draw(canvas, Conversions.ToSKRect(ref Bounds), skPaint);
        }

        /// <summary>
        /// Both interfaces report the stored rectangle even while the layer is disabled.
        /// </summary>
        RectangleF? IRendering.Bounds => Bounds;
        RectangleF? ILayer.Bounds => Bounds;

        public bool Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }
    }

    [Serializable]
    public sealed class Rectangle_Bounds_C : ShapeInBounds_C<Rectangle_Bounds_C>
    {
        Rectangle_Bounds_C(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static Rectangle_Bounds_C Create(NodeContext Node_Context) => new Rectangle_Bounds_C(Node_Context.WithIsImmutable(false), NewIdentity());

        [CreateDefault]
        public static Rectangle_Bounds_C CreateDefault() => new Rectangle_Bounds_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// Whether the rectangle is filled or outlined follows the paint's style.
        /// </summary>
        protected override void Draw(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect rect, SkiaSharp.SKPaint paint) => canvas.DrawRect(rect, paint);
    }

    /// <summary>
    /// The circle (or oval) that fills the bounds.
    /// </summary>
    [Serializable]
    public sealed class Circle_Bounds_C : ShapeInBounds_C<Circle_Bounds_C>
    {
        Circle_Bounds_C(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static Circle_Bounds_C Create(NodeContext Node_Context) => new Circle_Bounds_C(Node_Context.WithIsImmutable(false), NewIdentity());

        [CreateDefault]
        public static Circle_Bounds_C CreateDefault() => new Circle_Bounds_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// DrawOval fits the oval to the rectangle. Bounds of 0,0 to 2,1 give an ellipse 2 wide and
        /// 1 high, and only square bounds give a circle.
        /// </summary>
        protected override void Draw(SkiaSharp.SKCanvas canvas, SkiaSharp.SKRect rect, SkiaSharp.SKPaint paint) => canvas.DrawOval(rect, paint);
    }
}
