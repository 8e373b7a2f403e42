/*
 * Builds one predicate over an element and a notification that returns true only when both an
 * activation func and a global filter func return true. The caller's node context is captured when
 * the predicate is built, and each call of the returned func runs under it.
 */
using System;
using System.Reactive.Linq;
using VL.Core;
using VL.Lang;
using VL.Lib.Collections;
using VL.Lib.Control;

namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced
{
    /// <summary>
    /// <para>Category: _Operations_</para>
    /// <para>Module: examples\Elementa\Component\Transformation\Base\Processor\TransformationComponentProcessor.vl</para>
    /// </summary>
    [global::VL.Core.ElementAttribute(TracingId = 246790u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H")]
    public static class _Operations_
    {
        /// <summary>
        /// Nothing is evaluated here. Func_Out just holds the two input funcs, so later changes to
        /// what they compute show up on each call.
        /// </summary>
        public static void ApplyGlobalFilterFunc(
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::VL.Lib.IO.Notifications.INotification, bool> Activation_Func_In,
            global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::VL.Lib.IO.Notifications.INotification, bool> Global_Filter_Func_In,
            out global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::VL.Lib.IO.Notifications.INotification, bool> Func_Out
            )
        {
            // This reads the context when the func is built, not when it is called. Callers may
            // invoke Func_Out from anywhere, so the build-time context is kept for later use.
            var nodeContext = NodeContext.Current;
            Func_Out = new global::System.Func<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::VL.Lib.IO.Notifications.INotification, bool>((element, notification) =>
            {
                // The captured context is current only while both funcs run, inside this using
                // block.
                using (nodeContext.MakeCurrent())
                {
                    // Invoke activation func
                    _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke(
                        Activation_Func_In, /* System.Func`3[_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,VL.Lib.IO.Notifications.INotification,System.Boolean] */
                        element, /* _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I */
                        notification, /* VL.Lib.IO.Notifications.INotification */
                        out var activated
                    );

                    // Invoke global filter func
                    _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke(
                        Global_Filter_Func_In, /* System.Func`3[_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,VL.Lib.IO.Notifications.INotification,System.Boolean] */
                        element, /* _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I */
                        notification, /* VL.Lib.IO.Notifications.INotification */
                        out var passesFilter
                    );

                    // Both funcs have already run by this point, so the filter is called even when
                    // activation is false. For example, activated true and passesFilter false
                    // gives false.
                    return activated && passesFilter;
                }
            }); /* Func<IElementum_I, INotification, Boolean> */
        }
    }
}
