using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;

namespace VL.Skia
{
    /// <summary>
    /// A layer that draws nothing and hands every notification it sees on, in the space it is
    /// placed in, as a mouse, a keyboard, a touch device and a stream of notifications. It never
    /// handles a notification, so the layers below see them all.
    /// </summary>
    public sealed class Console : ILayer, IDisposable
    {
        readonly Subject<INotification> FNotifications = new Subject<INotification>();

        public Console()
        {
            Mouse = new Mouse(FNotifications.OfType<MouseNotification>());
            Keyboard = new Keyboard(FNotifications.OfType<KeyNotification>());
            TouchDevice = new TouchDevice(FNotifications.OfType<TouchNotification>());
        }

        public IMouse Mouse { get; }
        public IKeyboard Keyboard { get; }
        public ITouchDevice TouchDevice { get; }
        public IObservable<INotification> Notifications => FNotifications;

        public RectangleF? Bounds => null;

        public void Render(CallerInfo caller)
        {
        }

        public bool Notify(INotification notification, CallerInfo caller)
        {
            FNotifications.OnNext(notification);
            return false;
        }

        public void Dispose() => FNotifications.OnCompleted();
    }
}

namespace _VL_Skia_.Graphics.Skia.Console
{
    public static class _Operations_
    {
        public static void Create_H(NodeContext Node_Context, out VL.Skia.Console Output) => Output = new VL.Skia.Console();

        public static void Update_H(VL.Skia.Console Input, out VL.Skia.Console Output, out VL.Skia.ILayer Layer, out IMouse Mouse, out IKeyboard Keyboard, out ITouchDevice TouchDevice, out IObservable<INotification> Notifications)
        {
            Output = Input ?? new VL.Skia.Console();
            Layer = Output;
            Mouse = Output.Mouse;
            Keyboard = Output.Keyboard;
            TouchDevice = Output.TouchDevice;
            Notifications = Output.Notifications;
        }
    }
}
