/*
 * Creates a default SubscribeOn_OqUWvqY7MYgLZyVwn6WULj bound to NodeContext.Current and a fresh
 * identity. __CreateDefault__ fills the same three children as __Create__, each from its own
 * CreateDefault, with no sub-contexts or immutable flags.
 */
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2>
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::_VL_Reactive_.Reactive.Advanced.SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2> CreateDefault<TWitness>() where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // The context is taken from NodeContext.Current at the moment of the call, not passed
            // in.
            var c = new _VL_Reactive_.Reactive.Advanced.SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2>(global::VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return c.__CreateDefault__<TWitness>();
        }
        
        public global::_VL_Reactive_.Reactive.Advanced.SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2> __CreateDefault__<TWitness>() where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // Unlike __Create__, the trackers receive neither a sub-context nor an immutable flag
            // here.
            var Changed_JTe6LKwSq4hNa0aam1HYGo = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T3>.CreateDefault<TWitness>();
            var Changed_KgJfbpjQgxZOMnvxhU66JM = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T2>.CreateDefault<TWitness>();
            var ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU = global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T>.CreateDefault();
            
            // The child order matches __Create__, so Update and Dispose treat instances from
            // either path the same way.
            return __WITH__(Changed_JTe6LKwSq4hNa0aam1HYGo, Changed_KgJfbpjQgxZOMnvxhU66JM, ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU);
        }
    }
}
