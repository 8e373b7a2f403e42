/*
 * Creates and drives a TryCatch node whose state, of reference type TState, lives in a
 * TryCatchStateful<TState> holder. Create_H makes the holder once, and each Update_H passes it the
 * Create, Try and Catch delegates and the re-initialize flag, returning the holder and one result.
 * There is no default output, success flag or error message here. Catch receives the state and an
 * Exception and must return the same Tuple<TState, T> shape as Try.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatch.Experimental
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
            out TryCatchStateful<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchStateful<TState>();
            Output_Out = node;
        }

        public static void Update_H<TState, T>(
            TryCatchStateful<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T>> Try_In,
            Func<TState, Exception, Tuple<TState, T>> Catch_In,
            bool Re_Initialize_In,
            out TryCatchStateful<TState> Output_Out,
            out T Result_Out
            ) where TState : class
        {
            var result = Input_In.Update(Create_In, Try_In, Catch_In, Re_Initialize_In);
            Output_Out = Input_In;
            Result_Out = result;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
