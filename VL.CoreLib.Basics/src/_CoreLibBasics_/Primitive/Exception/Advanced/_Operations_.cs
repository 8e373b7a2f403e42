/*
 * Node operations on System.Exception: two ways to create one, readers for its Data, HelpLink,
 * InnerException, Message, Source and StackTrace, and setters for HelpLink and Source. The readers
 * and setters pass the input itself through as Output_Out, so nodes can chain on one object. The
 * setters change that object in place, so every other holder of it sees the new value.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;
using VL.Lib.Control;

namespace _CoreLibBasics_.Primitive.Exception.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Node_Context is not used. Each call makes a new exception with no inner exception and
        /// the runtime's default message.
        /// </summary>
        [CreateNew]
        public static void Create(
            NodeContext Node_Context,
            out global::System.Exception Output_Out)
        {
            var exception = new global::System.Exception();
            Output_Out = exception;
        }

        /// <summary>
        /// A null message is allowed, and Message then reports the runtime's default text.
        /// </summary>
        public static void Create_Message(
            string Message_In,
            out global::System.Exception Output_Out)
        {
            var exception = new global::System.Exception(Message_In);
            Output_Out = exception;
        }

        [CreateDefault]
        public static global::System.Exception CreateDefault()
        {
            return ExceptionUtils.UnspecifiedException;
        }

        public static void Data(
            global::System.Exception Input_In,
            out global::System.Exception Output_Out,
            out global::System.Collections.IDictionary Data_Out)
        {
            // Data is the exception's own dictionary, so entries added through Data_Out stay on
            // this exception.
            var data = Input_In.Data;
            Output_Out = Input_In;
            Data_Out = data;
        }

        public static void HelpLink(
            global::System.Exception Input_In,
            out global::System.Exception Output_Out,
            out global::System.String Help_Link_Out)
        {
            // This is null unless SetHelpLink or other code has set it.
            var helpLink = Input_In.HelpLink;
            Output_Out = Input_In;
            Help_Link_Out = helpLink;
        }

        public static void InnerException(
            global::System.Exception Input_In,
            out global::System.Exception Output_Out,
            out global::System.Exception Inner_Exception_Out)
        {
            // Null for exceptions from Create or Create_Message, since neither sets an inner
            // exception.
            var innerException = Input_In.InnerException;
            Output_Out = Input_In;
            Inner_Exception_Out = innerException;
        }

        public static void Message(
            global::System.Exception Input_In,
            out global::System.Exception Output_Out,
            out global::System.String Message_Out)
        {
            var message = Input_In.Message;
            Output_Out = Input_In;
            Message_Out = message;
        }

        public static void SetHelpLink(
            global::System.Exception Input_In,
            string Value_In,
            out global::System.Exception Output_Out)
        {
            Input_In.HelpLink = Value_In;
            Output_Out = Input_In;
        }

        public static void SetSource(
            global::System.Exception Input_In,
            string Value_In,
            out global::System.Exception Output_Out)
        {
            Input_In.Source = Value_In;
            Output_Out = Input_In;
        }

        public static void Source(
            global::System.Exception Input_In,
            out global::System.Exception Output_Out,
            out global::System.String Source_Out)
        {
            var source = Input_In.Source;
            Output_Out = Input_In;
            Source_Out = source;
        }

        public static void StackTrace(
            global::System.Exception Input_In,
            out global::System.Exception Output_Out,
            out global::System.String Stack_Trace_Out)
        {
            // Null until the exception has been thrown, so exceptions fresh from Create or
            // Create_Message report no stack trace here.
            var stackTrace = Input_In.StackTrace;
            Output_Out = Input_In;
            Stack_Trace_Out = stackTrace;
        }
    }
}
