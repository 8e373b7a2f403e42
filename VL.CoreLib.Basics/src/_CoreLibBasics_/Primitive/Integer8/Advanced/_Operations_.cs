/*
 * Static wrappers expose signed 8-bit integer arithmetic, bitwise logic, shifts, comparisons, Abs,
 * conversions, formatting and parsing, each returning its result through an out parameter. C#
 * promotes sbyte operands to int, so each arithmetic or bitwise result is computed in 32 bits and
 * then cast back, keeping only the low 8 bits. IsEven obtains its divisor from the generic Two
 * operation, which is instantiated with the private __WITNESS__ struct that supplies sbyte
 * addition and One. IsOdd negates IsEven, and no state is shared between calls.
 */
namespace _CoreLibBasics_.Primitive.Integer8.Advanced
{
    using System;
    using VL.Core.CompilerServices;
    using VL.Lib.Primitive;

	[VL.Core.Element(DocumentId=@"Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		/// <summary>
		/// The int result is narrowed to its low 8 bits, so -128 minus 1 computes -129 and casts to
		/// 127.
		/// </summary>
		public static void OperatorMinus(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In - Input_2_In);

		/// <summary>
		/// Negating -128 gives 128 as an int, which narrows back to -128; every other value negates
		/// exactly.
		/// </summary>
		public static void OperatorMinus_Negate(sbyte Input_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(-Input_In);

		public static void NE(sbyte Input_In, sbyte Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In != Input_2_In;

		public static void OperatorBitwiseAnd(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In & Input_2_In);

		/// <summary>
		/// Both factors default to 1. The int product is narrowed, so 16 times 16 gives 256 and
		/// becomes 0.
		/// </summary>
		public static void OperatorMulitply([SerializedDefaultValue("1", false)] sbyte Input_In, [SerializedDefaultValue("1", false)] sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In * Input_2_In);

		public static void OperatorBitwiseExclusiveOr(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In ^ Input_2_In);

		public static void OperatorBitwiseOr(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In | Input_2_In);

		/// <summary>
		/// The complement of the int-promoted value always fits in 8 bits, so the cast loses
		/// nothing: ~5 gives -6.
		/// </summary>
		public static void OperatorBitwiseNegate(sbyte Input_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)~Input_In;

		/// <summary>
		/// Overflow wraps through the narrowing cast: 127 plus 1 gives 128 as an int and -128 as an
		/// sbyte.
		/// </summary>
		public static void OperatorPlus(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In + Input_2_In);

		public static void OperatorPlus_Identity(sbyte Input_In, out sbyte Output_Out)
			=> Output_Out = Input_In;

		public static void OperatorLess(sbyte Input_In, sbyte Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In < Input_2_In;

		/// <summary>
		/// The shift runs on the int-promoted value, with the count reduced to its low 5 bits, and
		/// the result is then narrowed. So 1 shifted by 8 gives 256 and then 0, 1 shifted by 33
		/// shifts by 1 and gives 2, and a count of -1 shifts by 31.
		/// </summary>
		public static void LL(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In << Input_2_In);

		/// <summary>
		/// Inclusive comparison: equal inputs give true.
		/// </summary>
		public static void OperatorLessThan(sbyte Input_In, sbyte Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In <= Input_2_In;

		public static void OperatorEquals(sbyte Input_In, sbyte Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In == Input_2_In;

		public static void OperatorGreater(sbyte Input_In, sbyte Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In > Input_2_In;

		/// <summary>
		/// Inclusive comparison: equal inputs give true.
		/// </summary>
		public static void OperatorGreaterThan(sbyte Input_In, sbyte Input_2_In, out bool Result_Out)
			=> Result_Out = Input_In >= Input_2_In;

		/// <summary>
		/// Arithmetic shift of the sign-extended value, so the sign bit is copied in: -128 shifted
		/// right by 1 gives -64, and -1 stays -1.
		/// </summary>
		public static void GG(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In >> Input_2_In);

		/// <summary>
		/// Math.Abs for sbyte throws OverflowException for -128, because +128 has no sbyte
		/// representation; every other input returns its magnitude.
		/// </summary>
		public static void Abs(sbyte Input_In, out sbyte Output_Out)
			=> Output_Out = global::System.Math.Abs(Input_In);

		public static void BitsToByte(sbyte Input_In, out byte Result_Out)
			=> Result_Out = IntegerConversions.BitsToByte(Input_In);

		public static void BitsToChar(sbyte Input_In, out char Result_Out)
			=> Result_Out = IntegerConversions.BitsToChar(Input_In);

		public static void BitsToInt16(sbyte Input_In, out short Result_Out)
			=> Result_Out = IntegerConversions.BitsToInt16(Input_In);

		public static void BitsToInt32(sbyte Input_In, out int Result_Out)
			=> Result_Out = IntegerConversions.BitsToInt32(Input_In);

		public static void BitsToInt64(sbyte Input_In, out long Result_Out)
			=> Result_Out = IntegerConversions.BitsToInt64(Input_In);

		public static void BitsToUInt16(sbyte Input_In, out ushort Result_Out)
			=> Result_Out = IntegerConversions.BitsToUInt16(Input_In);

		public static void BitsToUInt32(sbyte Input_In, out uint Result_Out)
			=> Result_Out = IntegerConversions.BitsToUInt32(Input_In);

		public static void BitsToUInt64(sbyte Input_In, out ulong Result_Out)
			=> Result_Out = IntegerConversions.BitsToUInt64(Input_In);

		/// <summary>
		/// Division happens in int, so -128 divided by -1 gives 128 and narrows to -128 without an
		/// exception. A divisor of 0 still throws DivideByZeroException. Quotients truncate toward
		/// zero, so -7 divided by 2 gives -3.
		/// </summary>
		public static void DIV(sbyte Input_In, [SerializedDefaultValue("1", false)] sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In / Input_2_In);

		public static void MaxValue(out sbyte Max_Value_Out)
			=> Max_Value_Out = sbyte.MaxValue;

		public static void MinValue(out sbyte Min_Value_Out)
			=> Min_Value_Out = sbyte.MinValue;

		/// <summary>
		/// The remainder takes the sign of the dividend, so -7 mod 2 gives -1; a zero divisor
		/// throws DivideByZeroException.
		/// </summary>
		public static void MOD(sbyte Input_In, [SerializedDefaultValue("1", false)] sbyte Input_2_In, out sbyte Output_Out)
			=> Output_Out = (sbyte)(Input_In % Input_2_In);

		public static void ToByte(sbyte Input_In, out byte Result_Out)
			=> Result_Out = IntegerConversions.ToByte(Input_In);

		public static void ToChar(sbyte Input_In, out char Result_Out)
			=> Result_Out = IntegerConversions.ToChar(Input_In);

		public static void ToFloat32(sbyte Input_In, out float Result_Out)
			=> Result_Out = IntegerConversions.ToFloat32(Input_In);

		public static void ToFloat64(sbyte Input_In, out double Result_Out)
			=> Result_Out = IntegerConversions.ToFloat64(Input_In);

		public static void ToInt16(sbyte Input_In, out short Result_Out)
			=> Result_Out = IntegerConversions.ToInt16(Input_In);

		public static void ToInt32(sbyte Input_In, out int Result_Out)
			=> Result_Out = IntegerConversions.ToInt32(Input_In);

		public static void ToInt64(sbyte Input_In, out long Result_Out)
			=> Result_Out = IntegerConversions.ToInt64(Input_In);

		public static void ToInt8(sbyte Input_In, out sbyte Result_Out)
			=> Result_Out = IntegerConversions.ToInt8(Input_In);

		public static void ToString_Binary(sbyte Input_In, bool Leading_Zeroes_In, out string Result_Out)
			=> Result_Out = IntegerConversions.ToString(Input_In, Leading_Zeroes_In);

		public static void ToString_Format(sbyte Input_In, string Format_In, out string Result_Out)
			=> Result_Out = Input_In.ToString(Format_In);

		/// <summary>
		/// Hex formatting goes through ByteNodes rather than IntegerConversions, and leading zeros
		/// default to on.
		/// </summary>
		public static void ToString_Hex(sbyte Input_In, [SerializedDefaultValue("True", false)] bool Leading_Zeroes_In, out string Result_Out)
			=> Result_Out = ByteNodes.ToHexString(Input_In, Leading_Zeroes_In);

		public static void ToUInt16(sbyte Input_In, out ushort Result_Out)
			=> Result_Out = IntegerConversions.ToUInt16(Input_In);

		public static void ToUInt32(sbyte Input_In, out uint Result_Out)
			=> Result_Out = IntegerConversions.ToUInt32(Input_In);

		public static void ToUInt64(sbyte Input_In, out ulong Result_Out)
			=> Result_Out = IntegerConversions.ToUInt64(Input_In);

		public static void TryParse(string String_In, out bool Success_Out, out sbyte Value_Out)
			=> Success_Out = StringExtensions.TryParse(String_In, out Value_Out);

		public static void TryParse_Binary(string Input_In, out bool Success_Out, out sbyte Value_Out)
			=> Success_Out = IntegerConversions.TryParseBin(Input_In, out Value_Out);

		public static void TryParse_Hex(string Input_In, out bool Success_Out, out sbyte Value_Out)
			=> Success_Out = IntegerConversions.TryParseHex(Input_In, out Value_Out);

		public static void IsEven(sbyte Input_In, out bool Result_Out)
		{
			// Two is instantiated with __WITNESS__ as its source of sbyte addition and One, and
			// its result becomes the divisor.
			_CoreLibBasics_.Math.Generic.Advanced._Operations_.Two<sbyte, __WITNESS__>(out sbyte two);
			// The check compares only against zero, so a negative odd input, whose remainder is
			// negative (-3 gives -1), still comes out not even.
			Result_Out = (sbyte)(Input_In % two) == 0;
		}

		public static void IsOdd(sbyte Input_In, out bool Result_Out)
		{
			IsEven(Input_In, out bool isEven);
			Result_Out = !isEven;
		}

		/// <summary>
		/// Private value-type witness passed to generic Math operations as a type argument. It
		/// implements the adaptive plus and one interfaces for sbyte, so those operations can add
		/// and obtain one without knowing the concrete type.
		/// </summary>
		private readonly struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<sbyte>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<sbyte>
		{
			public void OperatorPlus(sbyte Input_In, sbyte Input_2_In, out sbyte Output_Out)
				=> Output_Out = (sbyte)(Input_In + Input_2_In);

			public void One(out sbyte One_Out)
				=> One_Out = global::System.Convert.ToSByte(BooleanExtensions.One);
		}
    }
}
