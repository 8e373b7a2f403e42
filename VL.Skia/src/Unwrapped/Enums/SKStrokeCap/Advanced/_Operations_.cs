/*
 * Comparison and bitwise nodes for SKStrokeCap: NE, equality, and AND, XOR and OR, each writing to
 * an out parameter. The bitwise nodes combine the underlying integers, so a result may name no
 * defined cap; for example, 1 | 2 gives 3.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeCap.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Returns the negation of OperatorEquals for the same pair.
        /// </summary>
        public static void NE(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        public static void OperatorBitwiseAnd(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out SkiaSharp.SKStrokeCap Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
        }

        public static void OperatorEquals(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out SkiaSharp.SKStrokeCap Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
        }

        public static void OperatorBitwiseOr(SkiaSharp.SKStrokeCap Input_In, SkiaSharp.SKStrokeCap Input_2_In, out SkiaSharp.SKStrokeCap Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
        }
    }
}
