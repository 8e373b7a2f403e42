// Stand-in for VL.Lib.IO.Notifications: the mouse, keyboard, touch and gesture notifications that a renderer makes
// from the events of its window and the widgets read, with their kinds and the helpers that classify them.
using System;
using Stride.Core.Mathematics;
using WFMouseButtons = System.Windows.Forms.MouseButtons;
using WFKeys = System.Windows.Forms.Keys;

namespace VL.Lib.IO.Notifications
{
    /// <summary>Maps a position of a window into the spaces of what is drawn there.</summary>
    public interface INotificationSpaceTransformer
    {
        /// <param name="positionInNormalizedProjectionSpace">The position in the window, from -1 to 1 on both axes, y up.</param>
        /// <param name="clientArea">The size of the window's client area in pixels.</param>
        void TransformPosition(Vector2 positionInNormalizedProjectionSpace, Vector2 clientArea,
            out Vector2 positionInProjectionSpace, out Vector2 positionInWorldSpace);
    }

    public interface INotification
    {
        /// <summary>What the notification comes from (the window, or the element that passes it on).</summary>
        object Sender { get; }

        INotification WithSender(object sender);

        /// <summary>The same notification with its positions in the spaces of <paramref name="transformer"/>.</summary>
        INotification Transform(INotificationSpaceTransformer transformer);
    }

    public abstract class NotificationBase : INotification
    {
        protected NotificationBase(object sender, WFKeys modifierKeys)
        {
            Sender = sender;
            ModifierKeys = modifierKeys & WFKeys.Modifiers;
        }

        public object Sender { get; private set; }

        /// <summary>The modifier keys held when the notification was made.</summary>
        public WFKeys ModifierKeys { get; }

        public bool AltKey => (ModifierKeys & WFKeys.Alt) != 0;

        public bool CtrlKey => (ModifierKeys & WFKeys.Control) != 0;

        public bool ShiftKey => (ModifierKeys & WFKeys.Shift) != 0;

        public INotification WithSender(object sender)
        {
            var copy = (NotificationBase)MemberwiseClone();
            copy.Sender = sender;
            return copy;
        }

        public virtual INotification Transform(INotificationSpaceTransformer transformer) => this;
    }

    public abstract class NotificationWithClientArea : NotificationBase
    {
        protected NotificationWithClientArea(Vector2 clientArea, object sender, WFKeys modifierKeys)
            : base(sender, modifierKeys)
        {
            ClientArea = clientArea;
        }

        /// <summary>The size of the window's client area in pixels.</summary>
        public Vector2 ClientArea { get; }
    }

    /// <summary>
    /// A notification at a point of the window. Until it is transformed, projection space is the normalized position with
    /// x stretched by the aspect ratio (so that units are square, height spanning -1 to 1), and world space equals it.
    /// </summary>
    public abstract class NotificationWithPosition : NotificationWithClientArea
    {
        protected NotificationWithPosition(Vector2 position, Vector2 clientArea, object sender, WFKeys modifierKeys)
            : base(clientArea, sender, modifierKeys)
        {
            Position = position;
            var w = Math.Max(clientArea.X, 1f);
            var h = Math.Max(clientArea.Y, 1f);
            PositionInNormalizedProjectionSpace = new Vector2(position.X / w * 2f - 1f, 1f - position.Y / h * 2f);
            PositionInProjectionSpace = new Vector2(PositionInNormalizedProjectionSpace.X * w / h, PositionInNormalizedProjectionSpace.Y);
            PositionInWorldSpace = PositionInProjectionSpace;
        }

        /// <summary>The position in pixels of the client area, from its top left corner.</summary>
        public Vector2 Position { get; }

        public Vector2 PositionInNormalizedProjectionSpace { get; }

        public Vector2 PositionInProjectionSpace { get; private set; }

        public Vector2 PositionInWorldSpace { get; private set; }

        public override INotification Transform(INotificationSpaceTransformer transformer)
        {
            if (transformer == null)
                return this;
            var copy = (NotificationWithPosition)MemberwiseClone();
            transformer.TransformPosition(PositionInNormalizedProjectionSpace, ClientArea, out var projection, out var world);
            copy.PositionInProjectionSpace = projection;
            copy.PositionInWorldSpace = world;
            return copy;
        }
    }

