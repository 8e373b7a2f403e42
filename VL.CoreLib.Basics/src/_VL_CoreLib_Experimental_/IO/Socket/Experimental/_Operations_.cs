/*
 * Blocking socket nodes over a socket provider. ReceiveFrom waits for one datagram, Send writes to
 * a connected peer, and SendTo writes to a given address and port. Each defers to SocketUtils,
 * which borrows the socket through a handle for that one call, and each passes the input provider
 * on unchanged.
 */
using System;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO.Socket;

using System.Net;

using System.Net.Sockets;
using System.Collections;

namespace _VL_CoreLib_Experimental_.IO.Socket.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        public static void ReceiveFrom(
            VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Input_In, 
            global::System.Int32 Time_Out_In, 
            out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Output_Out, 
            out VL.Lib.Collections.Spread<global::System.Byte> Data_Out, 
            out global::System.Net.IPEndPoint Remote_Out, 
            out global::System.Boolean Timed_Out_Out)
        {
            // A negative timeout is clamped to zero, which waits indefinitely, and up to 65536
            // bytes are read. On a timeout, Data_Out is empty, Remote_Out is null and
            // Timed_Out_Out is true. With no provider or no socket, the outputs are the same empty
            // data and null end point, but Timed_Out_Out is false.
            var output = VL.Lib.IO.Socket.SocketUtils.ReceiveFrom(Input_In,Time_Out_In, out var dataOut,out var remoteOut, out var timedOutOut);
            
            Output_Out = output;
            Data_Out = dataOut;
            Remote_Out = remoteOut;
            Timed_Out_Out = timedOutOut;
        }
        public static void Send(
            VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Input_In, 
            global::System.Int32 Time_Out_In, 
            global::System.Collections.Generic.IEnumerable<global::System.Byte> Data_In, 
            global::System.Boolean Send_In, 
            out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Output_Out, 
            out global::System.Boolean Timed_Out_Out)
        {
            // Nothing is sent, and Timed_Out_Out stays false, unless Send_In is true. A null
            // Data_In sends zero bytes. Datagram sockets get broadcast enabled before the send.
            var output = VL.Lib.IO.Socket.SocketUtils.Send(Input_In,Time_Out_In,Data_In,Send_In,out var timedOutOut);
            
            Output_Out = output;
            Timed_Out_Out = timedOutOut;
        }
        public static void SendTo(
            VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Input_In, 
            global::System.Int32 Time_Out_In, 
            global::System.Net.IPAddress Remote_Address_In, 
            global::System.Int32 Remote_Port_In, 
            global::System.Collections.Generic.IEnumerable<global::System.Byte> Data_In, 
            global::System.Boolean Send_In, 
            out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Output_Out, 
            out global::System.Boolean Timed_Out_Out)
        {
            // Works like Send, but the destination end point is built from Remote_Address_In and
            // Remote_Port_In on every send. A null address makes that construction throw whenever
            // a send actually happens.
            var output = VL.Lib.IO.Socket.SocketUtils.SendTo(Input_In,Time_Out_In,Remote_Address_In,Remote_Port_In,Data_In,Send_In,out var timedOutOut);
            
            Output_Out = output;
            Timed_Out_Out = timedOutOut;
        }
    }
}
