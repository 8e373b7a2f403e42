/*
 * Wraps Monitor<T> as a node that sits on a stream of chunk observables and reports on it.
 * Create_H builds the monitor. Update_H passes the input stream through the monitor's Update and
 * returns the stream it gives back, along with three values it reports: a progress float, an
 * in-progress flag and a completed flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using _VL_CoreLib_IO_.IO.Monitor_Reactive.Advanced;

namespace _VL_CoreLib_IO_.IO.Monitor_Reactive.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create_H<T>(
            NodeContext Node_Context,
            out Monitor<T> Output_Out)
        {
            var output = new Monitor<T>();
            Output_Out = output;
        }

        public static void Update_H<T>(
            Monitor<T> State_Input_In,
            IObservable<IObservable<Chunk<T>>> Input_In,
            out Monitor<T> State_Output_Out,
            out IObservable<IObservable<Chunk<T>>> Output_Out,
            out float Progress_Out,
            out bool In_Progress_Out,
            out bool On_Completed_Out)
        {
            // The three status values are read from Update's out parameters in this one call, so
            // they describe the same update as the returned stream.
            var result = State_Input_In.Update(Input_In, out float progress_out, out bool in_progress_out, out bool on_completed);

            State_Output_Out = State_Input_In;
            Output_Out = result;
            Progress_Out = progress_out;
            In_Progress_Out = in_progress_out;
            On_Completed_Out = on_completed;
        }
    }
}
