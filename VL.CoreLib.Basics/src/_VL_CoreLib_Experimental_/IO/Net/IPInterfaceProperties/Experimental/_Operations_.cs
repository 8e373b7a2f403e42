/*
 * Splits a System.Net IPInterfaceProperties into ten outputs: anycast, multicast and unicast
 * address information; DHCP, DNS, gateway and WINS server addresses; the DNS suffix; and two DNS
 * flags. The NetworkInterfaceUtils.Split overload picked by the argument type does the reading,
 * and this method copies its out values onto the node's pins.
 */
using System.Net;
using System.Net.NetworkInformation;
using VL.Lib.IO.Net;
using VL.Lib.TreeData;
using VL.Lib.Collections;

namespace _VL_CoreLib_Experimental_.IO.Net.IPInterfaceProperties.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        public static void Split(
            global::System.Net.NetworkInformation.IPInterfaceProperties Input_In, 
            out VL.Lib.Collections.Spread<global::System.Net.NetworkInformation.IPAddressInformation> Anycast_Addresses_Out, 
            out VL.Lib.Collections.Spread<global::System.Net.IPAddress> Dhcp_Server_Addresses_Out, 
            out VL.Lib.Collections.Spread<global::System.Net.IPAddress> Dns_Addresses_Out, 
            out global::System.String Dns_Suffix_Out, 
            out VL.Lib.Collections.Spread<global::System.Net.IPAddress> Gateway_Addresses_Out, 
            out global::System.Boolean Is_Dns_Enabled_Out, 
            out global::System.Boolean Is_Dynamic_Dns_Enabled_Out, 
            out VL.Lib.Collections.Spread<global::System.Net.NetworkInformation.MulticastIPAddressInformation> Multicast_Addresses_Out, 
            out VL.Lib.Collections.Spread<global::System.Net.NetworkInformation.UnicastIPAddressInformation> Unicast_Addresses_Out, 
            out VL.Lib.Collections.Spread<global::System.Net.IPAddress> Wins_Servers_Addresses_Out)
        {
            // Out arguments bind by position, and four of them are spreads of IPAddress. Swapping
            // two of those here, or in the assignments below, would still compile and would
            // silently route, say, DNS servers to the gateway pin.
            VL.Lib.IO.Net.NetworkInterfaceUtils.Split(Input_In, out var AnycastAddressesOut, out var DhcpServerAddressesOut, out var DnsAddressesOut, out var DnsSuffixOut, out var GatewayAddressesOut, out var IsDnsEnabledOut, out var IsDynamicDnsEnabledOut, out var MulticastAddressesOut, out var UnicastAddressesOut, out var WinsServersAddressesOut);
            
            Anycast_Addresses_Out = AnycastAddressesOut;
            Dhcp_Server_Addresses_Out = DhcpServerAddressesOut;
            Dns_Addresses_Out = DnsAddressesOut;
            Dns_Suffix_Out = DnsSuffixOut;
            Gateway_Addresses_Out = GatewayAddressesOut;
            Is_Dns_Enabled_Out = IsDnsEnabledOut;
            Is_Dynamic_Dns_Enabled_Out = IsDynamicDnsEnabledOut;
            Multicast_Addresses_Out = MulticastAddressesOut;
            Unicast_Addresses_Out = UnicastAddressesOut;
            Wins_Servers_Addresses_Out = WinsServersAddressesOut;
        }
    }
}
