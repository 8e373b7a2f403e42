/*
 * Replays a recorded Skia picture as a layer. Update stores the picture and returns the node
 * itself as the layer. Render replays the stored picture only when both a picture and a canvas are
 * present. Bounds come from the picture's cull rectangle. Dispose leaves the picture alone.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// A layer that replays a recorded picture onto the caller's canvas.
    /// </summary>
    [Serializable]
    public sealed class ReplayPicture_C : VLObject, ILayer, IDisposable
    {
        /// <summary>
        /// Holds a reference to the caller's picture, so this node never releases it.
        /// </summary>
        SKPicture FPicture;

        ReplayPicture_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static ReplayPicture_C Create(NodeContext Node_Context) => new ReplayPicture_C(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static ReplayPicture_C CreateDefault() => new ReplayPicture_C(NodeContext.Current, NewIdentity());

        public ReplayPicture_C Update(SKPicture Picture_In, out ILayer Output_Out)
        {
            FPicture = Picture_In;
            Output_Out = this;
            return this;
        }

        public void Render(CallerInfo caller)
        {
            // Without a picture or without a canvas, rendering does nothing and raises no error.
            if (FPicture != null && caller.Canvas != null)
                caller.Canvas.DrawPicture(FPicture);
        }

        public RectangleF? Bounds
        {
            get
            {
                // With no picture there are no bounds, so null is reported instead of an empty
                // rectangle.
                if (FPicture == null)
                    return null;
                // Copied to a local because the conversion takes its argument by ref, and a
                // property result can't be passed by ref.
                var r = FPicture.CullRect;
                return Conversions.ToRectangleF(ref r);
            }
        }

        public bool Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }
    }
}
