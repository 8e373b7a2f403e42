#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter
{
    public static class _Operations_
    {
        /// <summary>
        /// The default of the type, as its Advanced category gives it.
        /// </summary>
        [CreateDefault]
        public static SkiaSharp.SKColorFilter CreateDefault()
        {
            return global::_VL_Skia_.Graphics.Skia.Unwrapped.SKColorFilter.Advanced._Operations_.CreateDefault();
        }
    }
}
