/*
 * Exposes a SkiaRenderer to node-style callers as static functions with out parameters. Every
 * accessor and setter returns the same renderer instance as Output_Out alongside its result, so
 * the output can be passed straight into the next call on that renderer. Setters change that
 * instance in place rather than copying it. The Create overloads construct a new renderer, and
 * Update forwards to the renderer's own Update.
 */
using System;
using System.Reactive.Subjects;

using SkiaSharp;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Lib.IO;

using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.SkiaRenderer
{
    public static class _Operations_
    {
        /// <summary>
        /// Forwards a native window handle, given as an int, to SkiaRenderer.SetForegroundWindow
        /// and passes back its int result unchanged. No renderer instance is involved.
        /// </summary>
        public static void SetForegroundWindow(int H_Wnd_In, out int Output_Out)
        {
            int value = VL.Skia.SkiaRenderer.SetForegroundWindow(H_Wnd_In);
            Output_Out = value;
        }

        /// <summary>
        /// Hands out the renderer's BehaviorSubject itself, not a snapshot. A subscriber therefore
        /// gets the current rectangle as soon as it subscribes, then later values as they are
        /// pushed.
        /// </summary>
        public static void BoundsChanged(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out BehaviorSubject<System.Drawing.Rectangle> Bounds_Changed_Out)
        {
            var value = Input_In.BoundsChanged;
            Output_Out = Input_In;
            Bounds_Changed_Out = value;
        }

        /// <summary>
        /// Returns the observable itself, typed with the Stride RectangleF rather than the
        /// System.Drawing rectangle used by BoundsChanged.
        /// </summary>
        public static void BoundsStream(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out IObservable<RectangleF> Bounds_Stream_Out)
        {
            var value = Input_In.BoundsStream;
            Output_Out = Input_In;
            Bounds_Stream_Out = value;
        }

        public static void FullScreen(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out bool Full_Screen_Out)
        {
            var value = Input_In.FullScreen;
            Output_Out = Input_In;
            Full_Screen_Out = value;
        }

        /// <summary>
        /// Assigns the property on the renderer that was passed in, so the change is visible
        /// through every other reference to it.
        /// </summary>
        public static void SetFullScreen(VL.Skia.SkiaRenderer Input_In, bool Value_In, out VL.Skia.SkiaRenderer Output_Out)
        {
            Input_In.FullScreen = Value_In;
            Output_Out = Input_In;
        }

        public static void Input(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out ILayer Input_Out)
        {
            var value = Input_In.Input;
            Output_Out = Input_In;
            Input_Out = value;
        }

        /// <summary>
        /// Replaces the renderer's input layer; the Input accessor above reads the same property
        /// back.
        /// </summary>
        public static void SetInput(VL.Skia.SkiaRenderer Input_In, ILayer Value_In, out VL.Skia.SkiaRenderer Output_Out)
        {
            Input_In.Input = Value_In;
            Output_Out = Input_In;
        }

        /// <summary>
        /// Keyboard, Mouse and TouchDevice pass on whatever object the renderer's property returns,
        /// without wrapping it.
        /// </summary>
        public static void Keyboard(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out Keyboard Keyboard_Out)
        {
            var value = Input_In.Keyboard;
            Output_Out = Input_In;
            Keyboard_Out = value;
        }

        public static void Mouse(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out Mouse Mouse_Out)
        {
            var value = Input_In.Mouse;
            Output_Out = Input_In;
            Mouse_Out = value;
        }

        public static void RenderTime(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out float Render_Time_Out)
        {
            var value = Input_In.RenderTime;
            Output_Out = Input_In;
            Render_Time_Out = value;
        }

        public static void TouchDevice(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out TouchDevice Touch_Device_Out)
        {
            var value = Input_In.TouchDevice;
            Output_Out = Input_In;
            Touch_Device_Out = value;
        }

        public static void VSync(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out, out bool VSync_Out)
        {
            var value = Input_In.VSync;
            Output_Out = Input_In;
            VSync_Out = value;
        }

        public static void SetVSync(VL.Skia.SkiaRenderer Input_In, bool Value_In, out VL.Skia.SkiaRenderer Output_Out)
        {
            Input_In.VSync = Value_In;
            Output_Out = Input_In;
        }

        /// <summary>
        /// Each call builds a separate renderer. The second overload passes Layout_In to the
        /// renderer's constructor.
        /// </summary>
        public static void Create(NodeContext Node_Context, out VL.Skia.SkiaRenderer Output_Out)
        {
            Output_Out = new VL.Skia.SkiaRenderer();
        }

        public static void Create(NodeContext Node_Context, Action<VL.Skia.SkiaRenderer> Layout_In, out VL.Skia.SkiaRenderer Output_Out)
        {
            Output_Out = new VL.Skia.SkiaRenderer(Layout_In);
        }

        /// <summary>
        /// Both flags are forwarded unchanged to SkiaRenderer.SetBounds, which interprets them.
        /// </summary>
        public static void SetBounds(VL.Skia.SkiaRenderer Input_In, RectangleF Bounds_In, bool In_DIP_In, bool Set_Client_Size_In, out VL.Skia.SkiaRenderer Output_Out)
        {
            Input_In.SetBounds(Bounds_In, In_DIP_In, Set_Client_Size_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Takes an integer System.Drawing rectangle, whereas SetBounds takes a float RectangleF
        /// plus two flags.
        /// </summary>
        public static void SetSize(VL.Skia.SkiaRenderer Input_In, System.Drawing.Rectangle Bounds_In_DIP_In, out VL.Skia.SkiaRenderer Output_Out)
        {
            Input_In.SetSize(Bounds_In_DIP_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Runs Update on the renderer that was passed in and returns that same instance.
        /// </summary>
        public static void Update(VL.Skia.SkiaRenderer Input_In, out VL.Skia.SkiaRenderer Output_Out)
        {
            Input_In.Update();
            Output_Out = Input_In;
        }

    }
}
