/*
 * Runs a four-output TryCatch node whose state lives in a TryCatchStateful4<TState> holder.
 * Create_H creates the holder; Update_H forwards the Create, Try and Catch delegates and the
 * re-initialize flag to its Update and returns four values. Try and Catch both produce
 * Tuple<TState, T4, T3, T2, T>, and Catch also takes the Exception. Create_H has to precede
 * Update_H, which calls into the holder it receives.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatch__4Outputs.Experimental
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
            out TryCatchStateful4<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchStateful4<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// The outputs take the tuple's value types in order: output 1 is T4, output 2 T3, output 3
        /// T2 and output 4 T.
        /// </summary>
        public static void Update_H<TState, T4, T3, T2, T>(
            TryCatchStateful4<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T4, T3, T2, T>> Try_In,
            Func<TState, Exception, Tuple<TState, T4, T3, T2, T>> Catch_In,
            bool Re_Initialize_In,
            out TryCatchStateful4<TState> Output_Out,
            out T4 Output_1_Out,
            out T3 Output_2_Out,
            out T2 Output_3_Out,
            out T Output_4_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2, out var Value_Output_3, out var Value_Output_4);
            // Passing the received holder back out is what lets the caller reuse it on the next
            // Update_H call.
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
