/*
 * Works like the keyed synchronizer, but for SynchronizerInputIsKey: Update passes no key
 * selector, only the input sequence, the state factory and the updater. Create builds one empty
 * instance per node. Update forwards to the instance's Update and outputs both that call's return
 * value and the spread of per-item outputs.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Control;

namespace _VL_CoreLib_Experimental_.Control.Synchronizer_InputIsKey.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        [VL.Core.CompilerServices.CreateNew]
        public static void Create<TState, T, T2>(
            NodeContext Node_Context, 
            out VL.Lib.Control.SynchronizerInputIsKey<TState, T, T2> Output_Out)
        {
            var output = new VL.Lib.Control.SynchronizerInputIsKey<TState, T, T2>();
            
            Output_Out = output;
        }
        
        
        public static void Update<TState, T, T2>(
            VL.Lib.Control.SynchronizerInputIsKey<TState, T, T2> Input__this__In,
            global::System.Collections.Generic.IEnumerable<T> Input_In, 
            global::System.Func<T, TState> Create_In, 
            global::System.Func<TState, T, global::System.Tuple<TState, T2>> Updator_In, 
            out VL.Lib.Control.SynchronizerInputIsKey<TState, T, T2> Output_Out, 
            out VL.Lib.Collections.Spread<T2> Outputs_Out) 
                
                
        {
            // Arguments go in the instance method's order: input, factory, updater. The updater
            // returns a Tuple of TState and T2, and T2 is also the element type of the output
            // spread.
            var output = Input__this__In.Update(Input_In,Create_In,Updator_In,out var outputsOut);
            
            Output_Out = output;
            Outputs_Out = outputsOut;
        }
    }
}
