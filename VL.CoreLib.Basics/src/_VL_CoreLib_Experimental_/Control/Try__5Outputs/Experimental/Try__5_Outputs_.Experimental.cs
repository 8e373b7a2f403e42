/*
 * Keeps a five-output Try node in a TryStateful5<TState> holder across calls. Create_H builds the
 * holder once. Every Update_H gives it the Create and Try delegates, five defaults and the
 * re-initialize flag, and receives five values, a success flag and an error message. Try must
 * return a Tuple of the new state and values of T5, T4, T3, T2 and T. Update_H calls into its
 * holder, so Create_H must come first.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.Try__5Outputs.Experimental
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
            out TryStateful5<TState> Output_Out
            ) where TState : class
        {
            var node = new TryStateful5<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// Types pair up by position: output 1 and its default are T5, output 2 T4, output 3 T3,
        /// output 4 T2 and output 5 T. The generic list is in the same order after TState.
        /// </summary>
        public static void Update_H<TState, T5, T4, T3, T2, T>(
            TryStateful5<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T5, T4, T3, T2, T>> Try_In,
            T5 Default_Output_1_In, 
            T4 Default_Output_2_In, 
            T3 Default_Output_3_In, 
            T2 Default_Output_4_In, 
            T Default_Output_5_In,
            bool Re_Initialize_In,
            out TryStateful5<TState> Output_Out,
            out T5 Output_1_Out, 
            out T4 Output_2_Out, 
            out T3 Output_3_Out, 
            out T2 Output_4_Out, 
            out T Output_5_Out,
            out bool Success_Out, 
            out string Error_Message_Out
            ) where TState : class
        {
            #region Call Update

            var innerNode = Input_In;
            // The call alternates each default with its matching out variable for outputs 1 to 5,
            // then the re-initialize flag, then success and error message. Any shift in this
            // sequence would misroute values between outputs when the types happen to agree.
            innerNode.Update(Create_In, Try_In, Default_Output_1_In, out var Value_Output_1, Default_Output_2_In, out var Value_Output_2, Default_Output_3_In, out var Value_Output_3, Default_Output_4_In, out var Value_Output_4, Default_Output_5_In, out var Value_Output_5, Re_Initialize_In, out var value_Success, out var value_Error_Message);

            #endregion

            // Returning the holder as received lets the caller pass it into the next Update_H so
            // its state carries over.
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Output_3_Out = Value_Output_3;
            Output_4_Out = Value_Output_4;
            Output_5_Out = Value_Output_5;
            Success_Out = value_Success;
            Error_Message_Out = value_Error_Message;
        }
    }

    #endregion
} 

#pragma warning restore IDE1006 // Naming Styles
