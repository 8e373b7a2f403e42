/*
 * Supplies the default SKMatrix as the shared identity matrix from SkiaStaticDefaults; because
 * SKMatrix is a struct, each caller gets its own copy.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKMatrix.Advanced
{
    public static class _Operations_
    {
        [CreateDefault]
        public static SkiaSharp.SKMatrix CreateDefault()
        {
            return SkiaStaticDefaults.IdentityMatrix;
        }
    }
}
