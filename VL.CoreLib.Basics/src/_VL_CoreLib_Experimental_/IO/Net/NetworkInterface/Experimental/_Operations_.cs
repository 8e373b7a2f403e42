/*
 * Exposes a NetworkInterface to nodes in two ways. Split outputs its name, description, id,
 * receive-only flag, type, operational status, speed and multicast support. Supports reports
 * whether IPv4 and IPv6 are available. Both defer to NetworkInterfaceUtils and only rename the out
 * values onto pins.
 */
using System;
using System.Net.NetworkInformation;
using VL.Lib.IO.Net;
using VL.Lib.TreeData;
using VL.Lib.Collections;

namespace _VL_CoreLib_Experimental_.IO.Net.NetworkInterface.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        public static void Split(
            global::System.Net.NetworkInformation.NetworkInterface Input_In, 
            out global::System.String Name_Out, 
            out global::System.String Description_Out, 
            out global::System.String Id_Out, 
            out global::System.Boolean Is_Receive_Only_Out, 
            out global::System.Net.NetworkInformation.NetworkInterfaceType Network_Interface_Type_Out, 
            out global::System.Net.NetworkInformation.OperationalStatus Operational_Status_Out, 
            out global::System.Int64 Speed_Out, 
            out global::System.Boolean Supports_Multicast_Out)
        {
            // The helper's value named IDOut lands on Id_Out. The first three outputs are all
            // strings, so that is where a reordering would go unnoticed by the compiler.
            VL.Lib.IO.Net.NetworkInterfaceUtils.Split(Input_In, out var NameOut, out var DescriptionOut, out var IDOut, out var IsReceiveOnlyOut, out var NetworkInterfaceTypeOut, out var OperationalStatusOut, out var SpeedOut, out var SupportsMulticastOut);
            
            Name_Out = NameOut;
            Description_Out = DescriptionOut;
            Id_Out = IDOut;
            Is_Receive_Only_Out = IsReceiveOnlyOut;
            Network_Interface_Type_Out = NetworkInterfaceTypeOut;
            Operational_Status_Out = OperationalStatusOut;
            Speed_Out = SpeedOut;
            Supports_Multicast_Out = SupportsMulticastOut;
        }
        public static void Supports(
            global::System.Net.NetworkInformation.NetworkInterface Input_In, 
            out global::System.Boolean Supports_IPv_4_Out, 
            out global::System.Boolean Supports_IPv_6_Out)
        {
            // Supports is a node of its own, and its two flags come out in IPv4, IPv6 order.
            VL.Lib.IO.Net.NetworkInterfaceUtils.Supports(Input_In, out var supportsIPv4, out var supportsIPv6);

            Supports_IPv_4_Out = supportsIPv4;
            Supports_IPv_6_Out = supportsIPv6;
        }
    }
}
