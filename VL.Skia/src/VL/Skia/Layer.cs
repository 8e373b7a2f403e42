using System;
using System.Collections.Generic;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;

namespace VL.Skia
{
    /// <summary>
    /// Something that draws onto the caller's canvas and answers the notifications of the window.
    /// </summary>
    public interface ILayer : IRendering, IBehavior
    {
        new void Render(CallerInfo caller);

        new bool Notify(INotification notification, CallerInfo caller);

        /// <summary>
        /// The area the layer draws into, in its own space; null when the layer can't tell.
        /// </summary>
        new RectangleF? Bounds { get; }
    }

    public interface IRendering
    {
        void Render(CallerInfo caller);

        RectangleF? Bounds { get; }
    }

    public interface IBehavior
    {
        /// <summary>
        /// Returns true when the notification was handled, so layers below don't see it.
        /// </summary>
        bool Notify(INotification notification, CallerInfo caller);
    }

    /// <summary>
    /// What a layer gets from the one that renders it: the canvas, the transformation from the
    /// layer's space to pixels and the viewport in pixels.
    /// </summary>
    public class CallerInfo
    {
        /// <summary>
        /// Pixels per device independent pixel (1 at 96 dpi).
        /// </summary>
        public static float DIPFactor = 1f;

        public static readonly CallerInfo Default = new CallerInfo(null, null, SKMatrix.CreateIdentity(), SKRect.Empty, null);

        public readonly GRContext GRContext;
        public readonly SKCanvas Canvas;
        public readonly SKMatrix Transformation;
        public readonly SKRect ViewportBounds;
        /// <summary>
        /// When set, lets a layer above replace the paint that the layers below render with.
        /// </summary>
        public readonly Func<object, object> RenderInfoHack;

        public CallerInfo(GRContext context, SKCanvas canvas, SKMatrix transformation, SKRect viewportBounds, Func<object, object> renderInfoHack)
        {
            GRContext = context;
            Canvas = canvas;
            Transformation = transformation;
            ViewportBounds = viewportBounds;
            RenderInfoHack = renderInfoHack;
        }

        /// <summary>
        /// The caller of a renderer's input: identity transformation, the whole target as viewport.
        /// </summary>
        public static CallerInfo InRenderer(int width, int height, SKCanvas canvas, GRContext context)
        {
            return new CallerInfo(context, canvas, SKMatrix.CreateIdentity(), SKRect.Create(width, height), null);
        }

        /// <summary>
        /// Renders the layer with the canvas set to the caller's transformation, as the layers that
        /// draw straight onto the caller's canvas expect.
        /// </summary>
        public static void RenderWithin(IRendering layer, CallerInfo caller)
        {
            if (layer == null)
                return;
            var canvas = caller.Canvas;
            if (canvas == null)
            {
                layer.Render(caller);
                return;
            }
            canvas.Save();
            try
            {
                canvas.SetMatrix(caller.Transformation);
                layer.Render(caller);
            }
            finally
            {
                canvas.Restore();
            }
        }

        public CallerInfo WithTransformation(SKMatrix transformation)
            => new CallerInfo(GRContext, Canvas, transformation, ViewportBounds, RenderInfoHack);

        public CallerInfo WithCanvas(SKCanvas canvas)
            => new CallerInfo(GRContext, canvas, Transformation, ViewportBounds, RenderInfoHack);

        public CallerInfo WithRenderInfoHack(Func<object, object> renderInfoHack)
            => new CallerInfo(GRContext, Canvas, Transformation, ViewportBounds, renderInfoHack);

        public override string ToString() => $"Viewport: {ViewportBounds}, Transformation: {Transformation.Values[0]} {Transformation.Values[1]} {Transformation.Values[2]} / {Transformation.Values[3]} {Transformation.Values[4]} {Transformation.Values[5]}";
    }

    /// <summary>
    /// Gives a notification's position in the space of a transformation (space to pixels): the
    /// projection space position is in pixels, the world space position in the space's units.
    /// </summary>
    public class SpaceTransformer : INotificationSpaceTransformer
    {
        readonly SKMatrix FInverse;

        public SpaceTransformer(SKMatrix transformation)
        {
            transformation.TryInvert(out FInverse);
        }

