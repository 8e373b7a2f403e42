/*
 * Declares a generic resize contract: Resize takes a T, an input and an output RectangleAnchor, a
 * T3 size and a T2 flexibility, and returns a T through Output_Out.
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
    public interface IAdaptiveResize<T, T3, T2>
    {
        /// <summary>
        /// The output type always matches the input type T, while the size and flexibility types
        /// stay separate.
        /// </summary>
        void Resize(T Input_In, RectangleAnchor Input_Anchor_In, RectangleAnchor Output_Anchor_In, T3 Size_In, T2 flexibility_In, out T Output_Out);
    }
}
