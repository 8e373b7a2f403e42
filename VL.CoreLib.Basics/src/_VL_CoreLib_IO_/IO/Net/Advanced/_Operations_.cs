/*
 * Network helpers exposed as nodes. Most methods forward straight to VL.Lib.IO.Net.NetUtils,
 * either reading its default address and endpoint or resolving a host name synchronously or as an
 * observable. The two address lookups default their host input to "localhost". WOL differs: it
 * parses a MAC address string itself and assembles a wake-on-LAN packet from six 0xFF bytes
 * followed by that address repeated sixteen times.
 */
using _VL_CoreLib_IO_.IO.Net.Advanced;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO.Net;
using static VL.Lib.IO.Net.NetUtils;

namespace _VL_CoreLib_IO_.IO.Net.Advanced
{
    [VL.Core.Element(TracingId = 41447u, DocumentId = "PcdEIeqrXeZQCL5lc35ctR")]
    public static class _Operations_
    {
        public static void DefaultAddress(out IPAddress Default_Address_Out)
        {
            var result = VL.Lib.IO.Net.NetUtils.DefaultAddress;
            Default_Address_Out = result;
        }

        public static void DefaultIPEndPoint(out IPEndPoint Default_IPEnd_Point_Out)
        {
            var result = VL.Lib.IO.Net.NetUtils.DefaultIPEndPoint;
            Default_IPEnd_Point_Out = result;
        }

        public static void GetHostAddresses(
            [VL.Core.CompilerServices.SerializedDefaultValue("localhost", false)] string Host_Name_Or_Address_In,
            out Spread<IPAddress> Result_Out)
        {
            var result = VL.Lib.IO.Net.NetUtils.GetHostAddresses(Host_Name_Or_Address_In);
            Result_Out = result;
        }

        public static void GetHostAddressesAsync(
            [VL.Core.CompilerServices.SerializedDefaultValue("localhost", false)] string Host_Name_Or_Address_In,
            out IObservable<Spread<IPAddress>> Result_Out)
        {
            var result = VL.Lib.IO.Net.NetUtils.GetHostAddressesAsync(Host_Name_Or_Address_In);
            Result_Out = result;
        }

        public static void GetIPEndPointAsync(
            string Host_Name_Or_Address_In,
            int Port_In,
            out IObservable<IPEndPoint> Result_Out)
        {
            var result = VL.Lib.IO.Net.NetUtils.GetIPEndPointAsync(Host_Name_Or_Address_In, Port_In);
            Result_Out = result;
        }

        public static void WOL(
            [VL.Core.CompilerServices.SerializedDefaultValue("00:00:00:00:00:00", false)] string MAC_Address_In,
            out IEnumerable<byte> WOL_Out,
            out bool Valid_Out)
        {
            // For a string such as "01:23:45:67:89:AB", sepIndex 2 is where a separator sits after
            // the first two hex digits. With 16 repeats of a six-byte address the pattern is 16 ×
            // 6 = 96 bytes, which lengthMACPattern checks.
            int sepIndex = 2;
            string suffix = "0";
            var header = 6;
            var sequencesToRepeat = 16;
            var filler = (byte)0xFF;
            var lengthMACPattern = 96;

            // A string of two characters or fewer has no character at sepIndex, so WOL returns an
            // empty packet marked invalid instead of indexing past the end.
            if (MAC_Address_In.Length <= sepIndex)
            {
                WOL_Out = Enumerable.Empty<byte>();
                Valid_Out = false;
                return;
            }
            var sepChar = MAC_Address_In[sepIndex].ToString();
            _CoreLibBasics_.Primitive.String._Operations_.Split_String(MAC_Address_In, sepChar, System.StringSplitOptions.None, out var seps);
            // Appending "0" to the character at sepIndex tests whether it is a hex digit. In
            // "01:23:45:67:89:AB" it is ":", which does not parse, so the split on ":" is used. In
            // "0123456789AB" it is "2", "20" parses, and the string is cut into two-character
            // pairs instead.
            _CoreLibBasics_.Primitive.Byte.Advanced._Operations_.TryParse_Hex(sepChar + suffix, out bool isParsable, out var byteValue);

            Spread<string> splitMACAddress;
            if (isParsable)
            {
                _CoreLibBasics_.Primitive.String._Operations_.Split_Count(MAC_Address_In, 2, out var pairs);
                splitMACAddress = pairs;
            }
            else
            {
                splitMACAddress = seps;
            }

            var macAddressHex = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(default(Spread<byte>), 16);
            Spread<byte> macAddress;
            try
            {
                // Each piece that parses as hex adds one byte. Pieces that fail are dropped
                // without error, so a bad group only shortens the address and shows up later in
                // the length check.
                foreach (var item in VL.Core.CompilerServices.CollectionExtensions.AsSpan(splitMACAddress))
                {
                    bool valid__02;
                    byte byteValue__01;
                    _CoreLibBasics_.Primitive.Byte.Advanced._Operations_.TryParse_Hex(item, out valid__02, out byteValue__01);

                    if (valid__02)
                        macAddressHex.Add(byteValue__01);
                }
            }
            finally
            {
                macAddress = macAddressHex.Commit();
            }

            _VL_Collections_.Collections.Sequence._Operations_.Repeat(macAddress, sequencesToRepeat, out var sq);
            _VL_Collections_.Collections.Spread._Operations_.Flatten<IEnumerable<Spread<byte>>, byte>(sq, out var macPattern);
            var macPattern__01 = macPattern;

            // The packet is six 0xFF header bytes followed by the repeated address. A six-byte
            // address gives 6 + 96 = 102 bytes.
            _VL_Collections_.Collections.Sequence._Operations_.Repeat(filler, header, out var sq__01);
            _VL_Collections_.Collections.Sequence._Operations_.Concat(sq__01, macPattern__01, out var seq_result);

            _VL_Collections_.Collections.Sequence._Operations_.Count(macPattern, out var count);
            // Validity rests only on the pattern length: 96 bytes means exactly six address bytes
            // were parsed. The packet is returned either way, so Valid_Out is the only sign of a
            // malformed address.
            var is_valid_mac = count == lengthMACPattern;

            WOL_Out = seq_result;
            Valid_Out = is_valid_mac;
        }
    }
}