        public static INotification Transform(INotification notification, SKMatrix transformation)
            => notification?.Transform(new SpaceTransformer(transformation));

        public void TransformPosition(Vector2 positionInNormalizedProjectionSpace, Vector2 clientArea, out Vector2 positionInProjectionSpace, out Vector2 positionInWorldSpace)
        {
            var x = (positionInNormalizedProjectionSpace.X + 1f) * 0.5f * clientArea.X;
            var y = (1f - positionInNormalizedProjectionSpace.Y) * 0.5f * clientArea.Y;
            positionInProjectionSpace = new Vector2(x, y);
            var world = FInverse.MapPoint(x, y);
            positionInWorldSpace = new Vector2(world.X, world.Y);
        }
    }

    /// <summary>
    /// What a rendering node's callback draws with.
    /// </summary>
    public class RenderInfo
    {
        public readonly SKCanvas Canvas;
        public readonly SKPaint Paint;
        public readonly SKMatrix Transformation;
        public readonly CallerInfo Caller;

        public static readonly RenderInfo Default = new RenderInfo(null, null, SKMatrix.CreateIdentity(), CallerInfo.Default);

        public RenderInfo(SKCanvas canvas, SKPaint paint, SKMatrix transformation, CallerInfo caller)
        {
            Canvas = canvas;
            Paint = paint;
            Transformation = transformation;
            Caller = caller;
        }

        public void Split(out SKCanvas canvas, out SKPaint paint, out SKMatrix transformation, out CallerInfo caller)
        {
            canvas = Canvas;
            paint = Paint;
            transformation = Transformation;
            caller = Caller;
        }
    }

    /// <summary>
    /// The spaces a renderer or WithinCommonSpace sets up for the layers inside.
    /// Normalized: x from -1 to 1 over the width, y in the same unit, origin in the middle.
    /// DIP: one unit is 100 device independent pixels, origin in the middle; DIPTopLeft: the same
    /// with the origin in the top left corner. PixelTopLeft: one unit is one pixel, origin top left.
    /// </summary>
    public enum CommonSpace
    {
        Normalized,
        DIP,
        DIPTopLeft,
        PixelTopLeft
    }

    /// <summary>
    /// How WithinSpace scales: ManualSize shows at least the given width and height, DIP makes one
    /// unit 100 device independent pixels, Pixels makes one unit one pixel.
    /// </summary>
    public enum Sizing
    {
        ManualSize,
        DIP,
        Pixels
    }

    public enum PointShape
    {
        Circle,
        Square
    }

    public enum VerticalTextAlignment
    {
        Baseline,
        Top,
        Center,
        Bottom
    }

    /// <summary>
    /// A layer that draws nothing and handles nothing.
    /// </summary>
    public sealed class EmptyLayer : ILayer
    {
        public static readonly EmptyLayer Instance = new EmptyLayer();

        public RectangleF? Bounds => null;
        public bool Notify(INotification notification, CallerInfo caller) => false;
        public void Render(CallerInfo caller) { }
    }

    /// <summary>
    /// Turns a draw callback and a paint into a layer: on Render it hands the callback the caller's
    /// canvas, the paint and the transformation, with the canvas set to that transformation.
    /// </summary>
    public class RenderingNode : ILayer
    {
        VaryingSKPaint FPaint;
        Action<RenderInfo> FRender;
        bool FEnabled;

        public RectangleF? Bounds { get; set; }

        public void Update(VaryingSKPaint paint, Action<RenderInfo> render, out ILayer output, bool enabled = true)
        {
            FPaint = paint;
            FRender = render;
            FEnabled = enabled;
            output = this;
        }

        public void Render(CallerInfo caller)
        {
            if (!FEnabled || FRender == null || caller.Canvas == null)
                return;
            SKPaint paint = FPaint?.Paint ?? VaryingSKPaint.DefaultPaint;
            if (caller.RenderInfoHack != null && caller.RenderInfoHack(paint) is SKPaint replaced)
                paint = replaced;
            var canvas = caller.Canvas;
            canvas.Save();
            try
            {
                canvas.SetMatrix(caller.Transformation);
                FRender(new RenderInfo(canvas, paint, caller.Transformation, caller));
            }
            finally
            {
                canvas.Restore();
            }
        }

        public bool Notify(INotification notification, CallerInfo caller) => false;
    }

