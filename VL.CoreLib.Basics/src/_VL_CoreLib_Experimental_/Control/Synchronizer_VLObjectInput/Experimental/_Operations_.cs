/*
 * Create-then-Update pair for SynchronizerVLObjectInput, whose input items must implement
 * IVLObject. Create builds one empty instance per node. Update forwards the items, state factory
 * and updater to the instance and outputs the call's return value and the spread of results.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Control;

namespace _VL_CoreLib_Experimental_.Control.Synchronizer_VLObjectInput.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        /// <summary>
        /// Here T2 is the input item type, constrained to IVLObject, and T is the result type. This
        /// is the reverse of the roles those letters have in the Synchronizer and
        /// SynchronizerInputIsKey wrappers.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static void Create<TState, T2, T>(
            NodeContext Node_Context, 
            out VL.Lib.Control.SynchronizerVLObjectInput<TState, T2, T> Output_Out) 
                where T2 : VL.Core.IVLObject
        {
            var output = new VL.Lib.Control.SynchronizerVLObjectInput<TState, T2, T>();
            
            Output_Out = output;
        }
        
        
        public static void Update<TState, T2, T>(
            VL.Lib.Control.SynchronizerVLObjectInput<TState, T2, T> Input__this__In,
            global::System.Collections.Generic.IEnumerable<T2> Input_In, 
            global::System.Func<T2, TState> Create_In, 
            global::System.Func<TState, T2, global::System.Tuple<TState, T>> Updator_In, 
            out VL.Lib.Control.SynchronizerVLObjectInput<TState, T2, T> Output_Out, 
            out VL.Lib.Collections.Spread<T> Outputs_Out)  where T2 : VL.Core.IVLObject
        {
            var output = Input__this__In.Update(Input_In,Create_In,Updator_In,out var outputsOut);
            
            Output_Out = output;
            Outputs_Out = outputsOut;
        }
    }
}
