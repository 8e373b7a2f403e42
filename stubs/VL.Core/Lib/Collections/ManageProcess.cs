// Stand-in for VL.Lib.ManageProcess: the node that keeps the state of a process alive while the process is enabled,
// steps it on each update, and disposes it when the process is disabled, reset or disposed.
using System;
using VL.Core;

namespace VL.Lib
{
    public sealed class ManageProcess<TState, TOutput> : IDisposable
    {
        private TState state;
        private bool running;

        /// <summary>
        /// One step of the process. Enabled: the state is created where there is none (or a reset asks for a new one, the
        /// old one disposed), then the update turns it into the next state and the output. Disabled: the state is disposed
        /// and the output is the default.
        /// </summary>
        public ManageProcess<TState, TOutput> Update(Func<TState> create, Func<TState, Tuple<TState, TOutput>> update, bool enabled, bool reset, out TOutput output)
        {
            if (reset || !enabled)
                Stop();
            if (!enabled)
            {
                output = default;
                return this;
            }
            if (!running)
            {
                state = create != null ? create() : default;
                running = true;
            }
            var result = update?.Invoke(state);
            if (result == null)
            {
                output = default;
                return this;
            }
            state = result.Item1;
            output = result.Item2;
            return this;
        }

        public void Dispose() => Stop();

        private void Stop()
        {
            if (!running)
                return;
            var old = state;
            state = default;
            running = false;
            CompilationHelper.SafeDispose(old);
        }
    }
}
