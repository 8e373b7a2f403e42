/*
 * Builds a new SubscribeOn_OqUWvqY7MYgLZyVwn6WULj node for a caller-supplied node context. The
 * static Create allocates the object with the context and a new identity, then runs __Create__.
 * __Create__ makes three children, each under its own sub-context: a
 * Changed_A8JGbead2bxNdnPybiEqVS tracker over T3 for the source, one over T2 for the scheduler,
 * and a ToObservable_Switch_Factory_C<T>. The children are passed to __WITH__, whose result is the
 * configured node that Update and Dispose operate on.
 */
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2>
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static global::_VL_Reactive_.Reactive.Advanced.SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2> Create<TWitness>(global::VL.Core.NodeContext Node_Context) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // The same context goes to the constructor and to __Create__, so child sub-contexts
            // derive from the caller's context.
            var c = new _VL_Reactive_.Reactive.Advanced.SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2>(Node_Context, VL.Core.VLObject.NewIdentity());
            return c.__Create__<TWitness>(Node_Context);
        }
        
        public global::_VL_Reactive_.Reactive.Advanced.SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2> __Create__<TWitness>(global::VL.Core.NodeContext Node_Context) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
        {
            // If the remaining stack is too small this throws InsufficientExecutionStackException,
            // instead of letting recursive creation overflow the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // This CreateDefault result is discarded. A matching call also comes before the
            // scheduler tracker and before the factory.
            global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T3>.CreateDefault<TWitness>();
            // The sub-context is keyed by the document id string, this child's id string, a number
            // and TWitness. Each child uses a different id string, so their contexts do not
            // collide.
            var @subctx = Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "JTt9GVnSg0tGv3ulg4GPPh", 105925, typeof(TWitness));
            var @immutable = true;
            // Both trackers receive immutable set to true.
            var Changed_JTe6LKwSq4hNa0aam1HYGo = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T3>.Create<TWitness>(@subctx, @immutable);
            global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T2>.CreateDefault<TWitness>();
            var @subctx_1 = Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "KgTpmzgJqkLXVjwfkQ52YI", 105980, typeof(TWitness));
            var @immutable_1 = true;
            var Changed_KgJfbpjQgxZOMnvxhU66JM = global::_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<T2>.Create<TWitness>(@subctx_1, @immutable_1);
            global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T>.CreateDefault();
            // The factory's sub-context is built inline without an immutable flag.
            // ToObservable_Switch_Factory_C.Create itself turns it mutable.
            var ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU = global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T>.Create(Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "U2ZXJg3PXw2VrFNJM9rteS", 106074, typeof(TWitness)));
            
            // The order is source tracker, scheduler tracker, factory. Dispose releases the
            // children in the same order.
            return __WITH__(Changed_JTe6LKwSq4hNa0aam1HYGo, Changed_KgJfbpjQgxZOMnvxhU66JM, ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU);
        }
    }
}
