// Stand-in for VL.Lib.Collections.Spread<T>: the immutable, indexable list that VL code passes between nodes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    /// <summary>An immutable list of items. Built through <see cref="SpreadBuilder{T}"/> or <see cref="Spread.Create{T}(IEnumerable{T})"/>.</summary>
    public sealed class Spread<T> : IReadOnlyList<T>, IList<T>, IList, IEquatable<Spread<T>>
    {
        public static readonly Spread<T> Empty = new Spread<T>(Array.Empty<T>());

        private readonly T[] items;

        // Takes the array without copying it: callers hand over an array that nobody writes any more.
        internal Spread(T[] items)
        {
            this.items = items;
        }

        public int Count => items.Length;

        public bool IsEmpty => items.Length == 0;

        public T this[int index] => items[index];

        T IList<T>.this[int index] { get => items[index]; set => throw new NotSupportedException("A spread is immutable."); }

        object IList.this[int index] { get => items[index]; set => throw new NotSupportedException("A spread is immutable."); }

        bool ICollection<T>.IsReadOnly => true;

        bool IList.IsReadOnly => true;

        bool IList.IsFixedSize => true;

        bool ICollection.IsSynchronized => false;

        object ICollection.SyncRoot => items;

        /// <summary>The items as a read-only span, without copying.</summary>
        public ReadOnlySpan<T> AsSpan() => items;

        public ReadOnlyMemory<T> AsMemory() => items;

        /// <summary>The backing array. Callers must not write to it.</summary>
        internal T[] GetInternalArray() => items;

        public SpreadBuilder<T> ToBuilder() => new SpreadBuilder<T>(items);

        public int IndexOf(T item) => Array.IndexOf(items, item);

        public bool Contains(T item) => IndexOf(item) >= 0;

        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public T[] ToArray() => (T[])items.Clone();

        public Enumerator GetEnumerator() => new Enumerator(items);

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        public bool Equals(Spread<T> other)
        {
            if (ReferenceEquals(this, other))
                return true;
            if (other is null || other.items.Length != items.Length)
                return false;
            var comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < items.Length; i++)
                if (!comparer.Equals(items[i], other.items[i]))
                    return false;
            return true;
        }

        public override bool Equals(object obj) => obj is Spread<T> other && Equals(other);

        public override int GetHashCode()
        {
            var comparer = EqualityComparer<T>.Default;
            int hash = 17;
            foreach (var item in items)
                hash = unchecked(hash * 31 + (item == null ? 0 : comparer.GetHashCode(item)));
            return hash;
        }

        public override string ToString() => $"Spread<{typeof(T).Name}> (Count = {items.Length})";

        void IList<T>.Insert(int index, T item) => throw new NotSupportedException("A spread is immutable.");
        void IList<T>.RemoveAt(int index) => throw new NotSupportedException("A spread is immutable.");
        void ICollection<T>.Add(T item) => throw new NotSupportedException("A spread is immutable.");
        void ICollection<T>.Clear() => throw new NotSupportedException("A spread is immutable.");
        bool ICollection<T>.Remove(T item) => throw new NotSupportedException("A spread is immutable.");
        int IList.Add(object value) => throw new NotSupportedException("A spread is immutable.");
        void IList.Clear() => throw new NotSupportedException("A spread is immutable.");
        void IList.Insert(int index, object value) => throw new NotSupportedException("A spread is immutable.");
        void IList.Remove(object value) => throw new NotSupportedException("A spread is immutable.");
        void IList.RemoveAt(int index) => throw new NotSupportedException("A spread is immutable.");
        bool IList.Contains(object value) => value is T item && Contains(item);
        int IList.IndexOf(object value) => value is T item ? IndexOf(item) : -1;
        void ICollection.CopyTo(Array array, int index) => items.CopyTo(array, index);

        /// <summary>Enumerates the items without allocating.</summary>
        public struct Enumerator : IEnumerator<T>
        {
            private readonly T[] items;
            private int index;

            internal Enumerator(T[] items)
            {
                this.items = items;
                index = -1;
            }

            public T Current => items[index];

            object IEnumerator.Current => Current;

            public bool MoveNext() => ++index < items.Length;

            public void Reset() => index = -1;

            public void Dispose() { }
        }
    }
}
