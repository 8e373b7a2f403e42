/*
 * Text-layout helpers that read the font metrics of the paint wrapped by a VaryingSKPaint: one
 * shifts a point by the ascent, the other returns the descent.
 */
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.Internal
{
    public static class _Operations_
    {
        public static void AscentShift(Vector2 Input_In, VaryingSKPaint Paint_In, out Vector2 Output_Out)
        {
            var metrics = Paint_In.Paint.FontMetrics;
            var ascent = new Vector2(0f, metrics.Ascent);
            // Skia reports the ascent as a negative distance above the baseline. Subtracting it
            // moves the point down by the ascent height: with an ascent of -9, y = 0 becomes y =
            // 9.
            Vector2.Subtract(ref Input_In, ref ascent, out Output_Out);
        }

        public static void GetDescent(VaryingSKPaint Input_In, out float Descent_Out)
        {
            var metrics = Input_In.Paint.FontMetrics;
            Descent_Out = metrics.Descent;
        }
    }
}
