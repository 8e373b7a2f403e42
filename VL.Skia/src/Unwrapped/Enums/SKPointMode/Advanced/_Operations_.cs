/*
 * Gives SKPointMode a default value plus equality, inequality and bitwise AND, OR and XOR nodes,
 * each writing to an out parameter. The bitwise results come from the underlying integers and may
 * match no named mode; for example, 1 ^ 3 gives 2.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKPointMode.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// Parsed once from the serialized name "Polygon" when the class is first used, so every
        /// CreateDefault call returns that same value without parsing again.
        /// </summary>
        private static SkiaSharp.SKPointMode defaultPointMode = CompilationHelper.DeserializeString<SkiaSharp.SKPointMode>("Polygon");

        [CreateDefault]
        public static SkiaSharp.SKPointMode CreateDefault()
        {
            return defaultPointMode;
        }

        public static void OperatorBitwiseAnd(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out SkiaSharp.SKPointMode Output_Out)
        {
            Output_Out = Input_In & Input_2_In;
        }

        public static void OperatorBitwiseOr(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out SkiaSharp.SKPointMode Output_Out)
        {
            Output_Out = Input_In | Input_2_In;
        }

        public static void OperatorEquals(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        public static void OperatorBitwiseExclusiveOr(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out SkiaSharp.SKPointMode Output_Out)
        {
            Output_Out = Input_In ^ Input_2_In;
        }

        /// <summary>
        /// Always the opposite of OperatorEquals for the same inputs.
        /// </summary>
        public static void NE(SkiaSharp.SKPointMode Input_In, SkiaSharp.SKPointMode Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }
    }
}
