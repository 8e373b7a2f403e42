using Stride.Core.Mathematics;
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// Turns a draw callback and a paint record into a layer (as RenderingNode does for a
    /// VaryingSKPaint): on Render it hands the callback the caller's canvas, set to the caller's
    /// transformation, and the SKPaint of the paint, or of the paint that the caller's
    /// RenderInfoHack puts in its place.
    /// </summary>
    [Serializable]
    public sealed class RenderingNode_C : VLObject, ILayer, IDisposable
    {
        Action<RenderInfo> FRender;
        SkiaPaint_R FPaint;
        bool FEnabled;

        public RenderingNode_C(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static RenderingNode_C Create(NodeContext Node_Context) => new RenderingNode_C(Node_Context, NewIdentity());

        [CreateDefault]
        public static RenderingNode_C CreateDefault() => new RenderingNode_C(NodeContext.CurrentRoot, NewIdentity());

        public RectangleF? Bounds { get; private set; }

        /// <summary>
        /// The node is the layer itself; its output is handed out as the node or as a layer.
        /// </summary>
        public RenderingNode_C Update(Action<RenderInfo> Render_In, SkiaPaint_R Paint_In, bool Enabled_In, RectangleF? Bounds_In, out RenderingNode_C Output_Out)
        {
            FRender = Render_In;
            FPaint = Paint_In;
            FEnabled = Enabled_In;
            Bounds = Bounds_In;
            Output_Out = this;
            return this;
        }

        public RenderingNode_C Update<TLayer>(Action<RenderInfo> Render_In, SkiaPaint_R Paint_In, bool Enabled_In, RectangleF? Bounds_In, out TLayer Output_Out)
            where TLayer : class, ILayer
        {
            Update(Render_In, Paint_In, Enabled_In, Bounds_In, out RenderingNode_C output);
            Output_Out = output as TLayer;
            return this;
        }

        public void Render(CallerInfo caller)
        {
            if (!FEnabled || FRender == null || caller.Canvas == null)
                return;
            _Operations_.RenderingNodeHelper(caller, FPaint ?? SkiaPaint_R.CreateDefault(), out var canvas, out var paint);
            canvas.Save();
            try
            {
                canvas.SetMatrix(caller.Transformation);
                FRender(new RenderInfo(canvas, paint, caller.Transformation, caller));
            }
            finally
            {
                canvas.Restore();
            }
        }

        public bool Notify(INotification notification, CallerInfo caller) => false;

        public void Dispose()
        {
        }
    }
}
