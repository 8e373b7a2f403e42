/*
 * Converts between SVG path data strings and SkiaSharp paths by wrapping SKPath's own parser and
 * serializer, handing results back through out parameters.
 */
#pragma warning disable 1591
#nullable enable
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Paths.Experimental
{
    [ElementAttribute(TracingId = 27092, DocumentId = "TTuiw20kKkCQVOiomg84XZ")]
    public static class _Operations_
    {
        public static void ParseSvgPathData(
            string Svg_Path_In,
            out SkiaSharp.SKPath Result_Out)
        {
            var result = SkiaSharp.SKPath.ParseSvgPathData(Svg_Path_In);
            Result_Out = result;
        }

        public static void ToSvgPathData(
            SkiaSharp.SKPath Input_In,
            out SkiaSharp.SKPath Output_Out,
            out string Result_Out)
        {
            var result = Input_In.ToSvgPathData();
            // The input path is passed through as the same instance, so callers can keep using it
            // after reading its SVG text.
            Output_Out = Input_In;
            Result_Out = result;
        }

    }
}
