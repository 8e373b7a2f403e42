/*
 * Declares a generic size check: ValidateSize takes a T input, a T3 minimum and a T2 maximum, and
 * returns a value of the input's own type T.
 */
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Skia;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Advanced.Adaptive
{
    public interface IAdaptiveValidateSize<T, T3, T2>
    {
        void ValidateSize(T Input_In, T3 Min_Size_In, T2 Max_Size_In, out T Output_Out);
    }
}
