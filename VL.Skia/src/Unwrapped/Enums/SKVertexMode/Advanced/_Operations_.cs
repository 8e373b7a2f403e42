/*
 * Equality, inequality and bitwise AND, OR and XOR nodes for SKVertexMode, each writing to an out
 * parameter. The bitwise nodes work on the underlying integers, so a result may be no defined
 * mode; for example, 1 | 2 gives 3.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKVertexMode.Advanced
{
    public static class _Operations_
    {
        public static void OperatorBitwiseAnd(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out SkiaSharp.SKVertexMode Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
        }

        public static void OperatorBitwiseOr(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out SkiaSharp.SKVertexMode Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
        }

        public static void OperatorEquals(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out SkiaSharp.SKVertexMode Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
        }

        /// <summary>
        /// Always the opposite of OperatorEquals for the same inputs.
        /// </summary>
        public static void NE(SkiaSharp.SKVertexMode Input_In, SkiaSharp.SKVertexMode Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }
    }
}
