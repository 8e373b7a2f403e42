#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKImage
{
    public static class _Operations_
    {
        /// <summary>
        /// The default of the type, as its Advanced category gives it.
        /// </summary>
        [CreateDefault]
        public static SkiaSharp.SKImage CreateDefault()
        {
            return global::_VL_Skia_.Graphics.Skia.Unwrapped.SKImage.Advanced._Operations_.CreateDefault();
        }

        /// <summary>
        /// The image in CPU memory; the input is handed on beside it. With Ensure Pixel Data a lazy
        /// (encoded or picture backed) image is decoded now.
        /// </summary>
        public static void ToRasterImage(SkiaSharp.SKImage Input_In, bool Ensure_Pixel_Data_In, out SkiaSharp.SKImage Input_Out, out SkiaSharp.SKImage Result_Out)
        {
            Input_Out = Input_In;
            Result_Out = Input_In?.ToRasterImage(Ensure_Pixel_Data_In);
        }
    }
}
