/*
 * Drives a three-output Try node held in a TryStateful3<TState>. Create_H builds the holder, and
 * Update_H hands it the Create and Try delegates, a default for each output and the re-initialize
 * flag. It returns three values plus a success flag and an error message. Try must return a Tuple
 * of the new state and values of T3, T2 and T. Create_H must run before Update_H.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.Try__3Outputs.Experimental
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
            out TryStateful3<TState> Output_Out
            ) where TState : class
        {
            var node = new TryStateful3<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// Output and default types line up by position: output 1 and its default are T3, output 2
        /// and its default T2, output 3 and its default T.
        /// </summary>
        public static void Update_H<TState, T3, T2, T>(
            TryStateful3<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T3, T2, T>> Try_In,
            T3 Default_Output_1_In, 
            T2 Default_Output_2_In, 
            T Default_Output_3_In,
            bool Re_Initialize_In,
            out TryStateful3<TState> Output_Out,
            out T3 Output_1_Out, 
            out T2 Output_2_Out, 
            out T Output_3_Out,
            out bool Success_Out, 
            out string Error_Message_Out
            ) where TState : class
        {
            #region Call Update

            var innerNode = Input_In;
            // The arguments alternate default and out variable for outputs 1 to 3 before the
            // re-initialize flag. Shifting one pair would route a default to the wrong output, and
            // with matching types the compiler would not notice.
            innerNode.Update(Create_In, Try_In, Default_Output_1_In, out var Value_Output_1, Default_Output_2_In, out var Value_Output_2, Default_Output_3_In, out var Value_Output_3, Re_Initialize_In, out var value_Success, out var value_Error_Message);

            #endregion

            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Output_3_Out = Value_Output_3;
            Success_Out = value_Success;
            Error_Message_Out = value_Error_Message;
        }
    }

    #endregion
} 

#pragma warning restore IDE1006 // Naming Styles
