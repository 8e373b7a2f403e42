/*
 * Equality, inequality and bitwise AND, OR and XOR on SKBlendMode values, each writing its result
 * to an out parameter. The bitwise forms act on the underlying integers, so their result need not
 * be a defined mode; for example, 1 | 2 gives 3.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKBlendMode.Advanced
{
    public static class _Operations_
    {
        public static void OperatorBitwiseAnd(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out SkiaSharp.SKBlendMode Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
        }

        public static void OperatorBitwiseOr(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out SkiaSharp.SKBlendMode Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
        }

        public static void OperatorEquals(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out SkiaSharp.SKBlendMode Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
        }

        /// <summary>
        /// Always the opposite of OperatorEquals for the same two inputs.
        /// </summary>
        public static void NE(SkiaSharp.SKBlendMode Input_In, SkiaSharp.SKBlendMode Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }
    }
}
