/*
 * Disposes the wrapped switch through SafeDispose. The explicit IDisposable.Dispose makes the
 * node's context current before doing so.
 */
using System;
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class ToObservable_Switch_Factory_C<T>
    {
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.ToObservable__Switch__NsvyNJFuoK7PKKHtwuUPWP);
        }
        
        void global::System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
