/*
 * Creates and updates a two-output TryCatch node kept in a TryCatchStateful2<TState> holder.
 * Create_H makes the holder, and Update_H passes it the Create, Try and Catch delegates and the
 * re-initialize flag and copies two out values through. Try and Catch must both return
 * Tuple<TState, T2, T>; Catch also receives the Exception. Update_H calls into the holder it is
 * given, so Create_H must have run first.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatch__2Outputs.Experimental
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
            out TryCatchStateful2<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchStateful2<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// Output_1_Out carries T2 and Output_2_Out carries T, following the order of the tuple
        /// after the state.
        /// </summary>
        public static void Update_H<TState, T2, T>(
            TryCatchStateful2<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T2, T>> Try_In,
            Func<TState, Exception, Tuple<TState, T2, T>> Catch_In,
            bool Re_Initialize_In,
            out TryCatchStateful2<TState> Output_Out,
            out T2 Output_1_Out,
            out T Output_2_Out
            ) where TState : class
        {
            Input_In.Update(Create_In, Try_In, Catch_In, Re_Initialize_In, out var Value_Output_1, out var Value_Output_2);
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
