/*
 * Declares the layout component contract: local, global and padded bounds, a transformation
 * matrix, an enabled flag and a layout version. Every member returns the component, so calls chain
 * and setters can hand back a replacement that callers must keep. The version can be read, set
 * directly, or bumped by IncLayoutVersion.
 */
#pragma warning disable 1591

namespace _VL_Elementa_Component_Layout_.Elementa.Component
{
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Basics.Resources;
    using VL.Lib.IO.Notifications;
    using VL.Lib.Mathematics;
    using System.Buffers;
    using System.Collections.Immutable;
    using System.ComponentModel;
    using System.Numerics;
    using System.Reactive;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Runtime.CompilerServices;
    using VL.Lang;
    using VL.Lang.PublicAPI;
    using _CoreLibBasics_.Primitive;
    using VL.Lib.Basics.Collections;
    using _VL_Elementa_Core_.Elementa.Core;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using _CoreLibBasics_.Primitive.Advanced;





[VL.Core.ElementAttribute(TracingId = 271245, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "OVqGK7gKDelNTKjkqEcfzu")]
public interface ILayoutComponent_I : VL.Core.IVLObject 
{
    ILayoutComponent_I GetLocalBounds(out Stride.Core.Mathematics.RectangleF Local_Bounds_Out);
    ILayoutComponent_I SetGlobalBounds(Stride.Core.Mathematics.RectangleF Global_Bounds_In);
    ILayoutComponent_I GetGlobalBounds(out Stride.Core.Mathematics.RectangleF Global_Bounds_Out);
    ILayoutComponent_I SetLocalBounds(Stride.Core.Mathematics.RectangleF Local_Bounds_In);
    ILayoutComponent_I GetEnabled(out bool Enabled_Out);
    ILayoutComponent_I SetEnabled(bool Enabled_In);
    ILayoutComponent_I GetLayoutVersion(out long Layout_Version_Out);
    ILayoutComponent_I SetLayoutVersion(long Layout_Version_In);
    ILayoutComponent_I IncLayoutVersion();
    /// <summary>
    /// Padded bounds can only be read; unlike local and global bounds, no setter is declared for
    /// them.
    /// </summary>
    ILayoutComponent_I GetPaddedBounds(out Stride.Core.Mathematics.RectangleF Padded_Bounds_Out);
    /// <summary>
    /// The transformation is a Stride 4x4 Matrix with a matching getter below.
    /// </summary>
    ILayoutComponent_I SetTransformation(Stride.Core.Mathematics.Matrix Transformation_In);
    ILayoutComponent_I GetTransformation(out Stride.Core.Mathematics.Matrix Transformation_Out);
}



#pragma warning restore 1591
}
