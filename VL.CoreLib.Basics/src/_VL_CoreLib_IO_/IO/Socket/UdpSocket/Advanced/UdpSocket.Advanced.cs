/*
 * Wraps a UDPSocket as VL operations. Create_H builds the socket object once. Update_H takes a
 * local endpoint and a bind flag and returns a socket resource provider, which is the input type
 * that the datagram receiver and sender updates accept. IsOpen_H and SetEnabled_H read the open
 * state and set the enabled flag. Every operation passes the socket object through as its output.
 */
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Net.Sockets;
using System.Net;
using System.Reactive.Threading.Tasks;
using System.Reactive.Concurrency;
using VL.Lib.Basics.Resources;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.IO.Socket;

namespace _VL_CoreLib_IO_.IO.Socket.UdpSocket.Advanced;

using NodeContext = VL.Core.NodeContext;
using VL.Core;
using VL.Core.CompilerServices;

[VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
public static class _Operations_
{
    [CreateNew]
    public static void Create_H(
        NodeContext Node_Context,

        out UDPSocket Output_Out)
    {
        var inst = new UDPSocket();

        Output_Out = inst;
        return;
    }

    public static void Update_H(
        UDPSocket Input_In,
        IPEndPoint? Local_End_Point_In,
        bool Bind_In,

        out UDPSocket Output_Out,
        out IResourceProvider<System.Net.Sockets.Socket> Result_Out)
    {
        // The returned IResourceProvider<Socket> is what consumers use to obtain the socket. The
        // endpoint is nullable and is passed to Update unchanged together with the bind flag.
        var Result = Input_In.Update(Local_End_Point_In, Bind_In);

        Output_Out = Input_In;
        Result_Out = Result;
        return;
    }
        

    public static void IsOpen_H(
        UDPSocket Input_In,

        out UDPSocket Output_Out,
        out bool Is_Open_Out)
    {
        // Reads the open state from the socket object.
        var Is_Open = Input_In.IsOpen;


        Output_Out = Input_In;
        Is_Open_Out = Is_Open;
        return;
    }

    public static void SetEnabled_H(
        UDPSocket Input_In,
        [SerializedDefaultValue("True", false)]
        bool Enabled_In,

        out UDPSocket Output_Out)
    {
        // Sets the property directly on the shared socket object, so the change is visible through
        // the same instance that Update_H uses.
        Input_In.Enabled = Enabled_In;

        Output_Out = Input_In;
        return;
    }
}
