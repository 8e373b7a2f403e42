/*
 * Splits an IPInterfaceStatistics object into twelve Int64 counters. They cover bytes, unicast and
 * non-unicast packets sent and received, discarded and erroneous packets in each direction,
 * unknown-protocol packets and the output queue length. NetworkInterfaceUtils.Split reads them,
 * and this method copies each out variable to the pin of the same name.
 */
using System.Net.NetworkInformation;
using VL.Lib.IO.Net;
using VL.Lib.TreeData;
using VL.Lib.Collections;

namespace _VL_CoreLib_Experimental_.IO.Net.IPInterfaceStatistics.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        public static void Split(
            global::System.Net.NetworkInformation.IPInterfaceStatistics Input_In, 
            out global::System.Int64 Bytes_Received_Out, 
            out global::System.Int64 Bytes_Sent_Out, 
            out global::System.Int64 Incoming_Packets_Discarded_Out, 
            out global::System.Int64 Incoming_Packets_With_Errors_Out, 
            out global::System.Int64 Incoming_Unknown_Protocol_Packets_Out, 
            out global::System.Int64 Non_Unicast_Packets_Received_Out, 
            out global::System.Int64 Non_Unicast_Packets_Sent_Out, 
            out global::System.Int64 Outgoing_Packets_Discarded_Out, 
            out global::System.Int64 Outgoing_Packets_With_Errors_Out, 
            out global::System.Int64 Output_Queue_Length_Out, 
            out global::System.Int64 Unicast_Packets_Received_Out, 
            out global::System.Int64 Unicast_Packets_Sent_Out)
        {
            // Every counter has the same type, so the compiler cannot catch a reordering. The out
            // variables must stay in the helper's parameter order, and each assignment below must
            // pair the like-named variable with its pin.
            VL.Lib.IO.Net.NetworkInterfaceUtils.Split(Input_In, out var BytesReceivedOut, out var BytesSentOut, out var IncomingPacketsDiscardedOut, out var IncomingPacketsWithErrorsOut, out var IncomingUnknownProtocolPacketsOut, out var NonUnicastPacketsReceivedOut, out var NonUnicastPacketsSentOut, out var OutgoingPacketsDiscardedOut, out var OutgoingPacketsWithErrorsOut, out var OutputQueueLengthOut, out var UnicastPacketsReceivedOut, out var UnicastPacketsSentOut);
            
            // Byte counts are running totals, so a rate needs two reads: 1200 and then 1800 bytes
            // received one second apart is 600 bytes per second.
            Bytes_Received_Out = BytesReceivedOut;
            Bytes_Sent_Out = BytesSentOut;
            Incoming_Packets_Discarded_Out = IncomingPacketsDiscardedOut;
            Incoming_Packets_With_Errors_Out = IncomingPacketsWithErrorsOut;
            Incoming_Unknown_Protocol_Packets_Out = IncomingUnknownProtocolPacketsOut;
            Non_Unicast_Packets_Received_Out = NonUnicastPacketsReceivedOut;
            Non_Unicast_Packets_Sent_Out = NonUnicastPacketsSentOut;
            Outgoing_Packets_Discarded_Out = OutgoingPacketsDiscardedOut;
            Outgoing_Packets_With_Errors_Out = OutgoingPacketsWithErrorsOut;
            Output_Queue_Length_Out = OutputQueueLengthOut;
            Unicast_Packets_Received_Out = UnicastPacketsReceivedOut;
            Unicast_Packets_Sent_Out = UnicastPacketsSentOut;
        }
    }
}
