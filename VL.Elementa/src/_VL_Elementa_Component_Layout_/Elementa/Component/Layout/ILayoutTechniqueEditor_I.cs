/*
 * Declares the layout technique editor contract, which exposes only a long version number through
 * GetVersion. GetVersion returns the editor itself, so calls can chain.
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


    [VL.Core.ElementAttribute(TracingId = 312534, DocumentId = "RMTR8CMlYASLcOSoOqZ9td", PersistentId = "Gs03QmpNyjYLmKAJbLOuA4")]
    public interface ILayoutTechniqueEditor_I : VL.Core.IVLObject
    {
        _VL_Elementa_Component_Layout_.Elementa.Component.Layout.ILayoutTechniqueEditor_I GetVersion(out long Version_Out);


    }
}


#pragma warning restore 1591
