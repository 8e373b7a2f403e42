/*
 * Wraps a DatagramSender as VL operations. The sender is created once with the node context, and
 * then updated with a socket provider and an observable of datagrams to send. Update_H passes the
 * sender through as its output, so calls can be chained.
 */
using Stride.Core.Mathematics;
using System;
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Net.Sockets;
using System.Reactive.Threading.Tasks;
using System.Reactive.Concurrency;
using VL.Lib.Basics.Resources;
using VL.Lib.IO.Socket;

namespace _VL_CoreLib_IO_.IO.Socket.Sender_Datagram.Advanced;

using NodeContext = VL.Core.NodeContext;
using Datagram = VL.Lib.IO.Socket.Datagram;
using VL.Core;
using VL.Core.CompilerServices;

[VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
public static class _Operations_
{
    /// <summary>
    /// Create a new datagram sender.
    /// </summary>
    [CreateNew]
    public static void Create_H(
        NodeContext Node_Context_In,

        out DatagramSender Output_Out)
    {
        // Unlike the receiver, the sender's constructor receives the node context.
        var inst = new DatagramSender(Node_Context_In);

        Output_Out = inst;
        return;
    }

    /// <summary>
    /// Update the reactive stream of datagrams and specify which socket should be used to transmit them. 
    /// </summary>
    public static void Update_H(
        DatagramSender Input_In,
        IResourceProvider<System.Net.Sockets.Socket> Local_Socket_In,
        IObservable<Datagram> Datagrams_In,
        out DatagramSender Output_Out)
    {
        // The socket provider and the datagram stream are passed together on every call, so both
        // can change between updates.
        Input_In.Update(Local_Socket_In, Datagrams_In);

        Output_Out = Input_In;
        return;
    }
}
