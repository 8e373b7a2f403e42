/*
 * Layers that each draw one shape through a rendering node, with the drawing given as a callback.
 * The generic base holds one node for VaryingSKPaint and one for SkiaPaint_R. Each shape's Update
 * works out the bounds and a draw callback and passes them to the matching Draw overload, which
 * returns the shape object itself. The arrow node instead builds an SKPath and feeds a path layer,
 * rebuilding the path only when its geometry changes.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// Base of the layers that draw with a VaryingSKPaint through a rendering node (as
    /// Rectangle (Bounds) does): Update hands the node the paint and what to draw.
    /// </summary>
    [Serializable]
    public abstract class PaintedLayer_C<TSelf> : VLObject, IDisposable
        where TSelf : PaintedLayer_C<TSelf>
    {
        /// <summary>
        /// The VaryingSKPaint node is made with the object. The SkiaPaint_R node below is made only
        /// when its Draw overload is first called.
        /// </summary>
        readonly VL.Skia.RenderingNode FRenderingNode = new VL.Skia.RenderingNode();
        RenderingNode_C FRenderingNodeC;

        protected PaintedLayer_C(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Bounds are set on the node before Update hands it the paint and the callback. The
        /// callback runs with this node's context made current for the length of the draw.
        /// </summary>
        protected TSelf Draw(VaryingSKPaint paint, bool enabled, RectangleF? bounds, Action<SKCanvas, SKPaint> draw, out ILayer output)
        {
            FRenderingNode.Bounds = bounds;
            FRenderingNode.Update(paint, info =>
            {
                using (__GetContext__().MakeCurrent())
                    draw(info.Canvas, info.Paint);
            }, out output, enabled);
            // The cast holds by the type constraint, and it lets each shape's Update return its
            // own type.
            return (TSelf)this;
        }

        /// <summary>
        /// The same over a SkiaPaint_R, for the callers that paint with those.
        /// </summary>
        protected TSelf Draw(SkiaPaint_R paint, bool enabled, RectangleF? bounds, Action<SKCanvas, SKPaint> draw, out ILayer output)
        {
            // Made on first use with this node's context. Unlike the other overload, the bounds go
            // in through Update.
            if (FRenderingNodeC == null)
                FRenderingNodeC = RenderingNode_C.Create(__GetContext__());
            FRenderingNodeC.Update(info =>
            {
                using (__GetContext__().MakeCurrent())
                    draw(info.Canvas, info.Paint);
            }, paint, enabled, bounds, out output);
            return (TSelf)this;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Draws a path, with the path's own bounds as the layer bounds, in two overloads that differ
    /// only in the paint type.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "B5wYA2D334kMvk12hQ0Bw9")]
    public sealed class DrawPath_B5wYA2D334kMvk12hQ0Bw9 : PaintedLayer_C<DrawPath_B5wYA2D334kMvk12hQ0Bw9>
    {
        DrawPath_B5wYA2D334kMvk12hQ0Bw9(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static DrawPath_B5wYA2D334kMvk12hQ0Bw9 Create(NodeContext Node_Context) => new DrawPath_B5wYA2D334kMvk12hQ0Bw9(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static DrawPath_B5wYA2D334kMvk12hQ0Bw9 CreateDefault() => new DrawPath_B5wYA2D334kMvk12hQ0Bw9(NodeContext.Current, NewIdentity());

        public DrawPath_B5wYA2D334kMvk12hQ0Bw9 Update(SkiaSharp.SKPath Path_In, VaryingSKPaint Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            // With no path, the bounds stay null and enabled is passed as false, so the node is
            // told not to draw.
            RectangleF? bounds = null;
            if (Path_In != null)
            {
                var b = Path_In.Bounds;
                bounds = Conversions.ToRectangleF(ref b);
            }
            return Draw(Paint_In, Enabled_In && Path_In != null, bounds, (canvas, paint) => canvas.DrawPath(Path_In, paint), out Output_Out);
        }

        public DrawPath_B5wYA2D334kMvk12hQ0Bw9 Update(SkiaSharp.SKPath Path_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            RectangleF? bounds = null;
            if (Path_In != null)
            {
                var b = Path_In.Bounds;
                bounds = Conversions.ToRectangleF(ref b);
            }
            return Draw(Paint_In, Enabled_In && Path_In != null, bounds, (canvas, paint) => canvas.DrawPath(Path_In, paint), out Output_Out);
        }
    }

    /// <summary>
    /// A circle of the radius, placed by its bounds at the position.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "IdhPJ2BB0SSMgNG96peSzB")]
    public sealed class Circle_IdhPJ2BB0SSMgNG96peSzB : PaintedLayer_C<Circle_IdhPJ2BB0SSMgNG96peSzB>
    {
        Circle_IdhPJ2BB0SSMgNG96peSzB(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Circle_IdhPJ2BB0SSMgNG96peSzB Create(NodeContext Node_Context) => new Circle_IdhPJ2BB0SSMgNG96peSzB(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Circle_IdhPJ2BB0SSMgNG96peSzB CreateDefault() => new Circle_IdhPJ2BB0SSMgNG96peSzB(NodeContext.Current, NewIdentity());

        /// <summary>
        /// Bounds fills rect for the oval callback and returns the same rectangle as the layer
        /// bounds.
        /// </summary>
        public Circle_IdhPJ2BB0SSMgNG96peSzB Update(Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("0.5", false)] float Radius_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, VaryingSKPaint Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
            => Draw(Paint_In, Enabled_In, Bounds(Position_In, Radius_In, Anchor_In, out var rect), (canvas, paint) => canvas.DrawOval(rect, paint), out Output_Out);

        public Circle_IdhPJ2BB0SSMgNG96peSzB Update(Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("0.5", false)] float Radius_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
            => Draw(Paint_In, Enabled_In, Bounds(Position_In, Radius_In, Anchor_In, out var rect), (canvas, paint) => canvas.DrawOval(rect, paint), out Output_Out);

        static RectangleF Bounds(Vector2 position, float radius, RectangleAnchor anchor, out SKRect rect)
        {
            // The circle sits in a square with sides of twice the radius. A radius of 0.5 gives a
            // 1 by 1 square, which Join places by position and anchor.
            var size = new Vector2(radius * 2f, radius * 2f);
            RectangleNodes.Join(ref position, ref size, anchor, out var bounds);
            rect = Conversions.ToSKRect(ref bounds);
            return bounds;
        }
    }

    /// <summary>
    /// A rectangle placed by position, size and anchor. The drawn rectangle and the layer bounds
    /// are the same joined rectangle.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "NZLp4ZR1FSRMM0lOmkBdfL")]
    public sealed class Rectangle_NZLp4ZR1FSRMM0lOmkBdfL : PaintedLayer_C<Rectangle_NZLp4ZR1FSRMM0lOmkBdfL>
    {
        Rectangle_NZLp4ZR1FSRMM0lOmkBdfL(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Rectangle_NZLp4ZR1FSRMM0lOmkBdfL Create(NodeContext Node_Context) => new Rectangle_NZLp4ZR1FSRMM0lOmkBdfL(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Rectangle_NZLp4ZR1FSRMM0lOmkBdfL CreateDefault() => new Rectangle_NZLp4ZR1FSRMM0lOmkBdfL(NodeContext.Current, NewIdentity());

        public Rectangle_NZLp4ZR1FSRMM0lOmkBdfL Update(Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Vector2 Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, VaryingSKPaint Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out var bounds);
            var rect = Conversions.ToSKRect(ref bounds);
            return Draw(Paint_In, Enabled_In, bounds, (canvas, paint) => canvas.DrawRect(rect, paint), out Output_Out);
        }

        public Rectangle_NZLp4ZR1FSRMM0lOmkBdfL Update(Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Vector2 Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("Center", false)] RectangleAnchor Anchor_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            RectangleNodes.Join(ref Position_In, ref Size_In, Anchor_In, out var bounds);
            var rect = Conversions.ToSKRect(ref bounds);
            return Draw(Paint_In, Enabled_In, bounds, (canvas, paint) => canvas.DrawRect(rect, paint), out Output_Out);
        }
    }

    /// <summary>
    /// Draws the picture with its cull rect scaled onto the bounds (as DrawPictureCore over a
    /// SkiaPaint_R does).
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "FQLXiy8qizwPxNUUdLg42Y")]
    public sealed class DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y : PaintedLayer_C<DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y>
    {
        DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y Create(NodeContext Node_Context) => new DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y CreateDefault() => new DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y(NodeContext.Current, NewIdentity());

        public DrawSVGCore_FQLXiy8qizwPxNUUdLg42Y Update(SKPicture SVG_In, RectangleF Bounds_In, VaryingSKPaint Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            // With no picture, the cull rect is empty, so the scales below divide by zero. Float
            // division gives infinity or NaN instead of throwing, and enabled is passed as false.
            var cull = SVG_In?.CullRect ?? SKRect.Empty;
            var sx = Bounds_In.Width / cull.Width;
            var sy = Bounds_In.Height / cull.Height;
            // Scales the cull rect onto the bounds and moves its corner onto the bounds' corner. A
            // cull of 10,20 to 110,70 (100 by 50) drawn onto bounds at 0,0 sized 200 by 100 gives
            // scale 2, 2 and offset -20, -40. So x 10 maps to 0, and x 110 maps to 200.
            var matrix = SKMatrix.CreateScaleTranslation(sx, sy, Bounds_In.X - cull.Left * sx, Bounds_In.Y - cull.Top * sy);
            return Draw(Paint_In, Enabled_In && SVG_In != null, Bounds_In, (canvas, paint) => canvas.DrawPicture(SVG_In, ref matrix, paint), out Output_Out);
        }
    }

    /// <summary>
    /// Clears the whole canvas to the color.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "B7wcEtJT7QrOw9jTRtBtUK")]
    public sealed class Clear_B7wcEtJT7QrOw9jTRtBtUK : PaintedLayer_C<Clear_B7wcEtJT7QrOw9jTRtBtUK>
    {
        Clear_B7wcEtJT7QrOw9jTRtBtUK(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Clear_B7wcEtJT7QrOw9jTRtBtUK Create(NodeContext Node_Context) => new Clear_B7wcEtJT7QrOw9jTRtBtUK(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Clear_B7wcEtJT7QrOw9jTRtBtUK CreateDefault() => new Clear_B7wcEtJT7QrOw9jTRtBtUK(NodeContext.Current, NewIdentity());

        public Clear_B7wcEtJT7QrOw9jTRtBtUK Update(Color4 Color_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out ILayer Output_Out)
        {
            var color = Conversions.ToSKColor(ref Color_In);
            // Clearing covers the whole canvas, so it uses no paint and gives no bounds.
            return Draw(null, Enabled_In, null, (canvas, paint) => canvas.Clear(color), out Output_Out);
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// An arrow from one point to another (as Arrow over VaryingSKPaint), drawn by a path layer;
    /// the path is made again only when the geometry changes.
    /// </summary>
    [Serializable]
    public sealed class Arrow_P : VLObject, IDisposable
    {
        (Vector2, Vector2, float, float, bool) FGeometry;
        /// <summary>
        /// The path built from the geometry held in FGeometry. It is null until the first Update.
        /// </summary>
        SkiaSharp.SKPath FPath;
        PathLayer_C FPathLayer;

        Arrow_P(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Arrow_P Create(NodeContext Node_Context) => new Arrow_P(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Arrow_P CreateDefault() => new Arrow_P(NodeContext.Current, NewIdentity());

        public Arrow_P Update(Vector2 From_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 0", false)] Vector2 To_In, [VL.Core.CompilerServices.SerializedDefaultValue("0.1", false)] float Tip_Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("0.05", false)] float Tip_Widening_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Tail_Enable_In, SkiaPaint_R Paint_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out PathLayer_C Output_Out)
        {
            // All the inputs that shape the arrow are compared as one tuple, with floats compared
            // exactly. The path is rebuilt only when one of them differs from the last build. The
            // paint and Enabled go to the path layer directly and do not trigger a rebuild.
            var geometry = (From_In, To_In, Tip_Size_In, Tip_Widening_In, Tail_Enable_In);
            // FPath being null forces the first build, even when the inputs match the tuple's
            // default values.
            if (FPath == null || !geometry.Equals(FGeometry))
            {
                // Each build adds the arrow to a fresh SKPath and stores the result in FPath.
                _VL_Skia_.Graphics.Skia.Paths.Advanced._Operations_.AddArrow(new SkiaSharp.SKPath(), From_In, To_In, Tip_Size_In, Tip_Widening_In, Tail_Enable_In, out FPath);
                FGeometry = geometry;
            }
            if (FPathLayer == null)
                FPathLayer = PathLayer_C.Create(__GetContext__());
            // The path layer is made once. Its Update result is stored back and also handed out as
            // the output.
            FPathLayer = FPathLayer.Update(Enabled_In, FPath, Paint_In);
            Output_Out = FPathLayer;
            return this;
        }

        public void Dispose()
        {
        }
    }
}
