/*
 * Declares a generic contract for the Y coordinate only: SetPositionY takes a T and a T2 value and
 * returns a T through its out parameter.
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
    public interface IAdaptiveSetPositionY<T, T2>
    {
        void SetPositionY(T Input_In, T2 Y_Position_In, out T Output_Out);
    }
}
