/*
 * Wraps an input layer so that everything it draws goes into an offscreen layer, which is composed
 * onto the canvas with the paint when that layer is restored. Update only stores the input and the
 * paint and hands out this object as the layer. Render, Bounds and Notify then read the values of
 * the last Update.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.Advanced
{
    /// <summary>
    /// Draws the input into an offscreen layer that is then composed onto the canvas with the
    /// paint (its opacity, blend mode, filters), as Precompose does over SkiaPaint_R.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "UwWANZllkemOWdIPMy70mA")]
    public sealed class Precompose_UwWANZllkemOWdIPMy70mA : VLObject, ILayer, IDisposable
    {
        ILayer FInput;
        VaryingSKPaint FPaint;

        Precompose_UwWANZllkemOWdIPMy70mA(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Precompose_UwWANZllkemOWdIPMy70mA Create(NodeContext Node_Context) => new Precompose_UwWANZllkemOWdIPMy70mA(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Precompose_UwWANZllkemOWdIPMy70mA CreateDefault() => new Precompose_UwWANZllkemOWdIPMy70mA(NodeContext.Current, NewIdentity());

        public Precompose_UwWANZllkemOWdIPMy70mA Update(ILayer Input_In, VaryingSKPaint Paint_In, out ILayer Output_Out)
        {
            FInput = Input_In;
            FPaint = Paint_In;
            Output_Out = this;
            return this;
        }

        public void Render(CallerInfo caller)
        {
            var canvas = caller.Canvas;
            if (FInput == null || canvas == null)
                return;
            // SaveLayer starts the offscreen layer. With no paint, the layer is composed without
            // one.
            canvas.SaveLayer(FPaint?.Paint);
            try
            {
                FInput.Render(caller);
            }
            finally
            {
                // Restore composes the offscreen layer back onto the canvas. The finally keeps
                // each SaveLayer matched by one Restore, even if the input throws.
                canvas.Restore();
            }
        }

        /// <summary>
        /// Bounds and notifications pass straight through to the input. With no input there are no
        /// bounds and nothing is handled.
        /// </summary>
        public RectangleF? Bounds => FInput?.Bounds;

        public bool Notify(INotification notification, CallerInfo caller) => FInput?.Notify(notification, caller) ?? false;

        public void Dispose()
        {
        }
    }
}
