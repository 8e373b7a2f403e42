/*
 * Detects changes in a sequence between calls by keeping an array copy of the last input and
 * comparing the new input against it with the default equality of T. Update stores the new array
 * through __WITH__ only when it finds a change; an unchanged input leaves the node as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;

namespace _VL_Collections_.Collections
{
    /// <summary>
    /// Reports whether the items of the sequence differ from those of the previous Update (compared item by item, in
    /// order). The first Update reports a change.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EAvS1XXezCmL7nXpFVvQcX")]
    public class SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> : VLObject, IDisposable
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EAvS1XXezCmL7nXpFVvQcX", Name = "Last Items")]
        public T[] Last_Items;

        public SequenceChanged_EAvS1XXezCmL7nXpFVvQcX(NodeContext __context__, uint __identity__, T[] Last_Items = null) : base(__context__, __identity__)
        {
            this.Last_Items = Last_Items;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<T[]>(values, "Last_Items", ref Last_Items));
        }

        internal SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> __WITH__(T[] Last_Items)
        {
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Last_Items, this.Last_Items))
                    return this;
                return new SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T>(__GetContext__(), __GetIdentity__(), Last_Items);
            }
            this.Last_Items = Last_Items;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> Create(NodeContext Node_Context)
        {
            // Starts with no items, which marks that no Update has run yet.
            return new SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T>(Node_Context, VLObject.NewIdentity(), null);
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> CreateDefault()
        {
            return new SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T>(NodeContext.Current, VLObject.NewIdentity(), null);
        }

        public SequenceChanged_EAvS1XXezCmL7nXpFVvQcX<T> Update<TSequence>(TSequence Input_In, out bool Changed_Out, out bool Unchanged_Out) where TSequence : IEnumerable<T>
        {
            // A null input counts as empty; the sequence is enumerated once, into an array that
            // later calls compare against.
            var items = Input_In == null ? global::System.Array.Empty<T>() : Input_In.ToArray();
            // Last_Items is null only before the first Update, so the first call always reports a
            // change, even for an empty input. Example: [1, 2] followed by [1, 2] is unchanged,
            // then [2, 1] is changed because order counts.
            var changed = Last_Items == null || !items.SequenceEqual(Last_Items);
            Changed_Out = changed;
            Unchanged_Out = !changed;
            return changed ? __WITH__(items) : this;
        }

        public void Dispose()
        {
        }
    }
}
