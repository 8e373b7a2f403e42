/*
 * Exposes 16-bit signed integer arithmetic, bitwise, comparison, shift, conversion, formatting and
 * parsing operations as static methods that return results through out parameters. C# promotes
 * short operands to int, so each arithmetic or bitwise result is cast back to short; in the
 * default unchecked context it wraps to 16 bits instead of failing. Conversions, binary and hex
 * formatting, and parsing forward to IntegerConversions and StringExtensions. IsOdd builds on
 * IsEven, which gets its divisor two from a generic operation that takes the private witness
 * struct as a type argument.
 */
namespace _CoreLibBasics_.Primitive.Integer16.Advanced
{
	[VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		public static void OperatorMinus(short Input_In, short Input_2_In, out short Output_Out)
		{
			// The difference is computed in int and cast back, keeping the low 16 bits, so -32768
			// - 1 gives 32767.
			short num = (short)(Input_In - Input_2_In);
			Output_Out = num;
		}

		public static void OperatorMinus_Negate(short Input_In, out short Output_Out)
		{
			// Negating -32768 gives 32768 in int, which does not fit and casts back to -32768;
			// every other input negates exactly.
			short num = (short)(-Input_In);
			Output_Out = num;
		}

		public static void NE(short Input_In, short Input_2_In, out bool Result_Out)
		{
			bool flag = !(Input_In == Input_2_In);
			Result_Out = flag;
		}

		public static void OperatorBitwiseAnd(short Input_In, short Input_2_In, out short Output_Out)
		{
			short num = (short)(Input_In & Input_2_In);
			Output_Out = num;
		}

		/// <summary>
		/// Both inputs carry a serialized default of 1, so an input left at its default makes the
		/// product equal the other input.
		/// </summary>
		public static void OperatorMulitply([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] short Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] short Input_2_In, out short Output_Out)
		{
			// The product is formed in int and then truncated: 256 * 256 = 65536 becomes 0, and
			// 200 * 200 = 40000 becomes -25536.
			short num = (short)(Input_In * Input_2_In);
			Output_Out = num;
		}

		public static void OperatorBitwiseExclusiveOr(short Input_In, short Input_2_In, out short Output_Out)
		{
			short num = (short)(Input_In ^ Input_2_In);
			Output_Out = num;
		}

		public static void OperatorBitwiseOr(short Input_In, short Input_2_In, out short Output_Out)
		{
			short num = (short)(Input_In | Input_2_In);
			Output_Out = num;
		}

		public static void OperatorBitwiseNegate(short Input_In, out short Output_Out)
		{
			// The complement is taken on the int promotion and cast back, which for every value
			// equals -value - 1; for example, 0 gives -1 and 5 gives -6.
			short num = (short)(~Input_In);
			Output_Out = num;
		}

		public static void OperatorPlus(short Input_In, short Input_2_In, out short Output_Out)
		{
			// Wraps on overflow: 32767 + 1 gives -32768.
			short num = (short)(Input_In + Input_2_In);
			Output_Out = num;
		}

		public static void OperatorPlus_Identity(short Input_In, out short Output_Out)
		{
			short num = Input_In;
			Output_Out = num;
		}

		public static void OperatorLess(short Input_In, short Input_2_In, out bool Result_Out)
		{
			bool flag = Input_In < Input_2_In;
			Result_Out = flag;
		}

		public static void LL(short Input_In, short Input_2_In, out short Output_Out)
		{
			// The shift runs on int, whose shift count uses only its low five bits. So 1 << 15 is
			// 32768 and casts to -32768, any count from 16 through 31 leaves nothing in the low
			// half and gives 0, a count of 32 acts as 0, and a count of -1 is masked to 31.
			short num = (short)(Input_In << (int)Input_2_In);
			Output_Out = num;
		}

		public static void OperatorLessThan(short Input_In, short Input_2_In, out bool Result_Out)
		{
			// Tests less than or equal, so equal inputs give true.
			bool flag = Input_In <= Input_2_In;
			Result_Out = flag;
		}

		public static void OperatorEquals(short Input_In, short Input_2_In, out bool Result_Out)
		{
			bool flag = Input_In == Input_2_In;
			Result_Out = flag;
		}

		public static void OperatorGreater(short Input_In, short Input_2_In, out bool Result_Out)
		{
			bool flag = Input_In > Input_2_In;
			Result_Out = flag;
		}

		public static void OperatorGreaterThan(short Input_In, short Input_2_In, out bool Result_Out)
		{
			// Tests greater than or equal, so equal inputs give true.
			bool flag = Input_In >= Input_2_In;
			Result_Out = flag;
		}

