/*
 * Provides keyboard nodes as static operations, each handing its result back through an out
 * parameter. The default and the empty keyboard both come from Keyboard.Empty, while the other two
 * read an IKeyboard's notification stream and its current modifier keys.
 */
using System;
using System.Windows.Forms;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;

namespace _CoreLibBasics_.IO.Keyboard.KeyboardDevice.Advanced
{
    using Keys = global::System.Windows.Forms.Keys;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        [CreateDefault]
        public static VL.Lib.IO.Keyboard CreateDefault()
        {
            return VL.Lib.IO.Keyboard.Empty;
        }

        public static void Empty(out VL.Lib.IO.Keyboard Empty_Out)
        {
            var empty = VL.Lib.IO.Keyboard.Empty;
            Empty_Out = empty;
        }

        public static void Notifications(VL.Lib.IO.IKeyboard Input_In, out IObservable<VL.Lib.IO.Notifications.KeyNotification> Notifications_Out)
        {
            var output = Input_In.Notifications;
            Notifications_Out = output;
        }

        /// <summary>
        /// Modifiers is a WinForms Keys flags value, so several modifiers show up combined in one
        /// value, for example Control | Shift.
        /// </summary>
        public static void PressedModifiers(VL.Lib.IO.IKeyboard Input_In, out Keys Modifiers_Out)
        {
            var output = Input_In.Modifiers;
            Modifiers_Out = output;
        }
    }
}
