/*
 * Reactive character reader node. Create_H passes the node context into a new AsyncCharReader.
 * Update_H gives it an observable of Stream providers and an Encodings value, and returns the
 * observable of chunk observables it produces. Output_Out carries the same reader forward to the
 * next update.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using VL.Lib.Text;
using _VL_CoreLib_IO_.IO.CharReader_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.CharReader_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context_In,
            out AsyncCharReader Output_Out)
        {
            var output = new AsyncCharReader(Node_Context_In);
            Output_Out = output;
        }

        public static void Update_H(
            AsyncCharReader Input__this__In,
            IObservable<IResourceProvider<Stream>> Input_In,
            Encodings Encoding_In,
            out AsyncCharReader Output_Out,
            out IObservable<IObservable<Chunk<char>>> Result_Out)
        {
            var result = Input__this__In.Update(Input_In, Encoding_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
