// Stand-in for VL.Lib.Reactive.ForEach and ForEachKeep: the nodes that run a stateful region once per message of an
// observable, on System.Reactive.
using System;
using System.Reactive.Linq;

namespace VL.Lib.Reactive
{
    /// <summary>
    /// Shared part of ForEach and ForEachKeep: one state per node, made by the latest Create delegate on the first message
    /// (and again after a reset), handed to the latest Update delegate with each message. The region runs once for each
    /// message whether or not anything subscribes to its result, which all subscribers share.
    /// </summary>
    public abstract class ForEachBase<TState, T, T2, TResult> : IDisposable
    {
        readonly object gate = new object();
        IObservable<T> source;
        IObservable<T2> result;
        IDisposable connection;
        Func<TState> create;
        Func<TState, T, TResult> update;
        TState state;
        bool hasState;

        protected IObservable<T2> UpdateCore(IObservable<T> messages, bool reset, Func<TState> create, Func<TState, T, TResult> update)
        {
            lock (gate)
            {
                this.create = create;
                this.update = update;
                if (reset)
                {
                    DisposeState();
                }
                if (!ReferenceEquals(messages, source) || result == null)
                {
                    connection?.Dispose();
                    source = messages;
                    var published = (messages ?? Observable.Empty<T>()).SelectMany(Process).Publish();
                    result = published;
                    connection = published.Connect();
                }
                return result;
            }
        }

        IObservable<T2> Process(T message)
        {
            lock (gate)
            {
                if (!hasState)
                {
                    state = create != null ? create() : default(TState);
                    hasState = true;
                }
                var output = update(state, message);
                state = Split(output, out var value, out var emit);
                return emit ? Observable.Return(value) : Observable.Empty<T2>();
            }
        }

        protected abstract TState Split(TResult output, out T2 value, out bool emit);

        void DisposeState()
        {
            if (hasState && state is IDisposable disposable)
                disposable.Dispose();
            state = default(TState);
            hasState = false;
        }

        public void Dispose()
        {
            lock (gate)
            {
                DisposeState();
                connection?.Dispose();
                connection = null;
                result = null;
                source = null;
            }
        }
    }

    /// <summary>Runs Update for each message; every message gives one output.</summary>
    public class ForEach<TState, T, T2> : ForEachBase<TState, T, T2, Tuple<TState, T2>>
    {
        public IObservable<T2> Update(IObservable<T> messages, bool reset, Func<TState> create, Func<TState, T, Tuple<TState, T2>> update)
            => UpdateCore(messages, reset, create, update);

        protected override TState Split(Tuple<TState, T2> output, out T2 value, out bool emit)
        {
            value = output.Item2;
            emit = true;
            return output.Item1;
        }
    }

    /// <summary>Runs Update for each message; its third output decides whether the value is passed on.</summary>
    public class ForEachKeep<TState, T, T2> : ForEachBase<TState, T, T2, Tuple<TState, T2, bool>>
    {
        public IObservable<T2> Update(IObservable<T> messages, bool reset, Func<TState> create, Func<TState, T, Tuple<TState, T2, bool>> update)
            => UpdateCore(messages, reset, create, update);

        protected override TState Split(Tuple<TState, T2, bool> output, out T2 value, out bool emit)
        {
            value = output.Item2;
            emit = output.Item3;
            return output.Item1;
        }
    }
}
