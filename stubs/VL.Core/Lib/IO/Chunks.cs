// Stand-in for VL.Lib.IO's chunked stream nodes: Chunk, the char and byte readers, writers, collectors and
// chunkifiers (per frame and reactive), and Monitor, which follows the progress of a chunked transfer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;

namespace VL.Lib.IO
{
    /// <summary>A piece of a transfer: its items, how far the transfer is after it (0 to 1), and whether it is the last.</summary>
    public sealed class Chunk<T>
    {
        public static readonly Chunk<T> Default = new Chunk<T>(Array.Empty<T>(), 1f, true);

        public Chunk(T[] data, float progress, bool isLast)
        {
            Data = data ?? Array.Empty<T>();
            Progress = progress;
            IsLast = isLast;
        }

        public T[] Data { get; }

        public float Progress { get; }

        public bool IsLast { get; }
    }

    static class Chunking
    {
        public const int Size = 4096;

        /// <summary>Cuts the items into chunks of <see cref="Size"/>; an empty input gives one empty last chunk.</summary>
        public static IEnumerable<Chunk<T>> Cut<T>(IReadOnlyList<T> items)
        {
            var count = items?.Count ?? 0;
            if (count == 0)
            {
                yield return Chunk<T>.Default;
                yield break;
            }
            for (var start = 0; start < count; start += Size)
            {
                var length = Math.Min(Size, count - start);
                var data = new T[length];
                for (var i = 0; i < length; i++)
                    data[i] = items[start + i];
                yield return new Chunk<T>(data, (float)(start + length) / count, start + length == count);
            }
        }

        /// <summary>Reads the stream of a new handle in chunks; the handle is released when the reading ends.</summary>
        public static IEnumerable<Chunk<T>> Read<T>(IResourceProvider<Stream> provider, Func<Stream, Func<T[], int>> makeReader)
        {
            using (var handle = provider.GetHandle())
            {
                var stream = handle.Resource;
                var read = makeReader(stream);
                var buffer = new T[Size];
                T[] pending = null;
                while (true)
                {
                    var count = read(buffer);
                    if (count <= 0)
                        break;
                    if (pending != null)
                        yield return new Chunk<T>(pending, Progress(stream), false);
                    pending = new T[count];
                    Array.Copy(buffer, pending, count);
                }
                yield return new Chunk<T>(pending ?? Array.Empty<T>(), 1f, true);
            }
        }

        static float Progress(Stream stream)
            => stream.CanSeek && stream.Length > 0 ? (float)stream.Position / stream.Length : 0f;

        public static Func<byte[], int> ByteReader(Stream stream) => buffer => stream.Read(buffer, 0, buffer.Length);

        public static void WriteAll(IResourceProvider<Stream> provider, IEnumerable<Chunk<byte>> data, Encoding encoding = null, IEnumerable<Chunk<char>> chars = null)
        {
            using (var handle = provider.GetHandle())
            {
                var stream = handle.Resource;
                if (stream.CanSeek)
                    stream.SetLength(0);
                if (chars != null)
                {
                    var writer = new StreamWriter(stream, encoding, Size);
                    foreach (var chunk in chars)
                        writer.Write(chunk.Data);
                    writer.Flush();
                }
                else
                {
                    foreach (var chunk in data)
                        stream.Write(chunk.Data, 0, chunk.Data.Length);
                }
                stream.Flush();
            }
        }

        public static Encoding ToEncoding(Encodings encoding) => encoding?.ToEncoding() ?? new UTF8Encoding(false);
    }

    /// <summary>Reads the text of the stream in chunks, each time the result is enumerated.</summary>
    public sealed class CharReader
    {
        public CharReader(NodeContext nodeContext) { }

        public IEnumerable<Chunk<char>> Update(IResourceProvider<Stream> input, Encodings encoding)
            => input == null ? Enumerable.Empty<Chunk<char>>() : Chunking.Read<char>(input, stream =>
            {
                var reader = new StreamReader(stream, Chunking.ToEncoding(encoding), true, Chunking.Size);
                return buffer => reader.Read(buffer, 0, buffer.Length);
            });
    }

    /// <summary>Reads the bytes of the stream in chunks, each time the result is enumerated.</summary>
    public sealed class ByteReader
    {
        public ByteReader(NodeContext nodeContext) { }

