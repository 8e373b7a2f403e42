/*
 * Turns an observable of chunk observables back into an observable of byte spreads through one
 * AsyncByteCollector. Create builds that collector, and Update forwards the input stream to it.
 * Update returns the collector unchanged as Output_Out, so the next Update goes to the same
 * instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.ByteCollector_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.ByteCollector_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create(
            NodeContext Node_Context,
            out AsyncByteCollector Output_Out)
        {
            var output = new AsyncByteCollector();
            Output_Out = output;
        }

        public static void Update(
            AsyncByteCollector Input__this__In,
            IObservable<IObservable<Chunk<byte>>> Input_In,
            out AsyncByteCollector Output_Out,
            out IObservable<Spread<byte>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
