/*
 * Runs a UDP receiver as a node and keeps a UDPSocket and a DatagramReceiver in step. Each Update
 * builds the local endpoint and updates the socket with it. The socket returns a resource provider
 * for the Socket, which is passed to the receiver and used to join a multicast group when the
 * group address qualifies. SetEnabled switches the socket on or off and, once Update has stored an
 * endpoint, refreshes the receiver. The last endpoint and the key of the joined group are
 * per-instance state, and copies made under an immutable context carry them over.
 */
using System;
using System.Net;
using System.Net.Sockets;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Socket;

namespace _VL_CoreLib_IO_.IO.Socket
{
    /// <summary>
    /// A UDP socket bound to the local address and port, with the datagrams it receives as a stream. A multicast group
    /// address (224..239) makes the socket join that group. The socket is open while the server is enabled.
    /// </summary>
    [System.Serializable]
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "DVOunIaysXuOsl2X0gaBGw")]
    public partial class UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw : VLObject, IDisposable
    {
        public UDPSocket UdpSocket;

        public DatagramReceiver Receiver;

        /// <summary>
        /// Key of the last successful join, made of the socket's hash code and the group text. Null
        /// until a join succeeds.
        /// </summary>
        string multicastGroup;

        /// <summary>
        /// Set by Update. SetEnabled skips refreshing the receiver while this is still null.
        /// </summary>
        IPEndPoint localEndPoint;

        public UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw(NodeContext __context__, uint __identity__, UDPSocket UdpSocket = null, DatagramReceiver Receiver = null) : base(__context__, __identity__)
        {
            this.UdpSocket = UdpSocket;
            this.Receiver = Receiver;
        }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<UDPSocket>(values, "UdpSocket", ref UdpSocket), CompilationHelper.GetValueOrExisting<DatagramReceiver>(values, "Receiver", ref Receiver));
        }

        internal UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw __WITH__(UDPSocket UdpSocket, DatagramReceiver Receiver)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((object)UdpSocket == (object)this.UdpSocket && (object)Receiver == (object)this.Receiver)
                {
                    return this;
                }
                // The copy keeps the identity and also the two private fields, which __WITH__
                // cannot receive as parameters.
                return new UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw(__GetContext__(), __GetIdentity__(), UdpSocket, Receiver) { multicastGroup = multicastGroup, localEndPoint = localEndPoint };
            }
            this.UdpSocket = UdpSocket;
            this.Receiver = Receiver;
            return this;
        }

        [CreateNew]
        public static UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw Create(NodeContext Node_Context)
        {
            var new_instance = new UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw(Node_Context, VLObject.NewIdentity(), null, null);
            return new_instance.__Create__(Node_Context);
        }

        public UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw __Create__(NodeContext Node_Context)
        {
            // Each instance gets its own socket and receiver. Create and CreateDefault differ only
            // in which context they use.
            return __WITH__(new UDPSocket(), new DatagramReceiver());
        }

        [CreateDefault]
        public static UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw CreateDefault()
        {
            var new_instance = new UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw(NodeContext.Current, VLObject.NewIdentity(), null, null);
            return new_instance.__CreateDefault__();
        }

        public UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw __CreateDefault__()
        {
            return __WITH__(new UDPSocket(), new DatagramReceiver());
        }

        /// <summary>
        /// Opens (or keeps) the socket on the local address and port, and hands out the datagrams it receives. A new
        /// address, port or multicast group closes the old socket and opens a new one.
        /// </summary>
        public UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw Update([SerializedDefaultValue("0.0.0.0", false)] string Local_Address_In, [SerializedDefaultValue("4444", false)] int Local_Port_In, [SerializedDefaultValue("0.0.0.0", false)] string Multicast_Group_Address_In, out IObservable<VL.Lib.IO.Socket.Datagram> Output_Out, out bool Is_Open_Out)
        {
            if (!IPAddress.TryParse(Local_Address_In ?? "", out var localAddress))
                localAddress = IPAddress.Any;
            localEndPoint = new IPEndPoint(localAddress, Local_Port_In);
            var provider = UdpSocket.Update(localEndPoint, true);
            // The receiver gets the provider the socket just returned, so both follow the same
            // socket on every call.
            Receiver.Update(provider);
            // Runs after the socket update so that the join sees the current socket.
            JoinMulticastGroup(provider, Multicast_Group_Address_In);
            Output_Out = Receiver.Datagrams;
            Is_Open_Out = UdpSocket.IsOpen;
            return this;
        }

        void JoinMulticastGroup(VL.Lib.Basics.Resources.IResourceProvider<System.Net.Sockets.Socket> provider, string group)
        {
            // A group that is null or not an IP address means no join.
            if (!IPAddress.TryParse(group ?? "", out var groupAddress))
                return;
            UdpServer_Reactive._Operations_.IsValidMulticastIP(groupAddress, out var isMulticast);
            if (!isMulticast)
                return;
            // The handle is disposed when the block ends, including on the early returns below.
            using (var handle = provider.GetHandle())
            {
                var socket = handle.Resource;
                // Each new socket joins once; the key tells the socket and the group apart.
                var key = $"{socket?.GetHashCode()}/{group}";
                // Nothing is done when there is no socket yet, or when the key equals the stored
                // one, meaning the same hash code and the same group text.
                if (socket == null || key == multicastGroup)
                    return;
                try
                {
                    socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(groupAddress));
                    // Stored only after success, so a failed join is tried again on the next
                    // Update.
                    multicastGroup = key;
                }
                catch (SocketException e)
                {
                    // The failure goes to the trace log instead of propagating out of Update.
                    System.Diagnostics.Trace.TraceWarning($"Joining the multicast group {group}: {e.Message}");
                }
            }
        }

        /// <summary>
        /// Opens the socket when enabled and closes it when not.
        /// </summary>
        public UdpServer_Reactive_DVOunIaysXuOsl2X0gaBGw SetEnabled([SerializedDefaultValue("True", false)] bool Enabled_In)
        {
            UdpSocket.Enabled = Enabled_In;
            // Before the first Update there is no endpoint to pass, so only the Enabled flag
            // changes.
            if (localEndPoint != null)
                Receiver.Update(UdpSocket.Update(localEndPoint, true));
            return this;
        }

        public void Dispose()
        {
            // The receiver is disposed before the socket it reads from.
            Receiver?.Dispose();
            UdpSocket?.Dispose();
        }
    }
}
