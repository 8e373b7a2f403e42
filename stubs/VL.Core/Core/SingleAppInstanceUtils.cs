// Stand-in for VL.Core's SingleAppInstanceUtils: tells whether a copy of the program already runs in another process
// and hands that copy a message. Named mutexes are process-local under Mono, so the copy that runs first holds an
// exclusive lock on a file in the temp folder (with its process id in it) for its lifetime; messages to it are files
// beside that lock, which it picks up and raises as DataMessageReceived.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace VL.Core
{
    public static class SingleAppInstanceUtils
    {
        sealed class AppLock
        {
            public string Name;
            public Mutex Mutex;
            public bool CreatedNew;
            public FileStream LockFile;
            public FileSystemWatcher Inbox;
        }

        static readonly Dictionary<string, AppLock> locks = new Dictionary<string, AppLock>();
        static string lastName;

        /// <summary>
        /// Raised (on a worker thread) with each message another copy of the program sent to this one.
        /// </summary>
        public static event Action<string> DataMessageReceived;

        /// <summary>
        /// The mutex of that name for this process, made on the first call. createdNew tells whether this process is
        /// the first copy of the program (no other process holds the name); later calls return the same mutex and the
        /// same answer.
        /// </summary>
        public static Mutex GetOrAddAppMutex(string name, out bool createdNew, bool takeOwnership = false)
        {
            lock (locks)
            {
                lastName = name;
                if (!locks.TryGetValue(name, out var appLock))
                {
                    appLock = new AppLock { Name = name, Mutex = new Mutex(takeOwnership) };
                    appLock.CreatedNew = TryTakeLock(appLock);
                    locks.Add(name, appLock);
                }
                createdNew = appLock.CreatedNew;
                return appLock.Mutex;
            }
        }

        /// <summary>
        /// The process of the copy that holds the app name (the last one asked for), or null where none runs.
        /// </summary>
        public static Process GetAlreadyRunningInstance()
        {
            string name;
            lock (locks)
            {
                name = lastName;
                if (name == null)
                    return null;
                // This process holds the lock: opening and closing the file here would drop it.
                if (locks.TryGetValue(name, out var own) && own.CreatedNew)
                    return null;
            }
            try
            {
                string text;
                using (var stream = new FileStream(LockPath(name), FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                    text = reader.ReadToEnd().Trim();
                if (!int.TryParse(text, out var id) || id == Process.GetCurrentProcess().Id)
                    return null;
                var process = Process.GetProcessById(id);
                return process.HasExited ? null : process;
            }
            catch (Exception e) when (e is IOException || e is ArgumentException || e is InvalidOperationException || e is UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Hands the message to the given copy of the program. Returns false where there is none.
        /// </summary>
        public static bool SendDataMessage(Process process, string message)
        {
            string name;
            lock (locks)
                name = lastName;
            if (process == null || name == null)
                return false;
            var path = InboxPrefix(name, process.Id) + Guid.NewGuid().ToString("N");
            // Written under a temporary name and renamed, so the receiver never reads half a message.
            File.WriteAllText(path + ".tmp", message ?? "", Encoding.UTF8);
            File.Move(path + ".tmp", path + ".msg");
            return true;
        }

        static string LockPath(string name) => Path.Combine(Path.GetTempPath(), "vl-app-" + SafeName(name) + ".lock");

        static string InboxPrefix(string name, int processId) => Path.Combine(Path.GetTempPath(), "vl-app-" + SafeName(name) + "-" + processId + "-");

        static string SafeName(string name)
        {
            var invalid = Path.GetInvalidFileNameChars();
            return new string((name ?? "").Select(c => invalid.Contains(c) || c == '\\' || c == '/' ? '_' : c).ToArray());
        }

        static bool TryTakeLock(AppLock appLock)
        {
            FileStream stream = null;
            try
            {
                stream = new FileStream(LockPath(appLock.Name), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete);
                stream.Lock(0, 1);
            }
            catch (IOException)
            {
                stream?.Dispose();
                return false;
            }
            var id = Encoding.UTF8.GetBytes(Process.GetCurrentProcess().Id.ToString());
            stream.SetLength(0);
            stream.Write(id, 0, id.Length);
            stream.Flush();
            appLock.LockFile = stream;
            WatchInbox(appLock);
            return true;
        }

        static void WatchInbox(AppLock appLock)
        {
            var prefix = Path.GetFileName(InboxPrefix(appLock.Name, Process.GetCurrentProcess().Id));
            var watcher = new FileSystemWatcher(Path.GetTempPath(), prefix + "*.msg");
            watcher.Created += (s, e) => Deliver(e.FullPath);
            watcher.Renamed += (s, e) => Deliver(e.FullPath);
            watcher.EnableRaisingEvents = true;
            appLock.Inbox = watcher;
            foreach (var file in Directory.GetFiles(Path.GetTempPath(), prefix + "*.msg"))
                Deliver(file);
        }

        static void Deliver(string path)
        {
            string message;
            var taken = path + "." + Guid.NewGuid().ToString("N");
            try
            {
                // Only one of several reports of the same file (Created and Renamed) can move it.
                File.Move(path, taken);
                message = File.ReadAllText(taken, Encoding.UTF8);
                File.Delete(taken);
            }
            catch (IOException)
            {
                return;
            }
            DataMessageReceived?.Invoke(message);
        }
    }
}
