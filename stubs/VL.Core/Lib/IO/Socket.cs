// Stand-in for VL.Lib.IO.Socket: a UDP socket node, datagrams, and the nodes that send and receive them, on
// System.Net.Sockets; plus SocketUtils, the blocking send and receive helpers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Threading;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using NetSocket = System.Net.Sockets.Socket;

namespace VL.Lib.IO.Socket
{
    /// <summary>One UDP message: where it comes from or goes to, and its bytes. A value: the default one has no end point and no bytes.</summary>
    public readonly struct Datagram
    {
        public Datagram(IPEndPoint remoteEndPoint, byte[] payload)
        {
            RemoteEndPoint = remoteEndPoint;
            payloadArray = payload;
        }

        public Datagram(IPEndPoint remoteEndPoint, Spread<byte> payload)
            : this(remoteEndPoint, payload?.ToArray())
        {
        }

        public IPEndPoint RemoteEndPoint { get; }

        public byte[] PayloadArray => payloadArray ?? Array.Empty<byte>();

        readonly byte[] payloadArray;

        public Spread<byte> Payload => PayloadArray.ToSpread();

        public void Split(out IPEndPoint remoteEndPoint, out Spread<byte> payload)
        {
            remoteEndPoint = RemoteEndPoint;
            payload = Payload;
        }

        public void SplitArray(out IPEndPoint remoteEndPoint, out byte[] payload)
        {
            remoteEndPoint = RemoteEndPoint;
            payload = PayloadArray;
        }

        public override string ToString() => $"{RemoteEndPoint}: {PayloadArray.Length} bytes";
    }

    /// <summary>
    /// A UDP socket that is open while <see cref="Enabled"/> is set. Bound to the local end point when asked to (a port
    /// taken by another socket leaves it closed); unbound, the system picks a port with the first send. Each new socket
    /// comes with a new provider, so that users of the old one let it go.
    /// </summary>
    public sealed class UDPSocket : IDisposable
    {
        static readonly IResourceProvider<NetSocket> closed = ResourceProvider.Return<NetSocket>(null);

        IPEndPoint localEndPoint;
        bool bind;
        bool opened;
        NetSocket socket;
        IResourceProvider<NetSocket> provider = closed;

        public bool Enabled { get; set; } = true;

        public bool IsOpen => socket != null;

        public IResourceProvider<NetSocket> Update(IPEndPoint localEndPoint, bool bind)
        {
            if (!Equals(localEndPoint, this.localEndPoint) || bind != this.bind || Enabled != opened)
            {
                Close();
                this.localEndPoint = localEndPoint;
                this.bind = bind;
                opened = Enabled;
                if (Enabled)
                    Open();
            }
            return provider;
        }

        void Open()
        {
            var endPoint = localEndPoint ?? new IPEndPoint(IPAddress.Any, 0);
            var s = new NetSocket(endPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            try
            {
                if (bind)
                {
                    // Mono turns address reuse on for every socket; off, a port in use cannot be bound twice.
                    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                    s.Bind(endPoint);
                }
                socket = s;
                provider = ResourceProvider.Return(s);
            }
            catch (SocketException e)
            {
                Trace.TraceWarning($"UDP socket on {endPoint}: {e.Message}");
                s.Dispose();
            }
        }

        void Close()
        {
            socket?.Dispose();
            socket = null;
            provider = closed;
        }

        public void Dispose()
        {
            Close();
            opened = false;
        }
    }

    /// <summary>Sends every datagram of the stream through the socket of the provider.</summary>
    public sealed class DatagramSender : IDisposable
    {
        readonly NodeContext nodeContext;
        IResourceProvider<NetSocket> provider;
        IObservable<Datagram> datagrams;
        IDisposable subscription;

        public DatagramSender(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
        }

        public void Update(IResourceProvider<NetSocket> localSocket, IObservable<Datagram> datagrams)
        {
            if (ReferenceEquals(localSocket, provider) && ReferenceEquals(datagrams, this.datagrams))
                return;
            subscription?.Dispose();
            subscription = null;
            provider = localSocket;
            this.datagrams = datagrams;
            if (localSocket == null || datagrams == null)
                return;
            var handle = localSocket.GetHandle();
            var sending = datagrams.Subscribe(datagram => Send(handle.Resource, datagram));
            subscription = new CompositeDisposable(sending, handle);
        }

        static void Send(NetSocket socket, Datagram datagram)
        {
            if (socket == null || datagram.RemoteEndPoint == null)
                return;
            try
            {
                socket.SendTo(datagram.PayloadArray, datagram.RemoteEndPoint);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Trace.TraceWarning($"Sending to {datagram.RemoteEndPoint}: {e.Message}");
            }
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }

        sealed class CompositeDisposable : IDisposable
        {
            readonly IDisposable[] parts;

            public CompositeDisposable(params IDisposable[] parts)
            {
                this.parts = parts;
            }

            public void Dispose()
            {
                foreach (var part in parts)
                    part.Dispose();
            }
        }
    }

    /// <summary>Receives on the bound socket of the provider, on a thread of its own; each datagram comes out of <see cref="Datagrams"/>.</summary>
    public sealed class DatagramReceiver : IDisposable
    {
        readonly Subject<Datagram> datagrams = new Subject<Datagram>();
        IResourceProvider<NetSocket> provider;
        IResourceHandle<NetSocket> handle;

        public IObservable<Datagram> Datagrams => datagrams;

