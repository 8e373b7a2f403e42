/*
 * Keeps a two-output Try node alive across calls. Create_H makes an empty TryStateful2<TState>,
 * and Update_H passes that holder the Create and Try delegates, one default per output and the
 * re-initialize flag. It then returns both values, a success flag and an error message. Try
 * returns a Tuple of the new state and the two values. Update_H calls into its holder, so Create_H
 * has to run first.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.Try__2Outputs.Experimental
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
            out TryStateful2<TState> Output_Out
            ) where TState : class
        {
            var node = new TryStateful2<TState>();
            Output_Out = node;
        }

        public static void Update_H<TState, T2, T>(
            TryStateful2<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T2, T>> Try_In,
            T2 Default_Output_1_In, 
            T Default_Output_2_In,
            bool Re_Initialize_In,
            out TryStateful2<TState> Output_Out,
            out T2 Output_1_Out, 
            out T Output_2_Out,
            out bool Success_Out, 
            out string Error_Message_Out
            ) where TState : class
        {
            #region Call Update

            var innerNode = Input_In;
            // Each default is placed directly before the out variable it pairs with, so
            // Default_Output_1_In sits next to Value_Output_1 and Default_Output_2_In next to
            // Value_Output_2. Reordering these arguments would silently swap outputs whenever T2
            // and T are the same type.
            innerNode.Update(Create_In, Try_In, Default_Output_1_In, out var Value_Output_1, Default_Output_2_In, out var Value_Output_2, Re_Initialize_In, out var value_Success, out var value_Error_Message);

            #endregion

            // The holder leaves unchanged so the caller feeds it into the next Update_H, carrying
            // the state over.
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Success_Out = value_Success;
            Error_Message_Out = value_Error_Message;
        }
    }

    #endregion
} 

#pragma warning restore IDE1006 // Naming Styles
