/*
 * Each form event is handled by the base form first, then turned into a notification built from
 * the event's position, the client size and the modifier keys. That notification is pushed into
 * one of three subjects and passed to Notify. InitializeInput wraps the subjects in the device
 * objects, and DisposeInput completes them so their subscribers see the end of input.
 */
using System;
using System.Reactive.Subjects;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace VL.Skia
{
    // The renderer's input: the form's mouse, keyboard and touch events become notifications that
    // go to the input layer and to the Mouse, Keyboard and TouchDevice of the renderer.
    partial class SkiaRenderer
    {
        /// <summary>
        /// Subjects do not buffer, so a notification reaches only the subscribers present when
        /// OnNext is called.
        /// </summary>
        readonly Subject<MouseNotification> FMouseNotifications = new Subject<MouseNotification>();
        readonly Subject<KeyNotification> FKeyNotifications = new Subject<KeyNotification>();
        readonly Subject<TouchNotification> FTouchNotifications = new Subject<TouchNotification>();

        public Mouse Mouse { get; private set; }
        public Keyboard Keyboard { get; private set; }
        public TouchDevice TouchDevice { get; private set; }

        void InitializeInput()
        {
            Mouse = new Mouse(FMouseNotifications);
            Keyboard = new Keyboard(FKeyNotifications);
            TouchDevice = new TouchDevice(FTouchNotifications);
        }

        void DisposeInput()
        {
            // Once a subject has completed, later OnNext calls from late events are ignored
            // instead of reaching subscribers.
            FMouseNotifications.OnCompleted();
            FKeyNotifications.OnCompleted();
            FTouchNotifications.OnCompleted();
        }

        Vector2 ClientArea => new Vector2(ClientSize.Width, ClientSize.Height);

        static Vector2 Position(MouseEventArgs e) => new Vector2(e.X, e.Y);

        /// <summary>
        /// The result of Notify is dropped because mouse event arguments have no Handled flag to
        /// report it back to the form.
        /// </summary>
        void Send(MouseNotification n)
        {
            FMouseNotifications.OnNext(n);
            Notify(n);
        }

        /// <summary>
        /// Returns whether a layer handled the key, so OnKeyDown can mark the form event as
        /// handled.
        /// </summary>
        bool Send(KeyNotification n)
        {
            FKeyNotifications.OnNext(n);
            return Notify(n);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Send(new MouseDownNotification(Position(e), ClientArea, e.Button, this, ModifierKeys));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Send(new MouseUpNotification(Position(e), ClientArea, e.Button, this, ModifierKeys));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Send(new MouseMoveNotification(Position(e), ClientArea, this, ModifierKeys));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Send(new MouseWheelNotification(Position(e), ClientArea, e.Delta, this, ModifierKeys));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // The click count is 1 here and 2 in OnMouseDoubleClick; the count is what tells the
            // two apart downstream.
            Send(new MouseClickNotification(Position(e), ClientArea, e.Button, 1, this, ModifierKeys));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Send(new MouseClickNotification(Position(e), ClientArea, e.Button, 2, this, ModifierKeys));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leave events carry no position, so zero is sent with the current client size.
            Send(new MouseLostNotification(Vector2.Zero, ClientArea, this, ModifierKeys));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The |= keeps Handled true if the base handler already set it, so an unhandled result
            // from the layers cannot clear it.
            e.Handled |= Send(new KeyDownNotification((VL.Lib.IO.Keys)e.KeyCode, this, e.Modifiers));
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            Send(new KeyUpNotification((VL.Lib.IO.Keys)e.KeyCode, this, e.Modifiers));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            Send(new KeyPressNotification(e.KeyChar, this, ModifierKeys));
        }

        protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            // Arrows, tab and the like go to the layers, not to the form's focus handling.
            return true;
        }

        // Windows sends touch as WM_POINTER messages; other systems hand touch in as mouse events.
        const int WM_POINTERDOWN = 0x0246, WM_POINTERUP = 0x0247, WM_POINTERUPDATE = 0x0245;

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_POINTERDOWN:
                case WM_POINTERUP:
                case WM_POINTERUPDATE:
                    long lp = m.LParam.ToInt64();
                    // For pointer messages the low 16 bits of lParam hold the screen x and the
                    // next 16 hold y. The cast to short keeps negative coordinates on screens left
                    // of or above the primary one: a low word of 0xFFF6 gives x = -10.
                    var screen = new System.Drawing.Point((short)(lp & 0xFFFF), (short)((lp >> 16) & 0xFFFF));
                    var client = PointToClient(screen);
                    // The low word of wParam is the pointer id, so each finger keeps the same id
                    // across its down, move and up messages.
                    int id = (int)(m.WParam.ToInt64() & 0xFFFF);
                    // Down and up map directly; any other pointer message reaching this line is an
                    // update and becomes a move.
                    var kind = m.Msg == WM_POINTERDOWN ? TouchNotificationKind.TouchDown : m.Msg == WM_POINTERUP ? TouchNotificationKind.TouchUp : TouchNotificationKind.TouchMove;
                    var n = new TouchNotification(kind, new Vector2(client.X, client.Y), ClientArea, id, true, Vector2.Zero, 0, this, ModifierKeys);
                    FTouchNotifications.OnNext(n);
                    Notify(n);
                    break;
            }
            // The base handler runs for every message, pointer messages included, after their
            // notifications have been sent.
            base.WndProc(ref m);
        }
    }
}
