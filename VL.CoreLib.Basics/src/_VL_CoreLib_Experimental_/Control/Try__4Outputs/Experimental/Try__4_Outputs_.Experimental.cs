/*
 * Runs a four-output Try node whose state is kept in a TryStateful4<TState>. Create_H makes the
 * holder. Update_H passes it the Create and Try delegates, four defaults and the re-initialize
 * flag, then returns four values, a success flag and an error message. Try returns a Tuple of the
 * new state and values of T4, T3, T2 and T. Since Update_H calls into the holder it receives,
 * Create_H has to run first.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Control;

#pragma warning disable IDE1006 // Naming Styles

namespace _VL_CoreLib_Experimental_.Control.Try__4Outputs.Experimental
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
            out TryStateful4<TState> Output_Out
            ) where TState : class
        {
            var node = new TryStateful4<TState>();
            Output_Out = node;
        }

        /// <summary>
        /// Each output shares its type with the default of the same number: output 1 and
        /// Default_Output_1_In are T4, down to output 4 and Default_Output_4_In as T.
        /// </summary>
        public static void Update_H<TState, T4, T3, T2, T>(
            TryStateful4<TState> Input_In,
            Func<TState> Create_In,
            Func<TState, Tuple<TState, T4, T3, T2, T>> Try_In,
            T4 Default_Output_1_In, 
            T3 Default_Output_2_In, 
            T2 Default_Output_3_In, 
            T Default_Output_4_In,
            bool Re_Initialize_In,
            out TryStateful4<TState> Output_Out,
            out T4 Output_1_Out, 
            out T3 Output_2_Out, 
            out T2 Output_3_Out, 
            out T Output_4_Out,
            out bool Success_Out, 
            out string Error_Message_Out
            ) where TState : class
        {
            #region Call Update

            var innerNode = Input_In;
            // Defaults and out variables alternate pair by pair, outputs 1 through 4, followed by
            // the re-initialize flag and the success and error outs. If a pair were moved, a value
            // would land on the wrong output whenever the neighbouring types match.
            innerNode.Update(Create_In, Try_In, Default_Output_1_In, out var Value_Output_1, Default_Output_2_In, out var Value_Output_2, Default_Output_3_In, out var Value_Output_3, Default_Output_4_In, out var Value_Output_4, Re_Initialize_In, out var value_Success, out var value_Error_Message);

            #endregion

            // The unchanged holder is handed back so the caller reuses it next time and the state
            // persists.
            Output_Out = Input_In;
            Output_1_Out = Value_Output_1;
            Output_2_Out = Value_Output_2;
            Output_3_Out = Value_Output_3;
            Output_4_Out = Value_Output_4;
            Success_Out = value_Success;
            Error_Message_Out = value_Error_Message;
        }
    }

    #endregion
} 

#pragma warning restore IDE1006 // Naming Styles
