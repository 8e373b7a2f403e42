/*
 * Makes a default factory node from NodeContext.Current, switched to mutable as in Create. Its
 * switch field stays default, and no ToObservable_Switch is created on this path.
 */
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class ToObservable_Switch_Factory_C<T>
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T> CreateDefault()
        {
            var c = new _VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T>(global::VL.Core.NodeContext.Current.WithIsImmutable( false ), VL.Core.VLObject.NewIdentity());
            return c.__CreateDefault__();
        }
        
        public global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T> __CreateDefault__()
        {
            // Update passes this field to ToObservable_Switch's Update, so a default-created node
            // hands it default.
            this.ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP = default;
            return this;
        }
    }
}
