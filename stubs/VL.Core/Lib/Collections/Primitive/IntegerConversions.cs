// Stand-in for VL.Lib.Primitive.IntegerConversions: conversions between the number types, and their binary and hex text.
using System;
using System.Globalization;

namespace VL.Lib.Primitive
{
    /// <summary>Conversions between the number types. To* converts the value (as a C# cast does); BitsTo* keeps the bit pattern, zero-extended.</summary>
    public static class IntegerConversions
    {
        public static byte ToByte(bool value) => value ? (byte)1 : (byte)0;
        public static byte ToByte(byte value) => unchecked((byte)value);
        public static byte ToByte(sbyte value) => unchecked((byte)value);
        public static byte ToByte(short value) => unchecked((byte)value);
        public static byte ToByte(ushort value) => unchecked((byte)value);
        public static byte ToByte(ulong value) => unchecked((byte)value);

        public static sbyte ToInt8(bool value) => value ? (sbyte)1 : (sbyte)0;
        public static sbyte ToInt8(byte value) => unchecked((sbyte)value);
        public static sbyte ToInt8(sbyte value) => unchecked((sbyte)value);
        public static sbyte ToInt8(short value) => unchecked((sbyte)value);
        public static sbyte ToInt8(ushort value) => unchecked((sbyte)value);
        public static sbyte ToInt8(ulong value) => unchecked((sbyte)value);

        public static short ToInt16(bool value) => value ? (short)1 : (short)0;
        public static short ToInt16(byte value) => unchecked((short)value);
        public static short ToInt16(sbyte value) => unchecked((short)value);
        public static short ToInt16(short value) => unchecked((short)value);
        public static short ToInt16(ushort value) => unchecked((short)value);
        public static short ToInt16(ulong value) => unchecked((short)value);

        public static ushort ToUInt16(bool value) => value ? (ushort)1 : (ushort)0;
        public static ushort ToUInt16(byte value) => unchecked((ushort)value);
        public static ushort ToUInt16(sbyte value) => unchecked((ushort)value);
        public static ushort ToUInt16(short value) => unchecked((ushort)value);
        public static ushort ToUInt16(ushort value) => unchecked((ushort)value);
        public static ushort ToUInt16(ulong value) => unchecked((ushort)value);

        public static int ToInt32(bool value) => value ? (int)1 : (int)0;
        public static int ToInt32(byte value) => unchecked((int)value);
        public static int ToInt32(sbyte value) => unchecked((int)value);
        public static int ToInt32(short value) => unchecked((int)value);
        public static int ToInt32(ushort value) => unchecked((int)value);
        public static int ToInt32(int value) => unchecked((int)value);
        public static int ToInt32(ulong value) => unchecked((int)value);
        public static int ToInt32(float value) => unchecked((int)value);

        public static uint ToUInt32(bool value) => value ? (uint)1 : (uint)0;
        public static uint ToUInt32(byte value) => unchecked((uint)value);
        public static uint ToUInt32(sbyte value) => unchecked((uint)value);
        public static uint ToUInt32(short value) => unchecked((uint)value);
        public static uint ToUInt32(ushort value) => unchecked((uint)value);
        public static uint ToUInt32(ulong value) => unchecked((uint)value);

        public static long ToInt64(bool value) => value ? (long)1 : (long)0;
        public static long ToInt64(byte value) => unchecked((long)value);
        public static long ToInt64(sbyte value) => unchecked((long)value);
        public static long ToInt64(short value) => unchecked((long)value);
        public static long ToInt64(ushort value) => unchecked((long)value);
        public static long ToInt64(ulong value) => unchecked((long)value);

        public static ulong ToUInt64(bool value) => value ? (ulong)1 : (ulong)0;
        public static ulong ToUInt64(byte value) => unchecked((ulong)value);
        public static ulong ToUInt64(sbyte value) => unchecked((ulong)value);
        public static ulong ToUInt64(short value) => unchecked((ulong)value);
        public static ulong ToUInt64(ushort value) => unchecked((ulong)value);
        public static ulong ToUInt64(ulong value) => unchecked((ulong)value);

        public static char ToChar(bool value) => value ? (char)1 : (char)0;
        public static char ToChar(byte value) => unchecked((char)value);
        public static char ToChar(sbyte value) => unchecked((char)value);
        public static char ToChar(short value) => unchecked((char)value);
        public static char ToChar(ushort value) => unchecked((char)value);
        public static char ToChar(ulong value) => unchecked((char)value);

