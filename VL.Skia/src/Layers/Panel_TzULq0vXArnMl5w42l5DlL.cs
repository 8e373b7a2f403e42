/*
 * Draws a scene, then a panel on top of it: a background-filled rectangle with an input layer
 * rendered inside. The input uses the panel's rectangle in pixels as its viewport. Render and
 * Notify both build on PanelInPixels and Inner, so drawing and input handling see the same
 * viewport and transformation. Update only stores the inputs.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// Draws the scene, then a panel over it: the bounds filled with the background, and the input
    /// layer inside, with the bounds as its viewport (clipped to them where Clip is set, and in the
    /// common space over them where Within Space is set). Notifications go to the panel's input
    /// first, then to the scene.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "TzULq0vXArnMl5w42l5DlL")]
    public sealed class Panel_TzULq0vXArnMl5w42l5DlL : VLObject, ILayer, IDisposable
    {
        RectangleF FBounds;
        ILayer FInput, FScene;
        bool FClip, FWithinSpace;
        CommonSpace FSpace;
        SKColor FBackground;

        Panel_TzULq0vXArnMl5w42l5DlL(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Panel_TzULq0vXArnMl5w42l5DlL Create(NodeContext Node_Context) => new Panel_TzULq0vXArnMl5w42l5DlL(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Panel_TzULq0vXArnMl5w42l5DlL CreateDefault() => new Panel_TzULq0vXArnMl5w42l5DlL(NodeContext.Current, NewIdentity());

        public Panel_TzULq0vXArnMl5w42l5DlL Update(RectangleF Bounds_In, ILayer Input_In, bool Clip_In, CommonSpace Space_In, bool Within_Space_In, Color4 Background_In, ILayer Scene_In, out ILayer Output_Out)
        {
            FBounds = Bounds_In;
            FInput = Input_In;
            FClip = Clip_In;
            FSpace = Space_In;
            FWithinSpace = Within_Space_In;
            FBackground = Conversions.ToSKColor(ref Background_In);
            FScene = Scene_In;
            Output_Out = this;
            return this;
        }

        /// <summary>
        /// Maps the panel bounds through the caller's transformation into pixels, giving the
        /// axis-aligned box of the mapped corners.
        /// </summary>
        SKRect PanelInPixels(CallerInfo caller) => caller.Transformation.MapRect(Conversions.ToSKRect(ref FBounds));

        CallerInfo Inner(CallerInfo caller)
        {
            var viewport = PanelInPixels(caller);
            // With Within Space set, the space is laid over the panel's pixel rectangle. Otherwise
            // the input keeps the caller's transformation.
            var transformation = FWithinSpace ? SetSpaceUpstreamBase.GetTransformation(FSpace, viewport) : caller.Transformation;
            return new CallerInfo(caller.GRContext, caller.Canvas, transformation, viewport, caller.RenderInfoHack);
        }

        public void Render(CallerInfo caller)
        {
            // The scene is drawn first so that the panel lands over it. Without a canvas, only the
            // scene is rendered.
            FScene?.Render(caller);
            var canvas = caller.Canvas;
            if (canvas == null)
                return;
            var viewport = PanelInPixels(caller);
            canvas.Save();
            try
            {
                // The matrix is reset because the viewport is already in pixels. Save, and the
                // Restore in finally, put the matrix and the clip back even if the input throws.
                canvas.ResetMatrix();
                if (FClip)
                    canvas.ClipRect(viewport);
                using (var paint = new SKPaint { Color = FBackground, Style = SKPaintStyle.Fill })
                    canvas.DrawRect(viewport, paint);
                CallerInfo.RenderWithin(FInput, Inner(caller));
            }
            finally
            {
                canvas.Restore();
            }
        }

        public RectangleF? Bounds => FBounds;

        public bool Notify(INotification notification, CallerInfo caller)
        {
            var inner = Inner(caller);
            // The input gets the notification mapped into its own space, along with the inner
            // caller. Once the input handles it, the scene never sees it. Otherwise the scene gets
            // the original notification.
            if (FInput != null && FInput.Notify(SpaceTransformer.Transform(notification, inner.Transformation), inner))
                return true;
            return FScene?.Notify(notification, caller) ?? false;
        }

        public void Dispose()
        {
        }
    }
}
