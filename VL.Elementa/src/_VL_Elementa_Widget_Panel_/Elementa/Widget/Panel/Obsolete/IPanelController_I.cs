/*
 * Declares a VL object contract for a panel controller. It accepts a content elementum, control
 * properties and global bounds as a RectangleF, and it gives back a layer, a float priority and an
 * elementum. It also handles notifications with an out bool reporting whether they were handled.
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

namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete
{
    [VL.Core.ElementAttribute(TracingId = 330096u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "Bd4UNTPeJubPxpplCSkmOG")]
    public interface IPanelController_I: VL.Core.IVLObject
    {
        IPanelController_I SetContentElementum(IElementum_I Content_Elementum_In);
        IPanelController_I GetLayer(out ILayer Layer_Out);
        /// <summary>
        /// Unlike the plain getters, this one takes an IElementum_I as input and returns an
        /// IElementum_I through Elementum_Out.
        /// </summary>
        IPanelController_I GetElementum(IElementum_I Elementum_In, out IElementum_I Elementum_Out);
        IPanelController_I ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out);
        IPanelController_I SetPanelControlData(ControlProperties_C Panel_Properties_In);
        /// <summary>
        /// The bounds arrive as a RectangleF in global coordinates, set as a whole value.
        /// </summary>
        IPanelController_I SetGlobalBounds(RectangleF Panel_Bounds_In);
        /// <summary>
        /// The priority is a single float, returned through the out parameter.
        /// </summary>
        IPanelController_I GetPriority(out float Priority_Out);
    }
}
