/*
 * Path-building nodes that change the SKPath handed in and pass that same instance on as output,
 * so nodes chain into one path without copies. The top-level AddPoly and AddSegment forward to the
 * Advanced versions. AddSegment computes its ellipse points and feeds them to AddPoly, and
 * AddArrow draws its tips through the private AddTip. Only GetBounds and Contains check for a null
 * path; the others call straight into it, so the path must exist, as Advanced.Create provides.
 */
#pragma warning disable IDE1006 // Naming Styles

using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Paths
{
    /// <summary>
    /// Operations on paths. Each one changes the path handed in and hands it on as output.
    /// </summary>
    public static class _Operations_
    {
        public static void AddPoly(SkiaSharp.SKPath Input_In, IEnumerable<Vector2> Points_In, bool Closed_In, out SkiaSharp.SKPath Output_Out)
            => Advanced._Operations_.AddPoly(Input_In, Points_In, Closed_In, out Output_Out);

        public static void AddSegment(SkiaSharp.SKPath Input_In, Vector2 Position_In, Vector2 Size_In, float Cycles_In, bool Closed_In, int Resolution_In, out SkiaSharp.SKPath Output_Out)
            => Advanced._Operations_.AddSegment(Input_In, Position_In, Size_In, Cycles_In, Closed_In, Resolution_In, out Output_Out);

        public static void MoveTo(SkiaSharp.SKPath Input_In, Vector2 Point_In, out SkiaSharp.SKPath Output_Out)
        {
            // Starts a new contour at the point; later LineTo, QuadTo, ConicTo and CubicTo calls
            // continue from it.
            Input_In.MoveTo(Point_In.X, Point_In.Y);
            Output_Out = Input_In;
        }

        public static void LineTo(SkiaSharp.SKPath Input_In, Vector2 Point_In, out SkiaSharp.SKPath Output_Out)
        {
            Input_In.LineTo(Point_In.X, Point_In.Y);
            Output_Out = Input_In;
        }

        public static void QuadTo(SkiaSharp.SKPath Input_In, Vector2 Point_1_In, Vector2 Point_2_In, out SkiaSharp.SKPath Output_Out)
        {
            Input_In.QuadTo(Point_1_In.X, Point_1_In.Y, Point_2_In.X, Point_2_In.Y);
            Output_Out = Input_In;
        }

        public static void ConicTo(SkiaSharp.SKPath Input_In, Vector2 Point_1_In, Vector2 Point_2_In, float Weight_In, out SkiaSharp.SKPath Output_Out)
        {
            Input_In.ConicTo(Point_1_In.X, Point_1_In.Y, Point_2_In.X, Point_2_In.Y, Weight_In);
            Output_Out = Input_In;
        }

        public static void CubicTo(SkiaSharp.SKPath Input_In, Vector2 Point_1_In, Vector2 Point_2_In, Vector2 Point_3_In, out SkiaSharp.SKPath Output_Out)
        {
            Input_In.CubicTo(Point_1_In.X, Point_1_In.Y, Point_2_In.X, Point_2_In.Y, Point_3_In.X, Point_3_In.Y);
            Output_Out = Input_In;
        }

        /// <summary>
        /// The tight bounds of the path; Success is false for a path without points.
        /// </summary>
        public static void GetBounds(SkiaSharp.SKPath Input_In, out SkiaSharp.SKPath Output_Out, out RectangleF Bounds_Out, out bool Success_Out)
        {
            // The same path is handed on whether or not the bounds succeed.
            Output_Out = Input_In;
            // Starts empty, so a null or pointless path yields the converted empty rectangle; &&
            // stops before PointCount is read on null or GetTightBounds runs on such a path.
            SKRect rect = SKRect.Empty;
            Success_Out = Input_In != null && Input_In.PointCount > 0 && Input_In.GetTightBounds(out rect);
            Bounds_Out = Conversions.ToRectangleF(ref rect);
        }

        public static void SetFillType(SkiaSharp.SKPath Input_In, SKPathFillType Fill_Type_In, out SkiaSharp.SKPath Output_Out)
        {
            Input_In.FillType = Fill_Type_In;
            Output_Out = Input_In;
        }

        /// <summary>
        /// Transforms the points of the path by the 2D part of the matrix.
        /// </summary>
        public static void Transform(SkiaSharp.SKPath Input_In, Matrix Transformation_In, out SkiaSharp.SKPath Output_Out)
        {
            global::_VL_Skia_._2D._Operations_.ToSKMatrix_Matrix(Transformation_In, out var matrix);
            // Rewrites the points of this path in place, so every holder of the same instance sees
            // the change.
            Input_In.Transform(matrix);
            Output_Out = Input_In;
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.Paths.Advanced
{
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNew]
        public static void Create(NodeContext Node_Context, out SkiaSharp.SKPath Output_Out)
        {
            Output_Out = new SkiaSharp.SKPath();
        }

        public static void AddPoly(SkiaSharp.SKPath Input_In, IEnumerable<Vector2> Points_In, bool Closed_In, out SkiaSharp.SKPath Output_Out)
        {
            // A null point list counts as empty; the points become an SKPoint array once, so the
            // enumerable is walked only once.
            var points = (Points_In ?? Enumerable.Empty<Vector2>()).Select(p => new SKPoint(p.X, p.Y)).ToArray();
            // With no points the path is left as it was.
            if (points.Length > 0)
                Input_In.AddPoly(points, Closed_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// An arc of the ellipse of the given size around the position, starting at angle 0 and
        /// running over the given number of cycles (1 is the whole ellipse), made of Resolution lines.
        /// </summary>
        public static void AddSegment(SkiaSharp.SKPath Input_In, Vector2 Position_In, Vector2 Size_In, float Cycles_In, bool Closed_In, int Resolution_In, out SkiaSharp.SKPath Output_Out)
        {
            // A resolution below 1 is clamped to 1, giving two points: angle 0 and Cycles times
            // 2π.
            var count = Math.Max(Resolution_In, 1);
            var points = new List<Vector2>(count + 1);
            // Runs count+1 times so the end angle is included. Resolution 4 with Cycles 1 gives
            // angles 0, π/2, π, 3π/2 and 2π, five points whose last equals the first.
            for (int i = 0; i <= count; i++)
            {
                var angle = Cycles_In * i / count * 2 * (float)Math.PI;
                // Size is the full width and height, so half of each is the radius: Size (100, 50)
                // at (0, 0) gives (50, 0) at angle 0 and (0, 25) at π/2.
                points.Add(new Vector2(Position_In.X + (float)Math.Cos(angle) * Size_In.X / 2, Position_In.Y + (float)Math.Sin(angle) * Size_In.Y / 2));
            }
            AddPoly(Input_In, points, Closed_In, out Output_Out);
        }

        /// <summary>
        /// A line from From to To with an arrow tip at To of the given length and half width; with
        /// Tail another tip at From.
        /// </summary>
        public static void AddArrow(SkiaSharp.SKPath Input_In, Vector2 From_In, Vector2 To_In, float Tip_Size_In, float Tip_Widening_In, bool Tail_In, out SkiaSharp.SKPath Output_Out)
        {
            Input_In.MoveTo(From_In.X, From_In.Y);
            Input_In.LineTo(To_In.X, To_In.Y);
            // Tip at To, pointing from From toward To.
            AddTip(Input_In, From_In, To_In, Tip_Size_In, Tip_Widening_In);
            if (Tail_In)
                AddTip(Input_In, To_In, From_In, Tip_Size_In, Tip_Widening_In);
            Output_Out = Input_In;
        }

        private static void AddTip(SkiaSharp.SKPath path, Vector2 from, Vector2 to, float size, float widening)
        {
            var direction = to - from;
            // From equal to To has no direction, so no tip is added and Normalize never divides by
            // zero.
            if (direction.Length() == 0)
                return;
            direction.Normalize();
            // The direction rotated by 90 degrees: the axis along which the tip widens.
            var normal = new Vector2(-direction.Y, direction.X);
            // Worked case: from (0,0) to (10,0), size 2, widening 1 gives direction (1,0), normal
            // (0,1), back (8,0), left (8,1) and right (8,-1): a triangle 2 long and 2 wide.
            var back = new Vector2(to.X - direction.X * size, to.Y - direction.Y * size);
            var left = new Vector2(back.X + normal.X * widening, back.Y + normal.Y * widening);
            var right = new Vector2(back.X - normal.X * widening, back.Y - normal.Y * widening);
            // The closed triangle is added as its own contour, apart from the line.
            path.AddPoly(new[] { new SKPoint(left.X, left.Y), new SKPoint(to.X, to.Y), new SKPoint(right.X, right.Y) }, true);
        }

        /// <summary>
        /// The lines of a square grid around the origin: Radius cells of the given size to each side.
        /// </summary>
        public static void AddGrid(SkiaSharp.SKPath Input_In, float Cell_Size_In, int Radius_In, out SkiaSharp.SKPath Output_Out)
        {
            // Example: cell 10, radius 2 gives extent 20 and offsets -20, -10, 0, 10, 20, so five
            // vertical and five horizontal lines, each 40 long.
            var extent = Cell_Size_In * Radius_In;
            // A negative radius runs no iteration; radius 0 adds one zero-length line each way at
            // the origin.
            for (int i = -Radius_In; i <= Radius_In; i++)
            {
                var offset = Cell_Size_In * i;
                // Each line starts with MoveTo, so the lines form separate contours and are not
                // joined.
                Input_In.MoveTo(offset, -extent);
                Input_In.LineTo(offset, extent);
                Input_In.MoveTo(-extent, offset);
                Input_In.LineTo(extent, offset);
            }
            Output_Out = Input_In;
        }

        /// <summary>
        /// Whether the point lies inside the filled path (by its fill type).
        /// </summary>
        public static void Contains(SkiaSharp.SKPath Input_In, Vector2 Point_In, out SkiaSharp.SKPath Output_Out, out bool Result_Out)
        {
            Output_Out = Input_In;
            // A null path contains nothing.
            Result_Out = Input_In != null && Input_In.Contains(Point_In.X, Point_In.Y);
        }

        public static void Offset(SkiaSharp.SKPath Input_In, Vector2 Offset_In, out SkiaSharp.SKPath Output_Out)
        {
            // Shifts every point of this path in place.
            Input_In.Offset(Offset_In.X, Offset_In.Y);
            Output_Out = Input_In;
        }
    }
}
