/*
 * Tracks which keys are held by subscribing to a keyboard's notification stream and keeping an
 * immutable set updated from key-down, key-up and device-lost events. Update resubscribes whenever
 * it receives a different keyboard object, then returns the current set. The set is replaced
 * rather than mutated on each event, so a set handed out earlier keeps its contents. __With__
 * returns the same instance, so this state is never copied.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace _CoreLibBasics_.IO.Keyboard
{
    /// <summary>
    /// The keys held on the keyboard: a key down adds its key, a key up removes it, a lost device lets go of all.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SviFlITr1s2OCewyeeGcuS")]
    public class KeyboardState_SviFlITr1s2OCewyeeGcuS : VLObject, IDisposable
    {
        IKeyboard keyboard;
        IDisposable subscription;
        /// <summary>
        /// Reset to empty whenever the keyboard changes, so keys held on the previous device are
        /// forgotten.
        /// </summary>
        ImmutableHashSet<global::System.Windows.Forms.Keys> pressed = ImmutableHashSet<global::System.Windows.Forms.Keys>.Empty;

        public KeyboardState_SviFlITr1s2OCewyeeGcuS(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static KeyboardState_SviFlITr1s2OCewyeeGcuS Create(NodeContext Node_Context)
        {
            return new KeyboardState_SviFlITr1s2OCewyeeGcuS(Node_Context, VLObject.NewIdentity());
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static KeyboardState_SviFlITr1s2OCewyeeGcuS CreateDefault()
        {
            return new KeyboardState_SviFlITr1s2OCewyeeGcuS(NodeContext.Current, VLObject.NewIdentity());
        }

        public KeyboardState_SviFlITr1s2OCewyeeGcuS Update(IKeyboard Keyboard_In, out ImmutableHashSet<global::System.Windows.Forms.Keys> Pressed_Keys_Out)
        {
            if (!ReferenceEquals(Keyboard_In, keyboard))
            {
                // The old subscription is dropped first, so events from the previous keyboard stop
                // updating the set.
                subscription?.Dispose();
                subscription = null;
                pressed = ImmutableHashSet<global::System.Windows.Forms.Keys>.Empty;
                keyboard = Keyboard_In;
                // A null keyboard leaves no subscription, and the output stays empty.
                if (Keyboard_In != null)
                    subscription = Keyboard_In.Notifications.Subscribe(OnNext);
            }
            Pressed_Keys_Out = pressed;
            return this;
        }

        void OnNext(KeyNotification notification)
        {
            // Adding a key already in the set, as repeated key downs would, has no effect.
            if (notification is KeyDownNotification down)
                pressed = pressed.Add((global::System.Windows.Forms.Keys)down.KeyCode);
            else if (notification is KeyUpNotification up)
                pressed = pressed.Remove((global::System.Windows.Forms.Keys)up.KeyCode);
            else if (notification.IsDeviceLost)
                pressed = ImmutableHashSet<global::System.Windows.Forms.Keys>.Empty;
        }

        public void Dispose()
        {
            // Ends the notification subscription; a later Update with a different keyboard would
            // subscribe again.
            subscription?.Dispose();
            subscription = null;
        }
    }
}
