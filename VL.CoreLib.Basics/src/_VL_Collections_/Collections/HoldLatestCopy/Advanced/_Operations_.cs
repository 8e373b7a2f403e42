/*
 * Wraps VL.Lib.Collections.HoldLatestCopy as two nodes. Create builds a holder from an initial
 * spread. Update forwards to the holder's Update method and passes the same instance back out,
 * together with the list and the two counts that call reports. The holder carries state between
 * calls, so Update runs on the object that Create produced.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace _VL_Collections_.Collections.HoldLatestCopy.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, VL.Lib.Collections.Spread<T> Initial_Result_In, out VL.Lib.Collections.HoldLatestCopy<T> Output_Out)
        {
            // The spread is passed on as an IReadOnlyList<T>, the list type the holder's results
            // use.
            VL.Lib.Collections.HoldLatestCopy<T> __tuple1 = new VL.Lib.Collections.HoldLatestCopy<T>((System.Collections.Generic.IReadOnlyList<T>)Initial_Result_In);
            Output_Out = __tuple1;
        }

        /// <summary>
        /// Timeout_In defaults to 16 when no value is serialized. Output_Out is the same instance
        /// as Input_In, so later calls keep working on the same holder.
        /// </summary>
        public static void Update<T>(VL.Lib.Collections.HoldLatestCopy<T> Input_In, System.IObservable<System.Collections.Generic.IReadOnlyList<T>> Async_Notifications_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("16", false)] System.Int32 Timeout_In, System.Boolean Reset_In, out VL.Lib.Collections.HoldLatestCopy<T> Output_Out, out System.Collections.Generic.IReadOnlyList<T> Result_Out, out System.Int32 Swap_Count_Out, out System.Int32 Drop_Count_Out)
        {
            var __tuple3 = Input_In.Update(Async_Notifications_In, Timeout_In, Reset_In, out System.Int32 __tuple1, out System.Int32 __tuple2);
            Output_Out = Input_In;
            Result_Out = __tuple3;
            Swap_Count_Out = __tuple1;
            Drop_Count_Out = __tuple2;
        }
    }
}
