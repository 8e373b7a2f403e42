/*
 * Exposes equality and bitwise operators on SkiaSharp.SKAlphaType as static methods, plus a
 * CreateDefault method that returns a stored default. Each operator takes two inputs and writes
 * its result through an out parameter rather than a return value. The only shared state is the
 * static slot field that CreateDefault reads, and no call order is needed.
 */
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;
using static System.Convert;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKAlphaType
{
    [Element(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// The result is true when the two inputs differ in underlying value, so two names that
        /// share one value count as equal.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "EOQtDBWyb1PLgTij4tE8as", Name = "!=")]
        [ShowCategory(false)]
        [Name("!=")]
        [Smell(SymbolSmell.Internal)]
        public static void NE([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_2_In, [Pin("Result", default(PinVisibility), false, default(PinGroupKind), 0)] out bool Result_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In != Input_2_In);
            Result_Out = @as;
        }

        /// <summary>
        /// This works bit by bit on the underlying integers: values 1 and 3 give 1. The result is
        /// cast back to SKAlphaType even when no named member has that value.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "DyUOFTYx8ziO3KPXvQ35Z1", Name = "&")]
        [ShowCategory(false)]
        [Name("&")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseAnd([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKAlphaType Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In & Input_2_In);
            Output_Out = @as;
        }

        /// <summary>
        /// This compares by underlying value, the exact complement of NE, so for any pair of inputs
        /// only one of the two methods yields true.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Bzs55W2UmMCPwDXmRcofR0", Name = "=")]
        [ShowCategory(false)]
        [Name("=")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorEquals([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_2_In, [Pin("Result", default(PinVisibility), false, default(PinGroupKind), 0)] out bool Result_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In == Input_2_In);
            Result_Out = @as;
        }

        /// <summary>
        /// Only bits set in exactly one input are kept: values 1 and 3 give 2. Any input XORed with
        /// itself gives the enum's zero value.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Jzyb7NEmDCPMtQ4JxC2raJ", Name = "^")]
        [ShowCategory(false)]
        [Name("^")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseExclusiveOr([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKAlphaType Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In ^ Input_2_In);
            Output_Out = @as;
        }

        /// <summary>
        /// Values 1 and 2 give 3. Swapping the two inputs, or feeding the same value twice, does
        /// not change the output.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "OS0xjIxUsQHMtT5xMFo5Oz", Name = "|")]
        [ShowCategory(false)]
        [Name("|")]
        [Smell(SymbolSmell.Internal)]
        public static void OperatorBitwiseOr([Pin("Input", default(PinVisibility), true, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_In, [Pin("Input 2", default(PinVisibility), false, default(PinGroupKind), 0)] global::SkiaSharp.SKAlphaType Input_2_In, [Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)] out global::SkiaSharp.SKAlphaType Output_Out)
        {
            var nodeContext = NodeContext.Default;
            var @as = (Input_In | Input_2_In);
            Output_Out = @as;
        }

        /// <summary>
        /// This returns the slot field's current value, not a literal, so an assignment to that
        /// public static field changes what later calls return.
        /// </summary>
        [CreateDefault]
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "DP1VmvQnK6nOWBBac6PBmJ", Name = "CreateDefault")]
        [ShowCategory(false)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)]
        public static global::SkiaSharp.SKAlphaType CreateDefault()
        {
            var nodeContext = NodeContext.Default;
            return __slot_O5TNTedBoeUNm6CCzaRRM1;
        }

        /// <summary>
        /// The field is filled during type initialization, before its first read, by passing the
        /// text "Opaque" and the two identifiers to CompilationHelper.Deserialize.
        /// </summary>
        [Element(TracingId = 131687u, DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "O5TNTedBoeUNm6CCzaRRM1", Name = "__slot_O5TNTedBoeUNm6CCzaRRM1")]
        public static global::SkiaSharp.SKAlphaType __slot_O5TNTedBoeUNm6CCzaRRM1 = CompilationHelper.Deserialize<global::SkiaSharp.SKAlphaType>("Opaque", false, "M1XXME8bUtmNxzMxVHhNaw", "O5TNTedBoeUNm6CCzaRRM1");
    }
}