        public IEnumerable<Chunk<byte>> Update(IResourceProvider<Stream> input)
            => input == null ? Enumerable.Empty<Chunk<byte>>() : Chunking.Read<byte>(input, Chunking.ByteReader);
    }

    /// <summary>Writes the text chunks to the stream, replacing its content, in frames in which Write is set.</summary>
    public sealed class CharWriter
    {
        public CharWriter(NodeContext nodeContext) { }

        public void Update(IResourceProvider<Stream> input, IEnumerable<Chunk<char>> data, Encodings encoding, bool write)
        {
            if (write && input != null && data != null)
                Chunking.WriteAll(input, null, Chunking.ToEncoding(encoding), data);
        }
    }

    /// <summary>Writes the byte chunks to the stream, replacing its content, in frames in which Write is set.</summary>
    public sealed class ByteWriter
    {
        public ByteWriter(NodeContext nodeContext) { }

        public void Update(IResourceProvider<Stream> input, IEnumerable<Chunk<byte>> data, bool write)
        {
            if (write && input != null && data != null)
                Chunking.WriteAll(input, data);
        }
    }

    /// <summary>Joins the chunks into one string in frames in which Collect is set, and keeps it.</summary>
    public sealed class CharCollector
    {
        string result = "";

        public string Update(IEnumerable<Chunk<char>> input, bool collect)
        {
            if (collect && input != null)
                result = new string(input.SelectMany(c => c.Data).ToArray());
            return result;
        }
    }

    /// <summary>Joins the chunks into one spread of bytes in frames in which Collect is set, and keeps it.</summary>
    public sealed class ByteCollector
    {
        Spread<byte> result = Spread<byte>.Empty;

        public Spread<byte> Update(IEnumerable<Chunk<byte>> input, bool collect)
        {
            if (collect && input != null)
                result = input.SelectMany(c => c.Data).ToSpread();
            return result;
        }
    }

    public sealed class CharChunkifier
    {
        public IEnumerable<Chunk<char>> Update(string input) => Chunking.Cut((input ?? "").ToCharArray());
    }

    public sealed class ByteChunkifier
    {
        public IEnumerable<Chunk<byte>> Update(Spread<byte> input) => Chunking.Cut((IReadOnlyList<byte>)input ?? Array.Empty<byte>());
    }

    /// <summary>Each arriving value becomes one inner observable of its chunks.</summary>
    public abstract class AsyncChunkSource<TIn, T>
    {
        IObservable<TIn> source;
        IObservable<IObservable<Chunk<T>>> result;

        protected IObservable<IObservable<Chunk<T>>> Map(IObservable<TIn> input, Func<TIn, IEnumerable<Chunk<T>>> chunks)
        {
            if (!ReferenceEquals(input, source) || result == null)
            {
                source = input;
                result = (input ?? Observable.Empty<TIn>()).Select(value => chunks(value).ToObservable(System.Reactive.Concurrency.TaskPoolScheduler.Default));
            }
            return result;
        }
    }

    public sealed class AsyncCharReader : AsyncChunkSource<IResourceProvider<Stream>, char>
    {
        readonly CharReader reader;

        public AsyncCharReader(NodeContext nodeContext) { reader = new CharReader(nodeContext); }

        public IObservable<IObservable<Chunk<char>>> Update(IObservable<IResourceProvider<Stream>> input, Encodings encoding)
            => Map(input, provider => reader.Update(provider, encoding));
    }

    public sealed class AsyncByteReader : AsyncChunkSource<IResourceProvider<Stream>, byte>
    {
        readonly ByteReader reader;

        public AsyncByteReader(NodeContext nodeContext) { reader = new ByteReader(nodeContext); }

        public IObservable<IObservable<Chunk<byte>>> Update(IObservable<IResourceProvider<Stream>> input)
            => Map(input, reader.Update);
    }

    public sealed class AsyncCharChunkifier : AsyncChunkSource<string, char>
    {
        public IObservable<IObservable<Chunk<char>>> Update(IObservable<string> input) => Map(input, new CharChunkifier().Update);
    }

    public sealed class AsyncByteChunkifier : AsyncChunkSource<Spread<byte>, byte>
    {
        public IObservable<IObservable<Chunk<byte>>> Update(IObservable<Spread<byte>> input) => Map(input, new ByteChunkifier().Update);
    }

    /// <summary>Joins the chunks of each inner observable, sending one value when it completes.</summary>
    public abstract class AsyncCollector<T, TOut>
    {
        IObservable<IObservable<Chunk<T>>> source;
        IObservable<TOut> result;

