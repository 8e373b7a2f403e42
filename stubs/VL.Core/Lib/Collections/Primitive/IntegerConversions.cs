// Stand-in for VL.Lib.Primitive.IntegerConversions: conversions between the number types, and their binary and hex text.
using System;
using System.Globalization;

namespace VL.Lib.Primitive
{
    /// <summary>Conversions between the number types. To* converts the value (as a C# cast does); BitsTo* keeps the bit pattern, zero-extended.</summary>
    public static class IntegerConversions
    {
        public static byte ToByte(this bool value) => value ? (byte)1 : (byte)0;
        public static byte ToByte(this byte value) => value;
        public static byte ToByte(this sbyte value) => unchecked((byte)value);
        public static byte ToByte(this short value) => unchecked((byte)value);
        public static byte ToByte(this ushort value) => unchecked((byte)value);
        public static byte ToByte(this ulong value) => unchecked((byte)value);

        public static sbyte ToInt8(this bool value) => value ? (sbyte)1 : (sbyte)0;
        public static sbyte ToInt8(this byte value) => unchecked((sbyte)value);
        public static sbyte ToInt8(this sbyte value) => value;
        public static sbyte ToInt8(this short value) => unchecked((sbyte)value);
        public static sbyte ToInt8(this ushort value) => unchecked((sbyte)value);
        public static sbyte ToInt8(this ulong value) => unchecked((sbyte)value);

        public static short ToInt16(this bool value) => value ? (short)1 : (short)0;
        public static short ToInt16(this byte value) => value;
        public static short ToInt16(this sbyte value) => value;
        public static short ToInt16(this short value) => value;
        public static short ToInt16(this ushort value) => unchecked((short)value);
        public static short ToInt16(this ulong value) => unchecked((short)value);

        public static ushort ToUInt16(this bool value) => value ? (ushort)1 : (ushort)0;
        public static ushort ToUInt16(this byte value) => value;
        public static ushort ToUInt16(this sbyte value) => unchecked((ushort)value);
        public static ushort ToUInt16(this short value) => unchecked((ushort)value);
        public static ushort ToUInt16(this ushort value) => value;
        public static ushort ToUInt16(this ulong value) => unchecked((ushort)value);

        public static int ToInt32(this bool value) => value ? 1 : 0;
        public static int ToInt32(this byte value) => value;
        public static int ToInt32(this sbyte value) => value;
        public static int ToInt32(this short value) => value;
        public static int ToInt32(this ushort value) => value;
        public static int ToInt32(this int value) => value;
        public static int ToInt32(this ulong value) => unchecked((int)value);
        public static int ToInt32(this float value) => unchecked((int)value);

        public static uint ToUInt32(this bool value) => value ? 1u : 0u;
        public static uint ToUInt32(this byte value) => value;
        public static uint ToUInt32(this sbyte value) => unchecked((uint)value);
        public static uint ToUInt32(this short value) => unchecked((uint)value);
        public static uint ToUInt32(this ushort value) => value;
        public static uint ToUInt32(this ulong value) => unchecked((uint)value);

        public static long ToInt64(this bool value) => value ? 1L : 0L;
        public static long ToInt64(this byte value) => value;
        public static long ToInt64(this sbyte value) => value;
        public static long ToInt64(this short value) => value;
        public static long ToInt64(this ushort value) => value;
        public static long ToInt64(this ulong value) => unchecked((long)value);

        public static ulong ToUInt64(this bool value) => value ? 1UL : 0UL;
        public static ulong ToUInt64(this byte value) => value;
        public static ulong ToUInt64(this sbyte value) => unchecked((ulong)value);
        public static ulong ToUInt64(this short value) => unchecked((ulong)value);
        public static ulong ToUInt64(this ushort value) => value;
        public static ulong ToUInt64(this ulong value) => value;

        public static char ToChar(this bool value) => value ? (char)1 : (char)0;
        public static char ToChar(this byte value) => unchecked((char)value);
        public static char ToChar(this sbyte value) => unchecked((char)value);
        public static char ToChar(this short value) => unchecked((char)value);
        public static char ToChar(this ushort value) => unchecked((char)value);
        public static char ToChar(this ulong value) => unchecked((char)value);

        public static float ToFloat32(this bool value) => value ? 1f : 0f;
        public static float ToFloat32(this byte value) => value;
        public static float ToFloat32(this sbyte value) => value;
        public static float ToFloat32(this short value) => value;
        public static float ToFloat32(this ushort value) => value;
        public static float ToFloat32(this int value) => value;
        public static float ToFloat32(this ulong value) => value;
        public static float ToFloat32(this float value) => value;
        public static float ToFloat32(this double value) => unchecked((float)value);

        public static double ToFloat64(this bool value) => value ? 1d : 0d;
        public static double ToFloat64(this byte value) => value;
        public static double ToFloat64(this sbyte value) => value;
        public static double ToFloat64(this short value) => value;
        public static double ToFloat64(this ushort value) => value;
        public static double ToFloat64(this ulong value) => value;
        public static double ToFloat64(this float value) => value;

