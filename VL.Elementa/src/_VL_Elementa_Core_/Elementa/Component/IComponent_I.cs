/*
 * Declares the contract for a component attached to an IElementum_I. It exposes a name, a layer, a
 * replace-internal flag and the name of a required processor, and it handles notifications with an
 * out bool reporting whether they were handled.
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

namespace _VL_Elementa_Core_.Elementa.Component
{
    [VL.Core.ElementAttribute(TracingId = 249125u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "GQ4HXPFcsshOlTviHfpCzh")]
    public interface IComponent_I: VL.Core.IVLObject
    {
        IComponent_I GetName(out string Name_Out);
        IComponent_I SetElementum(IElementum_I Elementum_In);
        IComponent_I GetElementum(out IElementum_I Elementum_Out);
        IComponent_I ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out);
        IComponent_I GetLayer(out ILayer Layer_Out);
        /// <summary>
        /// Only a bool comes back here, and the interface offers no matching setter.
        /// </summary>
        IComponent_I GetReplaceInternal(out bool Replace_Internal_Out);
        /// <summary>
        /// The required processor is identified by a string, as in
        /// IProcessorSettings_I.GetRequiredProcessor.
        /// </summary>
        IComponent_I GetRequiredProcessor(out string Required_Processor_Out);
    }
}