    /// <summary>
    /// Puts a rendering (and optionally a behavior) in place of the input layer's own.
    /// </summary>
    public class SetRendering : ILayer
    {
        ILayer FInput;
        IRendering FRendering;

        public void Update(ILayer input, IRendering rendering, out ILayer output)
        {
            FInput = input;
            FRendering = rendering;
            output = this;
        }

        public RectangleF? Bounds => FInput?.Bounds;
        public void Render(CallerInfo caller) => (FRendering ?? FInput)?.Render(caller);
        public bool Notify(INotification notification, CallerInfo caller) => FInput?.Notify(notification, caller) ?? false;
    }

    /// <summary>
    /// Puts a behavior in place of the input layer's own handling of notifications.
    /// </summary>
    public class SetBehavior : ILayer
    {
        ILayer FInput;
        IBehavior FBehavior;

        public void Update(ILayer input, IBehavior behavior, out ILayer output)
        {
            FInput = input;
            FBehavior = behavior;
            output = this;
        }

        public RectangleF? Bounds => FInput?.Bounds;
        public void Render(CallerInfo caller) => FInput?.Render(caller);
        public bool Notify(INotification notification, CallerInfo caller) => (FBehavior ?? FInput)?.Notify(notification, caller) ?? false;
    }

    /// <summary>
    /// A layer that renders with the input's own notification handling and a replaced render call.
    /// </summary>
    public class SetRender : ILayer
    {
        ILayer FInput;
        Action<ILayer, CallerInfo> FRender;
        RectangleF? FBounds;

        public void Update(ILayer input, Action<ILayer, CallerInfo> render, out ILayer output) => Update(input, render, null, out output);

        /// <summary>
        /// With bounds given, the layer reports those instead of the input's.
        /// </summary>
        public void Update(ILayer input, Action<ILayer, CallerInfo> render, RectangleF? bounds, out ILayer output)
        {
            FInput = input;
            FRender = render;
            FBounds = bounds;
            output = this;
        }

        public RectangleF? Bounds => FBounds ?? FInput?.Bounds;
        public void Render(CallerInfo caller)
        {
            if (FRender != null)
                FRender(FInput, caller);
            else
                FInput?.Render(caller);
        }
        public bool Notify(INotification notification, CallerInfo caller) => FInput?.Notify(notification, caller) ?? false;
    }

    /// <summary>
    /// Puts a notification handler in place of the input layer's own.
    /// </summary>
    public class SetNotify : ILayer
    {
        ILayer FInput;
        Func<INotification, CallerInfo, bool> FNotify;

        public void Update(ILayer input, Func<INotification, CallerInfo, bool> notify, out ILayer output)
        {
            FInput = input;
            FNotify = notify;
            output = this;
        }

        public RectangleF? Bounds => FInput?.Bounds;
        public void Render(CallerInfo caller) => FInput?.Render(caller);
        public bool Notify(INotification notification, CallerInfo caller) => FNotify != null ? FNotify(notification, caller) : FInput?.Notify(notification, caller) ?? false;
    }

    /// <summary>
    /// Hands the input layer a caller changed by a function, for rendering and notifications.
    /// </summary>
    public class TweakCallerInfo : ILayer
    {
        ILayer FInput;
        Func<CallerInfo, CallerInfo> FTweak;

        public void Update(ILayer input, Func<CallerInfo, CallerInfo> tweak, out ILayer output)
        {
            FInput = input;
            FTweak = tweak;
            output = this;
        }

        CallerInfo Inner(CallerInfo caller) => FTweak?.Invoke(caller) ?? caller;

        public RectangleF? Bounds => FInput?.Bounds;
        public void Render(CallerInfo caller) => FInput?.Render(Inner(caller));
        public bool Notify(INotification notification, CallerInfo caller) => FInput?.Notify(notification, Inner(caller)) ?? false;
    }

    /// <summary>
    /// Draws the input layer into a part of the caller's viewport (in pixels), clipped to it; the
    /// input sees that part as its viewport.
    /// </summary>
    public class InViewportUpstream : ILayer
    {
        ILayer FInput;
        SKRect FViewport;

        public void Update(ILayer input, RectangleF viewport, out ILayer output)
        {
            FInput = input;
            FViewport = Conversions.ToSKRect(ref viewport);
            output = this;
        }

