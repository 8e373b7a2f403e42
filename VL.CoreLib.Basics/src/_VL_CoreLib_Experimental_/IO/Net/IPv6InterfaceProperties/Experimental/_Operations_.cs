/*
 * Splits IPv6InterfaceProperties into its interface index and MTU through
 * NetworkInterfaceUtils.Split, and copies both to the node's outputs.
 */
using System;
using System.Net.NetworkInformation;
using VL.Lib.IO.Net;
using VL.Lib.TreeData;
using VL.Lib.Collections;


namespace _VL_CoreLib_Experimental_.IO.Net.IPv6InterfaceProperties.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        public static void Split(
            global::System.Net.NetworkInformation.IPv6InterfaceProperties Input_In, 
            out global::System.Int32 Index_Out, 
            out global::System.Int32 Mtu_Out)
        {
            // Both values are Int32, so swapping the two out variables would compile and put the
            // MTU on the index pin.
            VL.Lib.IO.Net.NetworkInterfaceUtils.Split(Input_In, out var IndexOut, out var MtuOut);
            
            Index_Out = IndexOut;
            Mtu_Out = MtuOut;
        }
    }
}
