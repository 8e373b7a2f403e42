/*
 * Keeps a four-output TryCatchFinally node in a TryCatchFinallyStateful4<TState> holder across
 * calls. Create_H makes the holder, and Update_H gives it the Create, Try, Catch and Finally
 * delegates and the re-initialize flag, reading four values back through out parameters. Try and
 * Catch agree on the state plus T5, T6, T7 and T8. Finally maps a state and those four to the
 * state plus T4, T3, T2 and T.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatchFinally__4Outputs.Experimental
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
            out TryCatchFinallyStateful4<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchFinallyStateful4<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// The generic list names the Try and Catch values first (T5 to T8) and the final ones
        /// after (T4, T3, T2, T); outputs 1 to 4 take the final types in that order, so output 1 is
        /// T4.
        /// </summary>
        public static void Update_H<TState, T5, T6, T7, T8, T4, T3, T2, T>(
            TryCatchFinallyStateful4<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T5, T6, T7, T8>> Try_In,
            Func<TState, Exception, Tuple<TState, T5, T6, T7, T8>> Catch_In,
            Func<TState, T5, T6, T7, T8, Tuple<TState, T4, T3, T2, T>> Finally_In,
            bool Re_Initialize_In,
            out TryCatchFinallyStateful4<TState> Output_Out,
            out T4 Output_1_Out,
            out T3 Output_2_Out,
            out T2 Output_3_Out,
            out T Output_4_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Finally_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2, out var Value_Output_3, out var Value_Output_4);
            // Returning the received holder lets the caller wire it into the next Update_H, so the
            // state held inside it persists.
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Output_3_Out = Value_Output_3;
            Output_4_Out = Value_Output_4;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
