/*
 * Disposes the three children via SafeDispose, in creation order. The explicit IDisposable.Dispose
 * wraps that in the node's own context.
 */
using System;
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class SubscribeOn_OqUWvqY7MYgLZyVwn6WULj<T3, T, T2>
    {
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.Changed_JTe6LKwSq4hNa0aam1HYGo);
            
            VL.Core.CompilationHelper.SafeDispose(this.Changed_KgJfbpjQgxZOMnvxhU66JM);
            
            VL.Core.CompilationHelper.SafeDispose(this.ToObservable__Switch_Factory__U2UTHv5UAc2MdIJIE7dsxU);
        }
        
        void global::System.IDisposable.Dispose()
        {
            // The using block closes the current-context scope once Dispose returns or throws.
            using (this.__GetContext__().MakeCurrent())
                this.Dispose();
        }
    }
}
