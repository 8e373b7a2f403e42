using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Paint.Shaders
{
    public static partial class _Operations_
    {
        /// <summary>
        /// The colors and their positions (0 to 1) in the form the gradient shaders take; without a
        /// position for each color the colors are spread evenly (positions null).
        /// </summary>
        public static void GradientHelper(IEnumerable<Color4> Colors_In, IEnumerable<float> Color_Positions_In, out SKColor[] Colors_Out, out float[] Positions_Out)
        {
            Colors_Out = (Colors_In ?? Enumerable.Empty<Color4>()).Select(c => Conversions.ToSKColor(ref c)).ToArray();
            var positions = Color_Positions_In?.ToArray();
            Positions_Out = positions != null && positions.Length == Colors_Out.Length ? positions : null;
        }
    }
}
