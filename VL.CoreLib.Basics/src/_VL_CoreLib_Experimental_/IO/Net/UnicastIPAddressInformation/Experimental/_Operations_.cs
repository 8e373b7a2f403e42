/*
 * Splits a UnicastIPAddressInformation into eleven outputs: three lifetimes, the duplicate address
 * detection state, the prefix and suffix origins, the IPv4 mask, the prefix length, the address
 * itself and two flags. NetworkInterfaceUtils.Split does the reading, and this method copies its
 * out variables onto the pins in the same order.
 */
using System.Net;
using System.Net.NetworkInformation;
using VL.Lib.IO.Net;
using VL.Lib.TreeData;
using VL.Lib.Collections;

//UnicastIPAddressInformation
namespace _VL_CoreLib_Experimental_.IO.Net.UnicastIPAddressInformation.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        public static void Split(
            global::System.Net.NetworkInformation.UnicastIPAddressInformation Input_In, 
            out global::System.Int64 Address_Preferred_Lifetime_Out, 
            out global::System.Int64 Address_Valid_Lifetime_Out, 
            out global::System.Int64 Dhcp_Lease_Lifetime_Out, 
            out global::System.Net.NetworkInformation.DuplicateAddressDetectionState Duplicate_Address_Detection_State_Out, 
            out global::System.Net.NetworkInformation.PrefixOrigin Prefix_Origin_Out, 
            out global::System.Net.NetworkInformation.SuffixOrigin Suffix_Origin_Out, 
            out global::System.Net.IPAddress I_Pv_4Mask_Out, 
            out global::System.Int32 Prefix_Length_Out, 
            out global::System.Net.IPAddress Address_Out, 
            out global::System.Boolean Is_Dns_Eligible_Out, 
            out global::System.Boolean Is_Transient_Out)
        {
            // The three lifetimes are all Int64 and the two trailing flags are both bool. Those
            // are the places where an out argument moved out of order would still compile.
            VL.Lib.IO.Net.NetworkInterfaceUtils.Split(Input_In, out var AddressPreferredLifetimeOut, out var AddressValidLifetimeOut, out var DhcpLeaseLifetimeOut, out var DuplicateAddressDetectionStateOut, out var PrefixOriginOut, out var SuffixOriginOut, out var IPV4MaskOut, out var PrefixLengthOut, out var AddressOut, out var IsDnsEligibleOut, out var IsTransientOut);
            
            Address_Preferred_Lifetime_Out = AddressPreferredLifetimeOut;
            Address_Valid_Lifetime_Out = AddressValidLifetimeOut;
            Dhcp_Lease_Lifetime_Out = DhcpLeaseLifetimeOut;
            Duplicate_Address_Detection_State_Out = DuplicateAddressDetectionStateOut;
            Prefix_Origin_Out = PrefixOriginOut;
            Suffix_Origin_Out = SuffixOriginOut;
            // The helper's IPV4MaskOut feeds the pin named I_Pv_4Mask_Out. The mask and
            // Address_Out are both IPAddress values, so they must not be crossed.
            I_Pv_4Mask_Out = IPV4MaskOut;
            Prefix_Length_Out = PrefixLengthOut;
            Address_Out = AddressOut;
            Is_Dns_Eligible_Out = IsDnsEligibleOut;
            Is_Transient_Out = IsTransientOut;
        }
    }
}
