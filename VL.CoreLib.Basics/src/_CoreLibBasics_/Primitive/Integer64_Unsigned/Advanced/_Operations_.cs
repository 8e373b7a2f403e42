/*
 * Static wrappers expose unsigned 64-bit integer arithmetic, bitwise logic, shifts, comparisons,
 * range constants, conversions, formatting and parsing, each returning its result through an out
 * parameter. Each method is a single expression with no shared state, so the methods can be called
 * in any order. Conversions, binary and hex formatting, and parsing delegate to IntegerConversions
 * and StringExtensions, while the other methods apply C# operators directly. IsOdd is built on
 * IsEven by negating it.
 */
namespace _CoreLibBasics_.Primitive.Integer64_Unsigned.Advanced
{
	using VL.Core.CompilerServices;
	using VL.Lib.Primitive;

    [VL.Core.Element(DocumentId=@"Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		/// <summary>
		/// Unsigned subtraction below zero wraps in an unchecked context, so 0 minus 1 yields
		/// 18446744073709551615, the same value MaxValue returns.
		/// </summary>
		public static void OperatorMinus(ulong Input_In, ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In - Input_2_In;

		public static void NE(ulong Input_In, ulong Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In != Input_2_In;

		public static void OperatorBitwiseAnd(ulong Input_In, ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In & Input_2_In;

		/// <summary>
		/// Both factors default to 1, so a missing input leaves the other unchanged. A product
		/// wider than 64 bits keeps only its low 64 bits when unchecked: 2^32 times 2^32 gives 0.
		/// </summary>
		public static void OperatorMulitply([SerializedDefaultValue("1", false)] ulong Input_In, [SerializedDefaultValue("1", false)] ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In * Input_2_In;

		public static void OperatorBitwiseExclusiveOr(ulong Input_In, ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In ^ Input_2_In;

		public static void OperatorBitwiseOr(ulong Input_In, ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In | Input_2_In;

		/// <summary>
		/// Flips all 64 bits, so 0 becomes ulong.MaxValue and the result always equals MaxValue
		/// minus the input.
		/// </summary>
		public static void OperatorBitwiseNegate(ulong Input_In, out ulong Output_Out)
			=> Output_Out = ~Input_In;

		public static void OperatorPlus(ulong Input_In, ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In + Input_2_In;

		public static void OperatorPlus_Identity(ulong Input_In, out ulong Output_Out)
			=> Output_Out = Input_In;

		public static void OperatorLess(ulong Input_In, ulong Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In < Input_2_In;

		/// <summary>
		/// In an unchecked context the cast keeps the low 32 bits of the count, and the ulong shift
		/// then uses only its low 6 bits. A count of 64 therefore shifts by 0 and a count of 65
		/// shifts by 1, so 1 shifted by 65 gives 2.
		/// </summary>
		public static void LL(ulong Input_In, ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In << (int)Input_2_In;

		/// <summary>
		/// Inclusive comparison: equal inputs such as 5 and 5 give true.
		/// </summary>
		public static void OperatorLessThan(ulong Input_In, ulong Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In <= Input_2_In;

		public static void OperatorEquals(ulong Input_In, ulong Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In == Input_2_In;

		public static void OperatorGreater(ulong Input_In, ulong Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In > Input_2_In;

		/// <summary>
		/// Inclusive comparison: equal inputs such as 5 and 5 give true.
		/// </summary>
		public static void OperatorGreaterThan(ulong Input_In, ulong Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In >= Input_2_In;

		/// <summary>
		/// Logical right shift that fills with zeros, with the count reduced the same way as in LL.
		/// Shifting 8 right by 66 shifts by 2 and gives 2.
		/// </summary>
		public static void GG(ulong Input_In, ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In >> (int)Input_2_In;

		public static void BitsToByte(ulong Input_In, out byte Result_Out)
			=> Result_Out = IntegerConversions.BitsToByte(Input_In);

		public static void BitsToChar(ulong Input_In, out char Result_Out)
			=> Result_Out = IntegerConversions.BitsToChar(Input_In);

		public static void BitsToInt16(ulong Input_In, out short Result_Out)
			=> Result_Out = IntegerConversions.BitsToInt16(Input_In);

		public static void BitsToInt32(ulong Input_In, out int Result_Out)
			=> Result_Out = IntegerConversions.BitsToInt32(Input_In);

		public static void BitsToInt64(ulong Input_In, out long Result_Out)
			=> Result_Out = IntegerConversions.BitsToInt64(Input_In);

		public static void BitsToInt8(ulong Input_In, out sbyte Result_Out)
			=> Result_Out = IntegerConversions.BitsToInt8(Input_In);

		public static void BitsToUInt16(ulong Input_In, out ushort Result_Out)
			=> Result_Out = IntegerConversions.BitsToUInt16(Input_In);

		public static void BitsToUInt32(ulong Input_In, out uint Result_Out)
			=> Result_Out = IntegerConversions.BitsToUInt32(Input_In);

		/// <summary>
		/// The divisor defaults to 1, but an explicit 0 makes integer division throw
		/// DivideByZeroException. The quotient is truncated, so 7 divided by 2 gives 3.
		/// </summary>
		public static void DIV(ulong Input_In, [SerializedDefaultValue("1", false)] ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In / Input_2_In;

		public static void MaxValue(out ulong Max_Value_Out)
			=> Max_Value_Out = ulong.MaxValue;

		public static void MinValue(out ulong Min_Value_Out)
			=> Min_Value_Out = ulong.MinValue;

		/// <summary>
		/// Follows the same zero-divisor rule as DIV; 7 mod 2 gives 1.
		/// </summary>
		public static void MOD(ulong Input_In, [SerializedDefaultValue("1", false)] ulong Input_2_In, out ulong Output_Out)
			=> Output_Out = Input_In % Input_2_In;

		public static void ToByte(ulong Input_In, out byte Result_Out)
			=> Result_Out = IntegerConversions.ToByte(Input_In);

		public static void ToChar(ulong Input_In, out char Result_Out)
			=> Result_Out = IntegerConversions.ToChar(Input_In);

		public static void ToFloat32(ulong Input_In, out float Result_Out)
			=> Result_Out = IntegerConversions.ToFloat32(Input_In);

		public static void ToFloat64(ulong Input_In, out double Result_Out)
			=> Result_Out = IntegerConversions.ToFloat64(Input_In);

		public static void ToInt16(ulong Input_In, out short Result_Out)
			=> Result_Out = IntegerConversions.ToInt16(Input_In);

		public static void ToInt32(ulong Input_In, out int Result_Out)
			=> Result_Out = IntegerConversions.ToInt32(Input_In);

		public static void ToInt64(ulong Input_In, out long Result_Out)
			=> Result_Out = IntegerConversions.ToInt64(Input_In);

		public static void ToInt8(ulong Input_In, out sbyte Result_Out)
			=> Result_Out = IntegerConversions.ToInt8(Input_In);

		public static void ToString_Binary(ulong Input_In, bool Leading_Zeroes_In, out string Result_Out)
			=> Result_Out = IntegerConversions.ToString(Input_In, Leading_Zeroes_In);

		/// <summary>
		/// Uses the standard .NET numeric format strings: "X" applied to 255 gives "FF". A null or
		/// empty format falls back to general formatting, and an unrecognised format throws
		/// FormatException.
		/// </summary>
		public static void ToString_Format(ulong Input_In, string Format_In, out string Result_Out)
			=> Result_Out = Input_In.ToString(Format_In);

		public static void ToString_Hex(ulong Input_In, bool Leading_Zeroes_In, out string Result_Out)
			=> Result_Out = IntegerConversions.ToHexString(Input_In, Leading_Zeroes_In);

		public static void ToUInt16(ulong Input_In, out ushort Result_Out)
			=> Result_Out = IntegerConversions.ToUInt16(Input_In);

		public static void ToUInt32(ulong Input_In, out uint Result_Out)
			=> Result_Out = IntegerConversions.ToUInt32(Input_In);

		public static void ToUInt64(ulong Input_In, out ulong Result_Out)
			=> Result_Out = IntegerConversions.ToUInt64(Input_In);

		/// <summary>
		/// Success_Out carries the helper's boolean result, while Value_Out is whatever the helper
		/// wrote, so callers should test Success_Out before using the value.
		/// </summary>
		public static void TryParse(string String_In, out bool Success_Out, out ulong Value_Out)
			=> Success_Out = StringExtensions.TryParse(String_In, out Value_Out);

		public static void TryParse_Binary(string Input_In, out bool Success_Out, out ulong Value_Out)
			=> Success_Out = IntegerConversions.TryParseBin(Input_In, out Value_Out);

		public static void TryParse_Hex(string Input_In, out bool Success_Out, out ulong Value_Out)
			=> Success_Out = IntegerConversions.TryParseHex(Input_In, out Value_Out);

		/// <summary>
		/// Tests the remainder against zero directly, since unsigned values need no sign handling.
		/// </summary>
		public static void IsEven(ulong Input_In, out bool Result_Out)
			=> Result_Out = Input_In % 2ul == 0ul;

		public static void IsOdd(ulong Input_In, out bool Result_Out)
		{
			// Defined as the negation of IsEven so the two results can never disagree.
			IsEven(Input_In, out bool isEven);
			Result_Out = !isEven;
		}
	}
}
