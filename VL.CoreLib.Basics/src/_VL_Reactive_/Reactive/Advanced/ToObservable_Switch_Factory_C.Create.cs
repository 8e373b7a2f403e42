/*
 * Creates the factory node that wraps a single ToObservable_Switch. Create makes the incoming
 * context mutable before building the object. __Create__ first resets the switch field to default.
 * It then obtains a switch from ToObservable_Switch's _Operations_.Create, under a sub-context
 * typed by the private __WITNESS__ struct, and stores it.
 */
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class ToObservable_Switch_Factory_C<T>
    {
        /// <summary>
        /// An empty marker struct. In the code shown, its only use is as the type argument of the
        /// sub-context below.
        /// </summary>
        private struct __WITNESS__ { }
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T> Create(global::VL.Core.NodeContext Node_Context)
        {
            // The context becomes mutable before the constructor sees it, so both the instance and
            // __Create__ use the mutable context.
            Node_Context = Node_Context.WithIsImmutable( false );
            var c = new _VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T>(Node_Context, VL.Core.VLObject.NewIdentity());
            return c.__Create__(Node_Context);
        }
        
        public global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T> __Create__(global::VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Clearing the field first means it holds default rather than an old switch if the
            // Create call below throws.
            this.ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP = default;
            _VL_Reactive_.Reactive.ToObservable_Switch.Advanced._Operations_.Create<T>(Node_Context.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "NsvyNJFuoK7PKKHtwuUPWP", 106463, typeof(ToObservable_Switch_Factory_C<T>.__WITNESS__)), out var ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP);
            this.ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP = ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP;
            return this;
        }
    }
}