        public static float ToFloat32(bool value) => value ? (float)1 : (float)0;
        public static float ToFloat32(byte value) => unchecked((float)value);
        public static float ToFloat32(sbyte value) => unchecked((float)value);
        public static float ToFloat32(short value) => unchecked((float)value);
        public static float ToFloat32(ushort value) => unchecked((float)value);
        public static float ToFloat32(int value) => unchecked((float)value);
        public static float ToFloat32(ulong value) => unchecked((float)value);
        public static float ToFloat32(float value) => unchecked((float)value);
        public static float ToFloat32(double value) => unchecked((float)value);

        public static double ToFloat64(bool value) => value ? (double)1 : (double)0;
        public static double ToFloat64(byte value) => unchecked((double)value);
        public static double ToFloat64(sbyte value) => unchecked((double)value);
        public static double ToFloat64(short value) => unchecked((double)value);
        public static double ToFloat64(ushort value) => unchecked((double)value);
        public static double ToFloat64(ulong value) => unchecked((double)value);
        public static double ToFloat64(float value) => unchecked((double)value);

        public static byte BitsToByte(sbyte value) => unchecked((byte)(byte)value);
        public static byte BitsToByte(short value) => unchecked((byte)(ushort)value);
        public static byte BitsToByte(ushort value) => unchecked((byte)(ushort)value);
        public static byte BitsToByte(ulong value) => unchecked((byte)(ulong)value);

        public static sbyte BitsToInt8(byte value) => unchecked((sbyte)(byte)value);
        public static sbyte BitsToInt8(short value) => unchecked((sbyte)(ushort)value);
        public static sbyte BitsToInt8(ushort value) => unchecked((sbyte)(ushort)value);
        public static sbyte BitsToInt8(ulong value) => unchecked((sbyte)(ulong)value);

        public static short BitsToInt16(byte value) => unchecked((short)(byte)value);
        public static short BitsToInt16(sbyte value) => unchecked((short)(byte)value);
        public static short BitsToInt16(ushort value) => unchecked((short)(ushort)value);
        public static short BitsToInt16(ulong value) => unchecked((short)(ulong)value);

        public static ushort BitsToUInt16(byte value) => unchecked((ushort)(byte)value);
        public static ushort BitsToUInt16(sbyte value) => unchecked((ushort)(byte)value);
        public static ushort BitsToUInt16(short value) => unchecked((ushort)(ushort)value);
        public static ushort BitsToUInt16(ulong value) => unchecked((ushort)(ulong)value);

        public static int BitsToInt32(byte value) => unchecked((int)(byte)value);
        public static int BitsToInt32(sbyte value) => unchecked((int)(byte)value);
        public static int BitsToInt32(short value) => unchecked((int)(ushort)value);
        public static int BitsToInt32(ushort value) => unchecked((int)(ushort)value);
        public static int BitsToInt32(ulong value) => unchecked((int)(ulong)value);

        public static uint BitsToUInt32(byte value) => unchecked((uint)(byte)value);
        public static uint BitsToUInt32(sbyte value) => unchecked((uint)(byte)value);
        public static uint BitsToUInt32(short value) => unchecked((uint)(ushort)value);
        public static uint BitsToUInt32(ushort value) => unchecked((uint)(ushort)value);
        public static uint BitsToUInt32(ulong value) => unchecked((uint)(ulong)value);

        public static long BitsToInt64(byte value) => unchecked((long)(byte)value);
        public static long BitsToInt64(sbyte value) => unchecked((long)(byte)value);
        public static long BitsToInt64(short value) => unchecked((long)(ushort)value);
        public static long BitsToInt64(ushort value) => unchecked((long)(ushort)value);
        public static long BitsToInt64(ulong value) => unchecked((long)(ulong)value);

        public static ulong BitsToUInt64(byte value) => unchecked((ulong)(byte)value);
        public static ulong BitsToUInt64(sbyte value) => unchecked((ulong)(byte)value);
        public static ulong BitsToUInt64(short value) => unchecked((ulong)(ushort)value);
        public static ulong BitsToUInt64(ushort value) => unchecked((ulong)(ushort)value);

