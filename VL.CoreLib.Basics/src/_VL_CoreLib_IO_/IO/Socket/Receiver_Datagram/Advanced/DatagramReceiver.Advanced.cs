/*
 * Wraps a DatagramReceiver as VL operations. The receiver is created once, then updated with a
 * socket provider, and its Datagrams observable is read. Update_H and Datagrams_H both pass the
 * receiver through as their output, so calls can be chained.
 */
using System;
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Net.Sockets;
using VL.Lib.Basics.Resources;
using VL.Lib.IO.Socket;

namespace _VL_CoreLib_IO_.IO.Socket.Receiver_Datagram.Advanced;

using NodeContext = VL.Core.NodeContext;
using Datagram = VL.Lib.IO.Socket.Datagram;
using VL.Core;
using VL.Core.CompilerServices;

[VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
public static class _Operations_
{
    [CreateNew]
    public static void Create_H(
        NodeContext Node_Context,

        out DatagramReceiver Output_Out)
    {
        var inst = new DatagramReceiver();

        Output_Out = inst;
        return;
    }

    public static void Update_H(
        DatagramReceiver Input_In,
        IResourceProvider<System.Net.Sockets.Socket> Local_Socket_In,

        out DatagramReceiver Output_Out)
    {
        // The socket provider is handed over on every update call.
        Input_In.Update(Local_Socket_In);


        Output_Out = Input_In;
        return;
    }


    public static void Datagrams_H(
        DatagramReceiver Input_In,

        out DatagramReceiver Output_Out,
        out IObservable<Datagram> Datagrams_Out)
    {
        // Reads the observable stream of incoming datagrams held by the receiver.
        var Datagrams = Input_In.Datagrams;


        Output_Out = Input_In;
        Datagrams_Out = Datagrams;
        return;
    }
}