		public static void GG(short Input_In, short Input_2_In, out short Output_Out)
		{
			// Arithmetic shift on the sign-extended int: -8 >> 1 gives -4, and any count from 15
			// through 31 gives -1 for a negative input and 0 otherwise.
			short num = (short)(Input_In >> (int)Input_2_In);
			Output_Out = num;
		}

		public static void Abs(short Input_In, out short Output_Out)
		{
			// Math.Abs throws OverflowException for -32768, whose magnitude has no short
			// representation; every other input returns its magnitude.
			short num = global::System.Math.Abs(Input_In);
			Output_Out = num;
		}

		public static void BitsToByte(short Input_In, out byte Result_Out)
		{
			byte b = VL.Lib.Primitive.IntegerConversions.BitsToByte(Input_In);
			Result_Out = b;
		}

		public static void BitsToChar(short Input_In, out char Result_Out)
		{
			char c = VL.Lib.Primitive.IntegerConversions.BitsToChar(Input_In);
			Result_Out = c;
		}

		public static void BitsToInt32(short Input_In, out int Result_Out)
		{
			int num = VL.Lib.Primitive.IntegerConversions.BitsToInt32(Input_In);
			Result_Out = num;
		}

		public static void BitsToInt64(short Input_In, out long Result_Out)
		{
			long num = VL.Lib.Primitive.IntegerConversions.BitsToInt64(Input_In);
			Result_Out = num;
		}

		public static void BitsToInt8(short Input_In, out sbyte Result_Out)
		{
			sbyte b = VL.Lib.Primitive.IntegerConversions.BitsToInt8(Input_In);
			Result_Out = b;
		}

		public static void BitsToUInt16(short Input_In, out ushort Result_Out)
		{
			ushort num = VL.Lib.Primitive.IntegerConversions.BitsToUInt16(Input_In);
			Result_Out = num;
		}

		public static void BitsToUInt32(short Input_In, out uint Result_Out)
		{
			uint num = VL.Lib.Primitive.IntegerConversions.BitsToUInt32(Input_In);
			Result_Out = num;
		}

		public static void BitsToUInt64(short Input_In, out ulong Result_Out)
		{
			ulong num = VL.Lib.Primitive.IntegerConversions.BitsToUInt64(Input_In);
			Result_Out = num;
		}

