// Stand-in for VL.Lib.Collections.SpreadBuilder<T>: the mutable list that builds a Spread<T>.
using System;
using System.Collections;
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    /// <summary>A growable list whose items become an immutable <see cref="Spread{T}"/> through <see cref="ToSpread"/>.</summary>
    public sealed class SpreadBuilder<T> : IList<T>, IReadOnlyList<T>
    {
        /// <summary>One shared builder; everybody who writes to it writes to the same list.</summary>
        public static readonly SpreadBuilder<T> Empty = new SpreadBuilder<T>();

        private readonly List<T> items;

        public SpreadBuilder()
        {
            items = new List<T>();
        }

        public SpreadBuilder(int capacity)
        {
            items = new List<T>(Math.Max(0, capacity));
        }

        public SpreadBuilder(IEnumerable<T> items)
        {
            this.items = items != null ? new List<T>(items) : new List<T>();
        }

        /// <summary>Setting a larger count appends default items, a smaller one drops items from the end.</summary>
        public int Count
        {
            get => items.Count;
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException(nameof(value));
                if (value < items.Count)
                    items.RemoveRange(value, items.Count - value);
                else
                {
                    if (items.Capacity < value)
                        items.Capacity = value;
                    while (items.Count < value)
                        items.Add(default);
                }
            }
        }

        public int Capacity
        {
            get => items.Capacity;
            set => items.Capacity = Math.Max(value, items.Count);
        }

        public T this[int index]
        {
            get => items[index];
            set => items[index] = value;
        }

        bool ICollection<T>.IsReadOnly => false;

        public void Add(T item) => items.Add(item);

        public void AddRange(IEnumerable<T> items)
        {
            if (items != null)
                this.items.AddRange(items);
        }

        /// <summary>Appends <paramref name="count"/> items of <paramref name="array"/> from <paramref name="arrayIndex"/> on, reversed if asked.</summary>
        public void AddRangeArray(T[] array, int count, int arrayIndex, bool reverse)
        {
            int start = items.Count;
            Count = start + count;
            SetRangeArray(array, start, count, arrayIndex, reverse);
        }

        /// <summary>Overwrites items from <paramref name="index"/> on with <paramref name="values"/>, growing the list where they run past its end.</summary>
        public void SetRange(IEnumerable<T> values, int index)
        {
            if (values == null)
                return;
            int i = index;
            foreach (var value in values)
            {
                if (i < items.Count)
                    items[i] = value;
                else
                    items.Add(value);
                i++;
            }
        }

        /// <summary>Overwrites <paramref name="count"/> items from <paramref name="startIndex"/> on with items of <paramref name="array"/> from <paramref name="arrayIndex"/> on, reversed if asked.</summary>
        public void SetRangeArray(T[] array, int startIndex, int count, int arrayIndex, bool reverse)
        {
            if (array == null)
                throw new ArgumentNullException(nameof(array));
            if (startIndex + count > items.Count)
                Count = startIndex + count;
            for (int i = 0; i < count; i++)
                items[startIndex + i] = array[reverse ? arrayIndex + count - 1 - i : arrayIndex + i];
        }

        /// <summary>Copies all items into <paramref name="array"/> from <paramref name="arrayIndex"/> on; where the array is missing or too short a larger copy of it is filled and returned.</summary>
        public T[] CopyToVL(T[] array, int arrayIndex)
        {
            return CopyTo(array, 0, items.Count, arrayIndex, false);
        }

        /// <summary>Copies <paramref name="count"/> items from <paramref name="startIndex"/> on into <paramref name="array"/> at <paramref name="arrayIndex"/>, reversed if asked. Returns the filled array, a larger copy where the given one is missing or too short.</summary>
        public T[] CopyTo(T[] array, int startIndex, int count, int arrayIndex, bool reverse)
        {
            if (startIndex < 0 || count < 0 || startIndex + count > items.Count)
                throw new ArgumentOutOfRangeException(nameof(count));
            var target = array ?? Array.Empty<T>();
            if (target.Length < arrayIndex + count)
            {
                var larger = new T[arrayIndex + count];
                Array.Copy(target, larger, target.Length);
                target = larger;
            }
            for (int i = 0; i < count; i++)
                target[arrayIndex + i] = items[reverse ? startIndex + count - 1 - i : startIndex + i];
            return target;
        }

        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);

        public void Clear() => items.Clear();

        public bool Contains(T item) => items.Contains(item);

        public int IndexOf(T item) => items.IndexOf(item);

        public void Insert(int index, T item) => items.Insert(index, item);

        public bool Remove(T item) => items.Remove(item);

        public int RemoveAll(Func<T, bool> match) => items.RemoveAll(item => match(item));

        public void RemoveAt(int index) => items.RemoveAt(index);

        public void RemoveRange(int index, int count) => items.RemoveRange(index, count);

        public void Sort() => items.Sort();

        public void Sort(Func<T, T, int> comparer) => items.Sort((a, b) => comparer(a, b));

        /// <summary>A spread of the current items; the builder stays usable.</summary>
        public Spread<T> ToSpread() => items.Count == 0 ? Spread<T>.Empty : new Spread<T>(items.ToArray());

        /// <summary>Same as <see cref="ToSpread"/>: ends a build and hands back its result.</summary>
        public Spread<T> Commit() => ToSpread();

        public T[] ToArray() => items.ToArray();

        public List<T>.Enumerator GetEnumerator() => items.GetEnumerator();

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
