// Stand-in for the helpers of VL.Lib.Primitive: StringExtensions, ObjectHelpers, TypeHelpers, BinaryUtils, ByteNodes, IDisposableUtils.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using VL.Lib.Collections;

namespace VL.Lib.Primitive
{
    public static class StringExtensions
    {
        public static string NewLine => Environment.NewLine;
        public const string CR = "\r";
        public const string LF = "\n";
        public const string CRLF = "\r\n";
        public const string Tab = "\t";

        public static string Plus(string input, string input2) => string.Concat(input, input2);

        public static string SurroundWith(string input, string quote) => string.Concat(quote, input, quote);

        public static string SurroundWith(string input, char quote) => string.Concat(quote.ToString(), input, quote.ToString());

        /// <summary>string.Format with up to four arguments, formatted with the invariant culture.</summary>
        public static string Format<T>(string format, T input, T input2, T input3, T input4)
        {
            return string.Format(CultureInfo.InvariantCulture, format ?? "", input, input2, input3, input4);
        }

        /// <summary>string.Format with the items of the sequence as arguments.</summary>
        public static string FormatSequence<T>(string format, IEnumerable<T> inputs)
        {
            return string.Format(CultureInfo.InvariantCulture, format ?? "", (inputs ?? Enumerable.Empty<T>()).Cast<object>().ToArray());
        }

