/*
 * Wraps a stateful Try node in two steps. Create_H builds an empty TryStateful<TState> holder, and
 * Update_H receives that holder on every call. Update_H forwards the Create and Try delegates, the
 * default output and the re-initialize flag to the holder's Update, then returns the value, a
 * success flag and an error message. Create_H must run before Update_H, because Update_H calls
 * Update on whatever holder it is given.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.Try.Experimental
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
            out TryStateful<TState> Output_Out
            ) where TState : class
        {
            var node = new TryStateful<TState>();
            Output_Out = node;
        }

        public static void Update_H<TState, T>(
            TryStateful<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T>> Try_In,
            T Default_Output_In, 
            bool Re_Initialize_In,
            out TryStateful<TState> Output_Out,
            out T Result_Out,
            out bool Success_Out, 
            out string Error_Message_Out
            ) where TState : class
        {
            #region Call Update

            var innerNode = Input_In;
            var result = innerNode.Update(Create_In, Try_In, Default_Output_In, Re_Initialize_In, out var value_Success, out var value_Error_Message);

            #endregion

            // The holder is handed back out unchanged so the caller feeds it into the next
            // Update_H call; that is how the state carries over from one call to the next.
            Output_Out = Input_In;
            Result_Out = result;
            Success_Out = value_Success;
            Error_Message_Out = value_Error_Message;
        }
    }

    #endregion
} 

#pragma warning restore IDE1006 // Naming Styles
