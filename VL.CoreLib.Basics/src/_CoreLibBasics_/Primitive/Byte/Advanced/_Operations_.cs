/*
 * Byte operations as static methods that each write their result to out parameters: arithmetic,
 * bitwise and shift operators, comparisons, conversions, parsing and the byte limits. Arithmetic
 * relies on C# promoting both bytes to int and then narrowing the int result back to byte, so
 * results outside 0 to 255 keep only their low eight bits. Conversions and parsing mostly hand the
 * byte or string to VL.Lib.Primitive helpers. IsEven gets its divisor from a generic Two helper
 * called with the private __WITNESS__ struct, and IsOdd negates IsEven.
 */
using System;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive;
using _CoreLibBasics_;


#pragma warning disable 612

namespace _CoreLibBasics_.Primitive.Byte.Advanced;

[VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
public static class _Operations_
{
  #region Internals
  /// <summary>
  /// Implements the adaptive plus and one interfaces for byte so it can serve as the type argument
  /// that the generic Two call in IsEven requires; it holds no state.
  /// </summary>
  private struct __WITNESS__
      :
        global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<global::System.Byte>,
        global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<global::System.Byte>
  {
    public void OperatorPlus(
  global::System.Byte Input_In,
  global::System.Byte Input_2_In,
  out global::System.Byte Output_Out)
    {
      // Same wrapping addition as the public OperatorPlus: 200 + 100 is 300 as int and 44 after
      // the cast.
      Output_Out = (global::System.Byte)(Input_In + Input_2_In);
    }

    public void One(
  out global::System.Byte One_Out)
    {
      One_Out = global::System.Convert.ToByte(VL.Lib.Primitive.BooleanExtensions.One);
    }
  }
      #endregion Internals

  public static void
    OperatorMinus(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // The subtraction happens in int, so a negative difference wraps on the cast: 3 - 5 is -2 and
    // becomes 254.
    var value = 
    
    
(global::System.Byte)(
Input_In - Input_2_In);
    Output_Out
      = value;
  }

  public static void
    OperatorMinus_Negate(
  global::System.Byte
    Input_In,
out
global::System.Byte
    Output_Out)
  {
    // Unary minus promotes to int before negating and the cast keeps the low byte, so 1 yields 255
    // and 0 stays 0.
    var value = 
    
(global::System.Byte)(
-Input_In);
    Output_Out
      = value;
  }

  public static void
    NE(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Boolean
    Result_Out)
  {
    // True exactly when OperatorEquals returns false for the same inputs.
    var value = 
    
    
    
!    (Input_In == Input_2_In);
    Result_Out
      = value;
  }

  public static void
    OperatorBitwiseAnd(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // The int casts only make the promotion explicit; and, or and xor of two bytes always fit back
    // into a byte, e.g. 12 & 10 is 8.
    var value = 
    
    
(global::System.Byte)(
((global::System.Int32)Input_In & (global::System.Int32)Input_2_In));
    Output_Out
      = value;
  }

  public static void
    OperatorMulitply(
  [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]

  global::System.Byte
    Input_In,
  [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]

  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Products above 255 wrap: 16 * 16 is 256 as int and 0 after the cast. Both inputs serialize
    // with a default of 1, so leaving one at its default returns the other unchanged.
    var value = 
    
    
(global::System.Byte)(
Input_In * Input_2_In);
    Output_Out
      = value;
  }

  public static void
    OperatorBitwiseExclusiveOr(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Bits set in exactly one operand survive: 12 ^ 10 gives 6.
    var value = 
    
    
(global::System.Byte)(
((global::System.Int32)Input_In ^ (global::System.Int32)Input_2_In));
    Output_Out
      = value;
  }

  public static void
    OperatorBitwiseOr(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Bits set in either operand survive: 12 | 10 gives 14.
    var value = 
    
    
(global::System.Byte)(
((global::System.Int32)Input_In | (global::System.Int32)Input_2_In));
    Output_Out
      = value;
  }

  public static void
    OperatorBitwiseNegate(
  global::System.Byte
    Input_In,
out
global::System.Byte
    Output_Out)
  {
    // The complement is taken on the int-promoted value, so ~0 is -1 and narrows to 255; in
    // general the result equals 255 minus the input.
    var value = 
    
(global::System.Byte)(
~Input_In);
    Output_Out
      = value;
  }

  public static void
    OperatorPlus(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Wraps past 255: 200 + 100 is 300 as int and 44 after the cast.
    var value = 
    
    
(global::System.Byte)(
Input_In + Input_2_In);
    Output_Out
      = value;
  }

  public static void
    OperatorPlus_Identity(
  global::System.Byte
    Input_In,
out
global::System.Byte
    Output_Out)
  {
    // Returns the input unchanged, the unary counterpart of OperatorPlus.
    var value = 
    
Input_In;
    Output_Out
      = value;
  }

  public static void
    OperatorLess(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Boolean
    Result_Out)
  {
    // Strict comparison, so equal inputs give false.
    var value = 
    
    
    
Input_In < Input_2_In;
    Result_Out
      = value;
  }

  public static void
    LL(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Shifts the int-promoted value and keeps the low byte, so 128 << 1 gives 0; C# masks an int
    // shift count to its low five bits, so a count of 33 behaves like 1.
    var value = 
    
    
(global::System.Byte)(
Input_In << Input_2_In);
    Output_Out
      = value;
  }

  public static void
    OperatorLessThan(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Boolean
    Result_Out)
  {
    // Equal inputs give true as well: this is less-than-or-equal.
    var value = 
    
    
    
Input_In <= Input_2_In;
    Result_Out
      = value;
  }

  public static void
    OperatorEquals(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Boolean
    Result_Out)
  {
    var value = 
    
    
    
Input_In == Input_2_In;
    Result_Out
      = value;
  }

  public static void
    OperatorGreater(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Boolean
    Result_Out)
  {
    // Strict comparison, so equal inputs give false.
    var value = 
    
    
    
Input_In > Input_2_In;
    Result_Out
      = value;
  }

  public static void
    OperatorGreaterThan(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Boolean
    Result_Out)
  {
    // Equal inputs give true as well: this is greater-than-or-equal.
    var value = 
    
    
    
Input_In >= Input_2_In;
    Result_Out
      = value;
  }

  public static void
    GG(
  global::System.Byte
    Input_In,
  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Counts from 8 to 31 clear the value, but because the count is masked to five bits, 255 >> 32
    // shifts by 0 and returns 255.
    var value = 
    
    
(global::System.Byte)(
Input_In >> Input_2_In);
    Output_Out
      = value;
  }

  public static void
    BitsToChar(
  global::System.Byte
    Input_In,
out
global::System.Char
    Result_Out)
  {
    // Each Bits* method passes the byte to the IntegerConversions method of the same name; how the
    // bits are reinterpreted in the target type is decided there.
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToChar(Input_In);
    Result_Out
      = value;
  }

  public static void
    BitsToInt16(
  global::System.Byte
    Input_In,
out
global::System.Int16
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToInt16(Input_In);
    Result_Out
      = value;
  }

  public static void
    BitsToInt32(
  global::System.Byte
    Input_In,
out
global::System.Int32
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToInt32(Input_In);
    Result_Out
      = value;
  }

  public static void
    BitsToInt64(
  global::System.Byte
    Input_In,
out
global::System.Int64
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToInt64(Input_In);
    Result_Out
      = value;
  }

  public static void
    BitsToInt8(
  global::System.Byte
    Input_In,
out
global::System.SByte
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToInt8(Input_In);
    Result_Out
      = value;
  }

  public static void
    BitsToUInt16(
  global::System.Byte
    Input_In,
out
global::System.UInt16
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToUInt16(Input_In);
    Result_Out
      = value;
  }

  public static void
    BitsToUInt32(
  global::System.Byte
    Input_In,
out
global::System.UInt32
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToUInt32(Input_In);
    Result_Out
      = value;
  }

  public static void
    BitsToUInt64(
  global::System.Byte
    Input_In,
out
global::System.UInt64
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.BitsToUInt64(Input_In);
    Result_Out
      = value;
  }

  public static void
    DIV(
  global::System.Byte
    Input_In,
  [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]

  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Integer division truncates, so 7 / 2 gives 3; a divisor of 0 throws DivideByZeroException.
    // The divisor serializes with a default of 1.
    var value = 
    
    
(global::System.Byte)(
Input_In / Input_2_In);
    Output_Out
      = value;
  }

  public static void
    MaxValue(
out
global::System.Byte
    Max_Value_Out)
  {
    // The byte range is 0 to 255, matching byte.MaxValue and byte.MinValue.
    global::System.Byte value = 
    
255;
    Max_Value_Out
      = value;
  }

  public static void
    MinValue(
out
global::System.Byte
    Min_Value_Out)
  {
    global::System.Byte value = 
    
0;
    Min_Value_Out
      = value;
  }

  public static void
    MOD(
  global::System.Byte
    Input_In,
  [global::VL.Core.CompilerServices.SerializedDefaultValue("1", false)]

  global::System.Byte
    Input_2_In,
out
global::System.Byte
    Output_Out)
  {
    // Remainder of integer division, 7 % 3 is 1; a divisor of 0 throws DivideByZeroException, as
    // in DIV.
    var value = 
    
    
(global::System.Byte)(
Input_In % Input_2_In);
    Output_Out
      = value;
  }

  public static void
    ToByte(
  global::System.Byte
    Input_In,
out
global::System.Byte
    Result_Out)
  {
    // Each To* method forwards to the IntegerConversions overload for a byte input; range handling
    // for signed or narrower targets such as ToInt8 happens in those helpers.
    var value = 
VL.Lib.Primitive.IntegerConversions.ToByte(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToChar(
  global::System.Byte
    Input_In,
out
global::System.Char
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToChar(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToFloat32(
  global::System.Byte
    Input_In,
out
global::System.Single
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToFloat32(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToFloat64(
  global::System.Byte
    Input_In,
out
global::System.Double
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToFloat64(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToInt16(
  global::System.Byte
    Input_In,
out
global::System.Int16
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToInt16(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToInt32(
  global::System.Byte
    Input_In,
out
global::System.Int32
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToInt32(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToInt64(
  global::System.Byte
    Input_In,
out
global::System.Int64
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToInt64(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToInt8(
  global::System.Byte
    Input_In,
out
global::System.SByte
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToInt8(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToString_Binary(
  global::System.Byte
    Input_In,
  global::System.Boolean
    Leading_Zeroes_In,
out
global::System.String
    Result_Out)
  {
    // Leading_Zeroes_In goes straight to the helper, which decides the padding.
    var value = 
    
VL.Lib.Primitive.IntegerConversions.ToString(Input_In, Leading_Zeroes_In);
    Result_Out
      = value;
  }

  public static void
    ToString_Format(
  global::System.Byte
    Input_In,
  global::System.String
    Format_In,
out
global::System.String
    Result_Out)
  {
    // Uses byte.ToString with the current culture; an unrecognised format string throws
    // FormatException.
    var value = 
    
Input_In.ToString(Format_In);
    Result_Out
      = value;
  }

  public static void
    ToString_Hex(
  global::System.Byte
    Input_In,
  [global::VL.Core.CompilerServices.SerializedDefaultValue("True", false)]

  global::System.Boolean
    Leading_Zeroes_In,
out
global::System.String
    Result_Out)
  {
    // Hex output keeps leading zeroes unless the input is set otherwise.
    var value = 
    
VL.Lib.Primitive.ByteNodes.ToHexString(Input_In, Leading_Zeroes_In);
    Result_Out
      = value;
  }

  public static void
    ToUInt16(
  global::System.Byte
    Input_In,
out
global::System.UInt16
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToUInt16(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToUInt32(
  global::System.Byte
    Input_In,
out
global::System.UInt32
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToUInt32(Input_In);
    Result_Out
      = value;
  }

  public static void
    ToUInt64(
  global::System.Byte
    Input_In,
out
global::System.UInt64
    Result_Out)
  {
    var value = 
VL.Lib.Primitive.IntegerConversions.ToUInt64(Input_In);
    Result_Out
      = value;
  }

  public static void
    TryParse(
  global::System.String
    String_In,
out
global::System.Boolean
    Success_Out,
out
global::System.Byte
    Value_Out)
  {
    // Both outputs come straight from the helper; on failure Value_Out holds whatever the helper
    // wrote to its out argument.
    var value1 = 
    
    
VL.Lib.Primitive.StringExtensions.TryParse(String_In, out global::System.Byte value2);
    Success_Out
      = value1;
    Value_Out
      = value2;
  }

  public static void
    TryParse_Binary(
  global::System.String
    Input_In,
out
global::System.Boolean
    Success_Out,
out
global::System.Byte
    Value_Out)
  {
    var value1 = 
    
    
VL.Lib.Primitive.IntegerConversions.TryParseBin(Input_In, out global::System.Byte value2);
    Success_Out
      = value1;
    Value_Out
      = value2;
  }

  public static void
    TryParse_Hex(
  global::System.String
    Input_In,
out
global::System.Boolean
    Success_Out,
out
global::System.Byte
    Value_Out)
  {
    // The input is uppercased with the invariant culture before parsing, so the hex helper only
    // sees uppercase letters; a null input throws NullReferenceException at this call.
    var value2 = 
    Input_In.ToUpperInvariant();
    var value3 = 
    
VL.Lib.Primitive.ByteNodes.TryParseHex(value2, out var value4);
    Success_Out
      = value3;
    Value_Out
      = value4;
  }

  public static void
    IsEven(
  global::System.Byte
    Input_In,
out
global::System.Boolean
    Result_Out)
  {
    // The divisor comes from the generic Two helper, with __WITNESS__ supplying the byte plus and
    // one operations it needs.
    global::_CoreLibBasics_.Math.Generic.Advanced._Operations_.Two<global::System.Byte, __WITNESS__>(out global::System.Byte value1);
    var value2 = 
    
    
(global::System.Byte)(
Input_In % value1);
    // default(byte) is 0, so the result is true when the remainder is zero; with a divisor of 2, 6
    // gives true and 7 gives false.
    var value3 = 
    default(global::System.Byte);
    var value4 = 
    
    
    
value2 == value3;
    Result_Out
      = value4;
  }

  public static void
    IsOdd(
  global::System.Byte
    Input_In,
out
global::System.Boolean
    Result_Out)
  {
    // Reuses IsEven and inverts it, so IsEven and IsOdd always disagree for the same input.
    IsEven(Input_In, out var value1);
    var value2 = 
    
    
    
!value1;
    Result_Out
      = value2;
  }
}