        // Parsing follows the invariant culture, as values are written by the same nodes.
        public static bool TryParse(string text, out bool value) => bool.TryParse(text?.Trim(), out value);
        public static bool TryParse(string text, out byte value) => byte.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        public static bool TryParse(string text, out sbyte value) => sbyte.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        public static bool TryParse(string text, out short value) => short.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        public static bool TryParse(string text, out ushort value) => ushort.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        public static bool TryParse(string text, out int value) => int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        public static bool TryParse(string text, out ulong value) => ulong.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        public static bool TryParse(string text, out float value) => float.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value);
        public static bool TryParse(string text, out DateTime value) => DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        public static bool TryParse(string text, out DateTimeOffset value) => DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        public static bool TryParse(string text, out TimeSpan value) => TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out value);

        /// <summary>The text in the bytes of the encoding (without a byte order mark).</summary>
        public static byte[] ToBytes(string input, VL.Lib.Text.Encodings encoding)
        {
            return (encoding ?? new VL.Lib.Text.Encodings(null)).ToEncoding().GetBytes(input ?? "");
        }

        /// <summary>The text the bytes hold in the encoding; a byte order mark of that encoding at the start is skipped.</summary>
        public static string FromBytes(IEnumerable<byte> input, VL.Lib.Text.Encodings encoding)
        {
            var bytes = input as byte[] ?? (input ?? Array.Empty<byte>()).ToArray();
            var textEncoding = (encoding ?? new VL.Lib.Text.Encodings(null)).ToEncoding();
            var preamble = textEncoding.GetPreamble();
            var start = preamble.Length > 0 && bytes.Length >= preamble.Length && bytes.Take(preamble.Length).SequenceEqual(preamble) ? preamble.Length : 0;
            return textEncoding.GetString(bytes, start, bytes.Length - start);
        }
    }

    /// <summary>Reads numbers from bytes, in either byte order.</summary>
    public static class BinaryUtils
    {
        public static bool ToBoolean(Spread<byte> input, int index) => input[index] != 0;

        public static sbyte ToInt8(Spread<byte> input, int index) => unchecked((sbyte)input[index]);

        public static char ToChar(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToChar(Bytes(input, startIndex, 2, bigEndian), 0);
        public static short ToInt16(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToInt16(Bytes(input, startIndex, 2, bigEndian), 0);
        public static ushort ToUInt16(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToUInt16(Bytes(input, startIndex, 2, bigEndian), 0);
        public static int ToInt32(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToInt32(Bytes(input, startIndex, 4, bigEndian), 0);
        public static uint ToUInt32(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToUInt32(Bytes(input, startIndex, 4, bigEndian), 0);
        public static long ToInt64(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToInt64(Bytes(input, startIndex, 8, bigEndian), 0);
        public static ulong ToUInt64(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToUInt64(Bytes(input, startIndex, 8, bigEndian), 0);
        public static float ToFloat32(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToSingle(Bytes(input, startIndex, 4, bigEndian), 0);
        public static double ToFloat64(Spread<byte> input, int startIndex, bool bigEndian) => BitConverter.ToDouble(Bytes(input, startIndex, 8, bigEndian), 0);

        // The count bytes from startIndex in machine order.
        private static byte[] Bytes(Spread<byte> input, int startIndex, int count, bool bigEndian)
        {
            var bytes = new byte[count];
            for (int i = 0; i < count; i++)
                bytes[i] = input[startIndex + i];
            if (bigEndian == BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return bytes;
        }
    }

    public static class ByteNodes
    {
        public static string ToHexString(byte value, bool leadingZeroes) => IntegerConversions.ToHexString(value, leadingZeroes);

        public static string ToHexString(sbyte value, bool leadingZeroes) => IntegerConversions.ToHexString(value, leadingZeroes);

        public static bool TryParseHex(string text, out byte value) => IntegerConversions.TryParseHex(text, out value);
    }

    public static class IDisposableUtils
    {
        /// <summary>Disposes the input where it is disposable; tells whether it was.</summary>
        public static void TryDispose(object input, out bool disposed)
        {
            disposed = input is IDisposable;
            if (disposed)
                ((IDisposable)input).Dispose();
        }

        /// <summary>Disposes the input where it is disposable, or else each disposable item where it is a sequence.</summary>
        public static void TryDisposeInstance(object input, out bool disposed)
        {
            if (input is IDisposable)
                TryDispose(input, out disposed);
            else if (input is IEnumerable sequence && !(input is string))
                TryDisposeSequence(sequence, out disposed);
            else
                disposed = false;
        }

        /// <summary>Disposes each disposable item; tells whether any was.</summary>
        public static void TryDisposeSequence(IEnumerable input, out bool disposed)
        {
            disposed = false;
            if (input == null)
                return;
            foreach (var item in input)
                if (item is IDisposable disposable)
                {
                    disposable.Dispose();
                    disposed = true;
                }
        }
    }
}

namespace VL.Lib.Primitive.Object
{
    public static class ObjectHelpers
    {
        public static bool Eq(object input, object input2) => Equals(input, input2);

        public static string ToString(object input) => input is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : input?.ToString() ?? "";

        public static void IsAssigned(object input, out bool isAssigned, out bool isNotAssigned)
        {
            isAssigned = input != null;
            isNotAssigned = !isAssigned;
        }

        public static T NULL<T>() => default;

        public static T NullCoalescing<T>(T x, T y) => x != null ? x : y;

        public static T Identity<T>(T input) => input;

        public static T HardCast<T>(object input) => (T)input;

        public static void AsObject<T>(T input, out object output) => output = input;

        public static void CastAs<T>(object input, T fallback, out T result, out bool success)
        {
            success = input is T;
            result = success ? (T)input : fallback;
        }

        public static void CastAsGeneric<TInput, T>(TInput input, T fallback, out T result, out bool success)
        {
            CastAs(input, fallback, out result, out success);
        }

        /// <summary>Hands the same instance out twice.</summary>
        public static void ShareInstance<T>(T instance, out T output, out T output2)
        {
            output = instance;
            output2 = instance;
        }

        /// <summary>The runtime type of the input, or T where the input is null.</summary>
        public static Type TypeOf<T>(T input) => input != null ? input.GetType() : typeof(T);
    }
}

namespace VL.Lib.Primitive.TypeHelpers
{
    public static class TypeHelpers
    {
        /// <summary>Makes four inputs share one type; there is nothing to compute.</summary>
        public static void ConstrainTypes<T>(T input, T input2, T input3, T input4)
        {
        }

        public static bool IsInteger<T>(T input)
        {
            switch (Type.GetTypeCode(input != null ? input.GetType() : typeof(T)))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return true;
                default:
                    return false;
            }
        }
    }
}
