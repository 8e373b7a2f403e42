// Stand-in for VL.Lib.Reactive.TimerClock, BusyWaitTimerObservable, MultimediaTimerObservable and SafeScheduler:
// timers that tick on their own thread, and a scheduler for the current synchronization context.
using System;
using System.Diagnostics;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Threading;
using VL.Core;

namespace VL.Lib.Reactive
{
    /// <summary>One tick of a timer: how many ticks came before, and the time since the timer started.</summary>
    public sealed class TimerClock
    {
        public TimerClock(long counter, double time, double timeDifference)
        {
            Counter = counter;
            Time = time;
            TimeDifference = timeDifference;
        }

        public long Counter { get; }

        /// <summary>Seconds since the timer started.</summary>
        public double Time { get; }

        /// <summary>Seconds since the tick before.</summary>
        public double TimeDifference { get; }
    }

    /// <summary>A timer on a thread of its own; each tick is sent as a <see cref="TimerClock"/>.</summary>
    public abstract class ThreadTimerObservable : IDisposable
    {
        readonly Subject<TimerClock> ticks = new Subject<TimerClock>();
        Thread thread;
        volatile bool running;
        volatile float periodMs;
        volatile bool oneShot;
        long counter;
        float lastPeriodMs;

        protected IObservable<TimerClock> UpdateTimer(out float lastPeriod, float period, TimerMode mode, ApartmentState apartmentState, bool resetCounter, bool enabled)
        {
            periodMs = Math.Max(period, 0.1f);
            oneShot = mode == TimerMode.OneShot;
            if (resetCounter)
                Interlocked.Exchange(ref counter, 0);
            if (enabled && !running)
            {
                running = true;
                thread = new Thread(Run) { IsBackground = true, Name = GetType().Name };
                thread.SetApartmentState(apartmentState);
                thread.Start();
            }
            else if (!enabled)
                running = false;
            lastPeriod = lastPeriodMs;
            return ticks;
        }

        void Run()
        {
            var watch = Stopwatch.StartNew();
            var due = 0.0;
            var last = 0.0;
            while (running)
            {
                due += periodMs;
                WaitUntil(watch, due);
                if (!running) break;
                var now = watch.Elapsed.TotalMilliseconds;
                lastPeriodMs = (float)(now - last);
                ticks.OnNext(new TimerClock(Interlocked.Increment(ref counter) - 1, now / 1000.0, (now - last) / 1000.0));
                last = now;
                if (oneShot) running = false;
            }
        }

        /// <summary>Waits until the stopwatch shows <paramref name="dueMs"/> milliseconds.</summary>
        protected abstract void WaitUntil(Stopwatch watch, double dueMs);

        public void Dispose() => running = false;
    }

    /// <summary>Sleeps until shortly before each tick is due and spins for the rest, for ticks on time to the sub-millisecond.</summary>
    public class BusyWaitTimerObservable : ThreadTimerObservable
    {
        volatile int waitAccuracy;

        public IObservable<TimerClock> Update(out float lastPeriod, float period, int waitAccuracy, TimerMode mode, ApartmentState threadApartmentState, bool resetCounter, bool enabled)
        {
            this.waitAccuracy = Math.Max(waitAccuracy, 0);
            return UpdateTimer(out lastPeriod, period, mode, threadApartmentState, resetCounter, enabled);
        }

        protected override void WaitUntil(Stopwatch watch, double dueMs)
        {
            var sleep = dueMs - watch.Elapsed.TotalMilliseconds - waitAccuracy;
            if (sleep >= 1)
                Thread.Sleep((int)sleep);
            while (watch.Elapsed.TotalMilliseconds < dueMs)
                Thread.SpinWait(20);
        }
    }

    /// <summary>Ticks every whole number of milliseconds, sleeping between ticks.</summary>
    public class MultimediaTimerObservable : ThreadTimerObservable
    {
        public IObservable<TimerClock> Update(out float lastPeriod, int period, TimerMode mode, bool resetCounter, bool enabled)
            => UpdateTimer(out lastPeriod, Math.Max(period, 1), mode, ApartmentState.MTA, resetCounter, enabled);

        protected override void WaitUntil(Stopwatch watch, double dueMs)
        {
            double left;
            while ((left = dueMs - watch.Elapsed.TotalMilliseconds) > 0)
                Thread.Sleep(Math.Max(1, (int)left));
        }
    }

    /// <summary>A scheduler whose actions cannot bring the program down: an exception is written to the trace and the action ends.</summary>
    public sealed class SafeScheduler : IScheduler
    {
        readonly IScheduler inner;

        public SafeScheduler(IScheduler inner)
        {
            this.inner = inner;
        }

        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<SynchronizationContext, SafeScheduler> schedulers =
            new System.Runtime.CompilerServices.ConditionalWeakTable<SynchronizationContext, SafeScheduler>();
        static readonly SynchronizationContext threadPool = new SynchronizationContext();

        /// <summary>
        /// Runs actions on the synchronization context of the calling thread (the UI thread, when called there). The
        /// same context gives the same scheduler, so nodes that watch their scheduler input for changes keep theirs.
        /// </summary>
        public static SafeScheduler CurrentSynchronizationContext
            => schedulers.GetValue(SynchronizationContext.Current ?? threadPool, c => new SafeScheduler(new SynchronizationContextScheduler(c)));

        public DateTimeOffset Now => inner.Now;

        public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action)
            => inner.Schedule(state, (s, st) => Guard(() => action(this, st)));

        public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
            => inner.Schedule(state, dueTime, (s, st) => Guard(() => action(this, st)));

        public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action)
            => inner.Schedule(state, dueTime, (s, st) => Guard(() => action(this, st)));

        static IDisposable Guard(Func<IDisposable> action)
        {
            try
            {
                return action();
            }
            catch (Exception e)
            {
                Trace.TraceError(e.ToString());
                return Disposable.Empty;
            }
        }
    }
}
