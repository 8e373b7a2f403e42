/*
 * Supplies the default Taskable_Spectral_C that generic component lookups need. Filter_ passes
 * __WITNESS__ as a type argument to GetComponent, and GetElementum uses its type when stepping
 * through the cached ForEach_1 objects.
 */
using System.Reactive.Linq;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.Lib.Basics.Resources;
using VL.Core;
using _VL_Elementa_Component_Taskable_.Elementa.Component.Taskable.Advanced;
using VL.Core.Import;

namespace _VL_Elementa_Component_Taskable_.Elementa.Component.Processor
{
    partial class TaskableComponentProcessor_C
    {
        #region VL
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Taskable_Spectral_C>
        {
            public void CreateDefault(out Taskable_Spectral_C Output_Out)
            {
                // The default comes from Taskable_Spectral_C.CreateDefault and is returned through
                // the out parameter.
                var Taskable_Filtered = Taskable_Spectral_C.CreateDefault();
                Output_Out = Taskable_Filtered;
            }
        }
        #endregion VL
    }
}
