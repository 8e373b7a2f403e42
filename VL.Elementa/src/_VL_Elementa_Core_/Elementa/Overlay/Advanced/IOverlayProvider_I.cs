/*
 * Declares the contract for an object that holds IOverlay_I items. It can open one, list all as a
 * Spread, close all, pop from an int index and remove one with a bool result. It also stores a
 * self reference and a Context_C and reports whether background notifications are blocked.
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

namespace _VL_Elementa_Core_.Elementa.Overlay.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 241398u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "L0arU7JFKv9PldeI6jy2Tr")]
    public interface IOverlayProvider_I : VL.Core.IVLObject
    {
        /// <summary>
        /// Overlays are added one at a time, while GetOverlays returns the whole collection as a
        /// Spread.
        /// </summary>
        IOverlayProvider_I OpenOverlay(IOverlay_I Item_In);
        IOverlayProvider_I GetOverlays(out Spread<IOverlay_I> Overlays_Out);
        IOverlayProvider_I GetBlockBackgroundNotification(out bool Block_Background_Notification_Out);
        IOverlayProvider_I CloseOverlays();
        /// <summary>
        /// Removal by position takes an int index, as opposed to RemoveOverlay, which takes the
        /// item itself.
        /// </summary>
        IOverlayProvider_I PopFromIndex(int Index_In);
        /// <summary>
        /// Result_Out reports the outcome of the removal as a bool.
        /// </summary>
        IOverlayProvider_I RemoveOverlay(IOverlay_I Item_In, out bool Result_Out);
        /// <summary>
        /// The provider receives a reference typed as its own interface, which IOverlay_I.SetThis
        /// does in the same way.
        /// </summary>
        IOverlayProvider_I SetThis(IOverlayProvider_I This_In);
        IOverlayProvider_I SetContext(Context_C Context_In);
        IOverlayProvider_I GetContext(out Context_C Context_Out);
    }
}