        protected IObservable<TOut> Map(IObservable<IObservable<Chunk<T>>> input, Func<IList<Chunk<T>>, TOut> join)
        {
            if (!ReferenceEquals(input, source) || result == null)
            {
                source = input;
                result = (input ?? Observable.Empty<IObservable<Chunk<T>>>()).SelectMany(chunks => chunks.ToList().Select(join));
            }
            return result;
        }
    }

    public sealed class AsyncCharCollector : AsyncCollector<char, string>
    {
        public IObservable<string> Update(IObservable<IObservable<Chunk<char>>> input)
            => Map(input, chunks => new string(chunks.SelectMany(c => c.Data).ToArray()));
    }

    public sealed class AsyncByteCollector : AsyncCollector<byte, Spread<byte>>
    {
        public IObservable<Spread<byte>> Update(IObservable<IObservable<Chunk<byte>>> input)
            => Map(input, chunks => chunks.SelectMany(c => c.Data).ToSpread());
    }

    /// <summary>Writes each inner observable of chunks to the stream (one write per inner observable), and passes the chunks on as written.</summary>
    public abstract class AsyncWriterBase<T>
    {
        (IResourceProvider<Stream> provider, IObservable<IObservable<Chunk<T>>> data) inputs;
        IObservable<IObservable<Chunk<T>>> result;

        protected IObservable<IObservable<Chunk<T>>> Map(IResourceProvider<Stream> input, IObservable<IObservable<Chunk<T>>> data, Func<Stream, Action<Chunk<T>>> makeWriter)
        {
            if (result == null || !ReferenceEquals(input, inputs.provider) || !ReferenceEquals(data, inputs.data))
            {
                inputs = (input, data);
                result = (data ?? Observable.Empty<IObservable<Chunk<T>>>()).Select(chunks => Observable.Using(
                    () => input.GetHandle(),
                    handle =>
                    {
                        var stream = handle.Resource;
                        if (stream.CanSeek)
                            stream.SetLength(0);
                        var write = makeWriter(stream);
                        return chunks.Do(chunk => write(chunk), () => stream.Flush());
                    }).Replay().RefCount());
            }
            return result;
        }
    }

    public sealed class AsyncCharWriter : AsyncWriterBase<char>
    {
        public AsyncCharWriter(NodeContext nodeContext) { }

        public IObservable<IObservable<Chunk<char>>> Update(IResourceProvider<Stream> input, IObservable<IObservable<Chunk<char>>> data, Encodings encoding)
            => Map(input, data, stream =>
            {
                var writer = new StreamWriter(stream, Chunking.ToEncoding(encoding), Chunking.Size);
                return chunk =>
                {
                    writer.Write(chunk.Data);
                    writer.Flush();
                };
            });
    }

    public sealed class AsyncByteWriter : AsyncWriterBase<byte>
    {
        public AsyncByteWriter(NodeContext nodeContext) { }

        public IObservable<IObservable<Chunk<byte>>> Update(IResourceProvider<Stream> input, IObservable<IObservable<Chunk<byte>>> data)
            => Map(input, data, stream => chunk => stream.Write(chunk.Data, 0, chunk.Data.Length));
    }

    /// <summary>Follows the chunks that pass through: the progress of the latest transfer, whether one runs, and whether one ended since the last update.</summary>
    public sealed class Monitor<T>
    {
        IObservable<IObservable<Chunk<T>>> source;
        IObservable<IObservable<Chunk<T>>> result;
        volatile float progress;
        volatile bool inProgress;
        volatile bool completed;

        public IObservable<IObservable<Chunk<T>>> Update(IObservable<IObservable<Chunk<T>>> input, out float progressOut, out bool inProgressOut, out bool onCompleted)
        {
            if (!ReferenceEquals(input, source) || result == null)
            {
                source = input;
                result = (input ?? Observable.Empty<IObservable<Chunk<T>>>()).Select(chunks => chunks.Do(
                    chunk =>
                    {
                        inProgress = !chunk.IsLast;
                        progress = chunk.Progress;
                        if (chunk.IsLast) completed = true;
                    },
                    e => inProgress = false,
                    () => inProgress = false));
            }
            progressOut = progress;
            inProgressOut = inProgress;
            onCompleted = completed;
            completed = false;
            return result;
        }
    }
}
