// Stand-in for VL.Core's UniqueId: the id of an element, the document id together with its persistent id.
using System;

namespace VL.Core
{
    [Serializable]
    public readonly struct UniqueId : IEquatable<UniqueId>
    {
        public UniqueId(string documentId, string persistentId)
        {
            DocumentId = documentId;
            PersistentId = persistentId;
        }

        public string DocumentId { get; }
        public string PersistentId { get; }

        public bool IsDefault => DocumentId == null && PersistentId == null;

        public bool Equals(UniqueId other) => DocumentId == other.DocumentId && PersistentId == other.PersistentId;
        public override bool Equals(object obj) => obj is UniqueId other && Equals(other);
        public override int GetHashCode() => ((DocumentId?.GetHashCode() ?? 0) * 397) ^ (PersistentId?.GetHashCode() ?? 0);
        public static bool operator ==(UniqueId a, UniqueId b) => a.Equals(b);
        public static bool operator !=(UniqueId a, UniqueId b) => !a.Equals(b);
        public override string ToString() => $"{DocumentId}/{PersistentId}";
    }
}
