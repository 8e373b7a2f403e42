/*
 * Exposes stream nodes as static operations that mostly take a stream resource provider and return
 * the provider produced by the matching StreamUtils helper. This lets reads, writes, position
 * queries and length queries be chained one after another. Read results come back through out
 * parameters as a byte spread or a decoded string. Stream.Null serves both as the default value
 * and as an explicit Null node, so the result is an empty stream rather than null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Text;
using VL.Core.Diagnostics;
using Array = System.Array;

namespace _CoreLibBasics_.IO.Stream.Experimental
{
	using Stream = global::System.IO.Stream;

	public static class _Operations_
	{
		/// <summary>
		/// CreateDefault supplies the value used when no stream is connected. Stream.Null discards
		/// every write and returns nothing on read.
		/// </summary>
		[CreateDefault]
		public static Stream CreateDefault() => Stream.Null;

		public static void DefaultProvider(out IResourceProvider<Stream> Default_Provider_Out)
		{
			Default_Provider_Out = StreamUtils.DefaultProvider;
		}

		public static void GetPosition(IResourceProvider<Stream> Input_In, out IResourceProvider<Stream> Output_Out, out long Position_Out)
		{
			Output_Out = StreamUtils.GetPosition(Input_In, out Position_Out);
		}

		public static void Length(IResourceProvider<Stream> Stream_Provider_In, out IResourceProvider<Stream> Output_Out, out long Length_Out)
		{
			Output_Out = StreamUtils.Length(Stream_Provider_In, out Length_Out);
		}

		public static void Null(out Stream Null_Out)
		{
			Null_Out = Stream.Null;
		}

		/// <summary>
		/// Offset and Count are long, so positions beyond the int range are passed to
		/// StreamUtils.ReadBytes unchanged.
		/// </summary>
		public static void Read(IResourceProvider<Stream> Input_In, long Offset_In, long Count_In, out IResourceProvider<Stream> Output_Out, out Spread<byte> Data_Out)
		{
			Output_Out = StreamUtils.ReadBytes(Input_In, Offset_In, Count_In, out Data_Out);
		}

		public static void Read_String(IResourceProvider<Stream> Input_In, Encodings Encoding_In, long Offset_In, long Count_In, out IResourceProvider<Stream> Output_Out, out string Data_Out)
		{
			Output_Out = StreamUtils.ReadString(Input_In, Encoding_In, Offset_In, Count_In, out Data_Out);
		}

		public static void ReadAll(IResourceProvider<Stream> Input_In, out IResourceProvider<Stream> Output_Out, out Spread<byte> Data_Out)
		{
			Output_Out = StreamUtils.ReadAllBytes(Input_In, out Data_Out);
		}

		public static void ReadAll_String(IResourceProvider<Stream> Input_In, Encodings Encoding_In, out IResourceProvider<Stream> Output_Out, out string Data_Out)
		{
			Output_Out = StreamUtils.ReadAllString(Input_In, Encoding_In, out Data_Out);
		}

		/// <summary>
		/// Write takes no count: the whole Data_In sequence is handed to StreamUtils.WriteBytes
		/// together with the offset.
		/// </summary>
		public static void Write(IResourceProvider<Stream> Input_In, IEnumerable<byte> Data_In, long Offset_In, out IResourceProvider<Stream> Output_Out)
		{
			Output_Out = StreamUtils.WriteBytes(Input_In, Data_In, Offset_In);
		}

		public static void Write_String(IResourceProvider<Stream> Input_In, string Data_In, Encodings Encoding_In, long Offset_In, out IResourceProvider<Stream> Output_Out)
		{
			Output_Out = StreamUtils.WriteString(Input_In, Data_In, Encoding_In, Offset_In);
		}
	}

}
