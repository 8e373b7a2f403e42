/*
 * Node operations on a System.Net WebRequest, all delegating to the Webrequest helper: adding
 * headers, setting a proxy, and getting the request stream or the response. Streams and responses
 * come out as resource providers, to be borrowed through handles.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace _VL_CoreLib_Experimental_.IO.WebRequest.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        public static void AddHeaders(
            global::System.Net.WebRequest Input_In, 
            global::System.Collections.Generic.IEnumerable<global::System.String> Headers_In, 
            out global::System.Net.HttpWebRequest Result_Out)
        {
            // The helper returns the request as an HttpWebRequest, so the request-specific getters
            // and setters can be reached from this output.
            var output = VL.Lib.IO.WebRequest.Webrequest.AddHeaders(Input_In,Headers_In);
            
            Result_Out = output;
        }
        public static void GetHttpResponse(
            global::System.Net.WebRequest Input_In, 
            out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.HttpWebResponse> Result_Out, 
            out global::System.String Status_Out)
        {
            // Besides the response provider, the helper returns a status string, which is passed
            // to Status_Out as is.
            var output = VL.Lib.IO.WebRequest.Webrequest.GetHttpResponse(Input_In,out var statusOut);
            
            Result_Out = output;
            Status_Out = statusOut;
        }
        public static void GetRequestStream(
            global::System.Net.WebRequest Input_In, 
            out VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream> Result_Out)
        {
            // The request stream has to be obtained and written before the response is requested,
            // because the HTTP body is sent ahead of the reply.
            var output = VL.Lib.IO.WebRequest.Webrequest.GetRequestStream(Input_In);
            
            Result_Out = output;
        }
        public static void GetResponse(
            global::System.Net.WebRequest Input_In, 
            out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> Result_Out)
        {
            var output = VL.Lib.IO.WebRequest.Webrequest.GetResponse(Input_In);
            
            Result_Out = output;
        }
        public static void SetProxy(
            global::System.Net.WebRequest Input_In, 
            global::System.Net.ICredentials Credentials_In, 
            global::System.String Uri_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("8080", false)] 
            global::System.Int32 Port_In, 
            out global::System.Net.HttpWebRequest Result_Out)
        {
            // Port_In carries a serialized default of 8080. The credentials, proxy address and
            // port are all handed to the helper unchanged.
            var output = VL.Lib.IO.WebRequest.Webrequest.SetProxy(Input_In,Credentials_In,Uri_In,Port_In);
            
            Result_Out = output;
        }
    }
}
