// Stand-in for VL.Lib.Reactive.AsyncTask, AsyncLoop and VL.Lib.Reactive.ObservableNodes.BlockingReceiver: work on a
// background task whose results come out as an observable, and a wait for the next message.
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace VL.Lib.Reactive
{
    /// <summary>Runs the update once on a background task per trigger; the result is sent on the output.</summary>
    public class AsyncTask<T> : IDisposable
    {
        // Replays the latest result: a task may finish before its caller subscribes to the output in the same frame.
        readonly ReplaySubject<T> results = new ReplaySubject<T>(1);
        object state;
        CancellationTokenSource cancellation;
        volatile bool inProgress;

        public IObservable<T> Update<TState>(Func<TState> create, Func<TState, CancellationToken, Tuple<TState, T>> update, bool trigger, bool abort, out bool inProgressOut)
        {
            if (abort)
                cancellation?.Cancel();
            if (trigger && !inProgress)
            {
                inProgress = true;
                var cts = cancellation = new CancellationTokenSource();
                Task.Run(() =>
                {
                    try
                    {
                        var s = state is TState existing ? existing : create();
                        var output = update(s, cts.Token);
                        state = output.Item1;
                        if (!cts.IsCancellationRequested)
                            results.OnNext(output.Item2);
                    }
                    catch (OperationCanceledException) { }
                    catch (Exception e) { results.OnError(e); }
                    finally { inProgress = false; }
                });
            }
            inProgressOut = inProgress;
            return results;
        }

        public void Dispose() => cancellation?.Cancel();
    }

    /// <summary>
    /// Runs the update again and again on a background task, sending each result, until it returns false as its third
    /// output or the loop is aborted. Restart aborts a running loop and begins a new one with a new state.
    /// </summary>
    public class AsyncLoop<TState, T> : IDisposable
    {
        readonly Subject<T> results = new Subject<T>();
        CancellationTokenSource cancellation;
        Task running;

        public IObservable<T> Update(Func<TState> create, Func<TState, CancellationToken, Tuple<TState, T, bool>> update, bool restart, bool abort, out bool inProgress)
        {
            if (abort || restart)
                cancellation?.Cancel();
            if (restart || running == null)
            {
                var cts = cancellation = new CancellationTokenSource();
                running = Task.Run(() =>
                {
                    try
                    {
                        var state = create();
                        while (!cts.IsCancellationRequested)
                        {
                            var output = update(state, cts.Token);
                            state = output.Item1;
                            if (cts.IsCancellationRequested) break;
                            results.OnNext(output.Item2);
                            if (!output.Item3) break;
                        }
                    }
                    catch (OperationCanceledException) { }
                    catch (Exception e) { results.OnError(e); }
                });
            }
            inProgress = running != null && !running.IsCompleted;
            return results;
        }

        public void Dispose() => cancellation?.Cancel();
    }
}

namespace VL.Lib.Reactive.ObservableNodes
{
    /// <summary>Waits for the next message of an observable, blocking the caller.</summary>
    public class BlockingReceiver<T>
    {
        /// <summary>The next message, or <paramref name="defaultValue"/> with success false when the observable ends first or the wait is cancelled.</summary>
        public T Receive(IObservable<T> input, T defaultValue, CancellationToken cancellationToken, out bool success)
        {
            try
            {
                var task = input.Take(1).ToTask(cancellationToken);
                task.Wait(cancellationToken);
                success = true;
                return task.Result;
            }
            catch (Exception e) when (e is OperationCanceledException || e is AggregateException || e is InvalidOperationException)
            {
                success = false;
                return defaultValue;
            }
        }
    }
}
