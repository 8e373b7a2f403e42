/*
 * Tracks a mouse by listening to its notifications. Update subscribes whenever it is handed a
 * different device, and each notification that arrives afterwards updates the fields that Update
 * reads back as outputs. Buttons are a set of flags built up from down and up notifications, and
 * the wheel is a running sum of wheel deltas. The state persists across Update calls until another
 * device, or null, is handed in; then the subscription is dropped and the state resets.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace _CoreLibBasics_.IO.Mouse
{
    using Vector2 = global::Stride.Core.Mathematics.Vector2;
    using WFMouseButtons = global::System.Windows.Forms.MouseButtons;

    /// <summary>
    /// The state of a mouse as its notifications tell it: the last position, the held buttons
    /// and the wheel position, the sum of all wheel turns so far (120 per notch).
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "H8nQUStSPY0PHLzPVNFw47")]
    public class MouseState_H8nQUStSPY0PHLzPVNFw47 : VLObject, IDisposable
    {
        /// <summary>
        /// The device currently subscribed to, compared by reference on each Update to notice a
        /// swap.
        /// </summary>
        IMouse mouse;
        IDisposable subscription;
        /// <summary>
        /// The most recent notification of any kind. It is null until the first one arrives, and
        /// while it is null Update leaves the position, client area and source outputs as the
        /// caller passed them.
        /// </summary>
        NotificationWithPosition last;
        /// <summary>
        /// Held buttons as flags: Left down then Right down gives Left|Right, and a following Left
        /// up leaves Right.
        /// </summary>
        WFMouseButtons pressed;
        int wheel;

        public MouseState_H8nQUStSPY0PHLzPVNFw47(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Ignores the given values and returns the same instance, so this state is not copied.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [CreateNew]
        public static MouseState_H8nQUStSPY0PHLzPVNFw47 Create(NodeContext Node_Context)
        {
            return new MouseState_H8nQUStSPY0PHLzPVNFw47(Node_Context, VLObject.NewIdentity());
        }

        [CreateDefault]
        public static MouseState_H8nQUStSPY0PHLzPVNFw47 CreateDefault()
        {
            return new MouseState_H8nQUStSPY0PHLzPVNFw47(NodeContext.Current, VLObject.NewIdentity());
        }

        /// <summary>
        /// The positions are those of the latest notification, in world, projection and
        /// normalized projection space, in pixels, and the client area it came with; Source_Out is
        /// its sender. A new device starts over with no button held and the wheel at 0.
        /// </summary>
        public MouseState_H8nQUStSPY0PHLzPVNFw47 Update(IMouse Mouse_In, ref Vector2 Position_In_World_Out, ref Vector2 Position_In_Projection_Out, ref Vector2 Position_In_Normalized_Projection_Out, ref bool Left_Pressed_Out, ref bool Middle_Pressed_Out, ref bool Right_Pressed_Out, ref Vector2 Position_In_Pixels_Out, ref int Wheel_Out, ref Vector2 Client_Area_Out, ref object Source_Out)
        {
            // The comparison is by reference, so the same device handed in again keeps its
            // subscription and state. The old subscription is disposed before the reset so its
            // notifications stop changing the fields.
            if (!ReferenceEquals(Mouse_In, mouse))
            {
                subscription?.Dispose();
                subscription = null;
                last = null;
                pressed = WFMouseButtons.None;
                wheel = 0;
                mouse = Mouse_In;
                // A null device gets no subscription, so the outputs then report no buttons and
                // wheel 0.
                if (Mouse_In != null)
                    subscription = Mouse_In.Notifications.Subscribe(OnNext);
            }
            if (last != null)
            {
                Position_In_World_Out = last.PositionInWorldSpace;
                Position_In_Projection_Out = last.PositionInProjectionSpace;
                Position_In_Normalized_Projection_Out = last.PositionInNormalizedProjectionSpace;
                Position_In_Pixels_Out = last.Position;
                Client_Area_Out = last.ClientArea;
                Source_Out = last.Sender;
            }
            Left_Pressed_Out = (pressed & WFMouseButtons.Left) != 0;
            Middle_Pressed_Out = (pressed & WFMouseButtons.Middle) != 0;
            Right_Pressed_Out = (pressed & WFMouseButtons.Right) != 0;
            Wheel_Out = wheel;
            return this;
        }

        /// <summary>
        /// Every notification becomes the latest. Down and up notifications set or clear only their
        /// own button bits, and wheel notifications add their delta, so deltas of 120 and 120 make
        /// 240. A lost device clears all buttons but keeps the wheel sum and the last position.
        /// </summary>
        void OnNext(MouseNotification notification)
        {
            last = notification;
            if (notification is MouseDownNotification down)
                pressed |= down.Buttons;
            else if (notification is MouseUpNotification up)
                pressed &= ~up.Buttons;
            else if (notification.Kind == MouseNotificationKind.MouseWheel)
                wheel += ((MouseWheelNotification)notification).WheelDelta;
            else if (notification.Kind == MouseNotificationKind.DeviceLost)
                pressed = WFMouseButtons.None;
        }

        /// <summary>
        /// Ends the subscription; the fields keep their last values.
        /// </summary>
        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }
    }
}
