/*
 * Declares a generic offset contract: Translate takes a T and a T2 offset and returns a T through
 * Output_Out, with no anchors involved.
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
    public interface IAdaptiveTranslate<T, T2>
    {
        void Translate(T Input_In, T2 Offset_In, out T Output_Out);
    }
}
