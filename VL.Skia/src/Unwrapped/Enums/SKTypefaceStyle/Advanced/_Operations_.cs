/*
 * Comparison and bitwise nodes for SKTypefaceStyle: NE, equality, and AND, XOR and OR, each
 * writing to an out parameter. AND tests whether styles share bits, OR merges them and XOR toggles
 * them. For example, 1 | 2 gives 3, and 3 & 1 gives 1.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKTypefaceStyle.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Returns the negation of OperatorEquals for the same pair.
        /// </summary>
        public static void NE(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        public static void OperatorBitwiseAnd(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out SkiaSharp.SKTypefaceStyle Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
        }

        public static void OperatorEquals(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out SkiaSharp.SKTypefaceStyle Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
        }

        public static void OperatorBitwiseOr(SkiaSharp.SKTypefaceStyle Input_In, SkiaSharp.SKTypefaceStyle Input_2_In, out SkiaSharp.SKTypefaceStyle Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
        }
    }
}
