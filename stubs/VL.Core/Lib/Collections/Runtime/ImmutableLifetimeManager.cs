// Stand-in for VL.Lib.Runtime.ImmutableLifetimeManager: keeps the per-iteration states of a loop region from one call to the next.
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace VL.Lib.Runtime
{
    /// <summary>
    /// Holds the states a loop built in its iterations, in iteration order. Each call walks them with an
    /// <see cref="Iterator"/>, which hands back the stored state of each iteration, takes new and updated ones, and
    /// on <see cref="Iterator.Commit"/> yields the manager for the next call; states no longer used are disposed.
    /// </summary>
    public sealed class ImmutableLifetimeManager : IDisposable
    {
        private Spread<object> states;

        public ImmutableLifetimeManager()
            : this(null)
        {
        }

        public ImmutableLifetimeManager(Spread<object> states)
        {
            this.states = states ?? Spread<object>.Empty;
        }

        /// <summary>The stored states, one per iteration of the last call.</summary>
        public Spread<object> States => states;

        public Iterator GetIterator(NodeContext context)
        {
            return new Iterator(this, context);
        }

        /// <summary>Disposes every stored state.</summary>
        public void Dispose()
        {
            var old = states;
            states = Spread<object>.Empty;
            foreach (var state in old)
                (state as IDisposable)?.Dispose();
        }

        /// <summary>Walks the stored states of one call of the loop.</summary>
        public sealed class Iterator
        {
            private readonly ImmutableLifetimeManager manager;
            private readonly List<object> newStates = new List<object>();
            private readonly HashSet<object> kept = new HashSet<object>(ReferenceComparer.Instance);
            private int position = -1;

            internal Iterator(ImmutableLifetimeManager manager, NodeContext context)
            {
                this.manager = manager;
                Context = context;
            }

            public NodeContext Context { get; }

            /// <summary>Moves to the next iteration. True where a state of type <typeparamref name="T"/> is stored for it, which then becomes the current state.</summary>
            public bool MoveNext<T>(out T state)
            {
                position++;
                var old = manager.states;
                if (position < old.Count && old[position] is T stored)
                {
                    newStates.Add(stored);
                    kept.Add(stored);
                    state = stored;
                    return true;
                }
                state = default;
                return false;
            }

            /// <summary>Same as <see cref="MoveNext{T}(out T)"/>; the witness type names the patch the state belongs to.</summary>
            public bool MoveNext<T>(Type witness, out T state)
            {
                return MoveNext(out state);
            }

            /// <summary>Takes the new state of the current iteration (after <see cref="MoveNext{T}(out T)"/> returned false).</summary>
            public void Add(object state)
            {
                newStates.Add(state);
                if (state != null)
                    kept.Add(state);
            }

            /// <summary>Replaces the current state with its updated version.</summary>
            public void Update(object state)
            {
                if (newStates.Count == 0)
                    throw new InvalidOperationException("No current state to update.");
                newStates[newStates.Count - 1] = state;
                if (state != null)
                    kept.Add(state);
            }

            /// <summary>Drops the current state and disposes it: the iteration is not kept.</summary>
            public void Remove()
            {
                if (newStates.Count == 0)
                    throw new InvalidOperationException("No current state to remove.");
                var state = newStates[newStates.Count - 1];
                newStates.RemoveAt(newStates.Count - 1);
                if (state != null)
                    kept.Remove(state);
                (state as IDisposable)?.Dispose();
            }

            /// <summary>Ends the call: stored states that were not carried on are disposed; returns the manager for the next call.</summary>
            public ImmutableLifetimeManager Commit()
            {
                foreach (var state in manager.states)
                    if (state != null && !kept.Contains(state))
                        (state as IDisposable)?.Dispose();
                return new ImmutableLifetimeManager(newStates.ToSpread());
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }
    }
}
