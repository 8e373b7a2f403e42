// Stand-in for VL.Lib.IO.StreamUtils, VL.Lib.IO.WebRequest.Webrequest and VL.Lib.IO.Net.HttpClientExtensions: whole
// stream reads and writes through resource providers, and web requests, on System.IO and System.Net.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;

namespace VL.Lib.IO
{
    public static class StreamUtils
    {
        /// <summary>A provider of the empty stream: reads yield nothing, writes are dropped.</summary>
        public static readonly IResourceProvider<Stream> DefaultProvider = ResourceProvider.New<Stream>(() => Stream.Null);

        static Stream From(IResourceHandle<Stream> handle, long offset)
        {
            var stream = handle.Resource;
            if (offset > 0 && stream.CanSeek)
                stream.Seek(offset, SeekOrigin.Begin);
            return stream;
        }

        static System.Text.Encoding ToEncoding(Encodings encoding) => encoding?.ToEncoding() ?? new System.Text.UTF8Encoding(false);

        // Each step hands the provider on, so that steps can be chained in order.

        public static IResourceProvider<Stream> GetPosition(IResourceProvider<Stream> input, out long position)
        {
            using (var handle = input.GetHandle())
                position = handle.Resource.CanSeek ? handle.Resource.Position : 0;
            return input;
        }

        public static IResourceProvider<Stream> Length(IResourceProvider<Stream> input, out long length)
        {
            using (var handle = input.GetHandle())
                length = handle.Resource.CanSeek ? handle.Resource.Length : 0;
            return input;
        }

        /// <summary>Reads up to <paramref name="count"/> bytes from <paramref name="offset"/> on (all the rest where count is negative).</summary>
        public static IResourceProvider<Stream> ReadBytes(IResourceProvider<Stream> input, long offset, long count, out Spread<byte> data)
        {
            using (var handle = input.GetHandle())
                data = ReadRange(From(handle, offset), count).ToSpread();
            return input;
        }

        public static IResourceProvider<Stream> ReadString(IResourceProvider<Stream> input, Encodings encoding, long offset, long count, out string data)
        {
            using (var handle = input.GetHandle())
                data = ToEncoding(encoding).GetString(ReadRange(From(handle, offset), count));
            return input;
        }

        static byte[] ReadRange(Stream stream, long count)
        {
            using (var memory = new MemoryStream())
            {
                var buffer = new byte[81920];
                long left = count < 0 ? long.MaxValue : count;
                int read;
                while (left > 0 && (read = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, left))) > 0)
                {
                    memory.Write(buffer, 0, read);
                    left -= read;
                }
                return memory.ToArray();
            }
        }

        public static IResourceProvider<Stream> ReadAllString(IResourceProvider<Stream> input, Encodings encoding, out string data)
        {
            using (var handle = input.GetHandle())
            using (var reader = new StreamReader(handle.Resource, ToEncoding(encoding), true, 4096, leaveOpen: true))
                data = reader.ReadToEnd();
            return input;
        }

        public static IResourceProvider<Stream> ReadAllBytes(IResourceProvider<Stream> input, out Spread<byte> data)
        {
            using (var handle = input.GetHandle())
            using (var memory = new MemoryStream())
            {
                handle.Resource.CopyTo(memory);
                data = memory.ToArray().ToSpread();
            }
            return input;
        }

        /// <summary>Writes the text from <paramref name="offset"/> on; what the stream held after the text is cut off.</summary>
        public static IResourceProvider<Stream> WriteString(IResourceProvider<Stream> input, string data, Encodings encoding, long offset)
        {
            using (var handle = input.GetHandle())
            {
                var stream = From(handle, offset);
                var bytes = ToEncoding(encoding).GetBytes(data ?? "");
                stream.Write(bytes, 0, bytes.Length);
                if (stream.CanSeek)
                    stream.SetLength(stream.Position);
                stream.Flush();
            }
            return input;
        }

        public static IResourceProvider<Stream> WriteBytes(IResourceProvider<Stream> input, IEnumerable<byte> data, long offset)
        {
            using (var handle = input.GetHandle())
            {
                var stream = From(handle, offset);
                var bytes = (data ?? Enumerable.Empty<byte>()).ToArray();
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
            return input;
        }

        /// <summary>A provider of streams over the bytes; each handle reads them from the start.</summary>
        public static IResourceProvider<Stream> ToStream(IEnumerable<byte> data, bool writable)
        {
            var bytes = (data ?? Enumerable.Empty<byte>()).ToArray();
            return ResourceProvider.New<Stream>(() => new MemoryStream(bytes, writable));
        }
    }
}

