// Stand-in for VL.Lib.Reactive's stream nodes: ToObservable (single, sequence, switch), KeepAlive, SplitterNode and
// DebugNode, on System.Reactive.
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace VL.Lib.Reactive
{
    /// <summary>Sends values from the frame loop into one observable that stays the same for the life of the node.</summary>
    public abstract class ToObservableBase<T, TInput> : IDisposable
    {
        readonly Subject<T> subject = new Subject<T>();

        public IObservable<T> Update(TInput input, bool send)
        {
            if (send)
            {
                foreach (var value in Values(input))
                    subject.OnNext(value);
            }
            return subject;
        }

        protected abstract IEnumerable<T> Values(TInput input);

        public void Dispose() => subject.OnCompleted();
    }

    /// <summary>Sends one message per frame in which Send is set.</summary>
    public class ToObservable<T> : ToObservableBase<T, T>
    {
        protected override IEnumerable<T> Values(T input)
        {
            yield return input;
        }
    }

    /// <summary>Sends all items of the sequence, in order, in a frame in which Send is set.</summary>
    public class ToObservableSequence<T> : ToObservableBase<T, IEnumerable<T>>
    {
        protected override IEnumerable<T> Values(IEnumerable<T> input) => input ?? Array.Empty<T>();
    }

    /// <summary>Passes on the messages of the observable given in the latest frame in which Send was set.</summary>
    public class ToObservableSwitch<T> : IDisposable
    {
        readonly Subject<T> output = new Subject<T>();
        readonly SerialDisposable current = new SerialDisposable();

        public IObservable<T> Update(IObservable<T> message, bool send)
        {
            if (send)
                current.Disposable = message?.Subscribe(output.OnNext, output.OnError);
            return output;
        }

        public void Dispose() => current.Dispose();
    }

    /// <summary>Holds a subscription to the observable, so that it runs even while nobody downstream listens.</summary>
    public class KeepAlive<T> : IDisposable
    {
        IObservable<T> source;
        IConnectableObservable<T> published;
        IDisposable connection;

        public IObservable<T> Update(IObservable<T> message, bool enabled)
        {
            if (!ReferenceEquals(message, source) || published == null)
            {
                Disconnect();
                source = message;
                published = (message ?? Observable.Never<T>()).Replay(1);
            }
            if (enabled && connection == null)
                connection = published.Connect();
            else if (!enabled)
                Disconnect();
            return published;
        }

        void Disconnect()
        {
            connection?.Dispose();
            connection = null;
        }

        public void Dispose() => Disconnect();
    }

    /// <summary>Splits an observable into its messages, its error and its completion.</summary>
    public class SplitterNode<T> : IDisposable
    {
        readonly Subject<Exception> errors = new Subject<Exception>();
        readonly Subject<Unit> completions = new Subject<Unit>();
        IObservable<T> source;
        IObservable<T> original;

        public void Update(IObservable<T> input, out IObservable<T> originalOut, out IObservable<Exception> onError, out IObservable<Unit> onCompleted)
        {
            if (!ReferenceEquals(input, source) || original == null)
            {
                source = input;
                original = Observable.Create<T>(observer =>
                    (input ?? Observable.Empty<T>()).Subscribe(
                        observer.OnNext,
                        e => { errors.OnNext(e); observer.OnCompleted(); },
                        () => { completions.OnNext(Unit.Default); observer.OnCompleted(); }));
            }
            originalOut = original;
            onError = errors;
            onCompleted = completions;
        }

        public void Dispose()
        {
            errors.OnCompleted();
            completions.OnCompleted();
        }
    }

    /// <summary>Passes an observable through and counts what happens on it.</summary>
    public class DebugNode<T> : IDisposable
    {
        IObservable<T> source;
        IObservable<T> result;
        int inputChanged, subscribeCalls, onNextCalls, onErrorCalls, onCompletedCalls, unsubscribeCalls, latestThreadId;

        public IObservable<T> Update(IObservable<T> input, bool reset, out int inputChangedCount, out int subscribeCallsOut,
            out int onNextCallsOut, out int onErrorCallsOut, out int onCompletedCallsOut, out int unsubscribeCallsOut, out int latestThreadIdOut)
        {
            if (reset)
                inputChanged = subscribeCalls = onNextCalls = onErrorCalls = onCompletedCalls = unsubscribeCalls = latestThreadId = 0;
            if (!ReferenceEquals(input, source) || result == null)
            {
                source = input;
                if (result != null) Interlocked.Increment(ref inputChanged);
                result = Observable.Create<T>(observer =>
                {
                    Interlocked.Increment(ref subscribeCalls);
                    Seen();
                    var subscription = (input ?? Observable.Empty<T>()).Subscribe(
                        v => { Interlocked.Increment(ref onNextCalls); Seen(); observer.OnNext(v); },
                        e => { Interlocked.Increment(ref onErrorCalls); Seen(); observer.OnError(e); },
                        () => { Interlocked.Increment(ref onCompletedCalls); Seen(); observer.OnCompleted(); });
                    return Disposable.Create(() =>
                    {
                        Interlocked.Increment(ref unsubscribeCalls);
                        subscription.Dispose();
                    });
                });
            }
            inputChangedCount = inputChanged;
            subscribeCallsOut = subscribeCalls;
            onNextCallsOut = onNextCalls;
            onErrorCallsOut = onErrorCalls;
            onCompletedCallsOut = onCompletedCalls;
            unsubscribeCallsOut = unsubscribeCalls;
            latestThreadIdOut = latestThreadId;
            return result;
        }

        void Seen() => latestThreadId = Thread.CurrentThread.ManagedThreadId;

        public void Dispose()
        {
            result = null;
            source = null;
        }
    }
}