        public static byte BitsToByte(this sbyte value) => unchecked((byte)value);
        public static byte BitsToByte(this short value) => unchecked((byte)(ushort)value);
        public static byte BitsToByte(this ushort value) => unchecked((byte)value);
        public static byte BitsToByte(this ulong value) => unchecked((byte)value);

        public static sbyte BitsToInt8(this byte value) => unchecked((sbyte)value);
        public static sbyte BitsToInt8(this short value) => unchecked((sbyte)(ushort)value);
        public static sbyte BitsToInt8(this ushort value) => unchecked((sbyte)value);
        public static sbyte BitsToInt8(this ulong value) => unchecked((sbyte)value);

        public static short BitsToInt16(this byte value) => value;
        public static short BitsToInt16(this sbyte value) => unchecked((byte)value);
        public static short BitsToInt16(this ushort value) => unchecked((short)value);
        public static short BitsToInt16(this ulong value) => unchecked((short)value);

        public static ushort BitsToUInt16(this byte value) => value;
        public static ushort BitsToUInt16(this sbyte value) => unchecked((byte)value);
        public static ushort BitsToUInt16(this short value) => unchecked((ushort)value);
        public static ushort BitsToUInt16(this ulong value) => unchecked((ushort)value);

        public static int BitsToInt32(this byte value) => value;
        public static int BitsToInt32(this sbyte value) => unchecked((byte)value);
        public static int BitsToInt32(this short value) => unchecked((ushort)value);
        public static int BitsToInt32(this ushort value) => value;
        public static int BitsToInt32(this ulong value) => unchecked((int)value);

        public static uint BitsToUInt32(this byte value) => value;
        public static uint BitsToUInt32(this sbyte value) => unchecked((byte)value);
        public static uint BitsToUInt32(this short value) => unchecked((ushort)value);
        public static uint BitsToUInt32(this ushort value) => value;
        public static uint BitsToUInt32(this ulong value) => unchecked((uint)value);

        public static long BitsToInt64(this byte value) => value;
        public static long BitsToInt64(this sbyte value) => unchecked((byte)value);
        public static long BitsToInt64(this short value) => unchecked((ushort)value);
        public static long BitsToInt64(this ushort value) => value;
        public static long BitsToInt64(this ulong value) => unchecked((long)value);

        public static ulong BitsToUInt64(this byte value) => value;
        public static ulong BitsToUInt64(this sbyte value) => unchecked((byte)value);
        public static ulong BitsToUInt64(this short value) => unchecked((ushort)value);
        public static ulong BitsToUInt64(this ushort value) => value;

        public static char BitsToChar(this byte value) => unchecked((char)value);
        public static char BitsToChar(this sbyte value) => unchecked((char)(byte)value);
        public static char BitsToChar(this short value) => unchecked((char)(ushort)value);
        public static char BitsToChar(this ushort value) => unchecked((char)value);
        public static char BitsToChar(this ulong value) => unchecked((char)value);

