/*
 * Drives a three-output TryCatchFinally node kept in a TryCatchFinallyStateful3<TState> holder.
 * Create_H makes the holder, and Update_H passes it the Create, Try, Catch and Finally delegates
 * and the re-initialize flag, then copies the three out values through. Try and Catch both return
 * the state with values of T4, T5 and T6. Finally turns a state plus those three into the state
 * with T3, T2 and T, which become the outputs.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatchFinally__3Outputs.Experimental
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
            out TryCatchFinallyStateful3<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchFinallyStateful3<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// Output_1_Out is T3, Output_2_Out is T2 and Output_3_Out is T, matching the order of
        /// Finally's tuple after the state; T4 to T6 only link Try and Catch to Finally.
        /// </summary>
        public static void Update_H<TState, T4, T5, T6, T3, T2, T>(
            TryCatchFinallyStateful3<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T4, T5, T6>> Try_In,
            Func<TState, Exception, Tuple<TState, T4, T5, T6>> Catch_In,
            Func<TState, T4, T5, T6, Tuple<TState, T3, T2, T>> Finally_In,
            bool Re_Initialize_In,
            out TryCatchFinallyStateful3<TState> Output_Out,
            out T3 Output_1_Out,
            out T2 Output_2_Out,
            out T Output_3_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Finally_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2, out var Value_Output_3);
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Output_3_Out = Value_Output_3;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