		/// <summary>
		/// The divisor's serialized default of 1 makes the default output equal the dividend.
		/// </summary>
		public static void DIV(short Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] short Input_2_In, out short Output_Out)
		{
			// Divides in int and truncates toward zero, so -7 / 2 gives -3. A zero divisor throws
			// DivideByZeroException, while -32768 / -1 gives 32768 in int and casts back to -32768
			// without an exception.
			short num = (short)(Input_In / Input_2_In);
			Output_Out = num;
		}

		public static void MaxValue(out short Max_Value_Out)
		{
			short num = short.MaxValue;
			Max_Value_Out = num;
		}

		public static void MinValue(out short Min_Value_Out)
		{
			short num = short.MinValue;
			Min_Value_Out = num;
		}

		public static void MOD(short Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] short Input_2_In, out short Output_Out)
		{
			// The remainder takes the sign of the dividend: -7 % 2 gives -1 and 7 % -2 gives 1. A
			// zero divisor throws DivideByZeroException.
			short num = (short)(Input_In % Input_2_In);
			Output_Out = num;
		}

		public static void ToByte(short Input_In, out byte Result_Out)
		{
			byte b = VL.Lib.Primitive.IntegerConversions.ToByte(Input_In);
			Result_Out = b;
		}

		public static void ToChar(short Input_In, out char Result_Out)
		{
			char c = VL.Lib.Primitive.IntegerConversions.ToChar(Input_In);
			Result_Out = c;
		}

		public static void ToFloat32(short Input_In, out float Result_Out)
		{
			float num = VL.Lib.Primitive.IntegerConversions.ToFloat32(Input_In);
			Result_Out = num;
		}

		public static void ToFloat64(short Input_In, out double Result_Out)
		{
			double num = VL.Lib.Primitive.IntegerConversions.ToFloat64(Input_In);
			Result_Out = num;
		}

		public static void ToInt16(short Input_In, out short Result_Out)
		{
			short num = VL.Lib.Primitive.IntegerConversions.ToInt16(Input_In);
			Result_Out = num;
		}

		public static void ToInt32(short Input_In, out int Result_Out)
		{
			int num = VL.Lib.Primitive.IntegerConversions.ToInt32(Input_In);
			Result_Out = num;
		}

		public static void ToInt64(short Input_In, out long Result_Out)
		{
			long num = VL.Lib.Primitive.IntegerConversions.ToInt64(Input_In);
			Result_Out = num;
		}

		public static void ToInt8(short Input_In, out sbyte Result_Out)
		{
			sbyte b = VL.Lib.Primitive.IntegerConversions.ToInt8(Input_In);
			Result_Out = b;
		}

		public static void ToString_Binary(short Input_In, bool Leading_Zeroes_In, out string Result_Out)
		{
			string str = VL.Lib.Primitive.IntegerConversions.ToString(Input_In, Leading_Zeroes_In);
			Result_Out = str;
		}

		public static void ToString_Format(short Input_In, string Format_In, out string Result_Out)
		{
			// A null or empty format gives general formatting, and the current culture supplies
			// symbols such as the negative sign.
			string str = Input_In.ToString(Format_In);
			Result_Out = str;
		}

		public static void ToString_Hex(short Input_In, bool Leading_Zeroes_In, out string Result_Out)
		{
			string str = VL.Lib.Primitive.IntegerConversions.ToHexString(Input_In, Leading_Zeroes_In);
			Result_Out = str;
		}

		public static void ToUInt16(short Input_In, out ushort Result_Out)
		{
			ushort num = VL.Lib.Primitive.IntegerConversions.ToUInt16(Input_In);
			Result_Out = num;
		}

		public static void ToUInt32(short Input_In, out uint Result_Out)
		{
			uint num = VL.Lib.Primitive.IntegerConversions.ToUInt32(Input_In);
			Result_Out = num;
		}

		public static void ToUInt64(short Input_In, out ulong Result_Out)
		{
			ulong num = VL.Lib.Primitive.IntegerConversions.ToUInt64(Input_In);
			Result_Out = num;
		}

		public static void TryParse(string String_In, out bool Success_Out, out short Value_Out)
		{
			// Both outputs are taken from the call whether or not parsing succeeds, so Value_Out
			// is whatever the callee wrote on failure.
			bool success_Out = VL.Lib.Primitive.StringExtensions.TryParse(String_In, out short value_Out);
			Success_Out = success_Out;
			Value_Out = value_Out;
		}

		public static void TryParse_Binary(string Input_In, out bool Success_Out, out short Value_Out)
		{
			bool success_Out = VL.Lib.Primitive.IntegerConversions.TryParseBin(Input_In, out short Value_Out_);
			Success_Out = success_Out;
			Value_Out = Value_Out_;
		}

		public static void TryParse_Hex(string Input_In, out bool Success_Out, out short Value_Out)
		{
			bool success_Out = VL.Lib.Primitive.IntegerConversions.TryParseHex(Input_In, out short Value_Out_);
			Success_Out = success_Out;
			Value_Out = Value_Out_;
		}

		/// <summary>
		/// Determines whether a value is an even number.
		/// </summary>
		/// <param name="Input_In">The input to test for evenness.</param>
		public static void IsEven(short Input_In, out bool Result_Out)
		{
			// The divisor two comes from the generic Two operation, which reaches short-specific
			// addition and one through the witness struct passed as a type argument.
			_CoreLibBasics_.Math.Generic.Advanced._Operations_.Two<short, _Operations_.__WITNESS__>(out var TwoOut);
			// The remainder follows the dividend's sign, so a negative odd input gives -1, not 1.
			// Comparing with 0 rather than 1 still classifies -3 as odd and -4 as even.
			short y = (short)(Input_In % TwoOut);
			short s = 0;
			bool x = y == s;
			Result_Out = x;
		}

		/// <summary>
		/// Determines whether a value is an odd number.
		/// </summary>
		/// <param name="Input_In">The input to test for oddity.</param>
		public static void IsOdd(short Input_In, out bool Result_Out)
		{
			IsEven(Input_In, out var s);
			// Negating IsEven gives the right answer for negative inputs too: -3 % 2 is -1, so
			// IsEven is false and this is true.
			bool x = !s;
			Result_Out = x;
		}

		/// <summary>
		/// Implements the adaptive addition and one interfaces for short so that generic Math
		/// operations such as Two can work on this type. It has no fields, so any instance behaves
		/// the same.
		/// </summary>
		private struct __WITNESS__ :
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<short>,
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<short>
		{
			public void OperatorPlus(short Input_In, short Input_2_In, out short Output_Out)
			{
				// Wraps like the public OperatorPlus: 32767 + 1 gives -32768.
				short num = (short)(Input_In + Input_2_In);
				Output_Out = num;
			}
			public void One(out short One_Out)
			{
				short b = global::System.Convert.ToInt16(VL.Lib.Primitive.BooleanExtensions.One);
				One_Out = b;
			}
		}
	}
}
