/*
 * Decodes OSC 1.0 argument bytes: big-endian 32- and 64-bit numbers, floats from their bit
 * patterns, zero-terminated strings padded to four bytes, and blobs led by their size. The text
 * overload decodes one argument and returns the indices of the next one. The generic overload
 * repeats a struct witness that decodes to T. MatchLast applies a witness to the last message in a
 * batch with a given address. The Read helpers and Align share a byte index passed by ref.
 * ReadInt32 throws FormatException when the data ends inside a number.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using VL.Lib.Collections;

namespace _VL_IO_OSC_.IO.OSC.Advanced
{
    /// <summary>
    /// Decodes the OSC argument at the given type tag and byte index to T, and returns the indices
    /// of the next argument.
    /// </summary>
    public interface IAdaptiveDataToArgs<T>
    {
        /// <summary>
        /// The generic loop continues only while Next_TypeTag_Index_Out is greater than
        /// TypeTag_Index_In. Note that the parameter order differs from the text overload.
        /// </summary>
        void DataToArgs(string TypeTags_In, Spread<byte> Data_In, int TypeTag_Index_In, int Byte_Index_In, out T Args_Out, out int Next_TypeTag_Index_Out, out int Next_Byte_Index_Out);
    }

    [VL.Core.ElementAttribute(DocumentId = "Bx9aFHFOZjuOHfIbMh6cIZ")]
    public static class _Operations_
    {
        /// <summary>
        /// Decodes every argument from the given indices on, each through the witness.
        /// </summary>
        public static void DataToArgs<T, TWitness>(Spread<byte> Data_In, string TypeTags_In, int Byte_Index_In, int TypeTag_Index_In, out Spread<T> Args_Out, out int TypeTag_Index_Out, out int Byte_Index_Out)
            where TWitness : struct, IAdaptiveDataToArgs<T>
        {
            // The struct constraint lets default(TWitness) serve as a usable, stateless witness.
            var witness = default(TWitness);
            var builder = new SpreadBuilder<T>();
            while (TypeTag_Index_In < TypeTags_In.Length)
            {
                witness.DataToArgs(TypeTags_In, Data_In, TypeTag_Index_In, Byte_Index_In, out var arg, out var nextTypeTag, out var nextByte);
                // A witness that doesn't move past the current tag stops the loop, which prevents
                // endless looping. The returned indices then point at the argument left undecoded.
                if (nextTypeTag <= TypeTag_Index_In)
                    break;
                builder.Add(arg);
                TypeTag_Index_In = nextTypeTag;
                Byte_Index_In = nextByte;
            }
            Args_Out = builder.ToSpread();
            TypeTag_Index_Out = TypeTag_Index_In;
            Byte_Index_Out = Byte_Index_In;
        }

        /// <summary>
        /// Decodes one argument to text, as the OSC 1.0 type tags say: numbers in invariant culture, blobs
        /// as hex. Without a tag left the text is empty and the indices stay.
        /// </summary>
        public static void DataToArgs(Spread<byte> Data_In, int Byte_Index_In, string TypeTags_In, int TypeTag_Index_In, out string Args_Out, out int Byte_Index_Out, out int TypeTag_Index_Out)
        {
            // The outputs are set before the length check, so the early return gives empty text
            // and unchanged indices.
            Args_Out = "";
            Byte_Index_Out = Byte_Index_In;
            TypeTag_Index_Out = TypeTag_Index_In;
            if (TypeTag_Index_In >= TypeTags_In.Length)
                return;
            // Every read goes through i, which the helpers advance by the bytes they consume.
            var data = Data_In.AsSpan();
            var i = Byte_Index_In;
            var invariant = CultureInfo.InvariantCulture;
            switch (TypeTags_In[TypeTag_Index_In])
            {
                case 'i': Args_Out = ReadInt32(data, ref i).ToString(invariant); break;
                // The 32 bits are reinterpreted as a float: GetBytes and ToSingle use the same
                // machine byte order, so the bit pattern is kept. For example, 0x3FC00000 gives
                // "1.5".
                case 'f': Args_Out = BitConverter.ToSingle(BitConverter.GetBytes(ReadInt32(data, ref i)), 0).ToString(invariant); break;
                case 'h': Args_Out = ReadInt64(data, ref i).ToString(invariant); break;
                // The time tag is unsigned, so a value with the top bit set prints as a large
                // positive number rather than a negative one.
                case 't': Args_Out = ((ulong)ReadInt64(data, ref i)).ToString(invariant); break;
                case 'd': Args_Out = BitConverter.Int64BitsToDouble(ReadInt64(data, ref i)).ToString(invariant); break;
                // Only the low 16 bits of the 32-bit value survive the cast to char.
                case 'c': Args_Out = ((char)ReadInt32(data, ref i)).ToString(); break;
                case 's':
                case 'S': Args_Out = ReadString(data, ref i); break;
                case 'b':
                    var size = ReadInt32(data, ref i);
                    // The slice is clamped to the bytes that remain, and a negative size reads
                    // nothing. The bytes print as two upper-case hex digits each.
                    var blob = data.Slice(i, Math.Max(0, Math.Min(size, data.Length - i))).ToArray();
                    Args_Out = string.Concat(blob.Select(b => b.ToString("X2")));
                    // The index skips the blob and its padding. For example, i=8 with size 5 gives
                    // Align(13) = 16.
                    i = Align(i + size);
                    break;
                case 'r':
                case 'm':
                    // The four bytes print as decimal numbers separated by spaces, such as "0 144
                    // 60 100". The index still moves by four when fewer bytes remain.
                    Args_Out = string.Join(" ", data.Slice(i, Math.Min(4, data.Length - i)).ToArray());
                    i += 4;
                    break;
                case 'T': Args_Out = "True"; break;
                case 'F': Args_Out = "False"; break;
                case 'I': Args_Out = "Infinity"; break;
            }
            Byte_Index_Out = i;
            TypeTag_Index_Out = TypeTag_Index_In + 1;
        }

        /// <summary>
        /// Decodes the arguments of the last message in the batch that has the address. Without such a
        /// message the output is the witness's default and OnMatch is false.
        /// </summary>
        public static void MatchLast<T, TWitness>(Spread<OSCMessage_R> Input_In, string Address_In, out T Output_Out, out bool OnMatch_Out)
            where TWitness : struct, IAdaptiveDataToArgs<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var witness = default(TWitness);
            // The search runs from the end, so the last message with the address wins. Its
            // arguments are decoded from index 0 of its tags and data.
            for (int i = Input_In.Count - 1; i >= 0; i--)
            {
                var message = Input_In[i];
                if (message.Address == Address_In)
                {
                    witness.DataToArgs(message.TypeTags, message.Data, 0, 0, out Output_Out, out _, out _);
                    OnMatch_Out = true;
                    return;
                }
            }
            // With no match, the witness supplies the default value.
            witness.CreateDefault(out Output_Out);
            OnMatch_Out = false;
        }

        /// <summary>
        /// Rounds up to a multiple of four: 13 gives 16, 16 stays 16, 0 stays 0.
        /// </summary>
        internal static int Align(int index) => (index + 3) & ~3;

        internal static int ReadInt32(ReadOnlySpan<byte> data, ref int index)
        {
            if (index + 4 > data.Length)
                throw new FormatException("OSC data ends inside a 32 bit argument.");
            // Big-endian: the bytes 00 00 01 02 give 258.
            var value = data[index] << 24 | data[index + 1] << 16 | data[index + 2] << 8 | data[index + 3];
            index += 4;
            return value;
        }

        internal static long ReadInt64(ReadOnlySpan<byte> data, ref int index)
        {
            var high = (long)ReadInt32(data, ref index);
            // The low half goes through uint first, so its sign bit doesn't fill the upper 32
            // bits.
            var low = (long)(uint)ReadInt32(data, ref index);
            return high << 32 | low;
        }

        /// <summary>
        /// Reads a zero-terminated string padded to four bytes.
        /// </summary>
        internal static string ReadString(ReadOnlySpan<byte> data, ref int index)
        {
            var end = index;
            // Without a terminator, the string runs to the end of the data.
            while (end < data.Length && data[end] != 0)
                end++;
            var value = Encoding.UTF8.GetString(data.Slice(index, end - index).ToArray());
            // Skips the terminator, then the padding. "/a" at 0 ends at 2 and moves to Align(3) =
            // 4. "/abc" ends at 4 and moves to 8, because OSC always keeps at least one zero byte.
            index = Align(end + 1);
            return value;
        }
    }
}
