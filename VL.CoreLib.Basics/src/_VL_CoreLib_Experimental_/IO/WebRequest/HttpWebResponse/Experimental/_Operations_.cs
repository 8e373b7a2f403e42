/*
 * Getter nodes for the properties of an HttpWebResponse, each reading one property and outputting
 * it unchanged. They must run while the response is still open, because a disposed HttpWebResponse
 * throws ObjectDisposedException on these reads.
 */
using System;
using System.Net;

namespace _VL_CoreLib_Experimental_.IO.WebRequest.HttpWebResponse.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        public static void CharacterSet(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.String Character_Set_Out)
        {
            // Taken from the charset parameter of the Content-Type header.
            var output = Input_In.CharacterSet;
            
            Character_Set_Out = output;
        }
        public static void ContentEncoding(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.String Content_Encoding_Out)
        {
            // The Content-Encoding header, for example gzip when the body is compressed.
            var output = Input_In.ContentEncoding;
            
            Content_Encoding_Out = output;
        }
        public static void LastModified(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.DateTime Last_Modified_Out)
        {
            // When the response has no Last-Modified header, this reads the current date and time
            // rather than a sentinel, so it cannot by itself tell whether the header was present.
            var output = Input_In.LastModified;
            
            Last_Modified_Out = output;
        }
        public static void Method(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.String Method_Out)
        {
            // The HTTP method that produced this response, for example GET or POST.
            var output = Input_In.Method;
            
            Method_Out = output;
        }
        public static void ProtocolVersion(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.Version Protocol_Version_Out)
        {
            var output = Input_In.ProtocolVersion;
            
            Protocol_Version_Out = output;
        }
        public static void Server(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.String Server_Out)
        {
            var output = Input_In.Server;
            
            Server_Out = output;
        }
        public static void StatusCode(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.Net.HttpStatusCode Status_Code_Out)
        {
            // An enum value, so a status of 404 comes out as HttpStatusCode.NotFound;
            // StatusDescription gives the server's reason text.
            var output = Input_In.StatusCode;
            
            Status_Code_Out = output;
        }
        public static void StatusDescription(
            global::System.Net.HttpWebResponse Input_In, 
            out global::System.String Status_Description_Out)
        {
            var output = Input_In.StatusDescription;
            
            Status_Description_Out = output;
        }
    }
}
