/*
 * Decodes one keyboard notification per Update into an ordered spread of ControlData_R commands,
 * each with one group set through its Set method. A consumer that applies them in order sees
 * erase, insert, move, selection, clipboard and finally word moves. The only state kept across
 * calls is the two flip-flops that remember whether Back or Delete is down. Update passes them
 * through Follow and returns the result through __WITH__, so in an immutable context the caller
 * gets a new instance carrying the new states.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using FlipFlop = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC;

namespace _VL_Typewriter_.Text.Advanced
{
    /// <summary>
    /// Turns one keyboard notification into the typewriter's editing commands: typed characters (through the char
    /// filter when it is enabled), tab and return, back and delete (held between their key down and key up), cursor
    /// moves (by word with Ctrl), the selection (Shift with a move extends it, Escape or a plain move clears it,
    /// Ctrl+A selects all) and the clipboard (Ctrl+C copies, Ctrl+X cuts, Ctrl+V pastes).
    /// </summary>
    [Serializable]
    [Element(DocumentId = "AjFNjMAblDQMnPebi4p4Dw", PersistentId = "BqQrMv16JtaMvZEPs5NWoK")]
    public class Controls_BqQrMv16JtaMvZEPs5NWoK : VLObject, IDisposable
    {
        /// <summary>
        /// Set on the key down of Back and reset on its key up.
        /// </summary>
        public FlipFlop Back_Held;

        /// <summary>
        /// Set on the key down of Delete and reset on its key up.
        /// </summary>
        public FlipFlop Delete_Held;

        public Controls_BqQrMv16JtaMvZEPs5NWoK(NodeContext __context__, uint __identity__, FlipFlop Back_Held = null, FlipFlop Delete_Held = null) : base(__context__, __identity__)
        {
            this.Back_Held = Back_Held;
            this.Delete_Held = Delete_Held;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes each flip-flop from the values when given, else keeps the current one, and
            // rebuilds through __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<FlipFlop>(values, "Back_Held", ref Back_Held), CompilationHelper.GetValueOrExisting<FlipFlop>(values, "Delete_Held", ref Delete_Held));
        }

        internal Controls_BqQrMv16JtaMvZEPs5NWoK __WITH__(FlipFlop Back_Held, FlipFlop Delete_Held)
        {
            // In an immutable context this object stays unchanged: it returns itself when both
            // flip-flops are the same references, and a new instance with the same identity
            // otherwise.
            if (__GetContext__().IsImmutable)
            {
                if (ReferenceEquals(Back_Held, this.Back_Held) && ReferenceEquals(Delete_Held, this.Delete_Held))
                    return this;
                return new Controls_BqQrMv16JtaMvZEPs5NWoK(__GetContext__(), __GetIdentity__(), Back_Held, Delete_Held);
            }
            this.Back_Held = Back_Held;
            this.Delete_Held = Delete_Held;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static Controls_BqQrMv16JtaMvZEPs5NWoK Create(NodeContext Node_Context)
        {
            return new Controls_BqQrMv16JtaMvZEPs5NWoK(Node_Context, VLObject.NewIdentity(), FlipFlop.Create(Node_Context), FlipFlop.Create(Node_Context));
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static Controls_BqQrMv16JtaMvZEPs5NWoK CreateDefault()
        {
            return new Controls_BqQrMv16JtaMvZEPs5NWoK(NodeContext.Current, VLObject.NewIdentity(), FlipFlop.CreateDefault(), FlipFlop.CreateDefault());
        }

        /// <summary>
        /// A down sets and an up resets. With both in one call the reset comes second, so the key
        /// counts as not held. The returned flip-flop is the new state and has to be stored by the
        /// caller.
        /// </summary>
        static FlipFlop Follow(FlipFlop flipFlop, bool down, bool up, out bool held)
        {
            if (down)
                flipFlop = flipFlop.Set();
            if (up)
                flipFlop = flipFlop.Reset();
            return flipFlop.GetState(out held);
        }

        public Controls_BqQrMv16JtaMvZEPs5NWoK Update(KeyNotification Key_Notification_In, Func<char, char> Char_Filter_In, bool Enable_Char_Filter_In, out Spread<ControlData_R> Output_Out)
        {
            var output = new SpreadBuilder<ControlData_R>();
            var n = Key_Notification_In;
            // Key names exist only for key down and key up notifications; otherwise the name is
            // empty and no key comparison below matches.
            var downName = n is KeyDownNotification down ? VL.Lib.IO.KeyboardNodes.ToKeyName(down.KeyCode) : "";
            var upName = n is KeyUpNotification up ? VL.Lib.IO.KeyboardNodes.ToKeyName(up.KeyCode) : "";
            // A null notification yields no modifiers, no commands, and flip-flops left in their
            // current state.
            var ctrl = n != null && n.CtrlKey;
            var shift = n != null && n.ShiftKey;

            // Typing: printable characters (filtered), tab and return.
            var text = "";
            // Control characters arriving as key presses are ignored; tab and return are taken
            // from their key down instead.
            if (n is KeyPressNotification press && !char.IsControl(press.KeyChar))
                text = (Enable_Char_Filter_In && Char_Filter_In != null ? Char_Filter_In(press.KeyChar) : press.KeyChar).ToString();
            var tab = downName == "Tab";
            var newLine = downName == "Return";

            // Back and delete erase while they are held.
            var backState = Follow(Back_Held, downName == "Back", upName == "Back", out var backHeld);
            var deleteState = Follow(Delete_Held, downName == "Delete", upName == "Delete", out var deleteHeld);
            // Sent on key down and on key up alike, so the consumer learns when erasing starts and
            // stops: on the key up of Back, backHeld is false.
            if (downName == "Back" || upName == "Back" || downName == "Delete" || upName == "Delete")
                output.Add(ControlData_R.CreateDefault().SetErase(backHeld, deleteHeld, false));
            if (tab || newLine || text.Length > 0)
                output.Add(ControlData_R.CreateDefault().SetInsert(tab, newLine, text));

            // Cursor moves, without Ctrl; with Ctrl, left and right move by word.
            var move = ctrl ? "" : downName;
            var left = move == "Left"; var right = move == "Right"; var upKey = move == "Up"; var downKey = move == "Down";
            // Both key names each of Page Up and Page Down can have are accepted.
            var home = move == "Home"; var end = move == "End"; var pageUp = move == "PageUp" || move == "Prior"; var pageDown = move == "PageDown" || move == "Next";
            if (left || right || upKey || downKey || home || end || pageUp || pageDown)
                output.Add(ControlData_R.CreateDefault().SetMoveCursor(left, right, upKey, downKey, home, end, pageUp, pageDown));
            // Unlike move, this ignores Ctrl, so Ctrl+Left without Shift also clears the selection
            // and Ctrl+Shift+Left also extends it.
            var navigation = downName == "Left" || downName == "Right" || downName == "Up" || downName == "Down" || downName == "Home" || downName == "End"
                || downName == "PageUp" || downName == "Prior" || downName == "PageDown" || downName == "Next";
            var selectAll = ctrl && downName == "A";
            // A move without Shift clears the selection, and Escape clears it with or without a
            // move.
            var clear = downName == "Escape" || (navigation && !shift);
            var extend = shift && navigation;
            if (selectAll || clear || extend)
                output.Add(ControlData_R.CreateDefault().SetSelection(selectAll, clear, extend));

            // Clipboard: copy or cut puts the selection on it; cut and paste erase the selection first.
            var copy = ctrl && downName == "C";
            var cut = ctrl && downName == "X";
            var paste = ctrl && downName == "V";
            // Cut sends copy and then an erase of the selection. Paste sends an erase of the
            // selection and then a paste with empty text, which stands for the clipboard's text.
            if (copy || cut)
                output.Add(ControlData_R.CreateDefault().SetClipboard(true, false, ""));
            if (cut || paste)
                output.Add(ControlData_R.CreateDefault().SetErase(false, false, true));
            if (paste)
                output.Add(ControlData_R.CreateDefault().SetClipboard(false, true, ""));

            var wordLeft = ctrl && downName == "Left";
            var wordRight = ctrl && downName == "Right";
            if (wordLeft || wordRight)
            {
                output.Add(ControlData_R.CreateDefault().SetMoveCursorByWord(wordLeft, wordRight));
                // Here the extend command comes after the word move as well, so the selection
                // reaches the new cursor; the extend from the navigation check above came before
                // the move.
                if (shift)
                    output.Add(ControlData_R.CreateDefault().SetSelection(false, false, true));
            }

            Output_Out = output.ToSpread();
            // Stores the flip-flops returned by Follow; without this the held state of Back and
            // Delete would be lost between notifications.
            return __WITH__(backState, deleteState);
        }

        public void Dispose()
        {
        }
    }
}
