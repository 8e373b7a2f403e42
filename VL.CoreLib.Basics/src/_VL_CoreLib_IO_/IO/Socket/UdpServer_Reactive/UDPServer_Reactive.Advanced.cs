/*
 * Tests whether an address's first byte lies in 224 to 239, the IPv4 multicast range.
 */
using System.Collections.Concurrent;
using System.Reactive.Disposables;

using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Net.Sockets;
using System.Net;
using Stride.Core.Mathematics;

namespace _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive;

using NodeContext = VL.Core.NodeContext;
using VL.Lib.IO.Socket;
using VL.Core;
using VL.Core.CompilerServices;

[VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
public static class _Operations_
{

    public static void IsValidMulticastIP(IPAddress Input_In, out bool Result_Out)
    {
        byte MulticastIpMin = 224;
        byte MulticastIpMax = 239;

        byte[] bytes = Input_In.GetAddressBytes();
        // FirstOrDefault with a default of 0 makes an empty byte array give 0, which yields false.
        // An IPv6 address is judged by its first byte alone; for example, ff02::1 starts with 255
        // and yields false.
        _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<byte[], byte>(bytes, (byte)0, out _, out byte firstByte);
        bool isMulticast = firstByte >= MulticastIpMin & firstByte <= MulticastIpMax;
        Result_Out = isMulticast;
        return;
    }
}
