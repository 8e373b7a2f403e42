/*
 * Splits IPv4InterfaceProperties into the interface index, the MTU and five booleans: WINS use,
 * DHCP, automatic private addressing enabled and active, and forwarding. It calls
 * NetworkInterfaceUtils.Split and copies each result to its pin.
 */
using System.Net.NetworkInformation;
using VL.Lib.IO.Net;
using VL.Lib.TreeData;
using VL.Lib.Collections;

namespace _VL_CoreLib_Experimental_.IO.Net.IPv4InterfaceProperties.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        public static void Split(
            global::System.Net.NetworkInformation.IPv4InterfaceProperties Input_In, 
            out global::System.Int32 Index_Out, 
            out global::System.Int32 Mtu_Out, 
            out global::System.Boolean Uses_Wins_Out, 
            out global::System.Boolean Is_Dhcp_Enabled_Out, 
            out global::System.Boolean Is_Automatic_Private_Addressing_Active_Out, 
            out global::System.Boolean Is_Automatic_Private_Addressing_Enabled_Out, 
            out global::System.Boolean Is_Forwarding_Enabled_Out)
        {
            // Explicit types here catch an int-for-bool mix-up. Five booleans in a row can still
            // be swapped pairwise and compile, so their order must match the helper's.
            VL.Lib.IO.Net.NetworkInterfaceUtils.Split(Input_In, out global::System.Int32 IndexOut, out global::System.Int32 MtuOut, out bool UsesWinsOut, out bool IsDhcpEnabledOut, out bool IsAutomaticPrivateAddressingActiveOut, out bool IsAutomaticPrivateAddressingEnabledOut, out bool IsForwardingEnabledOut);

            Index_Out = IndexOut;
            Mtu_Out = MtuOut;
            Uses_Wins_Out = UsesWinsOut;
            Is_Dhcp_Enabled_Out = IsDhcpEnabledOut;
            Is_Automatic_Private_Addressing_Active_Out = IsAutomaticPrivateAddressingActiveOut;
            Is_Automatic_Private_Addressing_Enabled_Out = IsAutomaticPrivateAddressingEnabledOut;
            Is_Forwarding_Enabled_Out = IsForwardingEnabledOut;
        }
    }
}
