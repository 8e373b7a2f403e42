/*
 * Provides equality and bitwise operators for SkiaSharp.SKRegionOperation as stateless static
 * methods that return results through out parameters. The bitwise results are plain integer
 * arithmetic cast back to the enum, so they may not match any named region operation.
 */
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;
using static System.Convert;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKRegionOperation
{
    [Element(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// This yields true when the two operations have different underlying values; aliases with
        /// the same value yield false.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "NyZXEPITqQxO9ReFAeOOO7", Name = "!=")]
        [ShowCategory(false)]
        [Name("!=")]
        [Smell(SymbolSmell.Internal)]
        public static void NE([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_2_In, [Pin("Result", default(PinVisibility), false, default(PinGroupKind), 0)] out bool Result_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In != Input_2_In);
            Result_Out = @as;
        }

        /// <summary>
        /// This ANDs the underlying values: 5 and 4 give 4, and any input ANDed with zero gives
        /// zero.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Os3dHtuw3rHLl5CrNQRDpX", Name = "&")]
        [ShowCategory(false)]
        [Name("&")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseAnd([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKRegionOperation Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In & Input_2_In);
            Output_Out = @as;
        }

        /// <summary>
        /// This is true only for identical underlying values, and it is the complement of NE for
        /// every pair of inputs.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Dgo88QCIo45LY300Nyq6UW", Name = "=")]
        [ShowCategory(false)]
        [Name("=")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorEquals([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_2_In, [Pin("Result", default(PinVisibility), false, default(PinGroupKind), 0)] out bool Result_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In == Input_2_In);
            Result_Out = @as;
        }

        /// <summary>
        /// This flips the bits of the first input wherever the second has a 1, so 5 and 4 give 1.
        /// Applying the same second input again restores the first.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PjNAze80BhkPNHo5bR154r", Name = "^")]
        [ShowCategory(false)]
        [Name("^")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseExclusiveOr([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKRegionOperation Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In ^ Input_2_In);
            Output_Out = @as;
        }

        /// <summary>
        /// This merges the set bits of both inputs, so 5 and 2 give 7. The order of the two inputs
        /// does not matter.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Iqexfvy21r6LXlwp5LuYDE", Name = "|")]
        [ShowCategory(false)]
        [Name("|")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseOr([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKRegionOperation Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKRegionOperation Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In | Input_2_In);
            Output_Out = @as;
        }
    }
}
