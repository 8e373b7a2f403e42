/*
 * Receives XML nodes from the observable passed to Update, turns each one into JSON text on the
 * thread that emits it, and chains the file write onto one task so that writes run on the thread
 * pool one after another in arrival order. Each Update refreshes the path, encoding, indent and
 * root settings. It subscribes again only when a different observable instance arrives. It reports
 * the pending and completed counters that the background writes update. Dispose ends the
 * subscription, but writes already chained still run.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VL.Core;

namespace _VL_Xml_.System.XML.Advanced
{
    /// <summary>
    /// Writes each node that arrives on Data as JSON text to the file, one write after the other, off the main
    /// thread. In Progress tells whether a write is running; On Completed is true in the frame after a write ended.
    /// </summary>
    [global::System.Serializable]
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "IWXVEYl2Q9nMFA1Ol9XYnk")]
    public class JSONWriter_XDocument_Reactive_IWXVEYl2Q9nMFA1Ol9XYnk : VLObject, IDisposable
    {
        IObservable<global::System.Xml.Linq.XNode> data;
        IDisposable subscription;
        string path;
        global::System.Text.Encoding encoding;
        bool indent, omitRoot;
        /// <summary>
        /// Tail of the write chain; each new write continues from it. It starts completed, so the
        /// first write can run at once.
        /// </summary>
        Task writing = Task.CompletedTask;
        /// <summary>
        /// Count of writes queued or running: incremented in Write before chaining and decremented
        /// in each write's finally.
        /// </summary>
        int pending;
        /// <summary>
        /// Set to 1 by every finished write and cleared by Update when read, so several writes
        /// ending within one frame give a single true.
        /// </summary>
        int completed;

        public JSONWriter_XDocument_Reactive_IWXVEYl2Q9nMFA1Ol9XYnk(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static JSONWriter_XDocument_Reactive_IWXVEYl2Q9nMFA1Ol9XYnk Create(NodeContext Node_Context)
        {
            return new JSONWriter_XDocument_Reactive_IWXVEYl2Q9nMFA1Ol9XYnk(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static JSONWriter_XDocument_Reactive_IWXVEYl2Q9nMFA1Ol9XYnk CreateDefault()
        {
            return new JSONWriter_XDocument_Reactive_IWXVEYl2Q9nMFA1Ol9XYnk(NodeContext.Current, VLObject.NewIdentity());
        }

        public JSONWriter_XDocument_Reactive_IWXVEYl2Q9nMFA1Ol9XYnk Update(VL.Lib.IO.Path File_Path_In, IObservable<global::System.Xml.Linq.XNode> Data_In, VL.Lib.Text.Encodings Encoding_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Indent_In, bool Omit_Root_Object_In,
            out float Progress_Out, out bool In_Progress_Out, out bool OnCompleted_Out)
        {
            path = (string)File_Path_In;
            // A null Encoding_In falls back to UTF-8 without a byte order mark.
            encoding = Encoding_In?.ToEncoding() ?? new global::System.Text.UTF8Encoding(false);
            indent = Indent_In;
            omitRoot = Omit_Root_Object_In;
            // Compared by reference, so the same instance keeps its subscription. A new one
            // disposes the old subscription first, and a null one leaves none.
            if (!ReferenceEquals(Data_In, data))
            {
                subscription?.Dispose();
                data = Data_In;
                subscription = Data_In?.Subscribe(Write);
            }
            In_Progress_Out = Volatile.Read(ref pending) > 0;
            // Progress is only 0 or 1, never a fraction.
            Progress_Out = In_Progress_Out ? 0f : 1f;
            // Exchange reads and clears in one step, so a completion set between a separate read
            // and clear cannot be lost.
            OnCompleted_Out = Interlocked.Exchange(ref completed, 0) > 0;
            return this;
        }

        void Write(global::System.Xml.Linq.XNode node)
        {
            // Path and encoding are captured when the node arrives, so a later Update does not
            // change a write that is already queued.
            var file = path;
            var enc = encoding;
            var json = VL.Lib.Xml.XmlNodes.SerializeXNode(node, indent, omitRoot);
            // Incremented before chaining, so In Progress is true even before the task starts.
            Interlocked.Increment(ref pending);
            // Reading and replacing the chain tail must be atomic when nodes arrive from several
            // threads, or two writes could hang off the same task and run at the same time.
            lock (this)
            {
                writing = writing.ContinueWith(_ =>
                {
                    try
                    {
                        // With an empty path nothing is written, yet the write still counts as
                        // completed.
                        if (!string.IsNullOrEmpty(file))
                            global::System.IO.File.WriteAllText(file, json, enc);
                    }
                    catch (global::System.Exception e) when (e is global::System.IO.IOException || e is UnauthorizedAccessException)
                    {
                        // IO and access errors become trace warnings; any other exception faults
                        // only this continuation, and the next ContinueWith still runs because no
                        // options restrict it.
                        global::System.Diagnostics.Trace.TraceWarning($"Writing {file}: {e.Message}");
                    }
                    finally
                    {
                        Interlocked.Decrement(ref pending);
                        Interlocked.Exchange(ref completed, 1);
                    }
                }, TaskScheduler.Default);
            }
        }

        public void Dispose()
        {
            // Already chained writes are not cancelled.
            subscription?.Dispose();
            subscription = null;
        }
    }
}
