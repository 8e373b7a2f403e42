using VL.Core;

namespace _VL_Skia_.Graphics.Skia.Transform.WithinSpace
{
    public static class _Operations_
    {
        /// <summary>
        /// A new WithinSpace layer (a space of a sizing and an origin over the viewport).
        /// </summary>
        public static void Create_H(NodeContext Node_Context, out global::VL.Skia.SetSpaceUpstream Output) => Output = new global::VL.Skia.SetSpaceUpstream();
    }
}
