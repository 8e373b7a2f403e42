/*
 * Reactive counterpart of the byte reader node. Create passes the node context into a new
 * AsyncByteReader, and Update feeds it an observable of Stream providers. The result is one inner
 * chunk observable per outer emission, typed as an observable of observables. The same reader is
 * handed back every call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.ByteReader_Reactive.Advanced;
using System.IO;

namespace _VL_CoreLib_IO_.IO.ByteReader_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create(
            NodeContext Node_Context_In,
            out AsyncByteReader Output_Out)
        {
            var output = new AsyncByteReader(Node_Context_In);
            Output_Out = output;
        }

        public static void Update(
            AsyncByteReader Input__this__In,
            IObservable<IResourceProvider<Stream>> Input_In,
            out AsyncByteReader Output_Out,
            out IObservable<IObservable<Chunk<byte>>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
