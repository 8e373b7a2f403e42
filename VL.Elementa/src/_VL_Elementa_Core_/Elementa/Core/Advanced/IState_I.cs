/*
 * Declares a VL object contract for a state that handles notifications and exposes a name and a
 * layer. Notification handling gives back both an IElementum_I and a handled flag.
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

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 234736u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "AaA0Jjbz5J2Nvi93kxWw8h")]
    public interface IState_I : VL.Core.IVLObject
    {
        /// <summary>
        /// Two out values come back from one call: the elementum produced by the notification and
        /// whether the notification was handled.
        /// </summary>
        IState_I ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out);
        IState_I GetName(out string Name_Out);
        IState_I GetLayer(out ILayer Layer_Out);
        IState_I GetElementum();
    }
}
