/*
 * Tracks keyboard state from a stream of key-code notifications and answers gesture queries about
 * individual keys. Update is called once per notification. It keeps Keys as the running set of
 * held keys, and rebuilds Down_Keys and Up_Keys so that each holds at most the key from the
 * current notification. CheckGesture reads those three sets and matches them against the Down, Up
 * and Pressed event kinds, which are cached in static slots. Create or CreateDefault must run
 * first, since Update and CheckGesture read the sets without null checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows.Forms;
using Elementa;
using VL.Lib.Basics.Resources;

namespace _VL_Elementa_Core_.Elementa.Core.Device.Advanced
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 221634u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "IOyqAupk8fqLoZCLQpQwyr")]
    
    public class KeyboardState_C : VL.Core.VLObject, System.IDisposable
    {
        public KeyboardState_C(VL.Core.NodeContext __context__, uint __identity__, System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Keys = null, System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Down_Keys = null, System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Up_Keys = null) : 
        base(__context__, __identity__)
        {
            this.Keys = Keys;
            this.Down_Keys = Down_Keys;
            this.Up_Keys = Up_Keys;
        }
        
        /// <summary>
        /// Cached "Down" event kind. CheckGesture tests this together with Down_Keys.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 222371u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "DuAVTjaFDYOORiR4vu6wkP")]
        
        public static global::Elementa.KeyboardEventKind __slot_DuAVTjaFDYOORiR4vu6wkP;

        /// <summary>
        /// Cached "Up" event kind. CheckGesture tests this together with Up_Keys.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 222546u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "KxEaAwKsP5COmei5nSYnnI")]
        
        public static global::Elementa.KeyboardEventKind __slot_KxEaAwKsP5COmei5nSYnnI;

        /// <summary>
        /// Cached "Pressed" event kind. CheckGesture tests this together with Keys.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 222557u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "SCVcoE9XkpwNaRTTJsqLQr")]
        
        public static global::Elementa.KeyboardEventKind __slot_SCVcoE9XkpwNaRTTJsqLQr;

        /// <summary>
        /// Keys currently held. A key is added on its down notification and removed on its up
        /// notification, and the set is carried across Update calls.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 221681u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "NMVolaP9AmFLeIPQosPTsj")]
        
        public ImmutableHashSet<System.Windows.Forms.Keys> Keys;

        /// <summary>
        /// Keys that went down in the latest Update only. The next Update overwrites this set,
        /// whatever the notification.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 222278u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "AY7DHtYU55aNqebsNCtXWR", Name = "Down Keys")]
        
        public ImmutableHashSet<System.Windows.Forms.Keys> Down_Keys;

        /// <summary>
        /// Keys released in the latest Update only. It has the same one-call lifetime as Down_Keys.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 222290u, DocumentId = "TUt8c8ITGwgMcdDB3xWdFa", PersistentId = "JXqROSs4XhqMdjexsv9BpR", Name = "Up Keys")]
        
        public ImmutableHashSet<System.Windows.Forms.Keys> Up_Keys;
        
        /// <summary>
        /// Takes each field from the values dictionary by name, keeping the current value where the
        /// name is absent, and passes them to __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys>>(values, "Keys", ref this.Keys), VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys>>(values, "Down_Keys", ref this.Down_Keys), VL.Core.CompilationHelper.GetValueOrExisting<System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys>>(values, "Up_Keys", ref this.Up_Keys));
        }
        
        /// <summary>
        /// In an immutable context, returns this when all three sets are the same references.
        /// Otherwise it returns a new instance with the same identity. In a mutable context it
        /// overwrites the fields in place and returns this.
        /// </summary>
        internal KeyboardState_C __WITH__(System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Keys, System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Down_Keys, System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Up_Keys)
        {
            if (base.__GetContext__().IsImmutable)
            {
                if (((object)Keys == (object)this.Keys) && ((object)Down_Keys == (object)this.Down_Keys) && ((object)Up_Keys == (object)this.Up_Keys))
                {
                    return this;
                }
                return new KeyboardState_C(base.__GetContext__(), base.__GetIdentity__(), Keys, Down_Keys, Up_Keys);
            }
            else
            {
                #pragma warning disable
                this.Keys = Keys;
                this.Down_Keys = Down_Keys;
                this.Up_Keys = Up_Keys;
                #pragma warning restore
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static KeyboardState_C Create(VL.Core.NodeContext Node_Context)
        {
            // Forcing a mutable context makes __WITH__ change this instance in place rather than
            // copy it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new KeyboardState_C(Node_Context, VL.Core.VLObject.NewIdentity(), default, default, default);
            return instance.__Create__(Node_Context);
        }
        
        public KeyboardState_C __Create__(VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            #pragma warning disable
            // Replaces the null sets passed to the constructor, so the later Contains and Add
            // calls have a set to work on.
            Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
            Down_Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
            Up_Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
            #pragma warning restore
            return this;
        }

        /// <summary>
        /// Works only on the fields; the node context's immutability flag is not consulted here.
        /// </summary>
        public KeyboardState_C Update(object Notifications_In)
        {
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Keys_out = default(System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys>);
            // Starts from the held set of the previous call, so held keys accumulate across
            // notifications.
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> res = Keys;
            VL.Lib.IO.Notifications.KeyCodeNotification s = default;
            VL.Lib.IO.Notifications.KeyCodeNotification outcast;
            bool test;
            // The test flag tells whether the notification is a key-code notification. Any other
            // object takes the else branch.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.KeyCodeNotification>(Notifications_In, s, out outcast, out test);
            if (test)
            {
                System.Windows.Forms.Keys key = (System.Windows.Forms.Keys)outcast.KeyCode;
                bool isDown = outcast.IsKeyDown;
                // Adding before removing means a notification flagged as both down and up leaves
                // the key out of Keys. Example: Keys {A} plus a down of B gives {A, B}; a later up
                // of A gives {B}.
                res = (isDown ? res.Add(key) : res);
                bool isUp = outcast.IsKeyUp;
                res = (isUp ? res.Remove(key) : res);
                Keys_out = res;
                System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Up_out_buf = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
                // Builds a set holding only the released key, or leaves the fresh set unchanged
                // when this is not an up event.
                Up_out_buf = ((isUp) ? ((Up_out_buf.Add(key) != null) ? Up_out_buf.Add(key) : Up_out_buf) : Up_out_buf);
                System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Down_out_buf = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
                // The same one-key construction for a press. After a down of B, Down_Keys is {B}
                // and Up_Keys is empty.
                Down_out_buf = ((isDown) ? ((Down_out_buf.Add(key) != null) ? Down_out_buf.Add(key) : Down_out_buf) : Down_out_buf);
                #pragma warning disable
                this.Up_Keys = Up_out_buf;
                this.Down_Keys = Down_out_buf;
                this.Keys = Keys_out;
                #pragma warning restore
            }
            else
            {
                // Held keys survive a non-key notification, but the per-call edge sets are
                // cleared, so a down or up is reported for one Update only.
                Keys_out = res;
                #pragma warning disable
                this.Down_Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
                this.Up_Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
                #pragma warning restore
            }
            Keys = Keys_out;
            return this;
        }

        /// <summary>
        /// Hands out the current set references without copying. They are immutable sets, so later
        /// Updates replace the fields rather than change what the caller holds.
        /// </summary>
        public KeyboardState_C Split(out System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Keys_Out, out System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Down_Keys_Out, out System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> Up_Keys_Out)
        {
            var res = this.Keys;
            var res1 = this.Down_Keys;
            var res2 = this.Up_Keys;
            #pragma warning disable
            Keys_Out = res;
            Down_Keys_Out = res1;
            Up_Keys_Out = res2;
            #pragma warning restore
            return this;
        }
        
        /// <summary>
        /// Result is true if any one of three pairs holds: Down matches the requested kind and the
        /// key is in Down_Keys; Up matches and the key is in Up_Keys; or Pressed matches and the
        /// key is in Keys. The three matches come from the HasFlag helper, each checked against its
        /// cached slot.
        /// </summary>
        public KeyboardState_C CheckGesture(global::Elementa.KeyboardEventKind Keyboard_Event_Kind_In, System.Windows.Forms.Keys Key_In, out System.Boolean Result_Out)
        {
            global::Elementa.KeyboardEventKind evtDown = __slot_DuAVTjaFDYOORiR4vu6wkP;
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> kDown = this.Down_Keys;
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> kUp = this.Up_Keys;
            global::Elementa.KeyboardEventKind evtUp = __slot_KxEaAwKsP5COmei5nSYnnI;
            global::Elementa.KeyboardEventKind evtPressed = __slot_SCVcoE9XkpwNaRTTJsqLQr;
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> kPressed = this.Keys;
            bool p1;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag(((int)(evtDown)), ((int)(Keyboard_Event_Kind_In)), out p1);
            bool p2 = kDown.Contains(Key_In);
            // Example: after a down notification for A, asking about A with the Down kind is true.
            // On the next non-key Update, Down_Keys is cleared and this becomes false, while a
            // Pressed query stays true until A's up notification.
            bool b1 = (p1) && (p2);
            bool p3 = kUp.Contains(Key_In);
            bool p4;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag(((int)(evtUp)), ((int)(Keyboard_Event_Kind_In)), out p4);
            bool b2 = (p4) && (p3);
            bool p5;
            _VL_Elementa_Core_.Elementa.Core.Device.Utils.Advanced._Operations_.HasFlag(((int)(evtPressed)), ((int)(Keyboard_Event_Kind_In)), out p5);
            bool p6 = kPressed.Contains(Key_In);
            bool b3 = (p5) && (p6);
            // The three checks are or-ed together, so a requested kind that combines several flags
            // succeeds when any one of them matches.
            bool result = ((b1) || (b2)) || (b3);
            Result_Out = result;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static KeyboardState_C CreateDefault()
        {
            // Uses the current node context, made mutable just as in Create.
            var instance = new KeyboardState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), default, default, default);
            return instance.__CreateDefault__();
        }
        
        public KeyboardState_C __CreateDefault__()
        {
            #pragma warning disable
            // Gives each of the three sets the same start as __Create__, so both construction
            // paths begin identically.
            Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
            Down_Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
            Up_Keys = _VL_Collections_.Collections.HashSet._Operations_.CreateDefault<System.Windows.Forms.Keys>();
            #pragma warning restore
            return this;
        }
        
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Makes this instance's node context current before running the public Dispose, which does
        /// no work.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }

        /// <summary>
        /// Reads the three event kinds from their names once per type, before any instance can call
        /// CheckGesture.
        /// </summary>
        static KeyboardState_C()
        {
            __slot_DuAVTjaFDYOORiR4vu6wkP = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Down");
            __slot_KxEaAwKsP5COmei5nSYnnI = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Up");
            __slot_SCVcoE9XkpwNaRTTJsqLQr = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Pressed");
        }
    }
}
