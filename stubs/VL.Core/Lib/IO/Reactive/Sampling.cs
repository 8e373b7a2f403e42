// Stand-in for VL.Lib.Reactive.HoldLatest, Sampler and SampleAndHold: the nodes that bring the messages of an
// observable into the frame loop, on System.Reactive.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using VL.Lib.Collections;

namespace VL.Lib.Reactive
{
    /// <summary>Keeps a subscription to one observable and remembers what arrived since the last look.</summary>
    public abstract class SubscriptionHolder<T> : IDisposable
    {
        protected readonly object Gate = new object();
        IObservable<T> source;
        IDisposable subscription;

        protected void Subscribe(IObservable<T> observable)
        {
            lock (Gate)
            {
                if (ReferenceEquals(observable, source))
                    return;
                subscription?.Dispose();
                subscription = null;
                source = observable;
            }
            // Outside the lock: a source that sends at once calls OnNext on this thread.
            var s = observable?.Subscribe(OnNext, e => Trace.TraceError(e.ToString()));
            lock (Gate)
            {
                if (ReferenceEquals(observable, source) && subscription == null)
                    subscription = s;
                else
                    s?.Dispose();
            }
        }

        protected abstract void OnNext(T value);

        public virtual void Dispose()
        {
            lock (Gate)
            {
                subscription?.Dispose();
                subscription = null;
                source = null;
            }
        }
    }

    /// <summary>Holds the latest message of an observable until a newer one comes.</summary>
    public class HoldLatest<T> : SubscriptionHolder<T>
    {
        readonly T initialResult;
        T value;
        bool onData;

        public HoldLatest(T initialResult)
        {
            this.initialResult = initialResult;
            value = initialResult;
        }

        /// <summary>Subscribes to a new observable; a reset returns the held value to the initial result.</summary>
        public void Update(IObservable<T> asyncNotifications, bool reset)
        {
            if (reset)
            {
                lock (Gate)
                {
                    value = initialResult;
                    onData = false;
                }
            }
            Subscribe(asyncNotifications);
        }

        /// <summary>The held value; <paramref name="onDataOut"/> tells whether a message came since the last call.</summary>
        public void GetData(out T valueOut, out bool onDataOut)
        {
            lock (Gate)
            {
                valueOut = value;
                onDataOut = onData;
                onData = false;
            }
        }

        protected override void OnNext(T v)
        {
            lock (Gate)
            {
                value = v;
                onData = true;
            }
        }
    }

    /// <summary>Collects the messages of an observable; each Sample hands out those that came since the last one.</summary>
    public class SampleAndHold<T> : SubscriptionHolder<T>
    {
        List<T> queue = new List<T>();

        public void Sample(IObservable<T> asyncNotifications, out Spread<T> notifications, out bool onData)
        {
            Subscribe(asyncNotifications);
            List<T> taken;
            lock (Gate)
            {
                taken = queue;
                queue = new List<T>();
            }
            notifications = taken.Count == 0 ? Spread<T>.Empty : taken.ToSpread();
            onData = taken.Count > 0;
        }

        protected override void OnNext(T value)
        {
            lock (Gate)
                queue.Add(value);
        }
    }

    /// <summary>
    /// Like <see cref="SampleAndHold{T}"/>, but the shared <see cref="Default"/> never subscribes: sampling with it gives a
    /// new sampler of its own, which then goes on being returned.
    /// </summary>
    public class Sampler<T> : SampleAndHold<T>
    {
        public static readonly Sampler<T> Default = new Sampler<T>();

        public new Sampler<T> Sample(IObservable<T> asyncNotifications, out Spread<T> notifications, out bool onData)
        {
            var sampler = ReferenceEquals(this, Default) ? new Sampler<T>() : this;
            ((SampleAndHold<T>)sampler).Sample(asyncNotifications, out notifications, out onData);
            return sampler;
        }

        public override void Dispose()
        {
            if (!ReferenceEquals(this, Default))
                base.Dispose();
        }
    }
}
