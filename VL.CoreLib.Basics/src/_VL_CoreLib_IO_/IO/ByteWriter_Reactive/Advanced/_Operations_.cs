/*
 * Reactive byte writer node. Create builds an AsyncByteWriter with the node context. Update gives
 * it a plain Stream provider plus an observable of chunk observables. Only the data is reactive
 * here, not the provider. The observable the writer returns is passed out as Result_Out, and the
 * writer itself goes out as State_Output_Out.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.ByteWriter_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.ByteWriter_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create(
            NodeContext Node_Context_In,
            out AsyncByteWriter Output_Out)
        {
            var output = new AsyncByteWriter(Node_Context_In);
            Output_Out = output;
        }

        public static void Update(
            AsyncByteWriter State_Input_In,
            IResourceProvider<Stream> Input_In,
            IObservable<IObservable<Chunk<byte>>> Data_In,
            out AsyncByteWriter State_Output_Out,
            out IObservable<IObservable<Chunk<byte>>> Result_Out)
        {
            var result = State_Input_In.Update(Input_In, Data_In);
            State_Output_Out = State_Input_In;
            Result_Out = result;
        }
    }
}
