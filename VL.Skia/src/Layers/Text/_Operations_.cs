using SkiaSharp;
using Stride.Core.Mathematics;

namespace _VL_Skia_.Graphics.Skia.Layers.Text
{
    public static partial class _Operations_
    {
        /// <summary>
        /// Moves a position down by the font's ascent, so text drawn from there (from its baseline)
        /// starts at the position (as Internal's AscentShift does for a VaryingSKPaint).
        /// </summary>
        public static void AscentShift(Vector2 Input_In, SKPaint Paint_In, out Vector2 Output_Out)
            => Output_Out = new Vector2(Input_In.X, Input_In.Y - Paint_In.FontMetrics.Ascent);
    }
}
