/*
 * Decides each frame what source to pass on. When Send_In is true the factory delegate runs and
 * its observable goes to ToObservable_Switch's Update. When it is false the delegate is not
 * called, and TWitness's default value goes in instead. The switch returned as Iterator_Output
 * replaces the field, and Output becomes Result_Out.
 */
using System;
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class ToObservable_Switch_Factory_C<T>
    {
        public global::_VL_Reactive_.Reactive.Advanced.ToObservable_Switch_Factory_C<T> Update<T2,TWitness>( global::System.Func<T2> Factory_In , bool Send_In , out global::System.IObservable<T> Result_Out ) where T2 : global::System.IObservable<T> where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>
        {
            // TWitness is a struct, so default(TWitness) can be used directly. Its CreateDefault
            // supplies a fallback of type T2, and this happens on every call.
            var DefaultValue = default(TWitness);
            DefaultValue.CreateDefault( out var DefaultValue_Value );
            T2 Value;
            if ( Send_In )
            {
                _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1.Advanced._Operations_.Invoke<T2>( Factory_In , out var Invoke_Result );
                Value = Invoke_Result;
            }
            else
                Value = DefaultValue_Value;
            // T2 is constrained to IObservable<T>, so this cast cannot fail.
            var Static_Value = (global::System.IObservable<T>)Value;
            _VL_Reactive_.Reactive.ToObservable_Switch.Advanced._Operations_.Update<T>( ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP , Static_Value , Send_In , out var Iterator_Output , out var Output );
            // Storing the returned switch carries the state over to the next frame.
            ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP = Iterator_Output;
            Result_Out = Output;
            return this;
        }
    }
}
