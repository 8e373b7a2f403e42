/*
 * Lists the host's network interfaces of one NetworkInterfaceType as four parallel spreads, where
 * index i of each spread describes the same interface. Update queries the system only when
 * Update_In is set or the type differs from the last one. Otherwise it returns the spreads cached
 * from the previous query. The cache lives only in this instance: __With__ returns it unchanged
 * and Dispose has nothing to release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_CoreLib_IO_.IO.Net.Advanced
{
    /// <summary>
    /// The network interfaces of the given kind: for each its IPv4 address (empty when it has none), name, description
    /// and whether it is up. The system is asked on the first Update and whenever Update is set.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "IMxwVok0gkqQG3e3tXC736")]
    public class NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 : VLObject, IDisposable
    {
        /// <summary>
        /// Null until the first Update, so the comparison with Type_In fails and the first call
        /// always queries the system.
        /// </summary>
        NetworkInterfaceType? type;
        Spread<string> addresses = Spread<string>.Empty;
        Spread<string> names = Spread<string>.Empty;
        Spread<string> descriptions = Spread<string>.Empty;
        Spread<bool> isUp = Spread<bool>.Empty;

        public NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 Create(NodeContext Node_Context)
        {
            return new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 CreateDefault()
        {
            return new NetworkInterfaces_IMxwVok0gkqQG3e3tXC736(NodeContext.Current, VLObject.NewIdentity());
        }

        public NetworkInterfaces_IMxwVok0gkqQG3e3tXC736 Update(bool Update_In, NetworkInterfaceType Type_In, out Spread<string> Address_Out, out Spread<string> Name_Out, out Spread<string> Description_Out, out Spread<bool> Is_Up_Out)
        {
            // Example: two calls in a row with Ethernet and Update_In false query only on the
            // first call. Switching to Wireless80211 then queries again.
            if (Update_In || type != Type_In)
            {
                // Stored before the query, so a query that throws is not repeated on the next call
                // with the same type.
                type = Type_In;
                NetworkInterface[] interfaces;
                try
                {
                    interfaces = NetworkInterface.GetAllNetworkInterfaces().Where(i => i.NetworkInterfaceType == Type_In).ToArray();
                }
                catch (NetworkInformationException)
                {
                    // A failed query leaves every spread empty rather than keeping the previous
                    // interfaces.
                    interfaces = Array.Empty<NetworkInterface>();
                }
                // Takes the first unicast address of the InterNetwork family. An interface with
                // only IPv6 addresses yields "", so each spread keeps one entry per interface.
                addresses = interfaces.Select(i => i.GetIPProperties().UnicastAddresses
                    .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                    .Select(a => a.Address.ToString()).FirstOrDefault() ?? "").ToSpread();
                names = interfaces.Select(i => i.Name).ToSpread();
                descriptions = interfaces.Select(i => i.Description).ToSpread();
                isUp = interfaces.Select(i => i.OperationalStatus == OperationalStatus.Up).ToSpread();
            }
            Address_Out = addresses;
            Name_Out = names;
            Description_Out = descriptions;
            Is_Up_Out = isUp;
            return this;
        }

        public void Dispose()
        {
        }
    }
}
