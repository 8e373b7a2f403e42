/*
 * Builds a rendering node whose drawing clears the whole canvas to one color, and hands out that
 * node as the layer. The node is made on the first Update and fed again on each later one.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers
{
    /// <summary>
    /// Clears the whole canvas to the color (as Clear over VaryingSKPaint); its layer is the
    /// rendering node.
    /// </summary>
    [Serializable]
    public sealed class Clear_P : VLObject, IDisposable
    {
        RenderingNode_C FRenderingNode;

        Clear_P(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Clear_P Create(NodeContext Node_Context) => new Clear_P(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Clear_P CreateDefault() => new Clear_P(NodeContext.Current, NewIdentity());

        public Clear_P Update(Color4 Color_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, out RenderingNode_C Output_Out)
        {
            // The color is converted on each Update and captured by the clear callback, so the
            // callback uses the color of the last Update.
            var color = Conversions.ToSKColor(ref Color_In);
            if (FRenderingNode == null)
                FRenderingNode = RenderingNode_C.Create(__GetContext__());
            // Clearing needs no paint, so a default paint is passed, along with null bounds.
            FRenderingNode.Update(info => info.Canvas.Clear(color), SkiaPaint_R.CreateDefault(), Enabled_In, null, out Output_Out);
            return this;
        }

        public void Dispose() => FRenderingNode?.Dispose();
    }
}
