// Stand-in for VL.Lib.IO.Net: NetUtils (addresses and host lookups), NetworkInterfaceUtils (the parts of the network
// interface information of System.Net.NetworkInformation) and HTTPServer (a file server on HttpListener).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reactive.Linq;
using System.Threading.Tasks;
using VL.Lib.Collections;
using IOPath = System.IO.Path;

namespace VL.Lib.IO.Net
{
    public static class NetUtils
    {
        /// <summary>The address that listens on all interfaces.</summary>
        public static IPAddress DefaultAddress => IPAddress.Any;

        public static IPEndPoint DefaultIPEndPoint => new IPEndPoint(IPAddress.Any, 0);

        public static Spread<IPAddress> GetHostAddresses(string hostNameOrAddress)
        {
            try
            {
                return Dns.GetHostAddresses(hostNameOrAddress ?? "").ToSpread();
            }
            catch (Exception e) when (e is System.Net.Sockets.SocketException || e is ArgumentException)
            {
                return Spread<IPAddress>.Empty;
            }
        }

        public static IObservable<Spread<IPAddress>> GetHostAddressesAsync(string hostNameOrAddress)
            => Observable.Start(() => GetHostAddresses(hostNameOrAddress));

        /// <summary>The end point of the first address the host name gives (IPv4 preferred); none when the lookup finds nothing.</summary>
        public static IObservable<IPEndPoint> GetIPEndPointAsync(string hostNameOrAddress, int port)
            => GetHostAddressesAsync(hostNameOrAddress).SelectMany(addresses =>
            {
                var address = addresses.FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                return address == null ? Observable.Empty<IPEndPoint>() : Observable.Return(new IPEndPoint(address, port));
            });
    }

    public static class NetworkInterfaceUtils
    {
        public static void Split(NetworkInterface input, out string name, out string description, out string id, out bool isReceiveOnly,
            out NetworkInterfaceType networkInterfaceType, out OperationalStatus operationalStatus, out long speed, out bool supportsMulticast)
        {
            name = input.Name;
            description = input.Description;
            id = input.Id;
            isReceiveOnly = input.IsReceiveOnly;
            networkInterfaceType = input.NetworkInterfaceType;
            operationalStatus = input.OperationalStatus;
            speed = input.Speed;
            supportsMulticast = input.SupportsMulticast;
        }

        public static void Supports(NetworkInterface input, out bool supportsIPv4, out bool supportsIPv6)
        {
            supportsIPv4 = input.Supports(NetworkInterfaceComponent.IPv4);
            supportsIPv6 = input.Supports(NetworkInterfaceComponent.IPv6);
        }

        public static void Split(IPInterfaceProperties input, out Spread<IPAddressInformation> anycastAddresses, out Spread<IPAddress> dhcpServerAddresses,
            out Spread<IPAddress> dnsAddresses, out string dnsSuffix, out Spread<IPAddress> gatewayAddresses, out bool isDnsEnabled, out bool isDynamicDnsEnabled,
            out Spread<MulticastIPAddressInformation> multicastAddresses, out Spread<UnicastIPAddressInformation> unicastAddresses, out Spread<IPAddress> winsServersAddresses)
        {
            anycastAddresses = input.AnycastAddresses.ToSpread();
            dhcpServerAddresses = input.DhcpServerAddresses.ToSpread();
            dnsAddresses = input.DnsAddresses.ToSpread();
            dnsSuffix = input.DnsSuffix;
            gatewayAddresses = input.GatewayAddresses.Select(g => g.Address).ToSpread();
            isDnsEnabled = input.IsDnsEnabled;
            isDynamicDnsEnabled = input.IsDynamicDnsEnabled;
            multicastAddresses = input.MulticastAddresses.ToSpread();
            unicastAddresses = input.UnicastAddresses.ToSpread();
            winsServersAddresses = input.WinsServersAddresses.ToSpread();
        }

        public static void Split(IPInterfaceStatistics input, out long bytesReceived, out long bytesSent, out long incomingPacketsDiscarded,
            out long incomingPacketsWithErrors, out long incomingUnknownProtocolPackets, out long nonUnicastPacketsReceived, out long nonUnicastPacketsSent,
            out long outgoingPacketsDiscarded, out long outgoingPacketsWithErrors, out long outputQueueLength, out long unicastPacketsReceived, out long unicastPacketsSent)
        {
            bytesReceived = input.BytesReceived;
            bytesSent = input.BytesSent;
            incomingPacketsDiscarded = input.IncomingPacketsDiscarded;
            incomingPacketsWithErrors = input.IncomingPacketsWithErrors;
            incomingUnknownProtocolPackets = input.IncomingUnknownProtocolPackets;
            nonUnicastPacketsReceived = input.NonUnicastPacketsReceived;
            nonUnicastPacketsSent = input.NonUnicastPacketsSent;
            outgoingPacketsDiscarded = input.OutgoingPacketsDiscarded;
            outgoingPacketsWithErrors = input.OutgoingPacketsWithErrors;
            outputQueueLength = input.OutputQueueLength;
            unicastPacketsReceived = input.UnicastPacketsReceived;
            unicastPacketsSent = input.UnicastPacketsSent;
        }

