/*
 * Wraps array-based string operations as static methods that each take their inputs as parameters
 * and return one result through an out parameter. No state is shared between calls, so they can be
 * called in any order. Most methods forward directly to System.String, System.Convert or
 * VL.Lib.Primitive.StringExtensions, and any exception from those calls reaches the caller
 * unchanged. The Base64 encoder first copies its byte sequence into an array, because the Convert
 * call it uses only accepts arrays.
 */
namespace _CoreLibBasics_.Primitive.String.Advanced
{
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// The separators are whole strings, not single characters, and String.Split tests them in
        /// array order at each position. With no removal option set, adjacent separators produce
        /// empty entries, so "a,,b" split on "," gives "a", "" and "b".
        /// </summary>
        public static void Split(
            string Input_In,
            string[] Separator_In,
            global::System.StringSplitOptions Options_In,
            out string[] Result_Out
            )
        {
            string[] result = Input_In.Split(Separator_In, Options_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// The count caps how many pieces come back, and the last piece keeps the rest of the input
        /// unsplit. For example, "a,b,c" split on "," with a count of 2 gives "a" and "b,c". A
        /// count of zero returns an empty array, and a negative count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void Split_Maximum_Count(
            string Input_In,
            string[] Separator_In,
            int Maximum_Count_In,
            global::System.StringSplitOptions Options_In,
            out string[] Result_Out
            )
        {
            string[] result = Input_In.Split(Separator_In, Maximum_Count_In, Options_In);
            Result_Out = result;
            return;
        }
        
        public static void ToBytes(
            string Input_In,
            VL.Lib.Text.Encodings Encoding_In,
            out byte[] Result_Out
            )
        {
            byte[] result = VL.Lib.Primitive.StringExtensions.ToBytes(Input_In, Encoding_In);
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// String.Trim with a null or empty char array removes white space at both ends, not
        /// nothing.
        /// </summary>
        public static void Trim_Char__(
            string Input_In,
            char[] Trim_Chars_In,
            out string Output_Out
            )
        {
            string output = Input_In.Trim(Trim_Chars_In);
            Output_Out = output;
            return;
        }
        
        public static void TrimEnd(
            string Input_In,
            char[] Trim_Chars_In,
            out string Output_Out
            )
        {
            string output = Input_In.TrimEnd(Trim_Chars_In);
            Output_Out = output;
            return;
        }
        
        public static void TrimStart(
            string Input_In,
            char[] Trim_Chars_In,
            out string Output_Out
            )
        {
            string output = Input_In.TrimStart(Trim_Chars_In);
            Output_Out = output;
            return;
        }
        
        public static void ToCharArray(
            string Input_In,
            out char[] Result_Out
            )
        {
            char[] result = Input_In.ToCharArray();
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Copies Length_In characters starting at Start_Index_In. A range that reaches past the
        /// end of the string throws ArgumentOutOfRangeException.
        /// </summary>
        public static void ToCharArray_Length(
            string Input_In,
            int Start_Index_In,
            int Length_In,
            out char[] Result_Out
            )
        {
            char[] result = Input_In.ToCharArray(Start_Index_In, Length_In);
            Result_Out = result;
            return;
        }
        
        public static void FromCharArray(
            char[] Value_In,
            out string Output_Out
            )
        {
            var output = new string(Value_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Builds a string from Length_In characters of the array starting at Start_Index_In. For
        /// example, "hello" as chars with start 1 and length 3 gives "ell".
        /// </summary>
        public static void FromCharArray_Length(
            char[] Value_In,
            int Start_Index_In,
            int Length_In,
            out string Output_Out
            )
        {
            var output = new string(Value_In, Start_Index_In, Length_In);
            Output_Out = output;
            return;
        }
        
        /// <summary>
        /// Convert.ToBase64String needs an array, so the sequence is first copied into one through
        /// FromSequence.
        /// </summary>
        public static void FromBytes_Base64(
            global::System.Collections.Generic.IEnumerable<byte> Input_In,
            out string Result_Out
            )
        {
            byte[] _;
            
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.FromSequence<byte>(Input_In, out _);
            
            string result = global::System.Convert.ToBase64String(_);
            
            Result_Out = result;
            return;
        }
        
        /// <summary>
        /// Input that is not valid Base64 text makes Convert.FromBase64String throw
        /// FormatException.
        /// </summary>
        public static void ToBytes_Base64(
            string Input_In,
            out byte[] Result_Out
            )
        {
            byte[] result = global::System.Convert.FromBase64String(Input_In);
            
            Result_Out = result;
            return;
        }
        
        public static void FromBytes(
            global::System.Collections.Generic.IEnumerable<byte> Input_In,
            VL.Lib.Text.Encodings Encoding_In,
            out string Result_Out
            )
        {
            string result = VL.Lib.Primitive.StringExtensions.FromBytes(Input_In, Encoding_In);
            Result_Out = result;
            return;
        }
    }
}
