/*
 * Builds a multipart/form-data request body in memory. Each name-value pair becomes a text part,
 * each file becomes a part with its own content type followed by its raw bytes, and a closing
 * delimiter ends the body. Null spreads count as empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_HTTP_.IO.HTTP.Experimental
{
    [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR")]
    public static class _Operations_
    {
        /// <summary>
        /// Packs the name-value pairs and the files as a multipart/form-data body: the content type (with the
        /// boundary), the body bytes, and the boundary.
        /// </summary>
        public static void PackMultiPartFormData(Spread<NameValueParameter_R> Name_Value_Pairs_In, Spread<FileParameter_R> Files_In, out Tuple<string, Spread<byte>, string> Output_Out)
        {
            // Ten dashes plus a GUID written as 32 hex digits without hyphens. It is new on every
            // call, so two calls give different boundaries.
            var boundary = "----------" + Guid.NewGuid().ToString("N");
            // UTF-8 without a byte-order mark, so no BOM bytes appear before each text piece.
            var utf8 = new UTF8Encoding(false);
            var body = new List<byte>();
            void Text(string s) => body.AddRange(utf8.GetBytes(s));
            foreach (var pair in Name_Value_Pairs_In ?? Spread<NameValueParameter_R>.Empty)
            {
                pair.Update(out var name, out var value);
                Text($"--{boundary}\r\nContent-Disposition: form-data; name=\"{name}\"\r\n\r\n{value}\r\n");
            }
            foreach (var file in Files_In ?? Spread<FileParameter_R>.Empty)
            {
                file.Update(out var fileName, out var mediaType, out var data);
                // Every file part uses the field name "file". The CRLF written after the data ends
                // that part before the next delimiter.
                Text($"--{boundary}\r\nContent-Disposition: form-data; name=\"file\"; filename=\"{fileName}\"\r\nContent-Type: {mediaType}\r\n\r\n");
                body.AddRange(data ?? Spread<byte>.Empty);
                Text("\r\n");
            }
            Text($"--{boundary}--\r\n");
            Output_Out = Tuple.Create("multipart/form-data; boundary=" + boundary, body.ToSpread(), boundary);
        }
    }
}
