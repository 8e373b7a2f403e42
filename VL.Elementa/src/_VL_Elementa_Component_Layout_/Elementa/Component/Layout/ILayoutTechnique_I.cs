/*
 * Declares a layout technique. From a spread of elements and a bounding rectangle, GetLayout
 * yields a spread of rectangles and GetLayoutBounds yields a single rectangle. Both return the
 * technique itself, so calls can chain.
 */
#pragma warning disable 1591

namespace _VL_Elementa_Component_Layout_.Elementa.Component.Layout
{
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Mathematics;
    using System.Buffers;
    using System.Collections.Immutable;
    using System.ComponentModel;
    using System.Numerics;
    using System.Reactive;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using VL.Lang;
    using VL.Lang.PublicAPI;
    using _CoreLibBasics_.Primitive;
    using VL.Lib.Basics.Collections;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using VL.Lib.Collections;





[VL.Core.ElementAttribute(TracingId = 266145, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "OvaDipdbhtDOuHfy9PbtgG")]
public interface ILayoutTechnique_I : VL.Core.IVLObject 
{
    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.ILayoutTechnique_I GetLayout(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa_In, Stride.Core.Mathematics.RectangleF Bounds_In, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Rectangles_Out);

    /// <summary>
    /// Bounds_In has a serialized default of "0, 0, 1, 1", whereas GetLayout's Bounds_In has none.
    /// </summary>
    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.ILayoutTechnique_I GetLayoutBounds(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 1, 1", false)]Stride.Core.Mathematics.RectangleF Bounds_In, out Stride.Core.Mathematics.RectangleF Layout_Bounds_Out);

}



#pragma warning restore 1591
}
