/*
 * Declares a generic position contract: SetPosition takes a T and a T2 position and returns a T
 * through Output_Out, with no anchor arguments.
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
    public interface IAdaptiveSetPosition<T, T2>
    {
        void SetPosition(T Input_In, T2 Position_In, out T Output_Out);
    }
}
