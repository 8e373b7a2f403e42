/*
 * Supplies the default SKBitmap as a new, empty bitmap built on each call, so every caller gets
 * its own instance.
 */
#pragma warning disable IDE1006 // Naming Styles

using System;
using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKBitmap.Obsolete
{
    public static class _Operations_
    {
        [CreateDefault]
        public static SkiaSharp.SKBitmap CreateDefault()
        {
            return new SkiaSharp.SKBitmap();
        }
    }
}
