/*
 * Exposes System.Reactive operators as node operations. Each one takes its observable inputs and
 * returns a new observable through an out parameter. Most forward directly to the Rx operator of
 * the same name. BackoffAndRetry combines Catch, DelaySubscription and Retry, and Subscribe is the
 * one operation that starts a subscription.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using VL.Core;

namespace _VL_Reactive_.Reactive.Observable.Advanced
{
    /// <summary>
    /// Operations of the category *Reactive.Observable.Advanced*: each builds its observable with System.Reactive.
    /// </summary>
    [Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>The default observable: it yields nothing and completes.</summary>
        public static IObservable<T> CreateDefault<T>() => System.Reactive.Linq.Observable.Empty<T>();

        /// <summary>
        /// Observable.Start runs the function once on the default scheduler and replays its single
        /// result to every subscriber.
        /// </summary>
        public static void Start<T>(Func<T> Function_In, out IObservable<T> Result_Out) => Result_Out = System.Reactive.Linq.Observable.Start(Function_In);
        /// <summary>
        /// The selector also receives the zero-based index of each element.
        /// </summary>
        public static void Select<T2, T>(IObservable<T2> Input_In, Func<T2, int, T> Selector_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Select(Selector_In);
        public static void Select_Many<T2, T>(IObservable<T2> Input_In, Func<T2, int, IObservable<T>> Selector_In, out IObservable<T> Result_Out) => Result_Out = Input_In.SelectMany(Selector_In);
        public static void Where<T>(IObservable<T> Input_In, Func<T, bool> Predicate_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Where(Predicate_In);
        public static void OfType<T>(IObservable<object> Input_In, out IObservable<T> Result_Out) => Result_Out = Input_In.OfType<T>();
        /// <summary>
        /// Emits every intermediate accumulation. For example, seed 0 with an adding accumulator
        /// over 1, 2, 3 emits 1, 3, 6.
        /// </summary>
        public static void Scan<T, T2>(IObservable<T> Input_In, T2 Seed_In, Func<T2, T, T2> Accumulator_In, out IObservable<T2> Result_Out) => Result_Out = Input_In.Scan(Seed_In, Accumulator_In);
        /// <summary>
        /// Drops a value only when it equals the one directly before it, so 1, 1, 2, 1 gives 1, 2,
        /// 1.
        /// </summary>
        public static void DistinctUntilChanged<T>(IObservable<T> Input_In, out IObservable<T> Result_Out) => Result_Out = Input_In.DistinctUntilChanged();
        public static void Take<T>(IObservable<T> Input_In, int Count_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Take(Count_In);
        public static void Skip<T>(IObservable<T> Input_In, int Count_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Skip(Count_In);
        public static void StartWith<T>(IObservable<T> Input_In, IEnumerable<T> Values_In, out IObservable<T> Result_Out) => Result_Out = Input_In.StartWith(Values_In);
        public static void Delay<T>(IObservable<T> Input_In, TimeSpan Due_Time_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Delay(Due_Time_In);
        /// <summary>
        /// Postpones subscribing to the input by the due time; after that, values pass through
        /// without delay.
        /// </summary>
        public static void DelaySubscription<T>(IObservable<T> Input_In, TimeSpan Due_Time_In, out IObservable<T> Result_Out) => Result_Out = Input_In.DelaySubscription(Due_Time_In);
        public static void Delay_Selector<T, T2>(IObservable<T> Input_In, Func<T, IObservable<T2>> Delay_Duration_Selector_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Delay(Delay_Duration_Selector_In);
        /// <summary>
        /// Emits only once both inputs have produced a value. After that it emits on each value
        /// from either input, paired with the latest value of the other.
        /// </summary>
        public static void CombineLatest<T2, T3, T>(IObservable<T2> Input_In, IObservable<T3> Input_2_In, Func<T2, T3, T> Result_Selector_In, out IObservable<T> Result_Out) => Result_Out = Input_In.CombineLatest(Input_2_In, Result_Selector_In);
        /// <summary>
        /// The second input may be any type that is an observable of the same element type.
        /// </summary>
        public static void Merge<T, T3>(IObservable<T> Input_In, T3 Input_2_In, out IObservable<T> Result_Out) where T3 : IObservable<T> => Result_Out = Input_In.Merge(Input_2_In);
        /// <summary>
        /// Subscribes to every inner observable as it arrives and interleaves their values.
        /// </summary>
        public static void Merge_Many<T>(IObservable<IObservable<T>> Input_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Merge();
        public static void Merge_Spectral<T>(IEnumerable<IObservable<T>> Input_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Merge();
        /// <summary>
        /// Follows each new inner observable and unsubscribes from the previous one.
        /// </summary>
        public static void Switch<T>(IObservable<IObservable<T>> Input_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Switch();
        public static void Repeat<T>(IObservable<T> Input_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Repeat();
        /// <summary>
        /// Resubscribes without limit after each error, so a source that always fails never reports
        /// its error.
        /// </summary>
        public static void Retry<T>(IObservable<T> Input_In, out IObservable<T> Result_Out) => Result_Out = Input_In.Retry();
        /// <summary>
        /// Moves on to the second input when the first completes or fails; the error is not passed
        /// on.
        /// </summary>
        public static void OnErrorResumeNext<T>(IObservable<T> Input_In, IObservable<T> Second_In, out IObservable<T> Result_Out) => Result_Out = Input_In.OnErrorResumeNext(Second_In);

        /// <summary>On an error, subscribes again after the delay, and keeps doing so until the input completes.</summary>
        public static void BackoffAndRetry<T>(IObservable<T> Input_In, double Delay_In_Seconds_In, out IObservable<T> Result_Out)
        {
            // Negative delays are clamped to zero. For example, 2.5 gives 2.5 seconds and -1 gives
            // an immediate retry.
            var delay = TimeSpan.FromSeconds(global::System.Math.Max(Delay_In_Seconds_In, 0));
            // Catch turns an error into the same error, delivered only after the delay. Retry then
            // resubscribes to the input, so each failure costs one delay before the next attempt.
            Result_Out = Input_In.Catch<T, Exception>(e => System.Reactive.Linq.Observable.Throw<T>(e).DelaySubscription(delay)).Retry();
        }

        /// <summary>Subscribes without handlers, so that the input runs; disposing the result ends the subscription.</summary>
        public static void Subscribe<T>(IObservable<T> Input_In, out IDisposable Disposable_Out) => Disposable_Out = Input_In.Subscribe(_ => { }, _ => { });
    }
}
