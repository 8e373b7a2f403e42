/*
 * Converts rectangles, paths and lengths into pixels, and one vector from pixels back to
 * device-independent units. The rectangle and path overloads use the transformation carried by the
 * CallerInfo argument. The DIP conversions read the static CallerInfo.DIPFactor, so their result
 * depends on that shared factor rather than on any argument.
 */
#pragma warning disable IDE1006 // Naming Styles

using System;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Converters.Internal
{
    public static class _Operations_
    {
        /// <summary>
        /// Maps the rectangle through the caller's transformation. Both outputs hold the same
        /// mapped bounds, one as a Stride RectangleF and one as a Skia SKRect. Under a rotation,
        /// MapRect yields the axis-aligned bounds of the transformed corners.
        /// </summary>
        public static void ToPixels(RectangleF Input_In, CallerInfo Caller_In, out RectangleF Output_Out, out SKRect Result_Out)
        {
            var rect = Conversions.ToSKRect(ref Input_In);
            var transformation = Caller_In.Transformation;
            var mapped = transformation.MapRect(rect);

            Output_Out = Conversions.ToRectangleF(ref mapped);
            Result_Out = mapped;
        }

        public static void ToPixels(global::SkiaSharp.SKPath Input_In, CallerInfo Caller_In, out global::SkiaSharp.SKPath Output_Out)
        {
            var transformation = Caller_In.Transformation;
            // Transform changes a path in place, so the input is copied first; the caller's path
            // stays unchanged and the output is a new path.
            var path = new global::SkiaSharp.SKPath(Input_In);
            path.Transform(transformation);

            Output_Out = path;
        }

        public static void FromPoints_Pixel([SerializedDefaultValue("1", false)] float Input_In, out float Output_Out)
        {
            // Scales by the fixed ratio 96/72. For example, an input of 12 gives 12 * 1.333... =
            // 16, and the default input of 1 gives about 1.333.
            var pixelsPerInch = 96f;
            var dipsPerInch = 72f;

            var factor = pixelsPerInch / dipsPerInch;
            var pixel = Input_In * factor;

            Output_Out = pixel;
        }

        public static void DIPToPixel_Rectangle(RectangleF Input_In, out RectangleF Output_Out)
        {
            // Size and offset are split and rejoined with the same default anchor, so the anchor
            // position is scaled along with the size. With a factor of 2, a 10 by 20 rectangle at
            // offset (5, 5) becomes 20 by 40 at (10, 10).
            var anchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            RectangleNodes.Split(ref Input_In, anchor, out var outputSize, out var outputOffset);

            var factor = CallerInfo.DIPFactor;

            Vector2Nodes.Scale(ref outputSize, out var outputSizePixel, factor);
            Vector2Nodes.Scale(ref outputOffset, out var outputOffsetPixel, factor);

            RectangleNodes.Join(ref outputSizePixel, ref outputOffsetPixel, anchor, out Output_Out);
        }

        public static void DIPToPixel_Vector2(Vector2 Input_In, out Vector2 Output_Out)
        {
            var factor = CallerInfo.DIPFactor;
            Vector2Nodes.Scale(ref Input_In, out Output_Out, factor);
        }

        public static void PixelToDIP_Vector2(Vector2 Input_In, out Vector2 Output_Out)
        {
            var factor = CallerInfo.DIPFactor;
            // Divides by the same factor that DIPToPixel_Vector2 multiplies by, so a round trip
            // returns the original vector up to float rounding.
            Vector2Nodes.DivScale(ref Input_In, out Output_Out, factor);
        }
    }
}
