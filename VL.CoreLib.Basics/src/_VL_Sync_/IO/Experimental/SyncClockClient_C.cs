/*
 * Keeps this machine's clock in step with a remote clock over UDP. Update builds a key from the
 * enabled flag and the addresses. When the key changes, it closes the socket and opens a new one,
 * which resolves the server, binds the local endpoint and starts a background thread that reads
 * replies. While a socket is open, each Update may send a numbered request and record its send
 * time in a shared table under a lock. The receive thread pairs each reply with the oldest pending
 * request, works out the offset and publishes it with a volatile write, so Time can read it from
 * any thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using VL.Core;

namespace _VL_Sync_.IO.Experimental
{
    /// <summary>
    /// The client of SyncClockServer: from its local port it asks the server for its time twice a second and keeps the
    /// offset of the server's clock to the local one, taking half the round trip as the way back. Its Time is the local
    /// real time moved by that offset, so it runs in step with the server's clock.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "SyncClockClient_C")]
    public class SyncClockClient_C : VLObject, VL.Lib.Animation.IClock, IDisposable
    {
        /// <summary>
        /// Seconds between two requests, measured on the stopwatch and not on the frame clock.
        /// </summary>
        const double RequestInterval = 0.5;

        readonly Stopwatch stopwatch = Stopwatch.StartNew();
        UdpClient socket;
        string key;
        IPEndPoint server;
        /// <summary>
        /// Starts at negative infinity so the first Update after a socket opens sends a request at
        /// once.
        /// </summary>
        double lastRequest = double.NegativeInfinity;
        double offset;
        /// <summary>
        /// Pending requests by sequence number, with their stopwatch send times; both the caller of
        /// Update and the receive thread use it, so every access takes the lock on it.
        /// </summary>
        readonly Dictionary<uint, double> sent = new Dictionary<uint, double>();
        uint sequence;

        public SyncClockClient_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static SyncClockClient_C Create(NodeContext Node_Context)
        {
            return new SyncClockClient_C(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static SyncClockClient_C CreateDefault()
        {
            return new SyncClockClient_C(NodeContext.Current, VLObject.NewIdentity());
        }

        /// <summary>
        /// Seconds since this object was created; only differences of it are used, for the send
        /// time and the round trip.
        /// </summary>
        double Now => stopwatch.Elapsed.TotalSeconds;

        /// <summary>The local real time moved by the offset to the server's clock.</summary>
        public VL.Lib.Animation.Time Time => new VL.Lib.Animation.Time(VL.Lib.Animation.Clocks.CurrentTime.Seconds + Volatile.Read(ref offset));

        public SyncClockClient_C Update([VL.Core.CompilerServices.SerializedDefaultValue("0.0.0.0", false)] string Local_Address_In, [VL.Core.CompilerServices.SerializedDefaultValue("5556", false)] int Local_Port_In, [VL.Core.CompilerServices.SerializedDefaultValue("0.0.0.0", false)] string Multicast_Address_In,
            [VL.Core.CompilerServices.SerializedDefaultValue("127.0.0.1", false)] string Server_Address_In, [VL.Core.CompilerServices.SerializedDefaultValue("5555", false)] int Server_Port_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out bool Is_Open_Out)
        {
            var newKey = Enabled_In ? $"{Local_Address_In}:{Local_Port_In}>{Server_Address_In}:{Server_Port_In}" : null;
            if (newKey != key)
            {
                Close();
                key = newKey;
                if (newKey != null)
                    Open(Local_Address_In, Local_Port_In, Server_Address_In, Server_Port_In);
            }
            // Throttles the requests to one per RequestInterval, and sends nothing while no socket
            // is open.
            if (socket != null && Now - lastRequest >= RequestInterval)
                Request();
            Is_Open_Out = socket != null;
            return this;
        }

        void Open(string localAddress, int localPort, string serverAddress, int serverPort)
        {
            try
            {
                // A local address that does not parse falls back to listening on all interfaces.
                if (!IPAddress.TryParse(localAddress ?? "", out var local))
                    local = IPAddress.Any;
                var addresses = Dns.GetHostAddresses(serverAddress ?? "");
                // Takes the first IPv4 address the name resolves to, otherwise the first address
                // of any kind; a name that resolves to nothing makes addresses[0] throw
                // IndexOutOfRangeException, which the handler below catches.
                server = new IPEndPoint(Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses[0], serverPort);
                socket = new UdpClient(new IPEndPoint(local, localPort));
                // The thread keeps its own reference to this socket, so it goes on reading only
                // that socket; once Close disposes it, Receive throws and the thread returns.
                var s = socket;
                new Thread(() => Receive(s)) { IsBackground = true, Name = "SyncClockClient" }.Start();
            }
            catch (Exception e) when (e is SocketException || e is ArgumentException || e is IndexOutOfRangeException)
            {
                Trace.TraceWarning($"Clock sync client on port {localPort}: {e.Message}");
                // Disposes a socket that was bound before the failure, and leaves the client
                // closed so Is_Open reports false.
                socket?.Dispose();
                socket = null;
            }
        }

        void Request()
        {
            lastRequest = Now;
            uint id;
            lock (sent)
            {
                // Ids start at 1. The id goes out as its four BitConverter bytes in the machine's
                // byte order.
                id = ++sequence;
                sent[id] = lastRequest;
            }
            try
            {
                var bytes = BitConverter.GetBytes(id);
                // Send errors are swallowed; the request stays in the table.
                socket.Send(bytes, bytes.Length, server);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
        }

        // The server answers each request with its time (a double, in seconds); the answers come back in order.
        void Receive(UdpClient s)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] reply;
                try
                {
                    reply = s.Receive(ref from);
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    return;
                }
                // Replies too short to hold a double are dropped without using up a pending
                // request.
                if (reply.Length < 8)
                    continue;
                var serverTime = BitConverter.ToDouble(reply, 0);
                double sentAt;
                lock (sent)
                {
                    if (sent.Count == 0)
                        continue;
                    // The smallest id is the oldest pending request; the content of the reply is
                    // not checked against it.
                    var first = uint.MaxValue;
                    foreach (var k in sent.Keys)
                        first = Math.Min(first, k);
                    sentAt = sent[first];
                    sent.Remove(first);
                }
                // Example: the server reports 100.0 s, the round trip took 0.2 s and local real
                // time is 40.0 s, so the offset is 100.0 + 0.1 − 40.0 = 60.1 s.
                var roundTrip = Now - sentAt;
                var localTime = VL.Lib.Animation.Clocks.CurrentTime.Seconds;
                Volatile.Write(ref offset, serverTime + roundTrip / 2 - localTime);
            }
        }

        void Close()
        {
            socket?.Dispose();
            socket = null;
            // Dropping the pending requests keeps a new socket from pairing its replies with
            // requests sent on the old one.
            lock (sent)
                sent.Clear();
        }

        public void Dispose()
        {
            Close();
            // Clearing the key makes the next enabled Update reopen the socket even with unchanged
            // settings.
            key = null;
        }
    }
}
