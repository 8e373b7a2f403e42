#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKPicture
{
    public static class _Operations_
    {
        /// <summary>
        /// The default of the type, as its Advanced category gives it.
        /// </summary>
        [CreateDefault]
        public static SkiaSharp.SKPicture CreateDefault()
        {
            return global::_VL_Skia_.Graphics.Skia.Unwrapped.SKPicture.Advanced._Operations_.CreateDefault();
        }
    }
}
