/*
 * Comparison and bitwise nodes for SKStrokeJoin: NE, equality, and AND, XOR and OR, each writing
 * to an out parameter. The bitwise results are plain integer arithmetic and may match no defined
 * join; for example, 2 ^ 2 gives 0.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeJoin.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Returns the negation of OperatorEquals for the same pair.
        /// </summary>
        public static void NE(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        public static void OperatorBitwiseAnd(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out SkiaSharp.SKStrokeJoin Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
        }

        public static void OperatorEquals(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out SkiaSharp.SKStrokeJoin Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
        }

        public static void OperatorBitwiseOr(SkiaSharp.SKStrokeJoin Input_In, SkiaSharp.SKStrokeJoin Input_2_In, out SkiaSharp.SKStrokeJoin Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
        }
    }
}
