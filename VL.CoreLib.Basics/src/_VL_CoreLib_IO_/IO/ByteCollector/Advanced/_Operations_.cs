/*
 * Exposes VL.Lib.IO.ByteCollector as a node. Create_H builds the collector, and Update_H passes it
 * the incoming chunks together with the Collect flag and returns the resulting byte spread.
 * Nothing is decided in this wrapper: what Collect changes is left entirely to
 * ByteCollector.Update.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.ByteCollector.Advanced;

namespace _VL_CoreLib_IO_.IO.ByteCollector.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context,
            out VL.Lib.IO.ByteCollector Output_Out)
        {
            var output = new VL.Lib.IO.ByteCollector();
            Output_Out = output;
        }

        public static void Update_H(
            VL.Lib.IO.ByteCollector Input__this__In,
            IEnumerable<Chunk<byte>> Input_In,
            bool Collect_In,
            out VL.Lib.IO.ByteCollector Output_Out,
            out Spread<byte> Result_Out)
        {
            var result = Input__this__In.Update(Input_In, Collect_In);
            // Returning the input instance lets the collector keep whatever it holds between
            // calls.
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
