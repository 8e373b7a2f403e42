#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKPointMode
{
    public static class _Operations_
    {
        /// <summary>
        /// The default of the type, as its SKPointMode.Advanced category gives it.
        /// </summary>
        [CreateDefault]
        public static SkiaSharp.SKPointMode CreateDefault()
        {
            return global::_VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKPointMode.Advanced._Operations_.CreateDefault();
        }
    }
}
