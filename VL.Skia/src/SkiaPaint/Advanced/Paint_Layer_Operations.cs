using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// A new paint of the default settings; each setter node keeps its own, so each call makes one.
        /// </summary>
        public static VaryingSKPaint CreateDefault() => new VaryingSKPaint();

        public static void Create(NodeContext Node_Context, out VaryingSKPaint Output) => Output = new VaryingSKPaint();
    }
}

namespace _VL_Skia_.Graphics.Skia.Layer.Advanced
{
    public static class _Operations_
    {
        /// <summary>
        /// The layer that draws nothing and handles nothing.
        /// </summary>
        public static ILayer CreateDefault() => EmptyLayer.Instance;
    }
}
