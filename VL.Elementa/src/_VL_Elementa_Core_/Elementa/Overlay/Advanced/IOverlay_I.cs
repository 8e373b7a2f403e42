/*
 * Declares the overlay contract. Besides being a VL object, an overlay is IDisposable and also
 * implements the Skia ILayer, IRendering and IBehavior interfaces, so it can be handed wherever
 * those are expected. Its own methods set a remove action, a top-left Vector2, a reset flag, an
 * elementum, a self reference and its IOverlayProvider_I, and they report context and background
 * blocking. Notifications and rendering are offered as VL-style calls that return IOverlay_I.
 */
using System;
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
    [VL.Core.ElementAttribute(TracingId = 248288u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "G9xpiIoJZwQN9yuXHPBbs9")]
    public interface IOverlay_I : VL.Core.IVLObject, System.IDisposable, VL.Skia.ILayer, VL.Skia.IRendering, VL.Skia.IBehavior
    {
        IOverlay_I Update();
        /// <summary>
        /// Dispose_ sits beside the Dispose inherited from IDisposable and returns an IOverlay_I
        /// rather than void.
        /// </summary>
        IOverlay_I Dispose_();
        /// <summary>
        /// The remove action is a plain System.Action with no arguments.
        /// </summary>
        IOverlay_I SetRemoveAction(System.Action Remove_Action_In);
        IOverlay_I SetTopLeft(Vector2 TopLeft_In);
        IOverlay_I SetReset(bool Reset_In);
        IOverlay_I GetBlockBackgroundNotification(out bool Block_Background_Notification_Out);
        IOverlay_I GetContext(out Context_C Context_Out);
        IOverlay_I SetElementum(IElementum_I Elementum_In);
        IOverlay_I ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out);
        IOverlay_I SetThis(IOverlay_I This_In);
        /// <summary>
        /// Overlay and provider can each reference the other, since IOverlayProvider_I also handles
        /// IOverlay_I items.
        /// </summary>
        IOverlay_I SetOverlayProvider(IOverlayProvider_I Overlay_Provider_In);
        /// <summary>
        /// Notify_ takes a CallerInfo along with the notification and returns its outcome through
        /// Result_Out instead of as the call result.
        /// </summary>
        IOverlay_I Notify_(VL.Lib.IO.Notifications.INotification Notification_In, CallerInfo Caller_In, out bool Result_Out);
        /// <summary>
        /// Render_ takes only a CallerInfo and returns an IOverlay_I.
        /// </summary>
        IOverlay_I Render_(CallerInfo Caller_In);
    }
}
