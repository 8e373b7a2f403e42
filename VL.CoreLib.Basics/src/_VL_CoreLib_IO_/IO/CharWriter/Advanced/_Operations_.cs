/*
 * Wraps VL.Lib.IO.CharWriter, which Create_H builds with the node context. Update_H passes four
 * inputs to the writer: a Stream provider, character chunks, an Encodings value and a Write flag.
 * Nothing is returned except the writer, handed on so the next call uses the same instance.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using VL.Lib.Text;
using _VL_CoreLib_IO_.IO.CharWriter.Advanced;

namespace _VL_CoreLib_IO_.IO.CharWriter.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context_In,
            out VL.Lib.IO.CharWriter Output_Out)
        {
            var output = new VL.Lib.IO.CharWriter(Node_Context_In);
            Output_Out = output;
        }

        public static void Update_H(
            VL.Lib.IO.CharWriter Input__this__In,
            IResourceProvider<Stream> Input_In,
            IEnumerable<Chunk<char>> Data_In,
            Encodings Encoding_In,
            bool Write_In,
            out VL.Lib.IO.CharWriter Output_Out)
        {
            Input__this__In.Update(Input_In, Data_In, Encoding_In, Write_In);
            Output_Out = Input__this__In;
        }
    }
}
