/*
 * Builds a Skia layer that fills its whole canvas with a two-color checker pattern. Each Update
 * passes the colors and cell size to a checkerboard paint style. It hands that paint to a
 * rendering node whose draw callback paints the canvas with it, then wraps the resulting layer so
 * it is drawn within the DIP common space. The three child nodes are created once in the
 * constructor and disposed together.
 */
using System;

using VL.Core;
using VL.Core.CompilerServices;

using VL.Skia;

using Stride.Core.Mathematics;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    [ProcessNode(Name = "Checkerboard", HasStateOutput = true)]
    public sealed class Checkerboard : IDisposable
    {
        static readonly CommonSpace Space = CommonSpace.DIP;

        readonly Paint.Styles.Checkerboard_P style;
        readonly RenderingNode_C renderingNode;
        readonly Transform.WithinCommonSpace_P withinCommonSpace;

        public Checkerboard(NodeContext nodeContext)
        {
            renderingNode = RenderingNode_C.Create(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "SMcSJc0fTx2NiJpWdcxN98", 117382u));
            withinCommonSpace = Transform.WithinCommonSpace_P.Create(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "SLwdpgsxeYHLqQNSzWMItI", 117405u));
            style = Paint.Styles.Checkerboard_P.Create(nodeContext.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw", "DmvbLiOF0icLUD8wPn33og", 117410u));
        }

        public void Update(
            [Pin(Name = "Color1")] Color4 Color1,
            [Pin(Name = "Color2", DefaultValue = "0.8600001, 0.8600001, 0.8600001, 1")] Color4 Color2,
            [Pin(Name = "Size", DefaultValue = "0.016")] float Size,
            [Pin(Name = "Enabled", DefaultValue = "True")] bool Enabled,
            [Pin(Name = "Output")] out ILayer Output)
        {
            style.Update(Color1, Color2, Size, out var paint);

            // DrawPaint covers the whole clip, so no bounds rectangle is given; Enabled is passed
            // through to the rendering node.
            renderingNode.Update(info =>
            {
                // Clear with paint which can contain shader(s) and other effects
                info.Canvas.DrawPaint(info.Paint);
            }, paint, Enabled, default(RectangleF?), out var node);

            // Each step consumes the previous step's output, so the paint must exist before the
            // node and the node before this wrapper.
            withinCommonSpace.Update(node, Space, out var output);
            Output = output;
        }

        public void Dispose()
        {
            // Each child is disposed in its own try block so an exception from one does not stop
            // the others from being disposed.
            try
            {
                (style as IDisposable)?.Dispose();
            }
            catch (Exception)
            {
            }

            try
            {
                (renderingNode as IDisposable)?.Dispose();
            }
            catch (Exception)
            {
            }

            try
            {
                (withinCommonSpace as IDisposable)?.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
