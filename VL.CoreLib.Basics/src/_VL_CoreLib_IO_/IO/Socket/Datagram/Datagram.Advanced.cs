/*
 * Static operations that build Datagram values from a remote endpoint and a payload, and read
 * those parts back out. Each operation has two payload variants: a byte array for interop and a
 * Spread<byte>. Every method is a single call to a Datagram constructor, property or split method,
 * and it returns the result through out parameters. None of these methods adds checks of its own.
 */
using Stride.Core.Mathematics;
using System;
using System.Collections.Concurrent;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Net.Sockets;
using System.Net;
using System.Reactive.Threading.Tasks;
using System.Reactive.Concurrency;
using VL.Lib.Basics.Resources;
using VL.Lib.IO.Socket;

using VL.Lib.Collections;

namespace _VL_CoreLib_IO_.IO.Socket.Datagram;

using NodeContext = VL.Core.NodeContext;
using Datagram = VL.Lib.IO.Socket.Datagram;
using VL.Core;
using VL.Core.CompilerServices;

[VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
public static class _Operations_
{

    public static void Create_Array(
        IPEndPoint? Remote_End_Point_In,
        byte[] Payload_In,
        out Datagram Output_Out)
    {
        // The endpoint is declared nullable and is passed to the constructor as is, so a datagram
        // can be built without a remote endpoint.
        Datagram Output = new Datagram(Remote_End_Point_In, Payload_In);


        Output_Out = Output;
        return;
    }

    public static void Payload_Array(
        Datagram Input_In,

        out byte[] Payload_Array_Out)
    {
        // Reads the payload as a byte array; Payload further down reads the same datagram's
        // payload as a Spread<byte>.
        var Payload_Array = Input_In.PayloadArray;


        Payload_Array_Out = Payload_Array;
        return;
    }


    /// <summary>
    /// CreateNew marks this as the constructor operation. It receives the node context in addition
    /// to the endpoint and payload taken by Create_Array.
    /// </summary>
    [CreateNew]
    public static void Create(
        NodeContext Node_Context,
        IPEndPoint? Remote_End_Point_In,
        Spread<byte> Payload_In,

        out Datagram Output_Out)
    {
        // Same constructor call as Create_Array, but the overload taking a Spread<byte> payload.
        var Output = new Datagram(Remote_End_Point_In, Payload_In);

        Output_Out = Output;
        return;
    }

    /// <summary>
    /// Output the payload as a byte array, useful for interop.
    /// </summary>
    public static void Split_Array(
        Datagram Input_In,

        out IPEndPoint Remote_End_Point_Out,
        out byte[] Payload_Out)
    {
        // One call yields both the endpoint and the payload. The result differs from Split only in
        // the payload type, byte[] here and Spread<byte> there.
        Input_In.SplitArray(out var Remote_End_Point, out var Payload);


        Remote_End_Point_Out = Remote_End_Point;
        Payload_Out = Payload;
        return;
    }

    /// <summary>
    /// Output the payload as a Spread of bytes.
    /// </summary>
    public static void Split(
        Datagram Input_In,

        out IPEndPoint Remote_End_Point_Out,
        out Spread<byte> Payload_Out)
    {
        Input_In.Split(out var Remote_End_Point, out var Payload);


        Remote_End_Point_Out = Remote_End_Point;
        Payload_Out = Payload;
        return;
    }

    public static void RemoteEndPoint(
        Datagram Input_In,

        out IPEndPoint Remote_End_Point_Out)
    {
        var Remote_End_Point = Input_In.RemoteEndPoint;


        Remote_End_Point_Out = Remote_End_Point;
        return;
    }

    public static void Payload(
        Datagram Input_In,

        out Spread<byte> Payload_Out)
    {
        var Payload = Input_In.Payload;


        Payload_Out = Payload;
        return;
    }
}
