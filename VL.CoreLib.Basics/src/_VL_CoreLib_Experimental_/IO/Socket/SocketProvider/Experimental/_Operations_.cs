/*
 * Builds a SocketProvider from a frame clock. On each Update it hands out a socket provider for
 * the given type, protocol, local address and port, and flags whether those settings changed.
 */
using System;
using VL.Core;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO.Socket;

using System.Net.Sockets;
using System.Net;

namespace _VL_CoreLib_Experimental_.IO.Socket.SocketProvider.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        [VL.Core.CompilerServices.CreateNew]
        public static void Create<T>(
            NodeContext Node_Context, 
            T Clock_In, 
            out VL.Lib.IO.Socket.SocketProvider Output_Out) 
                where T : VL.Lib.Animation.IFrameClock
        {
            var output = new VL.Lib.IO.Socket.SocketProvider((IFrameClock)Clock_In);
            
            Output_Out = output;
        }

        public static void Update(
            VL.Lib.IO.Socket.SocketProvider Input_In, 
            SocketType Socket_Type_In, 
            ProtocolType Protocol_Type_In, 
            IPAddress Local_Address_In, 
            int Local_Port_In, 
            out VL.Lib.IO.Socket.SocketProvider Output_Out, 
            out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Result_Out, 
            out global::System.Boolean Changed_Out)
        {
            // Changed_Out is true on the first call and whenever any of the four settings differ.
            // Only then is a new shared provider made; its factory creates the socket and binds it
            // with address reuse off. A null address binds to IPAddress.Any.
            var output = Input_In.Update(Socket_Type_In, Protocol_Type_In, Local_Address_In, Local_Port_In,out var changedOut);
            
            // Output_Out is the node instance itself, and the socket provider goes out on
            // Result_Out.
            Output_Out = Input_In;
            Result_Out = output;
            Changed_Out = changedOut;
        }
    }
}
