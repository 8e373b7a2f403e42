/*
 * Builds a TryCatchFinallyStateful2<TState> holder in Create_H, and in Update_H forwards the
 * Create, Try, Catch and Finally delegates and the re-initialize flag to its Update, which reports
 * two values through out parameters. Try and Catch each return the state with a T3 and a T4.
 * Finally takes the state with a T3 and a T4 and returns the state with a T2 and a T. Create_H has
 * to run first so Update_H has a holder to call into.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatchFinally__2Outputs.Experimental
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
            out TryCatchFinallyStateful2<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchFinallyStateful2<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// The intermediate types T3 and T4 never leave this method; Output_1_Out carries T2 and
        /// Output_2_Out carries T, in the order Finally's tuple lists them.
        /// </summary>
        public static void Update_H<TState, T3, T4, T2, T>(
            TryCatchFinallyStateful2<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T3, T4>> Try_In,
            Func<TState, Exception, Tuple<TState, T3, T4>> Catch_In,
            Func<TState, T3, T4, Tuple<TState, T2, T>> Finally_In,
            bool Re_Initialize_In,
            out TryCatchFinallyStateful2<TState> Output_Out,
            out T2 Output_1_Out,
            out T Output_2_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Finally_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2);
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
