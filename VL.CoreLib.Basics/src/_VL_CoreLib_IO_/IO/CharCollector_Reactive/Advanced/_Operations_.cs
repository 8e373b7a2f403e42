/*
 * Reactive form of the character collector. Create_H makes an AsyncCharCollector, and Update_H
 * turns an observable of chunk observables into an observable of strings. It does this by
 * forwarding the input to that instance, which it then returns as Output_Out for the next update.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.CharCollector_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.CharCollector_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H(
            NodeContext Node_Context,
            out AsyncCharCollector Output_Out)
        {
            var output = new AsyncCharCollector();
            Output_Out = output;
        }

        public static void Update_H(
            AsyncCharCollector Input__this__In,
            IObservable<IObservable<Chunk<char>>> Input_In,
            out AsyncCharCollector Output_Out,
            out IObservable<string> Result_Out)
        {
            var result = Input__this__In.Update(Input_In);
            Output_Out = Input__this__In;
            Result_Out = result;
        }
    }
}
