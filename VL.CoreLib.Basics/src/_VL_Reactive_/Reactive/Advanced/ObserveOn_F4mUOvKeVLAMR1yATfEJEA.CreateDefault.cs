/*
 * Builds a default ObserveOn_F4mUOvKeVLAMR1yATfEJEA without a caller-supplied context. The static
 * CreateDefault binds the instance to NodeContext.Current and a new identity. __CreateDefault__
 * then fills the same three children as the Create path, but from each child's own CreateDefault,
 * with no sub-contexts or immutable flags.
 */
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class ObserveOn_F4mUOvKeVLAMR1yATfEJEA<T3, T, T2>
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::_VL_Reactive_.Reactive.Advanced.ObserveOn_F4mUOvKeVLAMR1yATfEJEA<T3, T, T2> CreateDefault<TWitness>() where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // NodeContext.Current is read when this line runs, so the instance binds to whatever
            // context is current at that moment.
            var c = new _VL_Reactive_.Reactive.Advanced.ObserveOn_F4mUOvKeVLAMR1yATfEJEA<T3, T, T2>(global::VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return c.__CreateDefault__<TWitness>();
        }
        
        public global::_VL_Reactive_.Reactive.Advanced.ObserveOn_F4mUOvKeVLAMR1yATfEJEA<T3, T, T2> __CreateDefault__<TWitness>() where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // Unlike __Create__, no sub-context or immutable flag is passed to the trackers.
            var Changed_QBQBbhNTDktQBwQ9zHsBh1 = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T3>.CreateDefault<TWitness>();
            var Changed_UMxNorUCzI5LdHQ4GfobUm = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T2>.CreateDefault<TWitness>();
            var ToObservable__Switch_Factory__Riwsx9qXsldPSO3TuwSzwH = global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T>.CreateDefault();
            
            // The children are passed in the same order as in __Create__, so Update and Dispose
            // handle instances from either path alike.
            return __WITH__(Changed_QBQBbhNTDktQBwQ9zHsBh1, Changed_UMxNorUCzI5LdHQ4GfobUm, ToObservable__Switch_Factory__Riwsx9qXsldPSO3TuwSzwH);
        }
    }
}
