/*
 * Drives a three-output TryCatch node held in a TryCatchStateful3<TState>. Create_H builds the
 * holder, and Update_H hands it the Create, Try and Catch delegates plus the re-initialize flag
 * and reads three values back. Try and Catch share the result shape Tuple<TState, T3, T2, T>, with
 * Catch additionally given the Exception. The holder is returned unchanged so it can be passed
 * into the next call.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatch__3Outputs.Experimental
{
    #region Operations

    public static class _Operations_
    {
        /// <summary>
        /// Initialize the node to have a state.
        /// </summary>
        [CreateNew]
        public static void Create_H<TState>(
            NodeContext Node_Context,
            out TryCatchStateful3<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchStateful3<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// The outputs follow the tuple order after the state, so Output_1_Out is T3, Output_2_Out
        /// is T2 and Output_3_Out is T.
        /// </summary>
        public static void Update_H<TState, T3, T2, T>(
            TryCatchStateful3<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T3, T2, T>> Try_In,
            Func<TState, Exception, Tuple<TState, T3, T2, T>> Catch_In,
            bool Re_Initialize_In,
            out TryCatchStateful3<TState> Output_Out,
            out T3 Output_1_Out,
            out T2 Output_2_Out,
            out T Output_3_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2, out var Value_Output_3);
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Output_3_Out = Value_Output_3;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
