/*
 * Wraps an experimental Sender type as nodes that put a value on a channel, plus a static Receive
 * that reads the value for a channel. Create builds the sender from the node context, the channel
 * and an initial value. The other instance nodes read or change that sender and pass the same
 * instance through as output, so they can be chained. The Sender's first type argument is always
 * the channel type and its second the value type, even where the method's type parameter names
 * swap.
 */
using VL.Core;
using VL.Core.CompilerServices;

namespace _CoreLibBasics_
{
    namespace Primitive.Sender.Advanced
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", TracingId = 79152)]
        public static class _Operations_
        {
            [CreateNew]
            public static void Create<T2, T>(
                           NodeContext Node_Context_In,
                           T2 Channel_In,
                           T Intial_Value_In,
                           out VL.Lib.Experimental.Sender<T2, T> Output_Out)
            {
                // The node context is handed to the sender together with the channel and the
                // initial value.
                Output_Out = new VL.Lib.Experimental.Sender<T2, T>(Node_Context_In, Channel_In, Intial_Value_In);
            }

            public static void Dispose<T, T2>(
                VL.Lib.Experimental.Sender<T, T2> Input_In,
                out VL.Lib.Experimental.Sender<T, T2> Output_Out)
            {
                // Disposes the sender, then passes that same disposed instance on as output.
                Input_In.Dispose();
                Output_Out = Input_In;
            }

            public static void SetValue<T2, T>(
                VL.Lib.Experimental.Sender<T2, T> Input_In,
                T Value_In,
                out VL.Lib.Experimental.Sender<T2, T> Output_Out)
            {
                // Assigns Value on the given sender and passes the same instance on, so later
                // nodes in the chain read the new value.
                Input_In.Value = Value_In;
                Output_Out = Input_In;
            }

            public static void Channel<T, T2>(
                VL.Lib.Experimental.Sender<T, T2> Input_In,
                out VL.Lib.Experimental.Sender<T, T2> Output_Out,
                out T Channel_Out)
            {
                // T is the first type argument, so Channel_Out has the channel's type.
                Channel_Out = Input_In.Channel;
                Output_Out = Input_In;
            }

            public static void Value<T2, T>(
                VL.Lib.Experimental.Sender<T2, T> Input_In,
                out VL.Lib.Experimental.Sender<T2, T> Output_Out,
                out T Value_Out)
            {
                Value_Out = Input_In.Value;
                Output_Out = Input_In;
            }

            public static void Active<T, T2>(
                VL.Lib.Experimental.Sender<T, T2> Input_In,
                out VL.Lib.Experimental.Sender<T, T2> Output_Out,
                out bool Active_Out)
            {
                // Only reads the sender's Active flag; this node does not change it.
                Active_Out = Input_In.Active;
                Output_Out = Input_In;
            }

            public static void Receive<T2, T>(
                           NodeContext Node_Context_In,
                           T2 Channel_In,
                           [SerializedDefaultValue("True", false)] bool Warn_In,
                           out T Value_Out,
                           out bool Success_Out)
            {
                // The channel's type and the value type are both needed to call Receive on the
                // matching Sender type. Warn_In, serialized with a default of True, is passed
                // last, and Sender.Receive sets both Value_Out and Success_Out.
                VL.Lib.Experimental.Sender<T2, T>.Receive(Node_Context_In, Channel_In, out Value_Out, out Success_Out, Warn_In);
            }
        }
    }
}
