// Stand-in for VL.AppServices.CompilerServices.Intrinsics: CacheManager (the last inputs, outputs and state of a cache
// region, so that the region runs again only when its inputs change) and LifetimeManager (the per-iteration states of
// a loop region, kept from one call to the next).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;

namespace VL.AppServices.CompilerServices.Intrinsics
{
    public sealed class CacheManager<TInputs, TOutputs> : IDisposable
    {
        TInputs inputs;
        bool hasInputs;

        /// <summary>
        /// A cache that has not run yet: its outputs are the given ones until the first run.
        /// </summary>
        public CacheManager(TOutputs initialOutputs)
        {
            Outputs = initialOutputs;
        }

        CacheManager(TInputs inputs, object state, TOutputs outputs)
        {
            this.inputs = inputs;
            hasInputs = true;
            State = state;
            Outputs = outputs;
        }

        /// <summary>
        /// What the region built the last time it ran (null before the first run).
        /// </summary>
        public object State { get; private set; }

        /// <summary>
        /// What the region returned the last time it ran.
        /// </summary>
        public TOutputs Outputs { get; private set; }

        /// <summary>
        /// True before the first run and whenever the inputs differ from those of the last run.
        /// </summary>
        public bool InputsChanged(TInputs inputs)
        {
            return !hasInputs || !EqualityComparer<TInputs>.Default.Equals(this.inputs, inputs);
        }

        /// <summary>
        /// Records a run: its inputs, the state it built and its outputs. In an immutable context a new manager holds
        /// them and this one stays as it was.
        /// </summary>
        public CacheManager<TInputs, TOutputs> Update(TInputs inputs, bool isImmutable, bool cacheEnabled, object state, TOutputs outputs)
        {
            if (isImmutable)
                return new CacheManager<TInputs, TOutputs>(inputs, state, outputs);
            this.inputs = inputs;
            hasInputs = true;
            State = state;
            Outputs = outputs;
            return this;
        }

        /// <summary>
        /// Records a call that reused the outputs.
        /// </summary>
        public CacheManager<TInputs, TOutputs> Update(TInputs inputs, bool isImmutable, bool cacheEnabled)
        {
            if (!InputsChanged(inputs))
                return this;
            if (isImmutable)
                return new CacheManager<TInputs, TOutputs>(inputs, State, Outputs);
            this.inputs = inputs;
            hasInputs = true;
            return this;
        }

        /// <summary>
        /// Disposes the outputs of the last run (each item of a tuple) and forgets them.
        /// </summary>
        public void DisposeOutputs()
        {
            var outputs = Outputs;
            Outputs = default;
            if (outputs is ITuple tuple)
            {
                for (int i = 0; i < tuple.Length; i++)
                    VL.Core.CompilationHelper.SafeDispose(tuple[i]);
            }
            else
                VL.Core.CompilationHelper.SafeDispose(outputs);
        }

        /// <summary>
        /// Disposes the outputs and the state (the nodes the region built).
        /// </summary>
        public void Dispose()
        {
            DisposeOutputs();
            var state = State;
            State = null;
            VL.Core.CompilationHelper.SafeDispose(state);
        }
    }

    /// <summary>
    /// The states a loop region built, one per iteration, in order. Each call walks them with an Iterator, which hands
    /// back the stored state of each iteration and takes new or updated ones; Commit yields the manager for the next
    /// call and disposes the states that were not carried on.
    /// </summary>
    public readonly struct LifetimeManager : IEquatable<LifetimeManager>
    {
        readonly List<object> states;

        public LifetimeManager(List<object> states)
        {
            this.states = states ?? new List<object>();
        }

        public bool IsDefault => states == null;

        public IReadOnlyList<object> States => states ?? (IReadOnlyList<object>)Array.Empty<object>();

        public Iterator GetIterator(NodeContext context) => new Iterator(States, context);

        public bool Equals(LifetimeManager other) => ReferenceEquals(states, other.states);

        public override bool Equals(object obj) => obj is LifetimeManager other && Equals(other);

        public override int GetHashCode() => states == null ? 0 : RuntimeHelpers.GetHashCode(states);

        public static bool operator ==(LifetimeManager a, LifetimeManager b) => a.Equals(b);

        public static bool operator !=(LifetimeManager a, LifetimeManager b) => !a.Equals(b);

        public sealed class Iterator
        {
            readonly IReadOnlyList<object> oldStates;
            readonly List<object> newStates = new List<object>();
            readonly HashSet<object> kept = new HashSet<object>(ReferenceComparer.Instance);
            int position = -1;

            internal Iterator(IReadOnlyList<object> oldStates, NodeContext context)
            {
                this.oldStates = oldStates;
                Context = context;
            }

            public NodeContext Context { get; }

            /// <summary>
            /// Moves to the next iteration; true where a state of type T is stored for it, which is then current.
            /// </summary>
            public bool MoveNext<T>(out T state)
            {
                position++;
                if (position < oldStates.Count && oldStates[position] is T stored)
                {
                    newStates.Add(stored);
                    kept.Add(stored);
                    state = stored;
                    return true;
                }
                state = default;
                return false;
            }

            /// <summary>
            /// Takes the new state of the current iteration (after MoveNext returned false).
            /// </summary>
            public void Add(object state)
            {
                newStates.Add(state);
                if (state != null)
                    kept.Add(state);
            }

            /// <summary>
            /// Replaces the current state with its updated version.
            /// </summary>
            public void Update(object state)
            {
                if (newStates.Count == 0)
                    throw new InvalidOperationException("No current state to update.");
                newStates[newStates.Count - 1] = state;
                if (state != null)
                    kept.Add(state);
            }

            /// <summary>
            /// Ends the call: disposes the stored states no iteration reached (the loop got shorter) and returns the
            /// manager for the next call. A state replaced by its updated copy is not disposed: the copy shares its parts.
            /// </summary>
            public LifetimeManager Commit()
            {
                foreach (var state in oldStates)
                    if (state != null && !kept.Contains(state))
                        VL.Core.CompilationHelper.SafeDispose(state);
                return new LifetimeManager(newStates);
            }
        }

        sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y) => ReferenceEquals(x, y);

            public int GetHashCode(object obj) => obj == null ? 0 : RuntimeHelpers.GetHashCode(obj);
        }
    }
}