        CallerInfo Inner(CallerInfo caller) => new CallerInfo(caller.GRContext, caller.Canvas, caller.Transformation, FViewport, caller.RenderInfoHack);

        public RectangleF? Bounds => FInput?.Bounds;

        public void Render(CallerInfo caller)
        {
            var canvas = caller.Canvas;
            if (FInput == null || canvas == null)
                return;
            canvas.Save();
            try
            {
                canvas.ResetMatrix();
                canvas.ClipRect(FViewport);
                FInput.Render(Inner(caller));
            }
            finally
            {
                canvas.Restore();
            }
        }

        public bool Notify(INotification notification, CallerInfo caller) => FInput?.Notify(notification, Inner(caller)) ?? false;
    }

    /// <summary>
    /// Lets a function replace the paint that the layers below render with (through the caller's
    /// RenderInfoHack), carrying a state from one paint to the next.
    /// </summary>
    public class HackRendering<TState, TPaint> : ILayer
        where TPaint : class
    {
        ILayer FInput;
        bool FEnabled;
        Func<TState> FCreate;
        Func<TState, TPaint, Tuple<TState, TPaint>> FHack;
        TState FState;
        bool FHasState;

        public void Update(Func<TState> create, Func<TState, TPaint, Tuple<TState, TPaint>> hack, ILayer input, bool enabled, out ILayer output)
        {
            FCreate = create;
            FHack = hack;
            FInput = input;
            FEnabled = enabled;
            output = this;
        }

        object Hack(object paint)
        {
            if (!(paint is TPaint p))
                return paint;
            if (!FHasState)
            {
                FState = FCreate != null ? FCreate() : default;
                FHasState = true;
            }
            var result = FHack(FState, p);
            if (result == null)
                return paint;
            FState = result.Item1;
            return result.Item2 ?? paint;
        }

        CallerInfo Inner(CallerInfo caller) => FEnabled && FHack != null ? caller.WithRenderInfoHack(Hack) : caller;

        public RectangleF? Bounds => FInput?.Bounds;
        public void Render(CallerInfo caller) => FInput?.Render(Inner(caller));
        public bool Notify(INotification notification, CallerInfo caller) => FInput?.Notify(notification, caller) ?? false;
    }

    /// <summary>
    /// Draws the input layer with a transformation put before the caller's.
    /// </summary>
    public class TransformUpstream : ILayer
    {
        ILayer FInput;
        SKMatrix FTransformation = SKMatrix.CreateIdentity();

        public void Update(ILayer input, SKMatrix transformation, out ILayer output)
        {
            FInput = input;
            FTransformation = transformation;
            output = this;
        }

        CallerInfo Inner(CallerInfo caller) => caller.WithTransformation(FTransformation.PostConcat(caller.Transformation));

        public RectangleF? Bounds
        {
            get
            {
                var b = FInput?.Bounds;
                if (b == null)
                    return null;
                var r = b.Value;
                var mapped = FTransformation.MapRect(Conversions.ToSKRect(ref r));
                return Conversions.ToRectangleF(ref mapped);
            }
        }

        public void Render(CallerInfo caller) => CallerInfo.RenderWithin(FInput, Inner(caller));

        public bool Notify(INotification notification, CallerInfo caller)
        {
            var inner = Inner(caller);
            return FInput?.Notify(SpaceTransformer.Transform(notification, inner.Transformation), inner) ?? false;
        }
    }

    /// <summary>
    /// Replaces the caller's transformation by one that sets up a space over the viewport.
    /// </summary>
    public abstract class SetSpaceUpstreamBase : ILayer
    {
        protected ILayer FInput;

        /// <summary>
        /// The transformation from the space to pixels, as of the last render.
        /// </summary>
        public SKMatrix Transformation { get; protected set; } = SKMatrix.CreateIdentity();

        protected abstract SKMatrix ComputeTransformation(CallerInfo caller);

        CallerInfo Inner(CallerInfo caller)
        {
            Transformation = ComputeTransformation(caller);
            return caller.WithTransformation(Transformation);
        }

        public RectangleF? Bounds => null;
        public void Render(CallerInfo caller) => CallerInfo.RenderWithin(FInput, Inner(caller));