    public enum MouseNotificationKind
    {
        MouseDown,
        MouseUp,
        MouseMove,
        MouseWheel,
        MouseHorizontalWheel,
        MouseClick,
        DeviceLost,
    }

    public abstract class MouseNotification : NotificationWithPosition
    {
        protected MouseNotification(MouseNotificationKind kind, Vector2 position, Vector2 clientArea, object sender, WFKeys modifierKeys)
            : base(position, clientArea, sender, modifierKeys)
        {
            Kind = kind;
        }

        public MouseNotificationKind Kind { get; }
    }

    public abstract class MouseButtonNotification : MouseNotification
    {
        protected MouseButtonNotification(MouseNotificationKind kind, Vector2 position, Vector2 clientArea, WFMouseButtons buttons, object sender, WFKeys modifierKeys)
            : base(kind, position, clientArea, sender, modifierKeys)
        {
            Buttons = buttons;
        }

        /// <summary>The button that went down, up or was clicked.</summary>
        public WFMouseButtons Buttons { get; }
    }

    public sealed class MouseDownNotification : MouseButtonNotification
    {
        public MouseDownNotification(Vector2 position, Vector2 clientArea, WFMouseButtons buttons, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(MouseNotificationKind.MouseDown, position, clientArea, buttons, sender, modifierKeys) { }
    }

    public sealed class MouseUpNotification : MouseButtonNotification
    {
        public MouseUpNotification(Vector2 position, Vector2 clientArea, WFMouseButtons buttons, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(MouseNotificationKind.MouseUp, position, clientArea, buttons, sender, modifierKeys) { }
    }

    public sealed class MouseClickNotification : MouseButtonNotification
    {
        public MouseClickNotification(Vector2 position, Vector2 clientArea, WFMouseButtons buttons, int clickCount, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(MouseNotificationKind.MouseClick, position, clientArea, buttons, sender, modifierKeys)
        {
            ClickCount = clickCount;
        }

        public int ClickCount { get; }
    }

    public sealed class MouseMoveNotification : MouseNotification
    {
        public MouseMoveNotification(Vector2 position, Vector2 clientArea, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(MouseNotificationKind.MouseMove, position, clientArea, sender, modifierKeys) { }
    }

    public class MouseWheelNotification : MouseNotification
    {
        public MouseWheelNotification(Vector2 position, Vector2 clientArea, int wheelDelta, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : this(MouseNotificationKind.MouseWheel, position, clientArea, wheelDelta, sender, modifierKeys) { }

        protected MouseWheelNotification(MouseNotificationKind kind, Vector2 position, Vector2 clientArea, int wheelDelta, object sender, WFKeys modifierKeys)
            : base(kind, position, clientArea, sender, modifierKeys)
        {
            WheelDelta = wheelDelta;
        }

        /// <summary>The wheel turn, 120 per notch.</summary>
        public int WheelDelta { get; }
    }

    public sealed class MouseHorizontalWheelNotification : MouseWheelNotification
    {
        public MouseHorizontalWheelNotification(Vector2 position, Vector2 clientArea, int wheelDelta, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(MouseNotificationKind.MouseHorizontalWheel, position, clientArea, wheelDelta, sender, modifierKeys) { }
    }

    /// <summary>The mouse left the window or the window lost the capture: every button counts as released.</summary>
    public sealed class MouseLostNotification : MouseNotification
    {
        public MouseLostNotification(Vector2 position, Vector2 clientArea, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(MouseNotificationKind.DeviceLost, position, clientArea, sender, modifierKeys) { }
    }

    public enum KeyNotificationKind
    {
        KeyDown,
        KeyPress,
        KeyUp,
        DeviceLost,
    }

    public abstract class KeyNotification : NotificationBase
    {
        protected KeyNotification(KeyNotificationKind kind, object sender, WFKeys modifierKeys)
            : base(sender, modifierKeys)
        {
            Kind = kind;
        }

        public KeyNotificationKind Kind { get; }

        public bool IsKeyDown => Kind == KeyNotificationKind.KeyDown;

        public bool IsKeyUp => Kind == KeyNotificationKind.KeyUp;

        public bool IsKeyPress => Kind == KeyNotificationKind.KeyPress;

        public bool IsDeviceLost => Kind == KeyNotificationKind.DeviceLost;
    }

