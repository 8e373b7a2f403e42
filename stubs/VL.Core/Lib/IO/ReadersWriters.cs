// Stand-in for VL.Lib.IO.Reader, Writer, ReaderBytes, ReaderString, WriterBytes and WriterString: reads and writes of
// a stream that run on a background task across frames, reporting their progress, and can be aborted.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;

namespace VL.Lib.IO
{
    /// <summary>One transfer at a time on a background task; the result of the latest finished one is kept.</summary>
    public abstract class BackgroundTransfer<T> : IDisposable
    {
        const int BlockSize = 81920;
        readonly object gate = new object();
        T result;
        float progress;
        bool inProgress;
        CancellationTokenSource cancellation;

        protected BackgroundTransfer(T initial)
        {
            result = initial;
        }

        protected void Run(bool start, bool abort, Func<CancellationToken, Action<float>, T> work, out T resultOut, out float progressOut, out bool inProgressOut)
        {
            lock (gate)
            {
                if (abort)
                    cancellation?.Cancel();
                if (start && !inProgress)
                {
                    inProgress = true;
                    progress = 0;
                    var cts = cancellation = new CancellationTokenSource();
                    Task.Run(() =>
                    {
                        try
                        {
                            var value = work(cts.Token, p => { lock (gate) progress = p; });
                            lock (gate)
                            {
                                result = value;
                                progress = 1;
                            }
                        }
                        catch (OperationCanceledException) { }
                        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is NotSupportedException)
                        {
                            Trace.TraceWarning(e.Message);
                        }
                        finally
                        {
                            lock (gate) inProgress = false;
                        }
                    });
                }
                resultOut = result;
                progressOut = progress;
                inProgressOut = inProgress;
            }
        }

        /// <summary>Reads <paramref name="count"/> bytes (all up to the end when negative) from <paramref name="offset"/> on.</summary>
        protected static byte[] ReadBytes(IResourceProvider<Stream> provider, long offset, long count, CancellationToken token, Action<float> report)
        {
            using (var handle = provider.GetHandle())
            using (var memory = new MemoryStream())
            {
                var stream = handle.Resource;
                if (offset > 0 && stream.CanSeek)
                    stream.Seek(offset, SeekOrigin.Begin);
                var total = count >= 0 ? count : stream.CanSeek ? stream.Length - stream.Position : -1;
                var buffer = new byte[BlockSize];
                long done = 0;
                while (count < 0 || done < count)
                {
                    token.ThrowIfCancellationRequested();
                    var want = count < 0 ? buffer.Length : (int)Math.Min(buffer.Length, count - done);
                    var read = stream.Read(buffer, 0, want);
                    if (read <= 0)
                        break;
                    memory.Write(buffer, 0, read);
                    done += read;
                    if (total > 0)
                        report((float)done / total);
                }
                return memory.ToArray();
            }
        }

        /// <summary>Writes the bytes from <paramref name="offset"/> on, in blocks.</summary>
        protected static void WriteBytes(IResourceProvider<Stream> provider, byte[] bytes, long offset, CancellationToken token, Action<float> report)
        {
            using (var handle = provider.GetHandle())
            {
                var stream = handle.Resource;
                if (offset > 0 && stream.CanSeek)
                    stream.Seek(offset, SeekOrigin.Begin);
                for (var done = 0; done < bytes.Length; done += BlockSize)
                {
                    token.ThrowIfCancellationRequested();
                    stream.Write(bytes, done, Math.Min(BlockSize, bytes.Length - done));
                    report((float)Math.Min(done + BlockSize, bytes.Length) / bytes.Length);
                }
                stream.Flush();
            }
        }

        public void Dispose()
        {
            lock (gate)
                cancellation?.Cancel();
        }
    }

    public abstract class Reader<T> : BackgroundTransfer<T>
    {
        protected Reader(T initial) : base(initial) { }
    }

    public abstract class Writer<T> : BackgroundTransfer<bool>
    {
        protected Writer() : base(false) { }
    }

    public sealed class ReaderBytes : Reader<Spread<byte>>
    {
        public ReaderBytes() : base(Spread<byte>.Empty) { }

        public IResourceProvider<Stream> ReadBytes(IResourceProvider<Stream> input, long offset, long count, bool read, bool abort,
            out Spread<byte> data, out float progress, out bool inProgress)
        {
            Run(read && input != null, abort, (token, report) => ReadBytes(input, offset, Math.Max(count, 0), token, report).ToSpread(),
                out data, out progress, out inProgress);
            return input;
        }

        public IResourceProvider<Stream> ReadAllBytes(IResourceProvider<Stream> input, long offset, bool read, bool abort,
            out Spread<byte> data, out float progress, out bool inProgress)
        {
            Run(read && input != null, abort, (token, report) => ReadBytes(input, offset, -1, token, report).ToSpread(),
                out data, out progress, out inProgress);
            return input;
        }
    }

    public sealed class ReaderString : Reader<string>
    {
        public ReaderString() : base("") { }

        /// <summary>Reads from <paramref name="offset"/> to the end and decodes the text (a byte order mark chooses its own encoding).</summary>
        public IResourceProvider<Stream> ReadAllString(IResourceProvider<Stream> input, Encodings encoding, long offset, bool read, bool abort,
            out float progress, out bool inProgress, out string data)
        {
            Run(read && input != null, abort, (token, report) =>
            {
                var bytes = ReadBytes(input, offset, -1, token, report);
                using (var reader = new StreamReader(new MemoryStream(bytes), encoding?.ToEncoding() ?? new System.Text.UTF8Encoding(false), true))
                    return reader.ReadToEnd();
            }, out data, out progress, out inProgress);
            return input;
        }
    }

    public sealed class WriterBytes : Writer<Spread<byte>>
    {
        public void Update(IResourceProvider<Stream> input, Spread<byte> data, long offset, bool write, bool abort, out float progress, out bool inProgress)
        {
            var bytes = data?.ToArray() ?? Array.Empty<byte>();
            Run(write && input != null, abort, (token, report) => { WriteBytes(input, bytes, offset, token, report); return true; },
                out _, out progress, out inProgress);
        }
    }

    public sealed class WriterString : Writer<string>
    {
        public void Update(IResourceProvider<Stream> input, Encodings encoding, string data, long offset, bool write, bool abort, out float progress, out bool inProgress)
        {
            var bytes = (encoding?.ToEncoding() ?? new System.Text.UTF8Encoding(false)).GetBytes(data ?? "");
            Run(write && input != null, abort, (token, report) => { WriteBytes(input, bytes, offset, token, report); return true; },
                out _, out progress, out inProgress);
        }
    }
}