        public bool Notify(INotification notification, CallerInfo caller)
        {
            var inner = Inner(caller);
            return FInput?.Notify(SpaceTransformer.Transform(notification, inner.Transformation), inner) ?? false;
        }

        /// <summary>
        /// A space of the given units per pixel scale, with the origin at the anchor of the viewport.
        /// </summary>
        protected static SKMatrix Space(SKRect viewport, float scale, RectangleAnchor origin)
        {
            int i = (int)origin;
            float x = viewport.Left + viewport.Width * (i % 3) * 0.5f;
            float y = viewport.Top + viewport.Height * (i / 3) * 0.5f;
            return new SKMatrix(scale, 0, x, 0, scale, y, 0, 0, 1);
        }

        public static SKMatrix GetTransformation(CommonSpace space, SKRect viewport)
        {
            switch (space)
            {
                case CommonSpace.Normalized:
                    return Space(viewport, viewport.Width / 2f, RectangleAnchor.Center);
                case CommonSpace.DIP:
                    return Space(viewport, 100f * CallerInfo.DIPFactor, RectangleAnchor.Center);
                case CommonSpace.DIPTopLeft:
                    return Space(viewport, 100f * CallerInfo.DIPFactor, RectangleAnchor.TopLeft);
                default:
                    return Space(viewport, 1f, RectangleAnchor.TopLeft);
            }
        }
    }

    /// <summary>
    /// WithinSpace: a space of a sizing and an origin.
    /// </summary>
    public class SetSpaceUpstream : SetSpaceUpstreamBase
    {
        Sizing FSizing;
        float FWidth, FHeight;
        RectangleAnchor FOrigin;

        public void Update(ILayer input, out ILayer output, Sizing sizing = Sizing.ManualSize, float width = 0f, float height = 2f, RectangleAnchor origin = RectangleAnchor.Center)
        {
            FInput = input;
            FSizing = sizing;
            FWidth = width;
            FHeight = height;
            FOrigin = origin;
            output = this;
        }

        protected override SKMatrix ComputeTransformation(CallerInfo caller)
        {
            var viewport = caller.ViewportBounds;
            float scale;
            switch (FSizing)
            {
                case Sizing.DIP:
                    scale = 100f * CallerInfo.DIPFactor;
                    break;
                case Sizing.Pixels:
                    scale = 1f;
                    break;
                default:
                    var sx = FWidth > 0 ? viewport.Width / FWidth : float.MaxValue;
                    var sy = FHeight > 0 ? viewport.Height / FHeight : float.MaxValue;
                    scale = Math.Min(sx, sy);
                    if (scale == float.MaxValue)
                        scale = 1f;
                    break;
            }
            return Space(viewport, scale, FOrigin);
        }
    }

    /// <summary>
    /// WithinCommonSpace: one of the common spaces.
    /// </summary>
    public class SetSpaceUpstream2 : SetSpaceUpstreamBase
    {
        CommonSpace FSpace;

        public void Update(ILayer input, out ILayer output, CommonSpace space = CommonSpace.Normalized)
        {
            FInput = input;
            FSpace = space;
            output = this;
        }

        protected override SKMatrix ComputeTransformation(CallerInfo caller) => GetTransformation(FSpace, caller.ViewportBounds);
    }

    /// <summary>
    /// Draws the layers in order; notifications go to the last drawn (topmost) first.
    /// </summary>
    public class SpectralGroup : ILayer
    {
        readonly List<ILayer> FLayers = new List<ILayer>();

        public void Update(IEnumerable<ILayer> input, out ILayer output)
        {
            FLayers.Clear();
            if (input != null)
                foreach (var l in input)
                    if (l != null)
                        FLayers.Add(l);
            output = this;
        }

        public RectangleF? Bounds
        {
            get
            {
                RectangleF? result = null;
                foreach (var l in FLayers)
                {
                    var b = l.Bounds;
                    if (b == null)
                        continue;
                    if (result == null)
                    {
                        result = b;
                        continue;
                    }
                    var a = result.Value;
                    var c = b.Value;
                    RectangleF.Union(ref a, ref c, out var union);
                    result = union;
                }
                return result;
            }
        }

        public void Render(CallerInfo caller)
        {
            foreach (var l in FLayers)
                l.Render(caller);
        }