        /// <summary>The value in binary digits; with leading zeroes all 8 bits are shown.</summary>
        public static string ToString(this byte value, bool leadingZeroes) => Binary(value, 8, leadingZeroes);
        public static string ToHexString(this byte value, bool leadingZeroes) => ((ulong)value).ToString(leadingZeroes ? "X2" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 8 bits are shown.</summary>
        public static string ToString(this sbyte value, bool leadingZeroes) => Binary((byte)value, 8, leadingZeroes);
        public static string ToHexString(this sbyte value, bool leadingZeroes) => ((ulong)(byte)value).ToString(leadingZeroes ? "X2" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 16 bits are shown.</summary>
        public static string ToString(this short value, bool leadingZeroes) => Binary((ushort)value, 16, leadingZeroes);
        public static string ToHexString(this short value, bool leadingZeroes) => ((ulong)(ushort)value).ToString(leadingZeroes ? "X4" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 16 bits are shown.</summary>
        public static string ToString(this ushort value, bool leadingZeroes) => Binary(value, 16, leadingZeroes);
        public static string ToHexString(this ushort value, bool leadingZeroes) => ((ulong)value).ToString(leadingZeroes ? "X4" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 64 bits are shown.</summary>
        public static string ToString(this ulong value, bool leadingZeroes) => Binary(value, 64, leadingZeroes);
        public static string ToHexString(this ulong value, bool leadingZeroes) => value.ToString(leadingZeroes ? "X16" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 16 bits are shown.</summary>
        public static string ToString(this char value, bool leadingZeroes) => Binary(value, 16, leadingZeroes);

        public static bool TryParseBin(this string text, out byte value)
        {
            var ok = TryParseDigits(text, 2, 8, out var bits);
            value = unchecked((byte)bits);
            return ok;
        }

        public static bool TryParseHex(this string text, out byte value)
        {
            var ok = TryParseDigits(text, 16, 8, out var bits);
            value = unchecked((byte)bits);
            return ok;
        }

        public static bool TryParseBin(this string text, out sbyte value)
        {
            var ok = TryParseDigits(text, 2, 8, out var bits);
            value = unchecked((sbyte)(byte)bits);
            return ok;
        }

        public static bool TryParseHex(this string text, out sbyte value)
        {
            var ok = TryParseDigits(text, 16, 8, out var bits);
            value = unchecked((sbyte)(byte)bits);
            return ok;
        }

        public static bool TryParseBin(this string text, out short value)
        {
            var ok = TryParseDigits(text, 2, 16, out var bits);
            value = unchecked((short)(ushort)bits);
            return ok;
        }

        public static bool TryParseHex(this string text, out short value)
        {
            var ok = TryParseDigits(text, 16, 16, out var bits);
            value = unchecked((short)(ushort)bits);
            return ok;
        }

        public static bool TryParseBin(this string text, out ushort value)
        {
            var ok = TryParseDigits(text, 2, 16, out var bits);
            value = unchecked((ushort)bits);
            return ok;
        }

        public static bool TryParseHex(this string text, out ushort value)
        {
            var ok = TryParseDigits(text, 16, 16, out var bits);
            value = unchecked((ushort)bits);
            return ok;
        }

        /// <summary>The character whose code the hex digits give ("0D" is the carriage return).</summary>
        public static bool TryParseHex(this string text, out char value)
        {
            var ok = TryParseDigits(text, 16, 16, out var bits);
            value = unchecked((char)(ushort)bits);
            return ok;
        }

        public static bool TryParseBin(this string text, out ulong value)
        {
            var ok = TryParseDigits(text, 2, 64, out var bits);
            value = bits;
            return ok;
        }

        public static bool TryParseHex(this string text, out ulong value)
        {
            var ok = TryParseDigits(text, 16, 64, out var bits);
            value = bits;
            return ok;
        }


        // From char: To* and BitsTo* both take the character code (16 bits, zero-extended).
        public static byte ToByte(this char value) => unchecked((byte)value);
        public static byte BitsToByte(this char value) => unchecked((byte)value);
        public static sbyte ToInt8(this char value) => unchecked((sbyte)value);
        public static sbyte BitsToInt8(this char value) => unchecked((sbyte)value);
        public static short ToInt16(this char value) => unchecked((short)value);
        public static short BitsToInt16(this char value) => unchecked((short)value);
        public static ushort ToUInt16(this char value) => value;
        public static ushort BitsToUInt16(this char value) => value;
        public static int ToInt32(this char value) => value;
        public static int BitsToInt32(this char value) => value;
        public static uint ToUInt32(this char value) => value;
        public static uint BitsToUInt32(this char value) => value;
        public static long ToInt64(this char value) => value;
        public static long BitsToInt64(this char value) => value;
        public static ulong ToUInt64(this char value) => value;
        public static ulong BitsToUInt64(this char value) => value;
        public static char ToChar(this char value) => value;
        public static float ToFloat32(this char value) => value;
        public static double ToFloat64(this char value) => value;
        public static string ToHexString(this char value, bool leadingZeroes) => ((ulong)value).ToString(leadingZeroes ? "X4" : "X", CultureInfo.InvariantCulture);

        // From double: the whole part, as a C# cast takes it.
        public static byte ToByte(this double value) => unchecked((byte)value);
        public static sbyte ToInt8(this double value) => unchecked((sbyte)value);
        public static short ToInt16(this double value) => unchecked((short)value);
        public static ushort ToUInt16(this double value) => unchecked((ushort)value);
        public static int ToInt32(this double value) => unchecked((int)value);
        public static uint ToUInt32(this double value) => unchecked((uint)value);
        public static long ToInt64(this double value) => unchecked((long)value);
        public static ulong ToUInt64(this double value) => unchecked((ulong)value);
        public static char ToChar(this double value) => unchecked((char)value);
        public static double ToFloat64(this double value) => value;

        public static bool TryParseBin(this string text, out char value)
        {
            var ok = TryParseDigits(text, 2, 16, out var bits);
            value = unchecked((char)(ushort)bits);
            return ok;
        }

        internal static string Binary(ulong bits, int width, bool leadingZeroes)
        {
            var text = Convert.ToString(unchecked((long)bits), 2);
            return leadingZeroes ? text.PadLeft(width, '0') : text;
        }

        // Reads binary or hex digits (an optional 0b / 0x prefix is skipped); false where they do not fit in width bits.
        internal static bool TryParseDigits(string text, int radix, int width, out ulong bits)
        {
            bits = 0;
            var s = (text ?? "").Trim();
            if (s.Length > 2 && s[0] == '0' && "xXbB".IndexOf(s[1]) >= 0)
                s = s.Substring(2);
            if (s.Length == 0)
                return false;
            var significant = s.TrimStart('0');
            if (significant.Length * (radix == 2 ? 1 : 4) > width)
                return false;
            foreach (var c in s)
            {
                int digit = c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'f' ? c - 'a' + 10 : c >= 'A' && c <= 'F' ? c - 'A' + 10 : radix;
                if (digit >= radix)
                {
                    bits = 0;
                    return false;
                }
                bits = bits * (ulong)radix + (ulong)digit;
            }
            return true;
        }
    }
}
