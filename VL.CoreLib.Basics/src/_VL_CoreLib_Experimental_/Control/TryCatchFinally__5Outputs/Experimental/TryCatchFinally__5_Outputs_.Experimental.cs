/*
 * Drives a five-output TryCatchFinally node stored in a TryCatchFinallyStateful5<TState> holder.
 * Create_H builds the holder once; each Update_H hands it the Create, Try, Catch and Finally
 * delegates and the re-initialize flag and receives five values back. Try and Catch both return
 * the state with T6, T7, T8, T9 and T10. Finally takes the state with those five and returns the
 * state with T5, T4, T3, T2 and T.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatchFinally__5Outputs.Experimental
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
            out TryCatchFinallyStateful5<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchFinallyStateful5<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// Output_1_Out through Output_5_Out are typed T5, T4, T3, T2 and T, so the first output
        /// gets the highest-numbered final type; the intermediate T6 to T10 appear only in the
        /// delegate signatures.
        /// </summary>
        public static void Update_H<TState, T6, T7, T8, T9, T10, T5, T4, T3, T2, T>(
            TryCatchFinallyStateful5<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T6, T7, T8, T9, T10>> Try_In,
            Func<TState, Exception, Tuple<TState, T6, T7, T8, T9, T10>> Catch_In,
            Func<TState, T6, T7, T8, T9, T10, Tuple<TState, T5, T4, T3, T2, T>> Finally_In,
            bool Re_Initialize_In,
            out TryCatchFinallyStateful5<TState> Output_Out,
            out T5 Output_1_Out,
            out T4 Output_2_Out,
            out T3 Output_3_Out,
            out T2 Output_4_Out,
            out T Output_5_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Finally_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2, out var Value_Output_3, out var Value_Output_4, out var Value_Output_5);
            // The holder is returned as received so the caller passes the same instance into the
            // next Update_H and its state carries over.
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