        public bool Notify(INotification notification, CallerInfo caller)
        {
            for (int i = FLayers.Count - 1; i >= 0; i--)
                if (FLayers[i].Notify(notification, caller))
                    return true;
            return false;
        }
    }

    /// <summary>
    /// A layer whose content is handed in later: it draws and notifies whatever was last set.
    /// </summary>
    public class DeferredLayer : ILayer, IDisposable
    {
        public ILayer Layer { get; set; }

        public void Update(ILayer input) => Layer = input;

        public RectangleF? Bounds => Layer?.Bounds;
        public void Render(CallerInfo caller) => Layer?.Render(caller);
        public bool Notify(INotification notification, CallerInfo caller) => Layer?.Notify(notification, caller) ?? false;

        public void Dispose()
        {
            (Layer as IDisposable)?.Dispose();
            Layer = null;
        }
    }

    /// <summary>
    /// Records what a layer draws into a picture.
    /// </summary>
    public class PictureRecorder : IDisposable
    {
        SKPicture FPicture;

        public SKPicture Update(ILayer layer, float width = 1920, float height = 1080)
        {
            FPicture?.Dispose();
            using (var recorder = new SKPictureRecorder())
            {
                var bounds = layer?.Bounds is RectangleF b ? Conversions.ToSKRect(ref b) : SKRect.Create(width, height);
                var canvas = recorder.BeginRecording(bounds);
                layer?.Render(CallerInfo.InRenderer((int)bounds.Width, (int)bounds.Height, canvas, null));
                FPicture = recorder.EndRecording();
            }
            return FPicture;
        }

        public void Dispose()
        {
            FPicture?.Dispose();
            FPicture = null;
        }
    }

    /// <summary>
    /// Renders a layer into a raster image of the given size; mouse and keyboard are taken as given.
    /// </summary>
    public class OffScreenRenderer : IDisposable
    {
        SKSurface FSurface;
        int FWidth, FHeight;

        public SKImage Update(ILayer layer, object mouse, object keyboard, int width, int height)
        {
            width = Math.Max(1, width);
            height = Math.Max(1, height);
            if (FSurface == null || width != FWidth || height != FHeight)
            {
                FSurface?.Dispose();
                FSurface = SKSurface.Create(new SKImageInfo(width, height, SKColorType.Rgba8888, SKAlphaType.Premul));
                FWidth = width;
                FHeight = height;
            }
            var canvas = FSurface.Canvas;
            canvas.Clear(SKColors.Transparent);
            layer?.Render(CallerInfo.InRenderer(width, height, canvas, null));
            canvas.Flush();
            return FSurface.Snapshot();
        }

        public void Dispose()
        {
            FSurface?.Dispose();
            FSurface = null;
        }
    }

    public static class Conversions
    {
        public static SKRect ToSKRect(ref RectangleF r) => new SKRect(r.Left, r.Top, r.Right, r.Bottom);
        public static RectangleF ToRectangleF(ref SKRect r) => new RectangleF(r.Left, r.Top, r.Width, r.Height);
        public static SKPoint AsSKPoint(ref Vector2 v) => new SKPoint(v.X, v.Y);
        public static Vector2 AsVector2(ref SKPoint p) => new Vector2(p.X, p.Y);
        public static SKPoint3 AsSKPoint3(ref Vector3 v) => new SKPoint3(v.X, v.Y, v.Z);
        public static SKColor ToSKColor(ref Color4 c) => new SKColor(ToByte(c.R), ToByte(c.G), ToByte(c.B), ToByte(c.A));
        static byte ToByte(float f) => (byte)Math.Round(Math.Max(0f, Math.Min(1f, f)) * 255f);
    }

    public static class Helpers
    {
        public static void SafeDispose<T>(T disposable) where T : class
        {
            try
            {
                (disposable as IDisposable)?.Dispose();
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }

    public static class CanvasExtensions
    {
        public static void DrawPoints(SKCanvas canvas, SKPointMode mode, IEnumerable<Vector2> points, SKPaint paint)
        {
            var list = new List<SKPoint>();
            foreach (var p in points)
                list.Add(new SKPoint(p.X, p.Y));
            canvas.DrawPoints(mode, list.ToArray(), paint);
        }
    }
}
