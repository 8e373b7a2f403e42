/*
 * Wraps VL.Lib.IO.ByteReader as a node. Unlike the chunkifier and collector wrappers, Create_H
 * passes the node context into the reader's constructor. Update_H gives the reader a provider of
 * Stream resources and returns the chunks of bytes it produces for that call.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.ByteReader.Advanced;
using System.IO;

namespace _VL_CoreLib_IO_.IO.ByteReader.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context_In,
            out VL.Lib.IO.ByteReader Output_Out)
        {
            var output = new VL.Lib.IO.ByteReader(Node_Context_In);
            Output_Out = output;
        }

        public static void Update_H(
            VL.Lib.IO.ByteReader Input__this__In,
            IResourceProvider<Stream> Input_In,
            out VL.Lib.IO.ByteReader Output_Out,
            out IEnumerable<Chunk<byte>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In);
            // The reader instance is passed on so its state carries over to the next update.
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
