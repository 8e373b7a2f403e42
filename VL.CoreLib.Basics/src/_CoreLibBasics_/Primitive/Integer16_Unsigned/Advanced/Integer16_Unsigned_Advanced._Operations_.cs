/*
 * Exposes 16-bit unsigned integer arithmetic, bitwise, comparison, shift, conversion, formatting
 * and parsing operations as static methods that return results through out parameters. C# promotes
 * ushort operands to int, so each result is cast back to ushort; in the default unchecked context
 * it wraps modulo 65536 instead of going negative or failing. Conversions, binary and hex
 * formatting, and parsing forward to IntegerConversions and StringExtensions. IsOdd negates
 * IsEven, which gets its divisor two from a generic operation that takes the private witness
 * struct as a type argument.
 */
namespace _CoreLibBasics_.Primitive.Integer16_Unsigned.Advanced
{
	[VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		public static void OperatorMinus(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
		{
			// The int difference can be negative, and the cast keeps its low 16 bits, so 0 - 1
			// gives 65535 and 3 - 5 gives 65534.
			ushort num = (ushort)(Input_In - Input_2_In);
			Output_Out = num;
		}

		public static void OperatorMinus_Negate(ushort Input_In, out ushort Output_Out)
		{
			// Negation yields the two's complement modulo 65536: 1 gives 65535, 65535 gives 1, and
			// 0 stays 0.
			ushort num = (ushort)(-Input_In);
			Output_Out = num;
		}

		public static void NE(ushort Input_In, ushort Input_2_In, out bool Result_Out)
		{
			bool flag = !(Input_In == Input_2_In);
			Result_Out = flag;
		}

		public static void OperatorBitwiseAnd(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
		{
			ushort num = (ushort)(Input_In & Input_2_In);
			Output_Out = num;
		}

		/// <summary>
		/// Both inputs carry a serialized default of 1, so an input left at its default makes the
		/// product equal the other input.
		/// </summary>
		public static void OperatorMulitply([VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] ushort Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] ushort Input_2_In, out ushort Output_Out)
		{
			// 300 * 300 = 90000 in int wraps to 24464, which is 90000 - 65536. Even 65535 * 65535,
			// which overflows int, still keeps the correct low 16 bits, 1.
			ushort num = (ushort)(Input_In * Input_2_In);
			Output_Out = num;
		}

		public static void OperatorBitwiseExclusiveOr(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
		{
			ushort num = (ushort)(Input_In ^ Input_2_In);
			Output_Out = num;
		}

		public static void OperatorBitwiseOr(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
		{
			ushort num = (ushort)(Input_In | Input_2_In);
			Output_Out = num;
		}

		public static void OperatorBitwiseNegate(ushort Input_In, out ushort Output_Out)
		{
			// ~ acts on the int promotion and also sets the upper 16 bits, which the cast drops,
			// so 0 gives 65535 and 255 gives 65280.
			ushort num = (ushort)(~Input_In);
			Output_Out = num;
		}

		public static void OperatorPlus(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
		{
			// Wraps on overflow: 65535 + 1 gives 0.
			ushort num = (ushort)(Input_In + Input_2_In);
			Output_Out = num;
		}

		public static void OperatorPlus_Identity(ushort Input_In, out ushort Output_Out)
		{
			ushort num = Input_In;
			Output_Out = num;
		}

		public static void OperatorLess(ushort Input_In, ushort Input_2_In, out bool Result_Out)
		{
			bool flag = Input_In < Input_2_In;
			Result_Out = flag;
		}

		public static void LL(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
		{
			// The shift runs on int with the count masked to its low five bits. So 1 << 15 gives
			// 32768, 1 << 16 gives 65536 and casts to 0, and a count of 32 shifts by 0.
			ushort num = ((ushort)(Input_In << (int)Input_2_In));
			Output_Out = num;
		}

		public static void OperatorLessThan(ushort Input_In, ushort Input_2_In, out bool Result_Out)
		{
			// Tests less than or equal, so equal inputs give true.
			bool flag = Input_In <= Input_2_In;
			Result_Out = flag;
		}

		public static void OperatorEquals(ushort Input_In, ushort Input_2_In, out bool Result_Out)
		{
			bool flag = Input_In == Input_2_In;
			Result_Out = flag;
		}

		public static void OperatorGreater(ushort Input_In, ushort Input_2_In, out bool Result_Out)
		{
			bool flag = Input_In > Input_2_In;
			Result_Out = flag;
		}

		public static void OperatorGreaterThan(ushort Input_In, ushort Input_2_In, out bool Result_Out)
		{
			// Tests greater than or equal, so equal inputs give true.
			bool flag = Input_In >= Input_2_In;
			Result_Out = flag;
		}

		public static void GG(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
		{
			// The promoted int is never negative, so this shift fills with zeros: 65535 >> 4 gives
			// 4095. Any count from 16 through 31 gives 0, and 32 acts as 0.
			ushort num = ((ushort)(Input_In >> (int)Input_2_In));
			Output_Out = num;
		}

		public static void BitsToByte(ushort Input_In, out byte Result_Out)
		{
			byte b = VL.Lib.Primitive.IntegerConversions.BitsToByte(Input_In);
			Result_Out = b;
		}

		public static void BitsToChar(ushort Input_In, out char Result_Out)
		{
			char c = VL.Lib.Primitive.IntegerConversions.BitsToChar(Input_In);
			Result_Out = c;
		}

		public static void BitsToInt16(ushort Input_In, out short Result_Out)
		{
			short num = VL.Lib.Primitive.IntegerConversions.BitsToInt16(Input_In);
			Result_Out = num;
		}

		public static void BitsToInt32(ushort Input_In, out int Result_Out)
		{
			int num = VL.Lib.Primitive.IntegerConversions.BitsToInt32(Input_In);
			Result_Out = num;
		}

		public static void BitsToInt64(ushort Input_In, out long Result_Out)
		{
			long num = VL.Lib.Primitive.IntegerConversions.BitsToInt64(Input_In);
			Result_Out = num;
		}

		public static void BitsToInt8(ushort Input_In, out sbyte Result_Out)
		{
			sbyte b = VL.Lib.Primitive.IntegerConversions.BitsToInt8(Input_In);
			Result_Out = b;
		}

		public static void BitsToUInt32(ushort Input_In, out uint Result_Out)
		{
			uint num = VL.Lib.Primitive.IntegerConversions.BitsToUInt32(Input_In);
			Result_Out = num;
		}

		public static void BitsToUInt64(ushort Input_In, out ulong Result_Out)
		{
			ulong num = VL.Lib.Primitive.IntegerConversions.BitsToUInt64(Input_In);
			Result_Out = num;
		}

		/// <summary>
		/// The divisor's serialized default of 1 makes the default output equal the dividend.
		/// </summary>
		public static void DIV(ushort Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] ushort Input_2_In, out ushort Output_Out)
		{
			// Truncating division: 7 / 2 gives 3. A zero divisor throws DivideByZeroException.
			ushort num = (ushort)(Input_In / Input_2_In);
			Output_Out = num;
		}

		public static void MaxValue(out ushort Max_Value_Out)
		{
			// 65535 is 2^16 - 1, the largest ushort.
			ushort num = 65535;
			Max_Value_Out = num;
		}

		public static void MinValue(out ushort Min_Value_Out)
		{
			ushort num = 0;
			Min_Value_Out = num;
		}

		public static void MOD(ushort Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)] ushort Input_2_In, out ushort Output_Out)
		{
			// 7 % 2 gives 1. A zero divisor throws DivideByZeroException.
			ushort num = (ushort)(Input_In % Input_2_In);
			Output_Out = num;
		}

		public static void ToByte(ushort Input_In, out byte Result_Out)
		{
			byte b = VL.Lib.Primitive.IntegerConversions.ToByte(Input_In);
			Result_Out = b;
		}

		public static void ToChar(ushort Input_In, out char Result_Out)
		{
			char c = VL.Lib.Primitive.IntegerConversions.ToChar(Input_In);
			Result_Out = c;
		}

		public static void ToFloat32(ushort Input_In, out float Result_Out)
		{
			float num = VL.Lib.Primitive.IntegerConversions.ToFloat32(Input_In);
			Result_Out = num;
		}

		public static void ToFloat64(ushort Input_In, out double Result_Out)
		{
			double num = VL.Lib.Primitive.IntegerConversions.ToFloat64(Input_In);
			Result_Out = num;
		}

		public static void ToInt16(ushort Input_In, out short Result_Out)
		{
			short num = VL.Lib.Primitive.IntegerConversions.ToInt16(Input_In);
			Result_Out = num;
		}

		public static void ToInt32(ushort Input_In, out int Result_Out)
		{
			int num = VL.Lib.Primitive.IntegerConversions.ToInt32(Input_In);
			Result_Out = num;
		}

		public static void ToInt64(ushort Input_In, out long Result_Out)
		{
			long num = VL.Lib.Primitive.IntegerConversions.ToInt64(Input_In);
			Result_Out = num;
		}

		public static void ToInt8(ushort Input_In, out sbyte Result_Out)
		{
			sbyte b = VL.Lib.Primitive.IntegerConversions.ToInt8(Input_In);
			Result_Out = b;
		}

		public static void ToString_Binary(ushort Input_In, bool Leading_Zeroes_In, out string Result_Out)
		{
			string str = VL.Lib.Primitive.IntegerConversions.ToString(Input_In, Leading_Zeroes_In);
			Result_Out = str;
		}

		public static void ToString_Format(ushort Input_In, string Format_In, out string Result_Out)
		{
			// A null or empty format gives general formatting.
			string str = Input_In.ToString(Format_In);
			Result_Out = str;
		}

		public static void ToString_Hex(ushort Input_In, bool Leading_Zeroes_In, out string Result_Out)
		{
			string str = VL.Lib.Primitive.IntegerConversions.ToHexString(Input_In, Leading_Zeroes_In);
			Result_Out = str;
		}

		public static void ToUInt16(ushort Input_In, out ushort Result_Out)
		{
			ushort num = VL.Lib.Primitive.IntegerConversions.ToUInt16(Input_In);
			Result_Out = num;
		}

		public static void ToUInt32(ushort Input_In, out uint Result_Out)
		{
			uint num = VL.Lib.Primitive.IntegerConversions.ToUInt32(Input_In);
			Result_Out = num;
		}

		public static void ToUInt64(ushort Input_In, out ulong Result_Out)
		{
			ulong num = VL.Lib.Primitive.IntegerConversions.ToUInt64(Input_In);
			Result_Out = num;
		}

		public static void TryParse(string String_In, out bool Success_Out, out ushort Value_Out)
		{
			// Both outputs are taken from the call whether or not parsing succeeds, so Value_Out
			// is whatever the callee wrote on failure.
			bool success_Out = VL.Lib.Primitive.StringExtensions.TryParse(String_In, out ushort value_Out);
			Success_Out = success_Out;
			Value_Out = value_Out;
		}

		public static void TryParse_Binary(string Input_In, out bool Success_Out, out ushort Value_Out)
		{
			bool success_Out = VL.Lib.Primitive.IntegerConversions.TryParseBin(Input_In, out ushort Value_Out_);
			Success_Out = success_Out;
			Value_Out = Value_Out_;
		}

		public static void TryParse_Hex(string Input_In, out bool Success_Out, out ushort Value_Out)
		{
			bool success_Out = VL.Lib.Primitive.IntegerConversions.TryParseHex(Input_In, out ushort Value_Out_);
			Success_Out = success_Out;
			Value_Out = Value_Out_;
		}

		/// <summary>
		/// Determines whether a value is an even number.
		/// </summary>
		/// <param name="Input_In">The input to test for evenness.</param>
		public static void IsEven(ushort Input_In, out bool Result_Out)
		{
			// The divisor two comes from the generic Two operation, which reaches ushort-specific
			// addition and one through the witness struct passed as a type argument.
			_CoreLibBasics_.Math.Generic.Advanced._Operations_.Two<ushort, _Operations_.__WITNESS__>(out var TwoOut);
			// Unsigned inputs leave only the remainders 0 and 1, so 65535 is odd and 0 is even.
			ushort y = (ushort)(Input_In % TwoOut);
			ushort s = 0;
			bool x = y == s;
			Result_Out = x;
		}

		/// <summary>
		/// Determines whether a value is an odd number.
		/// </summary>
		/// <param name="Input_In">The input to test for oddity.</param>
		public static void IsOdd(ushort Input_In, out bool Result_Out)
		{
			IsEven(Input_In, out var s);
			// IsOdd is the negation of IsEven, so every input is exactly one of the two.
			bool x = !s;
			Result_Out = x;
		}

		/// <summary>
		/// Implements the adaptive addition and one interfaces for ushort so that generic Math
		/// operations such as Two can work on this type. It has no fields, so any instance behaves
		/// the same.
		/// </summary>
		private struct __WITNESS__ :
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<ushort>,
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<ushort>
		{
			public void OperatorPlus(ushort Input_In, ushort Input_2_In, out ushort Output_Out)
			{
				// Wraps like the public OperatorPlus: 65535 + 1 gives 0.
				ushort num = (ushort)(Input_In + Input_2_In);
				Output_Out = num;
			}
			public void One(out ushort One_Out)
			{
				ushort b = global::System.Convert.ToUInt16(VL.Lib.Primitive.BooleanExtensions.One);
				One_Out = b;
			}
		}
	}
}
