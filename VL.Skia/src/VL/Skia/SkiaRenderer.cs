using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using RectangleF = Stride.Core.Mathematics.RectangleF;

namespace VL.Skia
{
    /// <summary>
    /// The window that shows a layer: every frame it draws its Input onto a SkiaSharp raster surface
    /// of the client size and puts the result into the form (there is no GPU context here), and it
    /// hands the form's mouse, keyboard and touch input to the layer as notifications.
    /// </summary>
    public partial class SkiaRenderer : Form
    {
        readonly Timer FTimer;
        readonly Stopwatch FStopwatch = new Stopwatch();
        Bitmap FBitmap;
        bool FFullScreen;
        bool FVSync = true;
        FormBorderStyle FBorderStyleBeforeFullScreen;
        FormWindowState FWindowStateBeforeFullScreen;
        System.Drawing.Rectangle FBoundsBeforeFullScreen;

        public SkiaRenderer()
            : this(null)
        {
        }

        public SkiaRenderer(Action<SkiaRenderer> layout)
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.ResizeRedraw, true);
            KeyPreview = true;
            BackColor = System.Drawing.Color.Black;
            StartPosition = FormStartPosition.Manual;
            BoundsChanged = new BehaviorSubject<System.Drawing.Rectangle>(ToDIP(Bounds));
            InitializeInput();
            layout?.Invoke(this);
            FTimer = new Timer { Interval = FrameInterval };
            FTimer.Tick += (s, e) => Invalidate();
            FTimer.Start();
        }

        /// <summary>
        /// The layer that is drawn and that gets the notifications.
        /// </summary>
        public ILayer Input { get; set; }

        /// <summary>
        /// The space the input is drawn in.
        /// </summary>
        public CommonSpace Space { get; set; } = CommonSpace.Normalized;

        /// <summary>
        /// The color the surface is cleared with before the input draws, when Clear is set.
        /// </summary>
        public SKColor Color { get; set; } = SKColors.Black;

        public bool Clear { get; set; } = true;

        /// <summary>
        /// The time the last frame took to draw, in milliseconds.
        /// </summary>
        public float RenderTime { get; private set; }

        /// <summary>
        /// The window bounds in device independent pixels, with every change.
        /// </summary>
        public BehaviorSubject<System.Drawing.Rectangle> BoundsChanged { get; }

        public IObservable<RectangleF> BoundsStream => BoundsChanged.Select(r => new RectangleF(r.X, r.Y, r.Width, r.Height));

        /// <summary>
        /// Whether frames follow the display's refresh rate (about 60 per second) or come as fast
        /// as the message loop allows.
        /// </summary>
        public bool VSync
        {
            get => FVSync;
            set
            {
                FVSync = value;
                if (FTimer != null)
                    FTimer.Interval = FrameInterval;
            }
        }

        int FrameInterval => FVSync ? 16 : 1;

        bool FShowCursor = true;

        /// <summary>
        /// Whether the mouse pointer shows over the window.
        /// </summary>
        public bool ShowCursor
        {
            get => FShowCursor;
            set
            {
                if (value == FShowCursor)
                    return;
                FShowCursor = value;
                if (value)
                    System.Windows.Forms.Cursor.Show();
                else
                    System.Windows.Forms.Cursor.Hide();
            }
        }

        public bool FullScreen
        {
            get => FFullScreen;
            set
            {
                if (value == FFullScreen)
                    return;
                FFullScreen = value;
                if (value)
                {
                    FBorderStyleBeforeFullScreen = FormBorderStyle;
                    FWindowStateBeforeFullScreen = WindowState;
                    FBoundsBeforeFullScreen = Bounds;
                    FormBorderStyle = FormBorderStyle.None;
                    WindowState = FormWindowState.Normal;
                    Bounds = Screen.FromControl(this).Bounds;
                }
                else
                {
                    FormBorderStyle = FBorderStyleBeforeFullScreen;
                    Bounds = FBoundsBeforeFullScreen;
                    WindowState = FWindowStateBeforeFullScreen;
                }
            }
        }

        /// <summary>
        /// The transformation from the space to pixels for the current client size.
        /// </summary>
        public SKMatrix GetTransformation() => SetSpaceUpstreamBase.GetTransformation(Space, ClientViewport);

        SKRect ClientViewport => SKRect.Create(ClientSize.Width, ClientSize.Height);

        /// <summary>
        /// The client area in the units of the space.
        /// </summary>
        public RectangleF ClientBoundsInSpace
        {
            get
            {
                var transformation = GetTransformation();
                transformation.TryInvert(out var inverse);
                var r = inverse.MapRect(ClientViewport);
                return Conversions.ToRectangleF(ref r);
            }
        }

        /// <summary>
        /// Places the window. The bounds are in device independent pixels when inDIP is set; with
        /// setClientSize the size is that of the client area, else that of the whole window.
        /// </summary>
        public void SetBounds(RectangleF bounds, bool inDIP, bool setClientSize)
        {
            var f = inDIP ? CallerInfo.DIPFactor : 1f;
            Location = new System.Drawing.Point((int)Math.Round(bounds.X * f), (int)Math.Round(bounds.Y * f));
            var size = new System.Drawing.Size((int)Math.Round(bounds.Width * f), (int)Math.Round(bounds.Height * f));
            if (setClientSize)
                ClientSize = size;
            else
                Size = size;
        }

        /// <summary>
        /// Sets the window bounds from bounds in device independent pixels.
        /// </summary>
        public void SetSize(System.Drawing.Rectangle boundsInDIP)
        {
            var f = CallerInfo.DIPFactor;
            Bounds = new System.Drawing.Rectangle((int)Math.Round(boundsInDIP.X * f), (int)Math.Round(boundsInDIP.Y * f),
                (int)Math.Round(boundsInDIP.Width * f), (int)Math.Round(boundsInDIP.Height * f));
        }

        /// <summary>
        /// Asks for the next frame now.
        /// </summary>
        public void Update()
        {
            if (!IsDisposed)
                Invalidate();
        }

        /// <summary>
        /// Brings the form of the given window handle to the front; 1 if there was such a form.
        /// </summary>
        public static int SetForegroundWindow(int hWnd)
        {
            if (Control.FromHandle((IntPtr)hWnd) is Form form)
            {
                form.Activate();
                return 1;
            }
            return 0;
        }

        static System.Drawing.Rectangle ToDIP(System.Drawing.Rectangle r)
        {
            var f = CallerInfo.DIPFactor;
            return new System.Drawing.Rectangle((int)Math.Round(r.X / f), (int)Math.Round(r.Y / f), (int)Math.Round(r.Width / f), (int)Math.Round(r.Height / f));
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            BoundsChanged.OnNext(ToDIP(Bounds));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            BoundsChanged.OnNext(ToDIP(Bounds));
        }

        /// <summary>
        /// The caller the input gets: the canvas (null for notifications), the space's
        /// transformation and the client area as viewport.
        /// </summary>
        CallerInfo GetCaller(SKCanvas canvas)
        {
            return CallerInfo.InRenderer(ClientSize.Width, ClientSize.Height, canvas, null).WithTransformation(GetTransformation());
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int width = Math.Max(1, ClientSize.Width);
            int height = Math.Max(1, ClientSize.Height);
            if (FBitmap == null || FBitmap.Width != width || FBitmap.Height != height)
            {
                FBitmap?.Dispose();
                FBitmap = new Bitmap(width, height, PixelFormat.Format32bppPArgb);
            }
            var data = FBitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);
            try
            {
                // The surface draws straight into the bitmap's memory (BGRA, premultiplied).
                using (var surface = SKSurface.Create(new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Premul), data.Scan0, data.Stride))
                {
                    var canvas = surface.Canvas;
                    FStopwatch.Restart();
                    if (Clear)
                        canvas.Clear(Color);
                    try
                    {
                        Input?.Render(GetCaller(canvas));
                    }
                    finally
                    {
                        canvas.Flush();
                        FStopwatch.Stop();
                        RenderTime = (float)FStopwatch.Elapsed.TotalMilliseconds;
                    }
                }
            }
            finally
            {
                FBitmap.UnlockBits(data);
            }
            e.Graphics.DrawImageUnscaled(FBitmap, 0, 0);
        }

        /// <summary>
        /// Hands a notification to the input; true when a layer handled it.
        /// </summary>
        bool Notify(INotification notification)
        {
            var input = Input;
            if (input == null)
                return false;
            var caller = GetCaller(null);
            return input.Notify(SpaceTransformer.Transform(notification, caller.Transformation), caller);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            FTimer.Stop();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                FTimer?.Dispose();
                FBitmap?.Dispose();
                DisposeInput();
                BoundsChanged.OnCompleted();
            }
            base.Dispose(disposing);
        }
    }
}
