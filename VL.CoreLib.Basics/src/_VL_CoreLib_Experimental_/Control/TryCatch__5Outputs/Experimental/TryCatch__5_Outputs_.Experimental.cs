/*
 * Drives a five-output TryCatch node held in a TryCatchStateful5<TState>. Create_H builds the
 * holder once. Each Update_H gives it the Create, Try and Catch delegates and the re-initialize
 * flag and copies five out values through. Try and Catch must both return Tuple<TState, T5, T4,
 * T3, T2, T>, Catch being handed the Exception as well. The holder goes back out so the next call
 * works on the same state.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatch__5Outputs.Experimental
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
            out TryCatchStateful5<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchStateful5<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// The outputs mirror the tuple after the state: Output_1_Out is T5, then T4, T3, T2, and
        /// Output_5_Out is T.
        /// </summary>
        public static void Update_H<TState, T5, T4, T3, T2, T>(
            TryCatchStateful5<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T5, T4, T3, T2, T>> Try_In,
            Func<TState, Exception, Tuple<TState, T5, T4, T3, T2, T>> Catch_In,
            bool Re_Initialize_In,
            out TryCatchStateful5<TState> Output_Out,
            out T5 Output_1_Out,
            out T4 Output_2_Out,
            out T3 Output_3_Out,
            out T2 Output_4_Out,
            out T Output_5_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2, out var Value_Output_3, out var Value_Output_4, out var Value_Output_5);
            // Returning the holder as received lets the caller pass it into the next Update_H.
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Output_3_Out = Value_Output_3;
            Output_4_Out = Value_Output_4;
            Output_5_Out = Value_Output_5;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
