using System;
using System.Collections.Generic;
using System.Diagnostics;
using VL.Core;

namespace _VL_Lang_.VL
{
    [Element(DocumentId = "AMsJsrrhltMMjgtUbICS42")]
    public static class _Operations_
    {
        /// <summary>The solution of the running session.</summary>
        public static void CurrentSolution(out global::VL.Model.Solution Solution_Out)
        {
            Solution_Out = global::VL.Model.VLSession.Instance.CurrentSolution;
        }
    }
}

namespace _VL_Lang_.VL.Session
{
    /// <summary>
    /// Reports the message as a warning of the node while the condition holds: once when it starts to hold, and again
    /// after every check interval (in frames) that it goes on holding. An exported program has no editor to show it
    /// in, so it goes to the trace log.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AMsJsrrhltMMjgtUbICS42", PersistentId = "KZL6CijWUqQOxf8NXnAKDW")]
    public class Warn_KZL6CijWUqQOxf8NXnAKDW : VLObject, IDisposable
    {
        string message;
        int interval;
        int framesSinceReport = -1;

        public Warn_KZL6CijWUqQOxf8NXnAKDW(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [global::VL.Core.CompilerServices.CreateNew]
        public static Warn_KZL6CijWUqQOxf8NXnAKDW Create(NodeContext Node_Context, string Message_In, int Check_Interval_In)
        {
            return new Warn_KZL6CijWUqQOxf8NXnAKDW(Node_Context, VLObject.NewIdentity()) { message = Message_In, interval = Check_Interval_In };
        }

        [global::VL.Core.CompilerServices.CreateDefault]
        public static Warn_KZL6CijWUqQOxf8NXnAKDW CreateDefault()
        {
            return new Warn_KZL6CijWUqQOxf8NXnAKDW(NodeContext.Current, VLObject.NewIdentity());
        }

        public Warn_KZL6CijWUqQOxf8NXnAKDW Update(bool Condition_In)
        {
            if (!Condition_In)
            {
                framesSinceReport = -1;
                return this;
            }
            if (framesSinceReport < 0 || (interval > 0 && framesSinceReport >= interval))
            {
                Trace.TraceWarning(message ?? "");
                framesSinceReport = 0;
            }
            framesSinceReport++;
            return this;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Reports the message as a warning each time the warning stream says true, at most once per check interval
    /// (in milliseconds); an exported program writes it to the trace log.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AMsJsrrhltMMjgtUbICS42", PersistentId = "Warn_Reactive_C")]
    public class Warn_Reactive_C : VLObject, IDisposable
    {
        IDisposable subscription;

        public Warn_Reactive_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [global::VL.Core.CompilerServices.CreateNew]
        public static Warn_Reactive_C Create(IObservable<bool> Warning_In, NodeContext Node_Context, string Message_In, int Check_Interval_In)
        {
            var node = new Warn_Reactive_C(Node_Context, VLObject.NewIdentity());
            var last = DateTime.MinValue;
            node.subscription = Warning_In?.Subscribe(on =>
            {
                var now = DateTime.UtcNow;
                if (on && (now - last).TotalMilliseconds >= Math.Max(Check_Interval_In, 0))
                {
                    last = now;
                    Trace.TraceWarning(Message_In ?? "");
                }
            });
            return node;
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }
    }
}
