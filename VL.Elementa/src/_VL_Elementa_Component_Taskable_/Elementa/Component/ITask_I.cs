/*
 * Declares a VL object contract for a task bound to an IElementum_I. It stores and reads that
 * elementum, reports through an out bool whether a notification was handled, and has an UpdateTask
 * call that takes no arguments.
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

namespace _VL_Elementa_Component_Taskable_.Elementa.Component
{
    [VL.Core.ElementAttribute(TracingId = 264549u, DocumentId = "VvZhqfSzNevP8edZKzFDRF", PersistentId = "Lhsoav3u80ZLdc7bHO6xo2")]
    public interface ITask_I : VL.Core.IVLObject
    {
        ITask_I SetElementum(IElementum_I Elementum_In);
        ITask_I GetElementum(out IElementum_I Elementum_Out);
        /// <summary>
        /// Handled_Out carries the outcome, while the return value is again an ITask_I.
        /// </summary>
        ITask_I ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out);
        ITask_I UpdateTask();
    }
}
