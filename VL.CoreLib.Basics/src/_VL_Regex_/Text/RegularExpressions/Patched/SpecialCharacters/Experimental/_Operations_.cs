/*
 * Each method returns, through its out parameter, the text of a regular expression escape sequence
 * rather than the character itself, so the result is meant to be placed inside a pattern.
 */
namespace _VL_Regex_.Text.RegularExpressions.Patched.SpecialCharacters.Experimental
{
    using VL.Core;

    [VL.Core.ElementAttribute(TracingId = 103684u, DocumentId = "BrdqoPCUQm5MjX4cJz5Rvf")]
    public static class _Operations_
    {
        // \\t
        public static void Tab(out string Output_Out)
        {
            // The verbatim string keeps backslash and t as two separate characters, which the
            // regex engine then reads as a tab.
            var result = @"\t";
            Output_Out = result;
        }

        // \\n
        public static void NewLine(out string Output_Out)
        {
            var result = @"\n";
            Output_Out = result;
        }

        // \\u0020
        public static void FromUnicode([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("039E", false)]
            string Input_In,
            out string Output_Out)
        {
            var result = @"\u" + Input_In;
            Output_Out = result;
        }

        // \\r
        public static void CarriageReturn(out string Output_Out)
        {
            var result = @"\r";
            Output_Out = result;
        }

        // \\r\\n
        public static void CarriageReturnNewLine(out string Output_Out)
        {
            var result = @"\r\n";
            Output_Out = result;
        }

        // \\x20
        public static void Space(out string Output_Out)
        {
            var result = @"\x20";
            Output_Out = result;
        }

        // \\\\
        public static void BackSlash(out string Output_Out)
        {
            // These are two backslash characters, which a regex reads as one literal backslash.
            var result = @"\\";
            Output_Out = result;
        }
    }

}
