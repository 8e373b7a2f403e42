/*
 * Comparison and bitwise nodes for SKRegionOperation: NE, equality, and AND, XOR and OR over the
 * underlying integers, each writing to an out parameter. A bitwise result can be a number that
 * names no defined operation; for example, 2 & 1 gives 0.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKRegionOperation.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// True exactly when OperatorEquals would give false for the same inputs.
        /// </summary>
        public static void NE(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        public static void OperatorBitwiseAnd(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out SkiaSharp.SKRegionOperation Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
        }

        public static void OperatorEquals(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out SkiaSharp.SKRegionOperation Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
        }

        public static void OperatorBitwiseOr(SkiaSharp.SKRegionOperation Input_In, SkiaSharp.SKRegionOperation Input_2_In, out SkiaSharp.SKRegionOperation Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
        }
    }
}
