/*
 * Wraps the built-in C# equality and bitwise operators for SkiaSharp.SKBlurStyle as static methods
 * with no shared state, so any of them can be called at any time. Each method writes its single
 * result to an out parameter.
 */
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;
using static System.Convert;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKBlurStyle
{
    [Element(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The result is true when the underlying values differ, and it is always the negation of
        /// OperatorEquals for the same pair.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "C3Ws2nlCVZENUqdfL1XfjL", Name = "!=")]
        [ShowCategory(false)]
        [Name("!=")]
        [Smell(SymbolSmell.Internal)]
        public static void NE([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_2_In, [Pin("Result", default(PinVisibility), false, default(PinGroupKind), 0)] out bool Result_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In != Input_2_In);
            Result_Out = @as;
        }

        /// <summary>
        /// This ANDs the underlying integers, for example 6 and 3 give 2. The output can be a value
        /// that no SKBlurStyle member names.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "M3d0F8I9fi6OSsHBpQA5b7", Name = "&")]
        [ShowCategory(false)]
        [Name("&")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseAnd([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKBlurStyle Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In & Input_2_In);
            Output_Out = @as;
        }

        /// <summary>
        /// Names are ignored here: members declared with the same underlying value compare equal.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BtxiROSIeF8PIDAKN4ULU0", Name = "=")]
        [ShowCategory(false)]
        [Name("=")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorEquals([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_2_In, [Pin("Result", default(PinVisibility), false, default(PinGroupKind), 0)] out bool Result_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In == Input_2_In);
            Result_Out = @as;
        }

        /// <summary>
        /// This keeps the bits that differ, so 6 and 3 give 5. Equal inputs always give the zero
        /// value.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KcPwbfAortbMvj27Ro5x2z", Name = "^")]
        [ShowCategory(false)]
        [Name("^")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseExclusiveOr([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKBlurStyle Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In ^ Input_2_In);
            Output_Out = @as;
        }

        /// <summary>
        /// This ORs the underlying integers, so 4 and 1 give 5. The output is never numerically
        /// smaller than either input.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Jit5LR7dOyJO5xdplUPcZv", Name = "|")]
        [ShowCategory(false)]
        [Name("|")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseOr([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKBlurStyle Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKBlurStyle Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In | Input_2_In);
            Output_Out = @as;
        }
    }
}