        public void Update(IResourceProvider<NetSocket> localSocket)
        {
            if (ReferenceEquals(localSocket, provider))
                return;
            Stop();
            provider = localSocket;
            if (localSocket == null)
                return;
            handle = localSocket.GetHandle();
            var socket = handle.Resource;
            if (socket == null || !socket.IsBound)
                return;
            new Thread(() => Receive(socket)) { IsBackground = true, Name = "DatagramReceiver" }.Start();
        }

        void Receive(NetSocket socket)
        {
            var buffer = new byte[65536];
            while (true)
            {
                EndPoint remote = new IPEndPoint(socket.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                int count;
                try
                {
                    count = socket.ReceiveFrom(buffer, ref remote);
                }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset || e.SocketErrorCode == SocketError.MessageSize)
                {
                    continue;
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    return;
                }
                var payload = new byte[count];
                Array.Copy(buffer, payload, count);
                datagrams.OnNext(new Datagram((IPEndPoint)remote, payload));
            }
        }

        void Stop()
        {
            handle?.Dispose();
            handle = null;
        }

        public void Dispose()
        {
            Stop();
            provider = null;
        }
    }

    /// <summary>
    /// Hands out a socket of the type and protocol, bound to the local address and port; uses at the same time share it,
    /// and it closes after the last. New settings give a new provider.
    /// </summary>
    public sealed class SocketProvider
    {
        readonly VL.Lib.Animation.IFrameClock clock;
        (SocketType type, ProtocolType protocol, IPAddress address, int port) settings;
        IResourceProvider<NetSocket> provider;

        public SocketProvider(VL.Lib.Animation.IFrameClock clock)
        {
            this.clock = clock;
        }

        public IResourceProvider<NetSocket> Update(SocketType socketType, ProtocolType protocolType, IPAddress localAddress, int localPort, out bool changed)
        {
            var current = (socketType, protocolType, localAddress, localPort);
            changed = provider == null || !current.Equals(settings);
            if (changed)
            {
                settings = current;
                var endPoint = new IPEndPoint(localAddress ?? IPAddress.Any, localPort);
                provider = ResourceProvider.ShareInParallel(ResourceProvider.New(() =>
                {
                    var socket = new NetSocket(endPoint.AddressFamily, socketType, protocolType);
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                    socket.Bind(endPoint);
                    return socket;
                }));
            }
            return provider;
        }
    }

    /// <summary>Blocking socket calls on the socket of a provider; each returns the provider for the next node.</summary>
    public static class SocketUtils
    {
        static T With<T>(IResourceProvider<NetSocket> provider, Func<NetSocket, T> action, T fallback)
        {
            if (provider == null)
                return fallback;
            using (var handle = provider.GetHandle())
                return handle.Resource == null ? fallback : action(handle.Resource);
        }

        public static IResourceProvider<NetSocket> LocalEndPoint(IResourceProvider<NetSocket> input, out IPEndPoint endPoint)
        {
            endPoint = With(input, s => s.LocalEndPoint as IPEndPoint, null);
            return input;
        }

        public static IResourceProvider<NetSocket> RemoteEndPoint(IResourceProvider<NetSocket> input, out IPEndPoint endPoint)
        {
            endPoint = With(input, s => s.Connected ? s.RemoteEndPoint as IPEndPoint : null, null);
            return input;
        }

        /// <summary>Waits up to <paramref name="timeOut"/> milliseconds for a datagram (0 waits as long as it takes).</summary>
        public static IResourceProvider<NetSocket> ReceiveFrom(IResourceProvider<NetSocket> input, int timeOut, out Spread<byte> data, out IPEndPoint remote, out bool timedOut)
        {
            var result = With(input, s =>
            {
                s.ReceiveTimeout = Math.Max(timeOut, 0);
                var buffer = new byte[65536];
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    var count = s.ReceiveFrom(buffer, ref from);
                    return (data: buffer.Take(count).ToSpread(), remote: (IPEndPoint)from, timedOut: false);
                }
                catch (SocketException e) when (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock)
                {
                    return (data: Spread<byte>.Empty, remote: null, timedOut: true);
                }
            }, (data: Spread<byte>.Empty, remote: null, timedOut: false));
            data = result.data;
            remote = result.remote;
            timedOut = result.timedOut;
            return input;
        }

        public static IResourceProvider<NetSocket> Send(IResourceProvider<NetSocket> input, int timeOut, IEnumerable<byte> data, bool send, out bool timedOut)
        {
            timedOut = send && With(input, s => SendCore(s, timeOut, () => s.Send((data ?? Enumerable.Empty<byte>()).ToArray())), false);
            return input;
        }

        public static IResourceProvider<NetSocket> SendTo(IResourceProvider<NetSocket> input, int timeOut, IPAddress remoteAddress, int remotePort, IEnumerable<byte> data, bool send, out bool timedOut)
        {
            timedOut = send && With(input, s => SendCore(s, timeOut,
                () => s.SendTo((data ?? Enumerable.Empty<byte>()).ToArray(), new IPEndPoint(remoteAddress, remotePort))), false);
            return input;
        }

        /// <summary>Sends, and tells whether the send timed out. A broadcast address needs the broadcast option, which is set on the way.</summary>
        static bool SendCore(NetSocket socket, int timeOut, Action send)
        {
            socket.SendTimeout = Math.Max(timeOut, 0);
            if (socket.SocketType == SocketType.Dgram)
                socket.EnableBroadcast = true;
            try
            {
                send();
                return false;
            }
            catch (SocketException e) when (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock)
            {
                return true;
            }
        }
    }
}
