/*
 * Reactive form of the character chunkifier. Create_H builds an AsyncCharChunkifier, and Update_H
 * converts an observable of strings into an observable of chunk observables by calling the
 * instance's Update. The same instance is returned, so one chunkifier serves every update of the
 * node.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.CharChunkifier_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.CharChunkifier_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context,
            out AsyncCharChunkifier Output_Out)
        {
            var output = new AsyncCharChunkifier();
            Output_Out = output;
        }

        public static void Update_H(
            AsyncCharChunkifier Input__this__In,
            IObservable<string> Input_In,
            out AsyncCharChunkifier Output_Out,
            out IObservable<IObservable<Chunk<char>>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
