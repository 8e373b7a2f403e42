/*
 * Declares a generic width check that mirrors the height variant: a T4 input, a T2 minimum and a T
 * maximum go in, and a T3 comes out.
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
    public interface IAdaptiveValidateWidth<T4, T2, T, T3>
    {
        void ValidateWidth(T4 Input_In, T2 Min_Width_In, T Max_Width_In, out T3 Output_Out);
    }
}
