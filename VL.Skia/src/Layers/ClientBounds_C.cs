/*
 * A layer that draws nothing but records, on each render, the viewport and the canvas clip, mapped
 * back from pixels into world space. Update only reports what the last render recorded, so before
 * any render the reported rectangles and sizes are zero.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// A layer that draws nothing and tells, as of the last render, the viewport and the clipping
    /// area of the canvas in the space it is placed in (world space).
    /// </summary>
    [Serializable]
    public sealed class ClientBounds_C : PatchedObject, ILayer, IRendering, IBehavior, IDisposable
    {
        RectangleF FViewport, FClipping;

        ClientBounds_C(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static ClientBounds_C Create(NodeContext Node_Context) => new ClientBounds_C(Node_Context.WithIsImmutable(false), NewIdentity());

        [CreateDefault]
        public static ClientBounds_C CreateDefault() => new ClientBounds_C(NodeContext.Default.WithIsImmutable(false), NewIdentity());

        public ClientBounds_C Update(out RectangleF Viewport_Bounds_In_World_Space_Out, out Vector2 Viewport_Size_In_World_Space_Out, out RectangleF Viewport_Clipping_In_World_Space_Out, out Vector2 Viewport_Clipping_Size_In_World_Space_Out)
        {
            Viewport_Bounds_In_World_Space_Out = FViewport;
            Viewport_Size_In_World_Space_Out = new Vector2(FViewport.Width, FViewport.Height);
            Viewport_Clipping_In_World_Space_Out = FClipping;
            Viewport_Clipping_Size_In_World_Space_Out = new Vector2(FClipping.Width, FClipping.Height);
            return this;
        }

        static RectangleF ToWorld(SKRect pixels, SKMatrix transformation)
        {
            // A transformation that cannot be inverted, such as a scale of zero, yields an empty
            // rectangle at the origin.
            if (!transformation.TryInvert(out var inverse))
                return default;
            // MapRect gives the axis-aligned box of the mapped corners. For example, a scale of
            // 100 with offset (400, 300) maps the pixel viewport 0,0 to 800,600 onto world -4,-3
            // with size 8 by 6.
            var world = inverse.MapRect(pixels);
            return Conversions.ToRectangleF(ref world);
        }

        public void Render(CallerInfo caller)
        {
            FViewport = ToWorld(caller.ViewportBounds, caller.Transformation);
            var clip = caller.Canvas != null ? caller.Canvas.DeviceClipBounds : SKRectI.Empty;
            // With no canvas there is no clip to read, so the clipping area falls back to the
            // viewport.
            FClipping = caller.Canvas != null ? ToWorld(new SKRect(clip.Left, clip.Top, clip.Right, clip.Bottom), caller.Transformation) : FViewport;
        }

        public RectangleF? Bounds => null;

        public bool Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }
    }
}
