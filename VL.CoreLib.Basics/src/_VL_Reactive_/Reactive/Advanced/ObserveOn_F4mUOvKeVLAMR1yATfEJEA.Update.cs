/*
 * Runs one frame of the ObserveOn node. Value_In and Scheduler_In each pass through their change
 * tracker. The two changed flags are merged, and the merged flag tells the factory child whether
 * to call a delegate that builds Observable.ObserveOn over the current inputs. Because the child
 * receives a delegate rather than a finished observable, the Rx operator is built only on frames
 * where the flag is true. The updated trackers and factory go to __WITH__, whose result is
 * returned.
 */
using System;
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class ObserveOn_F4mUOvKeVLAMR1yATfEJEA<T3, T, T2>
    {
        public global::_VL_Reactive_.Reactive.Advanced.ObserveOn_F4mUOvKeVLAMR1yATfEJEA<T3, T, T2> Update<TWitness>( T3 Value_In , T2 Scheduler_In , out global::System.IObservable<T> Result_Out ) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IObservable<T>>
        {
            var Changed_QBQBbhNTDktQBwQ9zHsBh1 = this.Changed_QBQBbhNTDktQBwQ9zHsBh1.Update( Value_In , out var Changed_QBQBbhNTDktQBwQ9zHsBh1_changed , out var Changed_QBQBbhNTDktQBwQ9zHsBh1_dirty );
            var Changed_UMxNorUCzI5LdHQ4GfobUm = this.Changed_UMxNorUCzI5LdHQ4GfobUm.Update( Scheduler_In , out var Changed_UMxNorUCzI5LdHQ4GfobUm_changed , out var Changed_UMxNorUCzI5LdHQ4GfobUm_dirty );
            // A new scheduler alone triggers a rebuild. For example, value unchanged (false) and
            // scheduler changed (true) gives true.
            Changed_QBQBbhNTDktQBwQ9zHsBh1_changed = Changed_QBQBbhNTDktQBwQ9zHsBh1_changed || Changed_UMxNorUCzI5LdHQ4GfobUm_changed;
            // The lambda captures this call's Value_In and Scheduler_In. The casts to
            // IObservable<T> and IScheduler run only if the factory invokes it.
            var @fun = (global::System.Func<global::System.IObservable<T>>)( ( ) =>
            {
                // The node's context is current while ObserveOn is built, and the previous context
                // is restored afterwards.
                using ( var subscription = this.__GetContext__().MakeCurrent() )
                {
                    return global::System.Reactive.Linq.Observable.ObserveOn( (global::System.IObservable<T>)Value_In , (global::System.Reactive.Concurrency.IScheduler)Scheduler_In );
                }
            } );
            // The merged flag becomes the factory's Send_In. When it is false the delegate is not
            // called.
            var ToObservable__Switch_Factory__Riwsx9qXsldPSO3TuwSzwH = this.ToObservable__Switch_Factory__Riwsx9qXsldPSO3TuwSzwH.Update<global::System.IObservable<T>, TWitness>( @fun , Changed_QBQBbhNTDktQBwQ9zHsBh1_changed , out var Result_Out_1 );
            Result_Out = Result_Out_1;
            return __WITH__(Changed_QBQBbhNTDktQBwQ9zHsBh1, Changed_UMxNorUCzI5LdHQ4GfobUm, ToObservable__Switch_Factory__Riwsx9qXsldPSO3TuwSzwH);
        }
    }
}
