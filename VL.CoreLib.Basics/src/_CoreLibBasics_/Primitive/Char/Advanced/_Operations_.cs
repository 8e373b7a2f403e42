/*
 * Provides UTF-16 char operations as static node methods: arithmetic, bitwise, shift and
 * comparison operators, Unicode category tests on a single char or on a position in a string,
 * range constants, numeric and text conversions, binary and hex parsing, and a default-value
 * factory. Every method is stateless and independent. Each one computes into a local and copies it
 * into out parameters instead of returning, so no call depends on another. For arithmetic and
 * bitwise operations, C# first promotes the chars to int and the result is cast back to char,
 * which in an unchecked context keeps only the low 16 bits.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive;

namespace _CoreLibBasics_.Primitive.Char.Advanced
{

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void OperatorMinus(char Input_In, char Input_2_In, out char Output_Out)
        {
            // Both operands widen to int before subtracting, so a smaller value minus a larger one
            // goes negative and the cast wraps it: 'a' - 'b' is 97 - 98 = -1, which becomes U+FFFF
            // (65535).
            char _;
            _ = (char)(Input_In - Input_2_In);
            Output_Out = _;
        }

        public static void OperatorMinus_Negate(char Input_In, out char Output_Out)
        {
            char _;
            // Unary minus also runs on the promoted int: U+0001 gives -1 and then U+FFFF, while
            // U+0000 and U+8000 (-32768 keeps the low bits 0x8000) map to themselves.
            _ = (char)(-Input_In);
            Output_Out = _;
        }

        public static void NE(char Input_In, char Input_2_In, out bool Result_Out)
        {
            bool _;
            // Compares raw code unit values, with no case or culture rules, so 'a' and 'A' (97 and
            // 65) are unequal.
            _ = Input_In != Input_2_In;
            Result_Out = _;
        }

        public static void OperatorBitwiseAnd(char Input_In, char Input_2_In, out char Output_Out)
        {
            char _;
            _ = (char)(Input_In & Input_2_In);
            Output_Out = _;
        }

        /// <summary>
        /// Both inputs default to U+0001, so an unconnected input leaves the other value unchanged.
        /// The int product can exceed 65535 and is then truncated: U+0100 * U+0100 = 65536 becomes
        /// U+0000.
        /// </summary>
        public static void OperatorMulitply([SerializedDefaultValue("\u0001", false)] char Input_In, [SerializedDefaultValue("\u0001", false)] char Input_2_In, out char Output_Out)
        {
            char _;
            _ = (char)(Input_In * Input_2_In);
            Output_Out = _;
        }

        public static void OperatorBitwiseExclusiveOr(char Input_In, char Input_2_In, out char Output_Out)
        {
            char _;
            _ = (char)(Input_In ^ Input_2_In);
            Output_Out = _;
        }

        public static void OperatorBitwiseOr(char Input_In, char Input_2_In, out char Output_Out)
        {
            char _;
            _ = (char)(Input_In | Input_2_In);
            Output_Out = _;
        }

        public static void OperatorBitwiseNegate(char Input_In, out char Output_Out)
        {
            char _;
            // The ~ operator flips all 32 bits of the promoted int and the cast keeps the low 16,
            // so 'A' (0x0041) becomes 0xFFBE.
            _ = (char)~Input_In;
            Output_Out = _;
        }

        public static void OperatorPlus(char Input_In, char Input_2_In, out char Output_Out)
        {
            char _;
            // Sums above 65535 wrap around: U+FFFF + U+0001 = 65536 becomes U+0000.
            _ = (char)(Input_In + Input_2_In);
            Output_Out = _;
        }

        /// <summary>
        /// Unary plus on a char returns the value unchanged, with no promotion visible in the
        /// output type.
        /// </summary>
        public static void OperatorPlus_Identity(char Input_In, out char Output_Out)
        {
            char _;
            _ = Input_In;
            Output_Out = _;
        }

        /// <summary>
        /// The ordering comparisons here use numeric code unit value, not alphabetical or cultural
        /// order, so 'Z' (90) is less than 'a' (97).
        /// </summary>
        public static void OperatorLess(char Input_In, char Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In < Input_2_In;
            Result_Out = _;
        }

        public static void LL(char Input_In, char Input_2_In, out char Output_Out)
        {
            char _;
            // The shift count is the second char's numeric value, and C# uses only its low 5 bits
            // for an int shift, so shifting by 'A' (65) shifts by 1. Bits pushed past bit 15 are
            // lost in the cast, so 0x8000 << 1 gives U+0000.
            _ = (char)(Input_In << Input_2_In);
            Output_Out = _;
        }

        /// <summary>
        /// Inclusive comparison, so equal code units give true here but false in OperatorLess.
        /// </summary>
        public static void OperatorLessThan(char Input_In, char Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In <= Input_2_In;
            Result_Out = _;
        }

        public static void OperatorEquals(char Input_In, char Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In == Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreater(char Input_In, char Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In > Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreaterThan(char Input_In, char Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In >= Input_2_In;
            Result_Out = _;
        }

        public static void GG(char Input_In, char Input_2_In, out char Output_Out)
        {
            char _;
            // The promoted value is never negative, so the right shift fills with zeros. As with
            // the left shift, the count is masked to 5 bits, so a count from 16 to 31 yields
            // U+0000 and a count of 32 leaves the input unchanged.
            _ = (char)(Input_In >> Input_2_In);
            Output_Out = _;
        }

        /// <summary>
        /// Each BitsTo wrapper forwards to the same-named extension from the imported primitive
        /// library. That extension decides how the 16 bits land in the target type; the wrapper
        /// adds no checks.
        /// </summary>
        public static void BitsToByte(char Input_In, out byte Result_Out)
        {
            byte _;
            _ = Input_In.BitsToByte();
            Result_Out = _;
        }

        public static void BitsToInt16(char Input_In, out short Result_Out)
        {
            short _;
            _ = Input_In.BitsToInt16();
            Result_Out = _;
        }

        public static void BitsToInt32(char Input_In, out int Result_Out)
        {
            int _;
            _ = Input_In.BitsToInt32();
            Result_Out = _;
        }

        public static void BitsToInt64(char Input_In, out long Result_Out)
        {
            long _;
            _ = Input_In.BitsToInt64();
            Result_Out = _;
        }

        public static void BitsToInt8(char Input_In, out sbyte Result_Out)
        {
            sbyte _;
            _ = Input_In.BitsToInt8();
            Result_Out = _;
        }

        public static void BitsToUInt16(char Input_In, out ushort Result_Out)
        {
            ushort _;
            _ = Input_In.BitsToUInt16();
            Result_Out = _;
        }

        public static void BitsToUInt32(char Input_In, out uint Result_Out)
        {
            uint _;
            _ = Input_In.BitsToUInt32();
            Result_Out = _;
        }

        public static void BitsToUInt64(char Input_In, out ulong Result_Out)
        {
            ulong _;
            _ = Input_In.BitsToUInt64();
            Result_Out = _;
        }

        public static void DIV(char Input_In, [SerializedDefaultValue("\u0001", false)] char Input_2_In, out char Output_Out)
        {
            char _;
            // Integer division truncates toward zero, so 7 / 2 gives 3. The divisor defaults to
            // U+0001, and a U+0000 divisor throws DivideByZeroException instead of producing a
            // value.
            _ = (char)(Input_In / Input_2_In);
            Output_Out = _;
        }

        /// <summary>
        /// The single-char tests classify one UTF-16 code unit by its Unicode category. A lone
        /// surrogate is judged by itself, never as half of a pair.
        /// </summary>
        public static void IsControl(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsControl(Input_In);
            Result_Out = _;
        }

        /// <summary>
        /// The string overloads test the unit at Index_In. A null string throws
        /// ArgumentNullException, and an index outside 0 to Length-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void IsControl_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsControl(Input_In, Index_In);
            Result_Out = _;
        }

        /// <summary>
        /// IsDigit accepts only decimal digits (category Nd), which also includes non-ASCII digit
        /// sets, not just '0' to '9'.
        /// </summary>
        public static void IsDigit(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsDigit(Input_In);
            Result_Out = _;
        }

        public static void IsDigit_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsDigit(Input_In, Index_In);
            Result_Out = _;
        }

        public static void IsLetter(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsLetter(Input_In);
            Result_Out = _;
        }

        /// <summary>
        /// Unlike the single-char form, this overload lets .NET read a surrogate pair that starts
        /// at Index_In, so a supplementary letter can test true.
        /// </summary>
        public static void IsLetter_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsLetter(Input_In, Index_In);
            Result_Out = _;
        }

        public static void IsLetterOrDigit(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsLetterOrDigit(Input_In);
            Result_Out = _;
        }

        public static void IsLetterOrDigit_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsLetterOrDigit(Input_In, Index_In);
            Result_Out = _;
        }

        /// <summary>
        /// IsLower and IsUpper both return false for characters without case, such as digits and
        /// punctuation.
        /// </summary>
        public static void IsLower(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsLower(Input_In);
            Result_Out = _;
        }

        public static void IsLower_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsLower(Input_In, Index_In);
            Result_Out = _;
        }

        /// <summary>
        /// IsNumber is broader than IsDigit: it also accepts letter numbers and other numbers, so a
        /// character such as '½' passes here but fails IsDigit.
        /// </summary>
        public static void IsNumber(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsNumber(Input_In);
            Result_Out = _;
        }

        public static void IsNumber_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsNumber(Input_In, Index_In);
            Result_Out = _;
        }

        public static void IsPunctuation(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsPunctuation(Input_In);
            Result_Out = _;
        }

        public static void IsPunctuation_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsPunctuation(Input_In, Index_In);
            Result_Out = _;
        }

        /// <summary>
        /// IsSeparator covers the space, line and paragraph separator categories, so tab and line
        /// feed return false here but true from IsWhiteSpace.
        /// </summary>
        public static void IsSeparator(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsSeparator(Input_In);
            Result_Out = _;
        }

        public static void IsSeparator_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsSeparator(Input_In, Index_In);
            Result_Out = _;
        }

        public static void IsSymbol(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsSymbol(Input_In);
            Result_Out = _;
        }

        public static void IsSymbol_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsSymbol(Input_In, Index_In);
            Result_Out = _;
        }

        public static void IsUpper(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsUpper(Input_In);
            Result_Out = _;
        }

        public static void IsUpper_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsUpper(Input_In, Index_In);
            Result_Out = _;
        }

        public static void IsWhiteSpace(char Input_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsWhiteSpace(Input_In);
            Result_Out = _;
        }

        public static void IsWhiteSpace_String_Index(string Input_In, int Index_In, out bool Result_Out)
        {
            bool _;
            _ = char.IsWhiteSpace(Input_In, Index_In);
            Result_Out = _;
        }

        /// <summary>
        /// U+FFFF and U+0000 are the bounds that the wrapping arithmetic above cycles between.
        /// </summary>
        public static void MaxValue(out char Max_Value_Out)
        {
            char _;
            _ = char.MaxValue;
            Max_Value_Out = _;
        }

        public static void MinValue(out char Min_Value_Out)
        {
            char _;
            _ = char.MinValue;
            Min_Value_Out = _;
        }

        public static void MOD(char Input_In, [SerializedDefaultValue("\u0001", false)] char Input_2_In, out char Output_Out)
        {
            char _;
            // The remainder is always below the divisor: 'a' % U+000A is 97 % 10 = 7, giving
            // U+0007. A U+0000 divisor throws DivideByZeroException.
            _ = (char)(Input_In % Input_2_In);
            Output_Out = _;
        }

        /// <summary>
        /// The To conversions delegate to imported extensions. Whether a code unit above a target's
        /// range, such as above 255 for ToByte, wraps, clamps or throws is decided there.
        /// </summary>
        public static void ToByte(char Input_In, out byte Result_Out)
        {
            byte _;
            _ = Input_In.ToByte();
            Result_Out = _;
        }

        public static void ToChar(char Input_In, out char Result_Out)
        {
            char _;
            _ = Input_In.ToChar();
            Result_Out = _;
        }

        public static void ToFloat32(char Input_In, out float Result_Out)
        {
            float _;
            _ = Input_In.ToFloat32();
            Result_Out = _;
        }

        public static void ToFloat64(char Input_In, out double Result_Out)
        {
            double _;
            _ = Input_In.ToFloat64();
            Result_Out = _;
        }

        public static void ToInt16(char Input_In, out short Result_Out)
        {
            short _;
            _ = Input_In.ToInt16();
            Result_Out = _;
        }

        public static void ToInt32(char Input_In, out int Result_Out)
        {
            int _;
            _ = Input_In.ToInt32();
            Result_Out = _;
        }

        public static void ToInt64(char Input_In, out long Result_Out)
        {
            long _;
            _ = Input_In.ToInt64();
            Result_Out = _;
        }

        public static void ToInt8(char Input_In, out sbyte Result_Out)
        {
            sbyte _;
            _ = Input_In.ToInt8();
            Result_Out = _;
        }

        public static void ToLower(char Input_In, out char Output_Out)
        {
            char _;
            // char.ToLower and char.ToUpper use the current culture's casing rules, so the same
            // input can map differently under different cultures.
            _ = char.ToLower(Input_In);
            Output_Out = _;
        }

        public static void ToString(char Input_In, out string Result_Out)
        {
            string _;
            // Produces a one-character string holding the character itself, not its number: 'A'
            // gives "A", not "65".
            _ = char.ToString(Input_In);
            Result_Out = _;
        }

        public static void ToString_Binary(char Input_In, bool Leading_Zeroes_In, out string Result_Out)
        {
            string _;
            // The char is passed directly to the binary formatter, and Leading_Zeroes_In is
            // forwarded unchanged.
            _ = IntegerConversions.ToString(Input_In, Leading_Zeroes_In);
            Result_Out = _;
        }

        public static void ToString_Hex(char Input_In, bool Leading_Zeroes_In, out string Result_Out)
        {
            string _;
            _ = Input_In.ToHexString(Leading_Zeroes_In);
            Result_Out = _;
        }

        public static void ToUInt16(char Input_In, out ushort Result_Out)
        {
            ushort _;
            _ = Input_In.ToUInt16();
            Result_Out = _;
        }

        public static void ToUInt32(char Input_In, out uint Result_Out)
        {
            uint _;
            _ = Input_In.ToUInt32();
            Result_Out = _;
        }

        public static void ToUInt64(char Input_In, out ulong Result_Out)
        {
            ulong _;
            _ = Input_In.ToUInt64();
            Result_Out = _;
        }

        public static void ToUpper(char Input_In, out char Output_Out)
        {
            char _;
            _ = char.ToUpper(Input_In);
            Output_Out = _;
        }

        public static void TryParse_Binary(string Input_In, out bool Success_Out, out char Value_Out)
        {
            bool _;
            char __;
            // The success flag and the value come from one call. Value_Out holds whatever the
            // helper wrote to its out argument, and is meaningful only when Success_Out is true.
            _ = Input_In.TryParseBin(out __);
            Success_Out = _;
            Value_Out = __;
        }

        public static void TryParse_Hex(string Input_In, out bool Success_Out, out char Value_Out)
        {
            bool _;
            char __;
            // Same pairing as TryParse_Binary, with the text read by the hex parser.
            _ = Input_In.TryParseHex(out __);
            Success_Out = _;
            Value_Out = __;
        }

        /// <summary>
        /// Marked as the type's default factory, so a new char value starts as a space (U+0020)
        /// rather than default(char), which is U+0000.
        /// </summary>
        [CreateDefault]
        public static char CreateDefault()
        {
            return ' ';
        }
    }
}