        public static char BitsToChar(byte value) => unchecked((char)(byte)value);
        public static char BitsToChar(sbyte value) => unchecked((char)(byte)value);
        public static char BitsToChar(short value) => unchecked((char)(ushort)value);
        public static char BitsToChar(ushort value) => unchecked((char)(ushort)value);
        public static char BitsToChar(ulong value) => unchecked((char)(ulong)value);

        /// <summary>The value in binary digits; with leading zeroes all 8 bits are shown.</summary>
        public static string ToString(byte value, bool leadingZeroes) => Binary((ulong)(byte)value, 8, leadingZeroes);
        public static string ToHexString(byte value, bool leadingZeroes) => ((ulong)(byte)value).ToString(leadingZeroes ? "X2" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 8 bits are shown.</summary>
        public static string ToString(sbyte value, bool leadingZeroes) => Binary((ulong)(byte)value, 8, leadingZeroes);
        public static string ToHexString(sbyte value, bool leadingZeroes) => ((ulong)(byte)value).ToString(leadingZeroes ? "X2" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 16 bits are shown.</summary>
        public static string ToString(short value, bool leadingZeroes) => Binary((ulong)(ushort)value, 16, leadingZeroes);
        public static string ToHexString(short value, bool leadingZeroes) => ((ulong)(ushort)value).ToString(leadingZeroes ? "X4" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 16 bits are shown.</summary>
        public static string ToString(ushort value, bool leadingZeroes) => Binary((ulong)(ushort)value, 16, leadingZeroes);
        public static string ToHexString(ushort value, bool leadingZeroes) => ((ulong)(ushort)value).ToString(leadingZeroes ? "X4" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 64 bits are shown.</summary>
        public static string ToString(ulong value, bool leadingZeroes) => Binary((ulong)(ulong)value, 64, leadingZeroes);
        public static string ToHexString(ulong value, bool leadingZeroes) => ((ulong)(ulong)value).ToString(leadingZeroes ? "X16" : "X", CultureInfo.InvariantCulture);
        /// <summary>The value in binary digits; with leading zeroes all 16 bits are shown.</summary>
        public static string ToString(char value, bool leadingZeroes) => Binary((ulong)(char)value, 16, leadingZeroes);

        public static bool TryParseBin(string text, out byte value)
        {
            var ok = TryParseDigits(text, 2, 8, out var bits);
            value = unchecked((byte)(byte)bits);
            return ok;
        }

        public static bool TryParseHex(string text, out byte value)
        {
            var ok = TryParseDigits(text, 16, 8, out var bits);
            value = unchecked((byte)(byte)bits);
            return ok;
        }

        public static bool TryParseBin(string text, out sbyte value)
        {
            var ok = TryParseDigits(text, 2, 8, out var bits);
            value = unchecked((sbyte)(byte)bits);
            return ok;
        }

        public static bool TryParseHex(string text, out sbyte value)
        {
            var ok = TryParseDigits(text, 16, 8, out var bits);
            value = unchecked((sbyte)(byte)bits);
            return ok;
        }

        public static bool TryParseBin(string text, out short value)
        {
            var ok = TryParseDigits(text, 2, 16, out var bits);
            value = unchecked((short)(ushort)bits);
            return ok;
        }

        public static bool TryParseHex(string text, out short value)
        {
            var ok = TryParseDigits(text, 16, 16, out var bits);
            value = unchecked((short)(ushort)bits);
            return ok;
        }

        public static bool TryParseBin(string text, out ushort value)
        {
            var ok = TryParseDigits(text, 2, 16, out var bits);
            value = unchecked((ushort)(ushort)bits);
            return ok;
        }

        public static bool TryParseHex(string text, out ushort value)
        {
            var ok = TryParseDigits(text, 16, 16, out var bits);
            value = unchecked((ushort)(ushort)bits);
            return ok;
        }

        /// <summary>The character whose code the hex digits give ("0D" is the carriage return).</summary>
        public static bool TryParseHex(string text, out char value)
        {
            var ok = TryParseDigits(text, 16, 16, out var bits);
            value = unchecked((char)(ushort)bits);
            return ok;
        }

        public static bool TryParseBin(string text, out ulong value)
        {
            var ok = TryParseDigits(text, 2, 64, out var bits);
            value = unchecked((ulong)(ulong)bits);
            return ok;
        }

        public static bool TryParseHex(string text, out ulong value)
        {
            var ok = TryParseDigits(text, 16, 64, out var bits);
            value = unchecked((ulong)(ulong)bits);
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
