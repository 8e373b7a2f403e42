// Stand-in for VL.Lib.IO's file nodes: FileNode, Obsolete.ObsoleteFile and ObsoleteFileNoSharing (streams of a file,
// handed out by a resource provider), Watcher (FileSystemWatcher) and RenamedEventArgsUtils, FileMover (copies and moves
// in the background), and the XDocument readers and writers.
using System;
using System.IO;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace VL.Lib.IO
{
    /// <summary>Hands out a stream of the file; every handle opens the file anew and closes it when released.</summary>
    public class FileNode
    {
        (Path path, FileMode mode, FileAccess access, FileShare share) inputs;
        IResourceProvider<Stream> provider;

        public FileNode(NodeContext nodeContext)
        {
        }

        public IResourceProvider<Stream> Update(Path filePath, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            var current = (filePath, fileMode, fileAccess, fileShare);
            if (provider == null || !current.Equals(inputs))
            {
                inputs = current;
                provider = MakeProvider(filePath, fileMode, fileAccess, fileShare);
            }
            return provider;
        }

        protected virtual IResourceProvider<Stream> MakeProvider(Path path, FileMode mode, FileAccess access, FileShare share)
            => ResourceProvider.New<Stream>(() => new FileStream((string)path, mode, access, share));
    }

    /// <summary>Watches one folder for the files that match the filter: created, changed, deleted and renamed.</summary>
    public sealed class Watcher : IDisposable
    {
        readonly Subject<Path> created = new Subject<Path>();
        readonly Subject<Path> changed = new Subject<Path>();
        readonly Subject<Path> deleted = new Subject<Path>();
        readonly Subject<RenamedEventArgs> renamed = new Subject<RenamedEventArgs>();
        FileSystemWatcher watcher;
        (string directory, string filter, bool subdirectories) inputs;

        public IObservable<Path> Created => created;

        /// <summary>The file whose content or attributes changed.</summary>
        public IObservable<Path> Changed => changed;

        public IObservable<Path> Deleted => deleted;

        public IObservable<RenamedEventArgs> Renamed => renamed;

        public void Update(string directory, string filter, bool includeSubdirectories)
        {
            var current = (directory, filter, includeSubdirectories);
            if (watcher != null && current.Equals(inputs))
                return;
            inputs = current;
            watcher?.Dispose();
            watcher = null;
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                return;
            watcher = new FileSystemWatcher(directory, string.IsNullOrEmpty(filter) ? "*" : filter)
            {
                IncludeSubdirectories = includeSubdirectories,
                NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.CreationTime,
            };
            watcher.Created += (s, e) => created.OnNext(new Path(e.FullPath));
            watcher.Changed += (s, e) => changed.OnNext(new Path(e.FullPath));
            watcher.Deleted += (s, e) => deleted.OnNext(new Path(e.FullPath));
            watcher.Renamed += (s, e) => renamed.OnNext(e);
            watcher.EnableRaisingEvents = true;
        }

        public void Dispose()
        {
            watcher?.Dispose();
            watcher = null;
        }
    }

    /// <summary>The paths of a rename the Watcher reports.</summary>
    public static class RenamedEventArgsUtils
    {
        public static Path NewPath(RenamedEventArgs input) => new Path(input.FullPath);

        public static Path OldPath(RenamedEventArgs input) => new Path(input.OldFullPath);
    }

    /// <summary>
    /// Copies or moves a file in the background. Called every frame: a set Copy (or Move) starts the operation where
    /// none runs, Abort cancels the running one; In Progress tells whether one runs, Success whether the last finished
    /// one succeeded.
    /// </summary>
    public sealed class FileMover : IDisposable
    {
        Task<bool> task;
        CancellationTokenSource cancellation;
        bool lastSuccess;

        public void CopyAsync(Path from, Path to, bool replaceExisting, bool copy, bool abort, out bool inProgress, out bool success)
            => Step(from, to, replaceExisting, copy, abort, false, out inProgress, out success);

        public void MoveAsync(Path from, Path to, bool replaceExisting, bool move, bool abort, out bool inProgress, out bool success)
            => Step(from, to, replaceExisting, move, abort, true, out inProgress, out success);

        void Step(Path from, Path to, bool replaceExisting, bool start, bool abort, bool move, out bool inProgress, out bool success)
        {
            if (abort)
                cancellation?.Cancel();
            if (task != null && task.IsCompleted)
            {
                lastSuccess = task.Status == TaskStatus.RanToCompletion && task.Result;
                task = null;
                cancellation?.Dispose();
                cancellation = null;
            }
            if (start && !abort && task == null)
            {
                lastSuccess = false;
                cancellation = new CancellationTokenSource();
                var token = cancellation.Token;
                string source = (string)from, target = (string)to;
                task = Task.Run(() => Transfer(source, target, replaceExisting, move, token), token);
            }
            inProgress = task != null;
            success = lastSuccess;
        }

        static bool Transfer(string source, string target, bool replaceExisting, bool move, CancellationToken token)
        {
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(target) || !System.IO.File.Exists(source))
                return false;
            if (System.IO.File.Exists(target))
            {
                if (!replaceExisting)
                    return false;
                System.IO.File.Delete(target);
            }
            var directory = System.IO.Path.GetDirectoryName(target);
            if (!string.IsNullOrEmpty(directory))
                System.IO.Directory.CreateDirectory(directory);
            if (move)
            {
                System.IO.File.Move(source, target);
                return true;
            }
            var partial = target + ".part";
            try
            {
                using (var input = System.IO.File.OpenRead(source))
                using (var output = System.IO.File.Create(partial))
                {
                    var buffer = new byte[81920];
                    int read;
                    while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        token.ThrowIfCancellationRequested();
                        output.Write(buffer, 0, read);
                    }
                }
                System.IO.File.Move(partial, target);
                return true;
            }
            finally
            {
                if (System.IO.File.Exists(partial))
                    System.IO.File.Delete(partial);
            }
        }

        public void Dispose()
        {
            cancellation?.Cancel();
        }
    }

    /// <summary>Reads an XML document from the stream in frames in which Read is set, and keeps the latest one.</summary>
    public class XDocumentReader
    {
        XDocument document = new XDocument();

        public XDocumentReader(NodeContext nodeContext)
        {
        }

        public XDocument Update(IResourceProvider<Stream> input, bool read)
        {
            if (read && input != null)
            {
                using (var handle = input.GetHandle())
                    document = XDocument.Load(handle.Resource);
            }
            return document;
        }
    }

    /// <summary>Writes the document to the stream, replacing what was there, in frames in which Write is set.</summary>
    public class XDocumentWriter
    {
        public XDocumentWriter(NodeContext nodeContext)
        {
        }

        public void Update(IResourceProvider<Stream> input, XDocument data, bool write)
        {
            if (write && input != null && data != null)
                Write(input, data);
        }

        internal static void Write(IResourceProvider<Stream> input, XDocument data)
        {
            using (var handle = input.GetHandle())
            {
                var stream = handle.Resource;
                if (stream.CanSeek)
                    stream.SetLength(0);
                data.Save(stream);
                stream.Flush();
            }
        }
    }

    /// <summary>Reads a document on a background task for each provider that arrives.</summary>
    public class AsyncXDocumentReader
    {
        IObservable<IResourceProvider<Stream>> source;
        IObservable<XDocument> result;
        volatile int running;
        volatile bool completed;

        public AsyncXDocumentReader(NodeContext nodeContext)
        {
        }

        public IObservable<XDocument> Update(IObservable<IResourceProvider<Stream>> input, out bool inProgress, out bool onCompleted)
        {
            if (!ReferenceEquals(input, source) || result == null)
            {
                source = input;
                result = (input ?? Observable.Empty<IResourceProvider<Stream>>())
                    .Select(provider => Observable.FromAsync(() => Task.Run(() =>
                    {
                        System.Threading.Interlocked.Increment(ref running);
                        try
                        {
                            using (var handle = provider.GetHandle())
                                return XDocument.Load(handle.Resource);
                        }
                        finally
                        {
                            System.Threading.Interlocked.Decrement(ref running);
                            completed = true;
                        }
                    })))
                    .Concat()
                    .Publish()
                    .RefCount();
            }
            inProgress = running > 0;
            onCompleted = completed;
            completed = false;
            return result;
        }
    }

    /// <summary>Writes each document that arrives to the stream on a background task, and passes it on once written.</summary>
    public class AsyncXDocumentWriter
    {
        (IResourceProvider<Stream> provider, IObservable<XDocument> data) inputs;
        IObservable<XDocument> result;
        volatile int running;
        volatile bool completed;

        public AsyncXDocumentWriter(NodeContext nodeContext)
        {
        }

        public IObservable<XDocument> Update(IResourceProvider<Stream> input, IObservable<XDocument> data, out bool inProgress, out bool onCompleted)
        {
            if (result == null || !ReferenceEquals(input, inputs.provider) || !ReferenceEquals(data, inputs.data))
            {
                inputs = (input, data);
                result = (data ?? Observable.Empty<XDocument>())
                    .Select(document => Observable.FromAsync(() => Task.Run(() =>
                    {
                        System.Threading.Interlocked.Increment(ref running);
                        try
                        {
                            XDocumentWriter.Write(input, document);
                            return document;
                        }
                        finally
                        {
                            System.Threading.Interlocked.Decrement(ref running);
                            completed = true;
                        }
                    })))
                    .Concat()
                    .Publish()
                    .RefCount();
            }
            inProgress = running > 0;
            onCompleted = completed;
            completed = false;
            return result;
        }
    }
}

namespace VL.Lib.IO.Obsolete
{
    /// <summary>Hands out a stream of the file; every handle opens the file for itself (the file is not shared between uses).</summary>
    public class ObsoleteFileNoSharing : FileNode
    {
        public ObsoleteFileNoSharing(VL.Lib.Animation.IFrameClock clock)
            : base(null)
        {
        }
    }

    /// <summary>Hands out a stream of the file; uses at the same time share one open stream, which closes after the last.</summary>
    public class ObsoleteFile : FileNode
    {
        public ObsoleteFile(VL.Lib.Animation.IFrameClock clock)
            : base(null)
        {
        }

        protected override IResourceProvider<Stream> MakeProvider(Path path, FileMode mode, FileAccess access, FileShare share)
            => ResourceProvider.ShareInParallel(base.MakeProvider(path, mode, access, share));
    }
}
