/*
 * Pairs Create_H, which builds a TryCatchFinallyStateful<TState> holder, with Update_H, which
 * hands the holder its Create, Try, Catch and Finally delegates and the re-initialize flag and
 * returns one result. The delegate types chain in two stages. Try and Catch both yield the state
 * with an intermediate T2. Finally takes a state and a T2 and yields the state with the final T,
 * so only T reaches Result_Out.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.TryCatchFinally.Experimental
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
            out TryCatchFinallyStateful<TState> Output_Out
            ) where TState : class
        {
            var node = new TryCatchFinallyStateful<TState>();
            Output_Out = node;
        }

        public static void Update_H<TState, T2, T>(
            TryCatchFinallyStateful<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T2>> Try_In,
            Func<TState, Exception, Tuple<TState, T2>> Catch_In,
            Func<TState, T2, Tuple<TState, T>> Finally_In,
            bool Re_Initialize_In,
            out TryCatchFinallyStateful<TState> Output_Out,
            out T Result_Out
            ) where TState : class
        {
            var result = Input_In.Update(Create_In, Try_In, Catch_In, Finally_In, Re_Initialize_In);
            Output_Out = Input_In;
            Result_Out = result;
        }
    }

    #endregion
}

#pragma warning restore IDE1006 // Naming Styles
