/*
 * Reactive character writer node. Create_H builds an AsyncCharWriter with the node context.
 * Update_H forwards a plain Stream provider, an observable of character chunk observables and an
 * Encodings value. It outputs the observable the writer returns and passes the writer on as
 * Output_Out, which keeps the same instance across updates.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using VL.Lib.Text;
using _VL_CoreLib_IO_.IO.CharWriter_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.CharWriter_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context_In,
            out AsyncCharWriter Output_Out)
        {
            var output = new AsyncCharWriter(Node_Context_In);
            Output_Out = output;
        }

        public static void Update_H(
            AsyncCharWriter Input__this__In,
            IResourceProvider<Stream> Input_In,
            IObservable<IObservable<Chunk<char>>> Data_In,
            Encodings Encoding_In,
            out AsyncCharWriter Output_Out,
            out IObservable<IObservable<Chunk<char>>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In, Data_In, Encoding_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
