/*
 * Releases the node's three children through SafeDispose, in the order they were created. The
 * explicit IDisposable.Dispose makes the node's own context current while it does so.
 */
using System;
#pragma warning disable CS1591

namespace _VL_Reactive_.Reactive.Advanced
{
    public partial class ObserveOn_F4mUOvKeVLAMR1yATfEJEA<T3, T, T2>
    {
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.Changed_QBQBbhNTDktQBwQ9zHsBh1);
            
            VL.Core.CompilationHelper.SafeDispose(this.Changed_UMxNorUCzI5LdHQ4GfobUm);
            
            VL.Core.CompilationHelper.SafeDispose(this.ToObservable__Switch_Factory__Riwsx9qXsldPSO3TuwSzwH);
        }
        
        void global::System.IDisposable.Dispose()
        {
            // The using block ends the current-context scope after disposal, even if Dispose
            // throws.
            using (this.__GetContext__().MakeCurrent())
                this.Dispose();
        }
    }
}