        public static void Split(IPv4InterfaceStatistics input, out long bytesReceived, out long bytesSent, out long incomingPacketsDiscarded,
            out long incomingPacketsWithErrors, out long incomingUnknownProtocolPackets, out long nonUnicastPacketsReceived, out long nonUnicastPacketsSent,
            out long outgoingPacketsDiscarded, out long outgoingPacketsWithErrors, out long outputQueueLength, out long unicastPacketsReceived, out long unicastPacketsSent)
        {
            bytesReceived = input.BytesReceived;
            bytesSent = input.BytesSent;
            incomingPacketsDiscarded = input.IncomingPacketsDiscarded;
            incomingPacketsWithErrors = input.IncomingPacketsWithErrors;
            incomingUnknownProtocolPackets = input.IncomingUnknownProtocolPackets;
            nonUnicastPacketsReceived = input.NonUnicastPacketsReceived;
            nonUnicastPacketsSent = input.NonUnicastPacketsSent;
            outgoingPacketsDiscarded = input.OutgoingPacketsDiscarded;
            outgoingPacketsWithErrors = input.OutgoingPacketsWithErrors;
            outputQueueLength = input.OutputQueueLength;
            unicastPacketsReceived = input.UnicastPacketsReceived;
            unicastPacketsSent = input.UnicastPacketsSent;
        }

        public static void Split(IPv4InterfaceProperties input, out int index, out int mtu, out bool usesWins, out bool isDhcpEnabled,
            out bool isAutomaticPrivateAddressingActive, out bool isAutomaticPrivateAddressingEnabled, out bool isForwardingEnabled)
        {
            index = input.Index;
            mtu = input.Mtu;
            usesWins = input.UsesWins;
            isDhcpEnabled = input.IsDhcpEnabled;
            isAutomaticPrivateAddressingActive = input.IsAutomaticPrivateAddressingActive;
            isAutomaticPrivateAddressingEnabled = input.IsAutomaticPrivateAddressingEnabled;
            isForwardingEnabled = input.IsForwardingEnabled;
        }

        public static void Split(IPv6InterfaceProperties input, out int index, out int mtu)
        {
            index = input.Index;
            mtu = input.Mtu;
        }

        public static void Split(UnicastIPAddressInformation input, out long addressPreferredLifetime, out long addressValidLifetime, out long dhcpLeaseLifetime,
            out DuplicateAddressDetectionState duplicateAddressDetectionState, out PrefixOrigin prefixOrigin, out SuffixOrigin suffixOrigin,
            out IPAddress iPv4Mask, out int prefixLength, out IPAddress address, out bool isDnsEligible, out bool isTransient)
        {
            addressPreferredLifetime = input.AddressPreferredLifetime;
            addressValidLifetime = input.AddressValidLifetime;
            dhcpLeaseLifetime = input.DhcpLeaseLifetime;
            duplicateAddressDetectionState = input.DuplicateAddressDetectionState;
            prefixOrigin = input.PrefixOrigin;
            suffixOrigin = input.SuffixOrigin;
            iPv4Mask = input.IPv4Mask;
            prefixLength = input.PrefixLength;
            address = input.Address;
            isDnsEligible = input.IsDnsEligible;
            isTransient = input.IsTransient;
        }
    }

    /// <summary>Serves the files of a folder over HTTP on the port, until disposed.</summary>
    public sealed class HTTPServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string root;

        public HTTPServer(Path path, int port)
        {
            root = IOPath.GetFullPath((string)path is string p && p.Length > 0 ? p : ".");
            listener.Prefixes.Add($"http://+:{port}/");
            listener.Start();
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                Respond(context);
            }
        }

        void Respond(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                var relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/');
                var file = IOPath.GetFullPath(IOPath.Combine(root, relative));
                if (Directory.Exists(file))
                    file = IOPath.Combine(file, "index.html");
                if (!file.StartsWith(root, StringComparison.Ordinal) || !global::System.IO.File.Exists(file))
                {
                    response.StatusCode = 404;
                    return;
                }
                var bytes = global::System.IO.File.ReadAllBytes(file);
                response.ContentType = ContentType(IOPath.GetExtension(file));
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (IOException)
            {
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }

        static string ContentType(string extension)
        {
            switch (extension.ToLowerInvariant())
            {
                case ".html": case ".htm": return "text/html";
                case ".css": return "text/css";
                case ".js": return "application/javascript";
                case ".json": return "application/json";
                case ".xml": case ".vl": return "application/xml";
                case ".txt": return "text/plain";
                case ".png": return "image/png";
                case ".jpg": case ".jpeg": return "image/jpeg";
                case ".svg": return "image/svg+xml";
                default: return "application/octet-stream";
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
