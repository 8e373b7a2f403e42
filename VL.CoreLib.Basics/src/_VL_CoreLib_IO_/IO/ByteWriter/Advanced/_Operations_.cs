/*
 * Wraps VL.Lib.IO.ByteWriter, which Create_H builds with the node context. Update_H passes the
 * Stream provider, the data chunks and the Write flag to the writer. Update_H has no result
 * output, so the writer instance is the only value it passes on.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.ByteWriter.Advanced;
using System.IO;

namespace _VL_CoreLib_IO_.IO.ByteWriter.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context_In,
            out VL.Lib.IO.ByteWriter Output_Out)
        {
            var output = new VL.Lib.IO.ByteWriter(Node_Context_In);
            Output_Out = output;
        }

        public static void Update_H(
            VL.Lib.IO.ByteWriter Input__this__In,
            IResourceProvider<Stream> Input_In,
            IEnumerable<Chunk<byte>> Data_In,
            bool Write_In,
            out VL.Lib.IO.ByteWriter Output_Out)
        {
            Input__this__In.Update(Input_In, Data_In, Write_In);
            // Passing the same instance on keeps the writer's state for the next call.
            Output_Out = Input__this__In;
        }
    }
}
