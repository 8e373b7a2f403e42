/*
 * Runs one frame of the SubscribeOn node. The source and the scheduler each go through their
 * change tracker, and the two changed flags are merged. The factory child gets a delegate that
 * builds Observable.SubscribeOn over the current inputs, plus the merged flag. A new Rx operator
 * is therefore constructed only on frames where the source or scheduler changed. The updated
 * trackers and factory are passed to __WITH__, and its result is returned.
 */
using System;
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2>
    {
        public global::_VL_Reactive_.Reactive.Advanced.SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2> Update<TWitness>( T3 Value_In , T2 Scheduler_In , out global::System.IObservable<T> Result_Out ) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IObservable<T>>
        {
            var Changed_JTe6LKwSq4hNa0aam1HYGo = this.Changed_JTe6LKwSq4hNa0aam1HYGo.Update( Value_In , out var Changed_JTe6LKwSq4hNa0aam1HYGo_changed , out var Changed_JTe6LKwSq4hNa0aam1HYGo_dirty );
            var Changed_KgJfbpjQgxZOMnvxhU66JM = this.Changed_KgJfbpjQgxZOMnvxhU66JM.Update( Scheduler_In , out var Changed_KgJfbpjQgxZOMnvxhU66JM_changed , out var Changed_KgJfbpjQgxZOMnvxhU66JM_dirty );
            // Either input changing sets the flag. For example, source unchanged (false) and
            // scheduler changed (true) yields true.
            Changed_JTe6LKwSq4hNa0aam1HYGo_changed = Changed_JTe6LKwSq4hNa0aam1HYGo_changed || Changed_KgJfbpjQgxZOMnvxhU66JM_changed;
            // The lambda captures Value_In and Scheduler_In of this call. Their casts to
            // IObservable<T> and IScheduler happen only when the factory invokes it.
            var @fun = (global::System.Func<global::System.IObservable<T>>)( ( ) =>
            {
                // SubscribeOn is built while the node's context is current, and the previous
                // context is restored afterwards.
                using ( var subscription = this.__GetContext__().MakeCurrent() )
                {
                    return global::System.Reactive.Linq.Observable.SubscribeOn( (global::System.IObservable<T>)Value_In , (global::System.Reactive.Concurrency.IScheduler)Scheduler_In );
                }
            } );
            // The merged flag is the factory's Send_In. When it is false, the delegate is never
            // called.
            var ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU = this.ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU.Update<global::System.IObservable<T>, TWitness>( @fun , Changed_JTe6LKwSq4hNa0aam1HYGo_changed , out var Result_Out_1 );
            Result_Out = Result_Out_1;
            return __WITH__(Changed_JTe6LKwSq4hNa0aam1HYGo, Changed_KgJfbpjQgxZOMnvxhU66JM, ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU);
        }
    }
}
