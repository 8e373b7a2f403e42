/*
 * Keeps a mouse's state between calls. Notifications from the device's stream are queued as they
 * arrive. Each Update first remembers the previous position and wheel counts, then drains the
 * queue in arrival order. Position, buttons and wheel counts therefore end at the latest
 * notification, and the deltas cover everything since the previous Update. Switching to another
 * device moves the subscription over, and Dispose ends it.
 */
using System;
using System.Collections.Concurrent;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using WFMouseButtons = System.Windows.Forms.MouseButtons;

namespace _VL_Skia_.IO.Mouse
{
    /// <summary>
    /// The state of a mouse as of the notifications that arrived since the last Update (as
    /// KeyboardState does for a keyboard): the position in world space and its change, the
    /// position in normalized projection space, the left, middle and right buttons, the wheels
    /// (in notches) and the device that sent last.
    /// </summary>
    [Serializable]
    public sealed class MouseState_P : PatchedObject<MouseState_P>, IDisposable
    {
        /// <summary>
        /// The subscription only enqueues here; the notifications are applied when Update drains
        /// the queue.
        /// </summary>
        readonly ConcurrentQueue<MouseNotification> FQueue = new ConcurrentQueue<MouseNotification>();
        IMouse FMouse;
        IDisposable FSubscription;
        Vector2 FPosition, FLastPosition, FNormalizedPosition;
        bool FLeft, FMiddle, FRight;
        int FWheel, FHorizontalWheel, FLastWheel, FLastHorizontalWheel;
        object FDevice;

        public MouseState_P() { }
        public MouseState_P(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static MouseState_P Create(NodeContext Node_Context) => new MouseState_P(Node_Context, NewIdentity());

        [CreateDefault]
        public static MouseState_P CreateDefault() => new MouseState_P(NodeContext.Current, NewIdentity());

        public MouseState_P Update(IMouse Mouse_Device_In, out Vector2 Position_Out, out Vector2 Position_Delta_Out, out Vector2 Normalized_Position_Out, out bool Left_Pressed_Out, out bool Middle_Pressed_Out, out bool Right_Pressed_Out, out Vector2 Wheel_Delta_Out, out int Wheel_Out, out Vector2 Delta_Out, out object Device_Out)
        {
            // The old subscription ends before the new one starts, and a null device leaves none.
            // Notifications already queued from the old device are still drained below.
            if (Mouse_Device_In != FMouse)
            {
                FSubscription?.Dispose();
                FMouse = Mouse_Device_In;
                FSubscription = Mouse_Device_In?.Notifications.Subscribe(FQueue.Enqueue);
            }
            // These snapshots are taken before draining, so with no new notifications every delta
            // is zero.
            FLastPosition = FPosition;
            FLastWheel = FWheel;
            FLastHorizontalWheel = FHorizontalWheel;
            while (FQueue.TryDequeue(out var n))
            {
                FDevice = n.Sender;
                // A lost mouse releases all three buttons; continue skips the position update, so
                // the last position is kept.
                if (n is MouseLostNotification)
                {
                    FLeft = FMiddle = FRight = false;
                    continue;
                }
                FPosition = n.PositionInWorldSpace;
                FNormalizedPosition = n.PositionInNormalizedProjectionSpace;
                switch (n)
                {
                    case MouseDownNotification down:
                        SetButtons(down.Buttons, true);
                        break;
                    case MouseUpNotification up:
                        SetButtons(up.Buttons, false);
                        break;
                    case MouseHorizontalWheelNotification horizontal:
                        // The delta is counted in notches by integer division: 240 gives 2 and
                        // -120 gives -1, while 60 truncates to 0.
                        FHorizontalWheel += horizontal.WheelDelta / 120;
                        break;
                    case MouseWheelNotification wheel:
                        FWheel += wheel.WheelDelta / 120;
                        break;
                }
            }
            Position_Out = FPosition;
            Position_Delta_Out = FPosition - FLastPosition;
            Normalized_Position_Out = FNormalizedPosition;
            Left_Pressed_Out = FLeft;
            Middle_Pressed_Out = FMiddle;
            Right_Pressed_Out = FRight;
            // X is the horizontal wheel and Y the vertical one. For example, a vertical count that
            // went from 1 to 3 gives Y = 2.
            Wheel_Delta_Out = new Vector2(FHorizontalWheel - FLastHorizontalWheel, FWheel - FLastWheel);
            Wheel_Out = FWheel;
            // Delta_Out is the same value as Position_Delta_Out.
            Delta_Out = Position_Delta_Out;
            Device_Out = FDevice;
            return this;
        }

        void SetButtons(WFMouseButtons buttons, bool pressed)
        {
            // Buttons is a set of flags, so a notification that names several buttons sets each of
            // them.
            if ((buttons & WFMouseButtons.Left) != 0)
                FLeft = pressed;
            if ((buttons & WFMouseButtons.Middle) != 0)
                FMiddle = pressed;
            if ((buttons & WFMouseButtons.Right) != 0)
                FRight = pressed;
        }

        /// <summary>
        /// Only the subscription ends here; anything still queued stays in the queue.
        /// </summary>
        public void Dispose()
        {
            FSubscription?.Dispose();
            FSubscription = null;
        }
    }
}
