/*
 * Wraps AsyncByteChunkifier as a stateful reactive node. Create makes the instance, and Update
 * hands it an observable of byte spreads. What comes back is an observable of observables of
 * chunks. The instance is threaded through Output_Out, so later Update calls reach the same
 * object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.ByteChunkifier_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.ByteChunkifier_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create(
            NodeContext Node_Context,
            out AsyncByteChunkifier Output_Out)
        {
            var output = new AsyncByteChunkifier();
            Output_Out = output;
        }

        public static void Update(
            AsyncByteChunkifier Input__this__In,
            IObservable<Spread<byte>> Input_In,
            out AsyncByteChunkifier Output_Out,
            out IObservable<IObservable<Chunk<byte>>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
