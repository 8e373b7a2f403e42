/*
 * Getter and setter nodes for the properties of an HttpWebRequest. Each getter reads one property
 * and outputs it. Each setter writes one value into the request it is given and outputs nothing,
 * so the change is seen by every node holding that request. Setters therefore have to run before
 * the request is sent, and in the right order where one property depends on another.
 */
using System;
using System.Net;

namespace _VL_CoreLib_Experimental_.IO.WebRequest.HttpWebRequest.Experimental
{
    [VL.Core.Element(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        public static void Accept(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.String Accept_Out)
        {
            // Returns the Accept header value, or null when none has been set.
            var output = Input_In.Accept;
            
            Accept_Out = output;
        }
        public static void Connection(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.String Connection_Out)
        {
            // Reads the Connection header as set through SetConnection; keep-alive is reported by
            // KeepAlive instead.
            var output = Input_In.Connection;
            
            Connection_Out = output;
        }
        public static void ContinueTimeout(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.Int32 Continue_Timeout_Out)
        {
            // The timeout is in milliseconds and covers waiting for a 100-Continue reply from the
            // server.
            var output = Input_In.ContinueTimeout;
            
            Continue_Timeout_Out = output;
        }
        public static void Date(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.DateTime Date_Out)
        {
            // With no Date header set, this reads DateTime.MinValue.
            var output = Input_In.Date;
            
            Date_Out = output;
        }
        public static void Host(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.String Host_Out)
        {
            // Reads the Host value used for the request: the URI's host, unless SetHost changed
            // it.
            var output = Input_In.Host;
            
            Host_Out = output;
        }
        public static void KeepAlive(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.Boolean Keep_Alive_Out)
        {
            var output = Input_In.KeepAlive;
            
            Keep_Alive_Out = output;
        }
        public static void MediaType(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.String Media_Type_Out)
        {
            var output = Input_In.MediaType;
            
            Media_Type_Out = output;
        }
        public static void ProtocolVersion(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.Version Protocol_Version_Out)
        {
            // Reports the HTTP version the request will use; SetProtocolVersion limits it to 1.0
            // or 1.1.
            var output = Input_In.ProtocolVersion;
            
            Protocol_Version_Out = output;
        }
        public static void ReadWriteTimeout(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.Int32 Read_Write_Timeout_Out)
        {
            var output = Input_In.ReadWriteTimeout;
            
            Read_Write_Timeout_Out = output;
        }
        public static void Referer(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.String Referer_Out)
        {
            var output = Input_In.Referer;
            
            Referer_Out = output;
        }
        public static void SendChunked(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.Boolean Send_Chunked_Out)
        {
            // True means the body goes out in chunks, with no content length sent in advance.
            var output = Input_In.SendChunked;
            
            Send_Chunked_Out = output;
        }
        public static void SetAccept(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.String Value_In)
        {
            Input_In.Accept = Value_In;
        }
        public static void SetConnection(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.String Value_In)
        {
            // The values keep-alive and close are rejected with an ArgumentException; SetKeepAlive
            // controls that behaviour instead.
            Input_In.Connection = Value_In;
        }
        public static void SetContinueTimeout(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.Int32 Value_In)
        {
            Input_In.ContinueTimeout = Value_In;
        }
        public static void SetDate(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.DateTime Value_In)
        {
            // Setting DateTime.MinValue removes the Date header.
            Input_In.Date = Value_In;
        }
        public static void SetHost(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.String Value_In)
        {
            // Overrides the Host header that is sent, which otherwise comes from the request URI.
            Input_In.Host = Value_In;
        }
        public static void SetKeepAlive(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.Boolean Value_In)
        {
            // False asks for the connection to close after the response. This gives the effect
            // that SetConnection refuses to accept as a value.
            Input_In.KeepAlive = Value_In;
        }
        public static void SetMediaType(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.String Value_In)
        {
            Input_In.MediaType = Value_In;
        }
        public static void SetProtocolVersion(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.Version Value_In)
        {
            // Only HTTP versions 1.0 and 1.1 are accepted; any other Version throws an
            // ArgumentException.
            Input_In.ProtocolVersion = Value_In;
        }
        public static void SetReadWriteTimeout(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.Int32 Value_In)
        {
            // Milliseconds, counted per read or write on the request and response streams,
            // separately from the overall Timeout.
            Input_In.ReadWriteTimeout = Value_In;
        }
        public static void SetReferer(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.String Value_In)
        {
            Input_In.Referer = Value_In;
        }
        public static void SetSendChunked(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.Boolean Value_In)
        {
            // Must be set to true before SetTransferEncoding, which HttpWebRequest refuses while
            // chunked sending is off.
            Input_In.SendChunked = Value_In;
        }
        public static void SetTransferEncoding(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.String Value_In)
        {
            // Requires SendChunked to be true already, or an InvalidOperationException is thrown.
            // The value chunked itself is rejected, since chunking is switched on through
            // SetSendChunked.
            Input_In.TransferEncoding = Value_In;
        }
        public static void SetUnsafeAuthenticatedConnectionSharing(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.Boolean Value_In)
        {
            Input_In.UnsafeAuthenticatedConnectionSharing = Value_In;
        }
        public static void SetUserAgent(
            global::System.Net.HttpWebRequest Input_In, 
            global::System.String Value_In)
        {
            Input_In.UserAgent = Value_In;
        }
        public static void TransferEncoding(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.String Transfer_Encoding_Out)
        {
            // Reads the Transfer-Encoding header as last set, or null when none has been set.
            var output = Input_In.TransferEncoding;
            
            Transfer_Encoding_Out = output;
        }
        public static void UnsafeAuthenticatedConnectionSharing(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.Boolean Unsafe_Authenticated_Connection_Sharing_Out)
        {
            var output = Input_In.UnsafeAuthenticatedConnectionSharing;
            
            Unsafe_Authenticated_Connection_Sharing_Out = output;
        }
        public static void UserAgent(
            global::System.Net.HttpWebRequest Input_In, 
            out global::System.String User_Agent_Out)
        {
            var output = Input_In.UserAgent;
            
            // Null until a User-Agent has been set.
            User_Agent_Out = output;
        }
    }
}