namespace VL.Lib.IO.WebRequest
{
    /// <summary>Steps of a System.Net.WebRequest; responses are handed out by resource providers that close them when released.</summary>
    public static class Webrequest
    {
        /// <summary>Adds headers given as "Name: value" lines.</summary>
        public static HttpWebRequest AddHeaders(System.Net.WebRequest input, IEnumerable<string> headers)
        {
            var request = (HttpWebRequest)input;
            foreach (var line in headers ?? Enumerable.Empty<string>())
            {
                var colon = line.IndexOf(':');
                if (colon <= 0) continue;
                var name = line.Substring(0, colon).Trim();
                var value = line.Substring(colon + 1).Trim();
                switch (name.ToLowerInvariant())
                {
                    case "accept": request.Accept = value; break;
                    case "content-type": request.ContentType = value; break;
                    case "user-agent": request.UserAgent = value; break;
                    case "referer": request.Referer = value; break;
                    default: request.Headers[name] = value; break;
                }
            }
            return request;
        }

        public static HttpWebRequest SetProxy(System.Net.WebRequest input, ICredentials credentials, string uri, int port)
        {
            var request = (HttpWebRequest)input;
            request.Proxy = new WebProxy(uri, port) { Credentials = credentials };
            return request;
        }

        public static IResourceProvider<Stream> GetRequestStream(System.Net.WebRequest input)
            => ResourceProvider.New(() => input.GetRequestStream());

        public static IResourceProvider<WebResponse> GetResponse(System.Net.WebRequest input)
            => ResourceProvider.New(() => input.GetResponse());

        /// <summary>The response, also for error statuses; <paramref name="status"/> is the status code and description.</summary>
        public static IResourceProvider<HttpWebResponse> GetHttpResponse(System.Net.WebRequest input, out string status)
        {
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)input.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse error)
            {
                response = error;
            }
            status = $"{(int)response.StatusCode} {response.StatusDescription}";
            return ResourceProvider.Return(response);
        }

        public static IResourceProvider<WebResponse> GetHeaders(IResourceProvider<WebResponse> input, out Spread<string> headers)
        {
            using (var handle = input.GetHandle())
            {
                var collection = handle.Resource.Headers;
                headers = collection.AllKeys.Select(key => key + ": " + collection[key]).ToSpread();
            }
            return input;
        }

        public static IResourceProvider<Stream> GetResponseStream(IResourceProvider<WebResponse> input)
            => ResourceProvider.BindNew(input, response => response.GetResponseStream());

        public static IResourceProvider<WebResponse> Split(IResourceProvider<WebResponse> input, out bool isFromCache, out bool isMutuallyAuthenticated,
            out long contentLength, out string contentType, out string responseUri, out WebHeaderCollection headers, out bool supportsHeaders)
        {
            using (var handle = input.GetHandle())
            {
                var response = handle.Resource;
                isFromCache = response.IsFromCache;
                isMutuallyAuthenticated = response.IsMutuallyAuthenticated;
                contentLength = response.ContentLength;
                contentType = response.ContentType;
                responseUri = response.ResponseUri?.ToString();
                headers = response.Headers;
                supportsHeaders = response.SupportsHeaders;
            }
            return input;
        }
    }
}

namespace VL.Lib.IO.Net
{
    public static class HttpClientExtensions
    {
        /// <summary>Downloads the resource to the file, reporting the share done (0 to 1) when the size is known.</summary>
        public static async Task DownloadFile(HttpClient client, string url, string filePath, IProgress<float> progress, CancellationToken cancellationToken)
        {
            using (var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                var total = response.Content.Headers.ContentLength;
                using (var source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                using (var target = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    var buffer = new byte[81920];
                    long done = 0;
                    int count;
                    while ((count = await source.ReadAsync(buffer, 0, buffer.Length, cancellationToken).ConfigureAwait(false)) > 0)
                    {
                        await target.WriteAsync(buffer, 0, count, cancellationToken).ConfigureAwait(false);
                        done += count;
                        if (total > 0)
                            progress?.Report((float)done / total.Value);
                    }
                }
            }
            progress?.Report(1f);
        }
    }
}
