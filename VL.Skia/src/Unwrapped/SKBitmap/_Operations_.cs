#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKBitmap
{
    public static class _Operations_
    {
        /// <summary>
        /// The default of the type, as its Obsolete category gives it.
        /// </summary>
        [CreateDefault]
        public static SkiaSharp.SKBitmap CreateDefault()
        {
            return global::_VL_Skia_.Graphics.Skia.Unwrapped.SKBitmap.Obsolete._Operations_.CreateDefault();
        }
    }
}