    public abstract class KeyCodeNotification : KeyNotification
    {
        protected KeyCodeNotification(KeyNotificationKind kind, Keys keyCode, object sender, WFKeys modifierKeys)
            : base(kind, sender, modifierKeys)
        {
            KeyCode = keyCode;
        }

        public Keys KeyCode { get; }
    }

    public sealed class KeyDownNotification : KeyCodeNotification
    {
        public KeyDownNotification(Keys keyCode, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(KeyNotificationKind.KeyDown, keyCode, sender, modifierKeys) { }
    }

    public sealed class KeyUpNotification : KeyCodeNotification
    {
        public KeyUpNotification(Keys keyCode, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(KeyNotificationKind.KeyUp, keyCode, sender, modifierKeys) { }
    }

    public sealed class KeyPressNotification : KeyNotification
    {
        public KeyPressNotification(char keyChar, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(KeyNotificationKind.KeyPress, sender, modifierKeys)
        {
            KeyChar = keyChar;
        }

        public char KeyChar { get; }
    }

    /// <summary>The window lost the keyboard focus: every key counts as released.</summary>
    public sealed class KeyboardLostNotification : KeyNotification
    {
        public KeyboardLostNotification(object sender = null)
            : base(KeyNotificationKind.DeviceLost, sender, WFKeys.None) { }
    }

    public enum TouchNotificationKind
    {
        TouchDown,
        TouchUp,
        TouchMove,
    }

    public sealed class TouchNotification : NotificationWithPosition
    {
        public TouchNotification(TouchNotificationKind kind, Vector2 position, Vector2 clientArea, int id, bool primary, Vector2 contactArea,
            long touchDeviceID = 0, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(position, clientArea, sender, modifierKeys)
        {
            Kind = kind;
            Id = id;
            Primary = primary;
            ContactArea = contactArea;
            TouchDeviceID = touchDeviceID;
        }

        public TouchNotificationKind Kind { get; }

        /// <summary>The finger, the same from its touch down to its touch up.</summary>
        public int Id { get; }

        /// <summary>Whether this is the first finger down.</summary>
        public bool Primary { get; }

        public Vector2 ContactArea { get; }

        public long TouchDeviceID { get; }

        public bool IsTouchDown => Kind == TouchNotificationKind.TouchDown;

        public bool IsTouchUp => Kind == TouchNotificationKind.TouchUp;

        public bool IsTouchMove => Kind == TouchNotificationKind.TouchMove;
    }

    public enum GestureNotificationKind
    {
        GestureBegin,
        GestureEnd,
        Zoom,
        Pan,
        Rotate,
        TwoFingerTap,
        PressAndTap,
    }

    public sealed class GestureNotification : NotificationWithPosition
    {
        public GestureNotification(GestureNotificationKind kind, Vector2 position, Vector2 clientArea, int id, long arguments,
            long gestureDeviceID = 0, object sender = null, WFKeys modifierKeys = WFKeys.None)
            : base(position, clientArea, sender, modifierKeys)
        {
            Kind = kind;
            Id = id;
            Arguments = arguments;
            GestureDeviceID = gestureDeviceID;
        }

        public GestureNotificationKind Kind { get; }

        /// <summary>The gesture, the same from its begin to its end.</summary>
        public int Id { get; }

        /// <summary>The gesture's value: the distance between the fingers for a zoom, the angle for a rotation.</summary>
        public long Arguments { get; }

        public long GestureDeviceID { get; }

        public bool IsGestureBegin => Kind == GestureNotificationKind.GestureBegin;

        public bool IsGestureEnd => Kind == GestureNotificationKind.GestureEnd;
    }

    public static class NotificationHelpers
    {
        static bool IsMouse(INotification notification, MouseNotificationKind kind)
            => notification is MouseNotification mouse && mouse.Kind == kind;

        public static bool IsMouseDown(INotification notification) => IsMouse(notification, MouseNotificationKind.MouseDown);

        public static bool IsMouseUp(INotification notification) => IsMouse(notification, MouseNotificationKind.MouseUp);

        public static bool IsMouseMove(INotification notification) => IsMouse(notification, MouseNotificationKind.MouseMove);

        public static bool IsMouseLost(INotification notification) => IsMouse(notification, MouseNotificationKind.DeviceLost);

        public static bool IsMouseDoubleClick(INotification notification)
            => notification is MouseClickNotification click && click.ClickCount >= 2;
    }
}
