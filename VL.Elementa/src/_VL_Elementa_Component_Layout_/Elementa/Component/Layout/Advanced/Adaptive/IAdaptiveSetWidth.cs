/*
 * Declares a generic width contract: SetWidth takes a T, an input and an output RectangleAnchor
 * and a T2 width, and returns a T through its out parameter, like the height variant.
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
    public interface IAdaptiveSetWidth<T, T2>
    {
        void SetWidth(T Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, T2 Width_In, out T Output_Out);
    }
}
