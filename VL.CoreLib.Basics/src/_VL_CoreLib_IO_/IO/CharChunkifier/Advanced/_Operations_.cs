/*
 * Exposes VL.Lib.IO.CharChunkifier as a node. Create_H builds the chunkifier, and Update_H passes
 * it one string per call and returns the chunks of characters it produces. The instance is handed
 * back unchanged so its state survives between calls.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.CharChunkifier.Advanced;

namespace _VL_CoreLib_IO_.IO.CharChunkifier.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context,
            out VL.Lib.IO.CharChunkifier Output_Out)
        {
            var output = new VL.Lib.IO.CharChunkifier();
            Output_Out = output;
        }

        public static void Update_H(
            VL.Lib.IO.CharChunkifier Input__this__In,
            string Input_In,
            out VL.Lib.IO.CharChunkifier Output_Out,
            out IEnumerable<Chunk<char>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
