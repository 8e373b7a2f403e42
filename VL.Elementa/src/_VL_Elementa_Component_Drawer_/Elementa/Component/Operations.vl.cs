/*
 * Declares the drawer component contract: it provides a Skia layer and an enabled flag that can be
 * read and set. Each member returns the component, so a setter can hand back a different instance
 * and callers should keep the result.
 */
#pragma warning disable 1591

namespace _VL_Elementa_Component_Drawer_.Elementa.Component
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
    using _VL_Skia_.Graphics.Skia.Layer;





[VL.Core.ElementAttribute(TracingId = 218358, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "F6yhH32k05JMFkOSAh9SNa")]
public interface IDrawerComponent_I : VL.Core.IVLObject 
{
    IDrawerComponent_I GetLayer(out VL.Skia.ILayer Layer_Out);
    IDrawerComponent_I SetEnabled(bool Enabled_In);
    IDrawerComponent_I GetEnabled(out bool Enabled_Out);
}



#pragma warning restore 1591
}
