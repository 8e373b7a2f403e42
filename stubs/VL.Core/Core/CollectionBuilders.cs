// Stand-in for VL.Core.CompilerServices' CollectionBuilders and CollectionExtensions (and the older
// VL.Core.Utils.CollectionBuilders): builders that collect the items of a spread or array pin group and hand back the
// previous collection where the items did not change, and span access to spreads.
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace VL.Core.CompilerServices
{
    public static class CollectionBuilders
    {
        /// <summary>
        /// A builder for a spread; Commit returns the previous spread where it holds the same items.
        /// </summary>
        public static SpreadBuilder<T> GetBuilder<T>(this Spread<T> previous, int capacity) => new SpreadBuilder<T>(previous, capacity);

        /// <summary>
        /// A builder for an array; Commit returns the previous array where it holds the same items.
        /// </summary>
        public static ArrayBuilder<T> GetBuilder<T>(this T[] previous, int capacity) => new ArrayBuilder<T>(previous, capacity);

        public sealed class SpreadBuilder<T>
        {
            readonly Spread<T> previous;
            readonly List<T> items;

            internal SpreadBuilder(Spread<T> previous, int capacity)
            {
                this.previous = previous;
                items = new List<T>(Math.Max(capacity, 0));
            }

            public int Count => items.Count;

            public SpreadBuilder<T> Add(T item)
            {
                items.Add(item);
                return this;
            }

            public Spread<T> Commit()
            {
                if (previous != null && SameItems(previous, items))
                    return previous;
                return items.ToSpread();
            }
        }

        public sealed class ArrayBuilder<T>
        {
            readonly T[] previous;
            readonly List<T> items;

            internal ArrayBuilder(T[] previous, int capacity)
            {
                this.previous = previous;
                items = new List<T>(Math.Max(capacity, 0));
            }

            public int Count => items.Count;

            public void Add(T item) => items.Add(item);

            public T[] Commit()
            {
                if (previous != null && SameItems(previous, items))
                    return previous;
                return items.ToArray();
            }
        }

        static bool SameItems<T>(IReadOnlyList<T> a, List<T> b)
        {
            if (a.Count != b.Count)
                return false;
            var comparer = EqualityComparer<T>.Default;
            for (int i = 0; i < b.Count; i++)
                if (!comparer.Equals(a[i], b[i]))
                    return false;
            return true;
        }
    }

    public static class CollectionExtensions
    {
        public static ReadOnlySpan<T> AsSpan<T>(this Spread<T> spread) => spread == null ? ReadOnlySpan<T>.Empty : spread.AsSpan();

        public static ReadOnlySpan<T> AsSpan<T>(T[] array) => array == null ? ReadOnlySpan<T>.Empty : new ReadOnlySpan<T>(array);

        public static ReadOnlySpan<T> AsSpan<T>(IEnumerable<T> items)
        {
            switch (items)
            {
                case null:
                    return ReadOnlySpan<T>.Empty;
                case Spread<T> spread:
                    return spread.AsSpan();
                case T[] array:
                    return array;
                default:
                    return items.ToArray();
            }
        }

        /// <summary>
        /// The item at the index, or the default where the index is out of range.
        /// </summary>
        public static T ValueOrDefault<T>(IReadOnlyList<T> items, int index)
            => items != null && index >= 0 && index < items.Count ? items[index] : default;

        public static T ValueOrDefault<T>(ReadOnlySpan<T> items, int index)
            => index >= 0 && index < items.Length ? items[index] : default;
    }
}

namespace VL.Core.Utils
{
    /// <summary>
    /// The spread builders under their older name.
    /// </summary>
    public static class CollectionBuilders
    {
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int capacity) => new SpreadBuilder<T>(previous, capacity);

        public sealed class SpreadBuilder<T>
        {
            readonly VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T> builder;

            internal SpreadBuilder(Spread<T> previous, int capacity)
            {
                builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(previous, capacity);
            }

            public int Count => builder.Count;

            public void Add(T item) => builder.Add(item);

            public Spread<T> Commit() => builder.Commit();
        }
    }
}
