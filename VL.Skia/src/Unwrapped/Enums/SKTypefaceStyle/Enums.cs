/*
 * Exposes the comparison and bitwise operators of four SkiaSharp enum types (SKTypefaceStyle,
 * SKTextAlign, SKStrokeJoin and SKStrokeCap) as attributed static methods, with one _Operations_
 * class per enum namespace. Every method takes two values of the same enum and applies a single C#
 * operator to their underlying integer values. It hands the result back through an out parameter
 * rather than a return value. No state is shared between the methods or the classes, so calls need
 * no particular order. The attributes carry the display name, pin names and identifiers under
 * which each method is registered.
 */
namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKTypefaceStyle
{
    /// <summary>
    /// Holds the five operator nodes for SKTypefaceStyle. Each member is static and depends only on
    /// its two arguments, so it can be called alone with any two values, including numbers that
    /// match no named member of the enum.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Gives true exactly when the two underlying values differ, which makes it the negation of
        /// OperatorEquals below for the same inputs. For example, underlying values 1 and 3 give
        /// true, while 2 and 2 give false.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "H8IJzqwlrb4Pzcg0l4KSJZ", Name = "!=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("!=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void NE([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // Enum inequality compares the integer values only, so two members declared with the
            // same number count as equal here.
            bool result = Input_In != Input_2_In;
            // C# requires the out parameter to be assigned before the method returns. This is its
            // only write, so the result pin reflects only this call's inputs.
            Result_Out = result;
        }

        /// <summary>
        /// Keeps only the bits set in both inputs. Underlying values 3 and 2 give 2, and 1 and 2
        /// give 0. C# does no range check on enum arithmetic, so the output can be a number that no
        /// named SKTypefaceStyle member carries.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FHaZQftz7axOL2ubfbg5y9", Name = "&")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("&")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseAnd([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKTypefaceStyle Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The & operator on two values of one enum type yields that enum type directly, so the
            // result goes to the enum-typed output without a cast.
            global::SkiaSharp.SKTypefaceStyle result = Input_In & Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Gives true exactly when both underlying values match. Combined with the &amp; node it
        /// tests a bit: (x &amp; 2) = 2 is true for x = 3 and false for x = 1.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "S1VBDzvrYeqLoMFYiQA39r", Name = "=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorEquals([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The comparison works on numbers, not names, so an unnamed value such as 5 compares
            // like any integer.
            bool result = Input_In == Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// Sets each bit that is set in exactly one input. For example, 3 ^ 1 gives 2 and 2 ^ 2
        /// gives 0. Applying it twice with the same second input restores the first, because (a ^
        /// b) ^ b equals a.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FjMFpEwFIUxNGsinkdC2DQ", Name = "^")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("^")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseExclusiveOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKTypefaceStyle Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // Like the other bitwise nodes, the result keeps the enum type even when its number is
            // not a declared member.
            global::SkiaSharp.SKTypefaceStyle result = Input_In ^ Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Sets each bit that is set in either input. For example, 1 | 2 gives 3, and 2 | 2 gives
        /// 2, so feeding the same value twice changes nothing.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TEJztxIhrzmN19Q9lTPXGk", Name = "|")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("|")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTypefaceStyle Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKTypefaceStyle Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // |, &, ^, = and != are all symmetric, so swapping the "Input" and "Input 2" pins
            // gives the same output for every node in these classes.
            global::SkiaSharp.SKTypefaceStyle result = Input_In | Input_2_In;
            Output_Out = result;
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKTextAlign
{
    /// <summary>
    /// Holds the same five operator nodes for SKTextAlign. The bitwise nodes pass numbers through
    /// unchecked, so combining two alignment values yields whatever integer the bits produce. For
    /// example, underlying values 1 | 2 give 3, which is kept as an SKTextAlign.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Gives true when the two alignments differ by underlying value. For example, 0 and 2 give
        /// true, while 1 and 1 give false.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "O7fuVInihlsNmykhqpDWOp", Name = "!=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("!=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void NE([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // Only the integer values take part in the comparison, so two inputs with the same
            // number are treated as the same alignment.
            bool result = Input_In != Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// Bitwise AND of two alignments. Underlying values 2 and 3 give 2, while 1 and 2 give 0,
        /// and 0 combined with anything gives 0.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Uu6gfc1ukGeQdU8jHMo3PZ", Name = "&")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("&")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseAnd([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKTextAlign Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The operator keeps SKTextAlign as the result type, so the output pin carries the
            // combined value without conversion.
            global::SkiaSharp.SKTextAlign result = Input_In & Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Gives true when both alignments have the same underlying value, and it is always the
        /// opposite of NE for identical inputs. For example, 2 and 2 give true.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Ipf7L1oVFPSPyqOam1FQxa", Name = "=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorEquals([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // Being a value comparison, it also matches numbers produced by the bitwise nodes. For
            // example, the output of 1 | 2 equals an input whose underlying value is 3.
            bool result = Input_In == Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// Exclusive OR of two alignments. For example, 1 ^ 3 gives 2, and any value XORed with
        /// itself gives 0.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GGTMeIUoMKqOYpDohUHV2C", Name = "^")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("^")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseExclusiveOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKTextAlign Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The two inputs are evaluated in order and combined once. Nothing is cached, so every
            // call recomputes from its current arguments.
            global::SkiaSharp.SKTextAlign result = Input_In ^ Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Bitwise OR of two alignments. For example, 0 | 2 gives 2, because 0 is the identity for
        /// this operation, and 1 | 2 gives 3.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "GIiPN2J2mLpPLgVh1Nb4lw", Name = "|")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("|")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKTextAlign Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKTextAlign Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // C# accepts the OR result as SKTextAlign even when no member is declared with that
            // number.
            global::SkiaSharp.SKTextAlign result = Input_In | Input_2_In;
            Output_Out = result;
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeJoin
{
    /// <summary>
    /// Holds the same five operator nodes for SKStrokeJoin. Each method reads two join values and
    /// writes one output, with no fields and no shared context between calls, so nodes of this
    /// class can run in any order or repeatedly.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Gives true when the two join values differ numerically. For example, 0 and 1 give true
        /// and 2 and 2 give false, matching the negation of the "=" node.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "JEKpHJ17VSHMRxTdbYwp3o", Name = "!=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("!=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void NE([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The != operator on enums compares the underlying integers, so a join value built by
            // the bitwise nodes compares by its number.
            bool result = Input_In != Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// Bitwise AND of two join values. For example, 3 &amp; 1 gives 1 and 2 &amp; 1 gives 0.
        /// The result can be 0 even when both inputs are nonzero.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "DcHpLJ1h4AENiHRBQfppuV", Name = "&")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("&")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseAnd([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKStrokeJoin Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The result stays typed as SKStrokeJoin, and no range check takes place when it is
            // stored.
            global::SkiaSharp.SKStrokeJoin result = Input_In & Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Gives true when both join values carry the same number. For identical inputs it is
        /// always true.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FglUETuzOhvOnzoQfSoxaR", Name = "=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorEquals([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // Equality is by number, so the order of the inputs has no effect on the answer.
            bool result = Input_In == Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// Exclusive OR of two join values. For example, 1 ^ 2 gives 3 and 3 ^ 2 gives 1, so XOR
        /// with 2 toggles that bit on and off.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "AbLONjmPUhxLw7GFAr0PZW", Name = "^")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("^")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseExclusiveOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKStrokeJoin Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The operator works on the enum's underlying integer type and returns SKStrokeJoin,
            // so the assignment needs no cast.
            global::SkiaSharp.SKStrokeJoin result = Input_In ^ Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Bitwise OR of two join values. For example, 1 | 1 gives 1 and 2 | 1 gives 3, so the
        /// output has every bit that either input has.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "LsXxWwKiWigPf1jS8FnvlS", Name = "|")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("|")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeJoin Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKStrokeJoin Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The result is written unchanged to the output pin; no mapping back to a named member
            // takes place.
            global::SkiaSharp.SKStrokeJoin result = Input_In | Input_2_In;
            Output_Out = result;
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.Unwrapped.Enums.SKStrokeCap
{
    /// <summary>
    /// Holds the same five operator nodes for SKStrokeCap. Every method maps two cap values to one
    /// output through a single built-in operator, with no side effects beyond assigning its out
    /// parameter.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Gives true when the two cap values have different underlying numbers. For example, 1 and
        /// 2 give true and 0 and 0 give false.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PmeDSTnCQMaO63SFYsF4wB", Name = "!=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("!=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void NE([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // Inequality ignores member names and compares only integers, so caps declared with
            // equal numbers are not told apart.
            bool result = Input_In != Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// Bitwise AND of two cap values. For example, 3 &amp; 2 gives 2 and 1 &amp; 2 gives 0. AND
        /// never sets a bit that is clear in either input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "VMIQ61wnwsyOPI2u80eTyg", Name = "&")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("&")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseAnd([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKStrokeCap Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The result keeps the SKStrokeCap type, so a 0 produced here is stored as the cap
            // whose number is 0, if one is declared.
            global::SkiaSharp.SKStrokeCap result = Input_In & Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Gives true when both cap values have the same underlying number. It always returns the
        /// opposite of NE for the same pair.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "ILFdcKLlssnOjrSg3OaIFE", Name = "=")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("=")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorEquals([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_2_In, [VL.Core.CompilerServices.PinAttribute("Result", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] out bool Result_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The comparison is by value, so unnamed numbers produced by the bitwise nodes can be
            // tested with this node as well.
            bool result = Input_In == Input_2_In;
            Result_Out = result;
        }

        /// <summary>
        /// Exclusive OR of two cap values. For example, 2 ^ 3 gives 1 and 0 ^ 2 gives 2, since 0 is
        /// the identity for XOR.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "UfUVTAhwsTmLWUhdXqLAPS", Name = "^")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("^")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseExclusiveOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKStrokeCap Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // Because XOR is its own inverse, feeding this output and the second input back into
            // the same node returns the first input.
            global::SkiaSharp.SKStrokeCap result = Input_In ^ Input_2_In;
            Output_Out = result;
        }

        /// <summary>
        /// Bitwise OR of two cap values. For example, 1 | 2 gives 3 and 0 | 1 gives 1. The output
        /// contains every bit set in either input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Nq3CSvNR6GHMqkc3y8elsG", Name = "|")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("|")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Operator)]
        public static void OperatorBitwiseOr([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_In, [VL.Core.CompilerServices.PinAttribute("Input 2", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.Normal, 0)] global::SkiaSharp.SKStrokeCap Input_2_In, [VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.Normal, 0)] out global::SkiaSharp.SKStrokeCap Output_Out)
        {
            VL.Core.NodeContext nodeContext = VL.Core.NodeContext.Default;
            // The OR result is kept as SKStrokeCap with no range check, so later nodes receive the
            // raw combined number.
            global::SkiaSharp.SKStrokeCap result = Input_In | Input_2_In;
            Output_Out = result;
        }
    }
}
