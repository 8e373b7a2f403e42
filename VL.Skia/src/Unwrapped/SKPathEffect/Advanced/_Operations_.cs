/*
 * Supplies the default path effect as a corner effect with a radius of 0.0001, so small that paths
 * drawn with it look unchanged.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKPathEffect.Advanced
{
    public static class _Operations_
    {
        [CreateDefault]
        public static SkiaSharp.SKPathEffect CreateDefault()
        {
            return SkiaSharp.SKPathEffect.CreateCorner(0.0001f);
        }
    }
}
