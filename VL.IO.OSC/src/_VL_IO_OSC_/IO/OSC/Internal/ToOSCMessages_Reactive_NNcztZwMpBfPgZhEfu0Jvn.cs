using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Text;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO.Socket;
using _VL_IO_OSC_.IO.OSC.Advanced;

namespace _VL_IO_OSC_.IO.OSC.Internal
{
    /// <summary>
    /// Turns a stream of datagrams into a stream of the OSC messages each one holds, the messages of
    /// bundles included, in the order they were packed. Datagrams that hold no OSC packet are dropped.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(DocumentId = "Bx9aFHFOZjuOHfIbMh6cIZ")]
    public class ToOSCMessages_Reactive_NNcztZwMpBfPgZhEfu0Jvn : VLObject, IDisposable
    {
        IObservable<Datagram> input;
        IObservable<Spread<OSCMessage_R>> output = Observable.Empty<Spread<OSCMessage_R>>();

        public ToOSCMessages_Reactive_NNcztZwMpBfPgZhEfu0Jvn(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static ToOSCMessages_Reactive_NNcztZwMpBfPgZhEfu0Jvn Create(NodeContext Node_Context)
        {
            return new ToOSCMessages_Reactive_NNcztZwMpBfPgZhEfu0Jvn(Node_Context, NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static ToOSCMessages_Reactive_NNcztZwMpBfPgZhEfu0Jvn CreateDefault()
        {
            return new ToOSCMessages_Reactive_NNcztZwMpBfPgZhEfu0Jvn(NodeContext.Current, NewIdentity());
        }

        /// <summary>
        /// The output stream is built again only when another input stream comes in.
        /// </summary>
        public ToOSCMessages_Reactive_NNcztZwMpBfPgZhEfu0Jvn Update(IObservable<Datagram> Input_In, out IObservable<Spread<OSCMessage_R>> OSCMessages_Out)
        {
            if (!ReferenceEquals(Input_In, input))
            {
                input = Input_In;
                var context = __GetContext__();
                output = Input_In == null
                    ? Observable.Empty<Spread<OSCMessage_R>>()
                    : Input_In.Select(d => ToMessages(context, d.PayloadArray)).Where(m => m.Count > 0);
            }
            OSCMessages_Out = output;
            return this;
        }

        /// <summary>
        /// The messages of one OSC packet (OSC 1.0): a message, or a bundle ("#bundle", a time tag, then
        /// elements each led by its size). A packet that can't be read yields no messages.
        /// </summary>
        public static Spread<OSCMessage_R> ToMessages(NodeContext context, byte[] packet)
        {
            var messages = new SpreadBuilder<OSCMessage_R>();
            try
            {
                AddMessages(context, packet, messages);
            }
            catch (FormatException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            return messages.ToSpread();
        }

        static void AddMessages(NodeContext context, byte[] packet, SpreadBuilder<OSCMessage_R> messages)
        {
            var data = new ReadOnlySpan<byte>(packet);
            if (data.Length == 0)
                return;
            var index = 0;
            var address = _Operations_.ReadString(data, ref index);
            if (address == "#bundle")
            {
                index += 8;
                while (index < data.Length)
                {
                    var size = _Operations_.ReadInt32(data, ref index);
                    if (size < 0 || index + size > data.Length)
                        throw new FormatException("OSC bundle element exceeds the packet.");
                    AddMessages(context, data.Slice(index, size).ToArray(), messages);
                    index += size;
                }
                return;
            }
            if (!address.StartsWith("/"))
                throw new FormatException("Not an OSC packet.");
            var typeTags = index < data.Length && data[index] == ',' ? _Operations_.ReadString(data, ref index).Substring(1) : "";
            var arguments = data.Slice(Math.Min(index, data.Length)).ToArray().ToSpread();
            messages.Add(OSCMessage_R.Create(context, address, typeTags, arguments));
        }

        public void Dispose() { }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
