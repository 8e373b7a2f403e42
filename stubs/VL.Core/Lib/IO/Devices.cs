// Stand-in for VL.Lib.IO's input devices (IMouse, IKeyboard, ITouchDevice, IGestureDevice and their implementations),
// KeyboardNodes, ToMouse and SpliceNotifications: devices are views on a stream of notifications.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using WFKeys = System.Windows.Forms.Keys;

namespace VL.Lib.IO
{
    public interface IMouse
    {
        IObservable<MouseNotification> Notifications { get; }
    }

    public interface IKeyboard
    {
        IObservable<KeyNotification> Notifications { get; }

        /// <summary>The modifier keys held according to the latest notification that went through <see cref="Notifications"/>.</summary>
        WFKeys Modifiers { get; }
    }

    public interface ITouchDevice
    {
        IObservable<TouchNotification> Notifications { get; }
    }

    public interface IGestureDevice
    {
        IObservable<GestureNotification> Notifications { get; }
    }

    public sealed class Mouse : IMouse
    {
        public static readonly Mouse Empty = new Mouse(Observable.Never<MouseNotification>());

        public Mouse(IObservable<MouseNotification> notifications)
        {
            Notifications = notifications ?? Observable.Never<MouseNotification>();
        }

        public IObservable<MouseNotification> Notifications { get; }
    }

    public sealed class Keyboard : IKeyboard
    {
        public static readonly Keyboard Empty = new Keyboard(Observable.Never<KeyNotification>());

        volatile int modifiers;

        public Keyboard(IObservable<KeyNotification> notifications)
        {
            Notifications = (notifications ?? Observable.Never<KeyNotification>())
                .Do(n => modifiers = n.IsDeviceLost ? 0 : (int)n.ModifierKeys);
        }

        public IObservable<KeyNotification> Notifications { get; }

        public WFKeys Modifiers => (WFKeys)modifiers;
    }

    public sealed class TouchDevice : ITouchDevice
    {
        public static readonly TouchDevice Empty = new TouchDevice(Observable.Never<TouchNotification>());

        public TouchDevice(IObservable<TouchNotification> notifications)
        {
            Notifications = notifications ?? Observable.Never<TouchNotification>();
        }

        public IObservable<TouchNotification> Notifications { get; }
    }

    public sealed class GestureDevice : IGestureDevice
    {
        public static readonly GestureDevice Empty = new GestureDevice(Observable.Never<GestureNotification>());

        public GestureDevice(IObservable<GestureNotification> notifications)
        {
            Notifications = notifications ?? Observable.Never<GestureNotification>();
        }

        public IObservable<GestureNotification> Notifications { get; }
    }

    /// <summary>Key names are those of Windows Forms' Keys ("Return", "ShiftKey", "A" ...).</summary>
    public static class KeyboardNodes
    {
        public static string ToKeyName(Keys key) => ((WFKeys)key).ToString();

        public static string ToKeyName(WFKeys key) => key.ToString();

        /// <summary>The key of that name, or None for a name that is no key.</summary>
        public static Keys FromKeyName(string name)
        {
            try
            {
                return (Keys)(int)(WFKeys)Enum.Parse(typeof(WFKeys), name ?? "", true);
            }
            catch (ArgumentException)
            {
                return Keys.None;
            }
        }
    }

    /// <summary>Makes a mouse of the mouse notifications among any notifications.</summary>
    public sealed class ToMouse
    {
        IObservable<object> source;
        IMouse mouse = Mouse.Empty;

        public void Update(IObservable<object> notifications, out IMouse result)
        {
            if (!ReferenceEquals(notifications, source))
            {
                source = notifications;
                mouse = notifications == null ? Mouse.Empty : new Mouse(notifications.OfType<MouseNotification>());
            }
            result = mouse;
        }
    }

    /// <summary>Splits a stream of notifications by their sender: one stream per sender seen so far.</summary>
    public sealed class SpliceNotifications : IDisposable
    {
        readonly object gate = new object();
        readonly List<object> senders = new List<object>();
        IObservable<INotification> source;
        IDisposable subscription;

        public void Update(IObservable<INotification> input, out IEnumerable<IObservable<INotification>> output, out Spread<object> sendersOut)
        {
            if (!ReferenceEquals(input, source))
            {
                subscription?.Dispose();
                lock (gate) senders.Clear();
                source = input;
                subscription = input?.Subscribe(n =>
                {
                    lock (gate)
                    {
                        if (!senders.Contains(n.Sender))
                            senders.Add(n.Sender);
                    }
                });
            }
            lock (gate)
                sendersOut = senders.ToSpread();
            var stream = source ?? Observable.Never<INotification>();
            output = sendersOut.Select(sender => stream.Where(n => Equals(n.Sender, sender))).ToArray();
        }

        public void Dispose() => subscription?.Dispose();
    }
}
