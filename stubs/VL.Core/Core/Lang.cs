// Stand-in for VL.Lang: messages with their severity, and the public API through which a running program would
// change its solution (VL.Lang.PublicAPI).
using System.Collections.Generic;
using VL.Core;
using VL.Model;

namespace VL.Lang
{
    public enum MessageSeverity
    {
        // default(MessageSeverity) is the level below Info that callers read as "no message".
        None,
        Info,
        Warning,
        Error,
    }

    /// <summary>
    /// A message about an element: its severity, the text, and where it points.
    /// </summary>
    public sealed class Message
    {
        public Message(UniqueId elementId, MessageSeverity severity, string what, string pin = "", string path = "", string hint = "")
        {
            ElementId = elementId;
            Severity = severity;
            What = what ?? "";
            Pin = pin ?? "";
            Path = path ?? "";
            Hint = hint ?? "";
        }

        public UniqueId ElementId { get; }
        public MessageSeverity Severity { get; }
        public string What { get; }
        public string Pin { get; }
        public string Path { get; }
        public string Hint { get; }

        public override string ToString() => $"{Severity}: {What}";
    }
}

namespace VL.Lang.PublicAPI
{
    public interface ISolution
    {
        ISolution SetPinValue(VL.Core.UniqueId id, string pin, object value);

        /// <summary>The pin of the node found by its tracing path (the ids from the root down).</summary>
        ISolution SetPinValue(IEnumerable<uint> stack, string pin, object value);

        void Confirm(SolutionUpdateKind updateKind);
    }
}
