/*
 * Wraps VL.Lib.IO.CharReader as a node. Create_H builds the reader with the node context. Update_H
 * passes it a provider of Stream resources along with a value of the Encodings enum. It returns
 * the chunks of characters the reader yields. The reader instance flows back out so its state
 * persists across calls.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using VL.Lib.Text;
using _VL_CoreLib_IO_.IO.CharReader.Advanced;

namespace _VL_CoreLib_IO_.IO.CharReader.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context_In,
            out VL.Lib.IO.CharReader Output_Out)
        {
            var output = new VL.Lib.IO.CharReader(Node_Context_In);
            Output_Out = output;
        }

        public static void Update_H(
            VL.Lib.IO.CharReader Input__this__In,
            IResourceProvider<Stream> Input_In,
            Encodings Encoding_In,
            out VL.Lib.IO.CharReader Output_Out,
            out IEnumerable<Chunk<char>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In, Encoding_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
