/*
 * Declares the contract for a component processor in VL's return-the-object style: every method
 * returns an IComponentProcessor_I. Setters take a Manager_C, a Context_C, root
 * IProcessorSettings_I values and a string-keyed dictionary of other processors. Getters give a
 * layer, a name and three float priorities. There are two notification entry points, Filter takes
 * a root elementum with the full elementa spread, and Update takes no arguments.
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
    [VL.Core.ElementAttribute(TracingId = 249484u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "V6wHNurzLAKOwdzYcsRVQs")]
    public interface IComponentProcessor_I: VL.Core.IVLObject
    {
        /// <summary>
        /// This entry point and ProcessUnfilteredNotification share one signature, and each reports
        /// through Handled_Out whether the notification was handled.
        /// </summary>
        IComponentProcessor_I ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out);
        IComponentProcessor_I GetLayer(out VL.Skia.ILayer Layer_Out);
        /// <summary>
        /// The layer, notification and process priorities are three separate floats, each with its
        /// own getter.
        /// </summary>
        IComponentProcessor_I GetLayerPriority(out float Layer_Priority_Out);
        IComponentProcessor_I GetName(out string Name_Out);
        IComponentProcessor_I GetNotificationPriority(out float Notification_Priority_Out);
        IComponentProcessor_I SetManager(Manager_C Manager_In);
        IComponentProcessor_I Update();
        /// <summary>
        /// Filter gets both the root elementum and a spread of all elementa in one call.
        /// </summary>
        IComponentProcessor_I Filter(IElementum_I Root_Elementum_In, Spread<IElementum_I> All_Elementa_In);
        IComponentProcessor_I SetContext(Context_C Context_In);
        IComponentProcessor_I GetProcessPriority(out float Process_Priority_Out);
        IComponentProcessor_I SetRootComponents(Spread<IProcessorSettings_I> Root_Components_In);
        /// <summary>
        /// Other processors arrive as an immutable dictionary keyed by string, the same type of
        /// value that GetName returns.
        /// </summary>
        IComponentProcessor_I SetProcessors(ImmutableDictionary<string, IComponentProcessor_I> Processors_In);
        IComponentProcessor_I ProcessUnfilteredNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out);
    }
}
