/*
 * Supplies the default color filter as a luma color filter, which SkiaSharp's CreateLumaColor
 * builds anew on each call.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter.Advanced
{
    public static class _Operations_
    {
        [CreateDefault]
        public static SkiaSharp.SKColorFilter CreateDefault()
        {
            return SkiaSharp.SKColorFilter.CreateLumaColor();
        }
    }
}
