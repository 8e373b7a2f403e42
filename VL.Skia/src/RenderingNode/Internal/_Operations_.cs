using VL.Core;

namespace _VL_Skia_.Graphics.Skia.RenderingNode.Internal
{
    public static class _Operations_
    {
        /// <summary>
        /// A new rendering node: the layer of a draw callback and a VaryingSKPaint.
        /// </summary>
        public static void Create(NodeContext Node_Context, out VL.Skia.RenderingNode Output) => Output = new VL.Skia.RenderingNode();
    }
}
