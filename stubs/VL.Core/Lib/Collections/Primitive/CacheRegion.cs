// Stand-in for VL.Lib.Primitive.CacheRegion.Manager: the bookkeeping behind a cache region (last inputs, outputs, state).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace VL.Lib.Primitive.CacheRegion
{
    /// <summary>
    /// Remembers the inputs a cache region ran with, the outputs it produced and the state (the nodes) it built, so that
    /// the region only runs again when its inputs change. In an immutable context every change yields a new manager.
    /// </summary>
    public sealed class Manager<TInputs, TOutputs> : IDisposable
    {
        private TInputs inputs;
        private bool hasInputs;

        public Manager()
        {
        }

        private Manager(TInputs inputs, object state, TOutputs outputs)
        {
            this.inputs = inputs;
            hasInputs = true;
            State = state;
            Outputs = outputs;
        }

        /// <summary>What the region built the last time it ran (null before the first run).</summary>
        public object State { get; private set; }

        /// <summary>What the region returned the last time it ran.</summary>
        public TOutputs Outputs { get; private set; }

        /// <summary>True before the first run and whenever the inputs differ from those of the last run.</summary>
        public bool InputsChanged(in TInputs inputs)
        {
            return !hasInputs || !EqualityComparer<TInputs>.Default.Equals(this.inputs, inputs);
        }

        /// <summary>Records a run of the region: its inputs, the state it built and the outputs it returned.</summary>
        public Manager<TInputs, TOutputs> Update(in TInputs inputs, bool isImmutable, bool forceUpdate, object state, TOutputs outputs)
        {
            if (isImmutable)
                return new Manager<TInputs, TOutputs>(inputs, state, outputs);
            this.inputs = inputs;
            hasInputs = true;
            State = state;
            Outputs = outputs;
            return this;
        }

        /// <summary>Records a call that reused the outputs: the inputs equal those of the last run.</summary>
        public Manager<TInputs, TOutputs> Update(in TInputs inputs, bool isImmutable, bool forceUpdate)
        {
            if (hasInputs && EqualityComparer<TInputs>.Default.Equals(this.inputs, inputs))
                return this;
            if (isImmutable)
                return new Manager<TInputs, TOutputs>(inputs, State, Outputs);
            this.inputs = inputs;
            hasInputs = true;
            return this;
        }

        /// <summary>Disposes the outputs of the last run and forgets them.</summary>
        public void DisposeOutputs()
        {
            var outputs = Outputs;
            Outputs = default;
            if (outputs is ITuple tuple)
            {
                for (int i = 0; i < tuple.Length; i++)
                    (tuple[i] as IDisposable)?.Dispose();
            }
            else
                (outputs as IDisposable)?.Dispose();
        }

        /// <summary>Disposes the outputs and the state (the nodes the region built).</summary>
        public void Dispose()
        {
            DisposeOutputs();
            var state = State;
            State = null;
            hasInputs = false;
            (state as IDisposable)?.Dispose();
        }
    }
}
