// Stand-in for VL.Lib.Collections' TreeNode<T>, ArrayBuilder<T> and HoldLatestCopy<T>.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VL.Lib.Collections
{
    /// <summary>A node of a tree: a value and a list of child nodes, both changed in place.</summary>
    public class TreeNode<T>
    {
        public TreeNode(T value)
        {
            Value = value;
            Children = new SpreadBuilder<TreeNode<T>>();
        }

        public T Value { get; private set; }

        /// <summary>The children, in order; changing this builder changes the tree.</summary>
        public SpreadBuilder<TreeNode<T>> Children { get; }

        public void SetValue(T value) => Value = value;

        /// <summary>The node reached by following the child indices of the selector from this node; null where a step does not exist.</summary>
        public TreeNode<T> SelectNode(Spread<int> selector)
        {
            var node = this;
            foreach (var index in selector ?? Spread<int>.Empty)
            {
                if (node == null || index < 0 || index >= node.Children.Count)
                    return null;
                node = node.Children[index];
            }
            return node;
        }

        public T SelectValue(Spread<int> selector)
        {
            var node = SelectNode(selector);
            return node != null ? node.Value : default;
        }

        /// <summary>Calls <paramref name="func"/> on every node within the depth range (this node has depth 0, a negative max depth means no limit), depth first; returns the results and the index path of each node.</summary>
        public Spread<T2> Collect<T2>(Func<TreeNode<T>, T2> func, out Spread<Spread<int>> selectors, int startDepth = 0, int maxDepth = -1)
        {
            var results = new SpreadBuilder<T2>();
            var paths = new SpreadBuilder<Spread<int>>();
            Walk(new List<int>(), startDepth, maxDepth, (node, path) =>
            {
                results.Add(func(node));
                paths.Add(path);
            });
            selectors = paths.ToSpread();
            return results.ToSpread();
        }

        /// <summary>Calls <paramref name="action"/> on every node within the depth range, depth first; returns the index path of each node.</summary>
        public Spread<Spread<int>> Propagate(Action<TreeNode<T>> action, int startDepth = 0, int maxDepth = -1)
        {
            var paths = new SpreadBuilder<Spread<int>>();
            Walk(new List<int>(), startDepth, maxDepth, (node, path) =>
            {
                action(node);
                paths.Add(path);
            });
            return paths.ToSpread();
        }

        private void Walk(List<int> path, int startDepth, int maxDepth, Action<TreeNode<T>, Spread<int>> visit)
        {
            int depth = path.Count;
            if (maxDepth >= 0 && depth > maxDepth)
                return;
            if (depth >= startDepth)
                visit(this, path.ToSpread());
            for (int i = 0; i < Children.Count; i++)
            {
                path.Add(i);
                Children[i]?.Walk(path, startDepth, maxDepth, visit);
                path.RemoveAt(path.Count - 1);
            }
        }
    }

    /// <summary>A reusable array buffer.</summary>
    public class ArrayBuilder<T>
    {
        private T[] buffer;

        public ArrayBuilder(int capacity)
        {
            buffer = capacity > 0 ? new T[capacity] : Array.Empty<T>();
        }

        public int Count { get; private set; }

        /// <summary>The items of the sequence as an array. The buffer is reused while the count stays the same, so the array returned may change on the next call.</summary>
        public T[] AsArray(IEnumerable<T> items)
        {
            Count = 0;
            if (items != null)
                foreach (var item in items)
                {
                    if (Count == buffer.Length)
                        Array.Resize(ref buffer, Math.Max(4, buffer.Length * 2));
                    buffer[Count++] = item;
                }
            if (buffer.Length != Count)
                Array.Resize(ref buffer, Count);
            return buffer;
        }

        public Memory<T> AsMemory() => new Memory<T>(buffer, 0, Count);

        public Span<T> AsSpan() => new Span<T>(buffer, 0, Count);
    }

    /// <summary>Keeps a copy of the latest list an observable sent, for use on the main loop.</summary>
    public class HoldLatestCopy<T> : IDisposable
    {
        private readonly object gate = new object();
        private readonly IReadOnlyList<T> initialResult;
        private readonly Queue<IReadOnlyList<T>> received = new Queue<IReadOnlyList<T>>();
        private IObservable<IReadOnlyList<T>> source;
        private IDisposable subscription;
        private IReadOnlyList<T> result;

        public HoldLatestCopy(IReadOnlyList<T> initialResult)
        {
            this.initialResult = initialResult;
            result = initialResult;
        }

        /// <summary>
        /// Takes the lists received since the last call (waiting up to <paramref name="timeout"/> milliseconds for one
        /// where none came) and returns the latest; <paramref name="swapCount"/> tells whether one was taken,
        /// <paramref name="dropCount"/> how many older ones were skipped.
        /// </summary>
        public IReadOnlyList<T> Update(IObservable<IReadOnlyList<T>> asyncNotifications, int timeout, bool reset, out int swapCount, out int dropCount)
        {
            if (reset || asyncNotifications != source)
            {
                subscription?.Dispose();
                lock (gate)
                    received.Clear();
                source = asyncNotifications;
                subscription = source?.Subscribe(new Observer(this));
                if (reset)
                    result = initialResult;
            }
            int taken = 0;
            lock (gate)
            {
                if (received.Count == 0 && timeout > 0 && source != null)
                    Monitor.Wait(gate, timeout);
                while (received.Count > 0)
                {
                    result = received.Dequeue();
                    taken++;
                }
            }
            swapCount = taken > 0 ? 1 : 0;
            dropCount = Math.Max(0, taken - 1);
            return result;
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }

        private void OnNext(IReadOnlyList<T> list)
        {
            // The copy is taken on the sender's thread, so the sender may reuse its list afterwards.
            var copy = list != null ? new List<T>(list).ToSpread() : Spread<T>.Empty;
            lock (gate)
            {
                received.Enqueue(copy);
                Monitor.PulseAll(gate);
            }
        }

        private sealed class Observer : IObserver<IReadOnlyList<T>>
        {
            private readonly HoldLatestCopy<T> owner;

            public Observer(HoldLatestCopy<T> owner)
            {
                this.owner = owner;
            }

            public void OnNext(IReadOnlyList<T> value) => owner.OnNext(value);

            public void OnError(Exception error)
            {
            }

            public void OnCompleted()
            {
            }
        }
    }
}
