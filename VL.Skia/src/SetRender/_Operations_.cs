using System;
using Stride.Core.Mathematics;
using VL.Core;

namespace _VL_Skia_.Graphics.Skia.SetRender
{
    public static class _Operations_
    {
        public static void Create(NodeContext Node_Context, out global::VL.Skia.SetRender Output) => Output = new global::VL.Skia.SetRender();

        /// <summary>
        /// The input layer drawn by the render action (which gets the input and the caller),
        /// reporting the given bounds.
        /// </summary>
        public static void Update(global::VL.Skia.SetRender Input, global::VL.Skia.ILayer Layer, Action<global::VL.Skia.ILayer, global::VL.Skia.CallerInfo> Render, RectangleF? Bounds, out global::VL.Skia.SetRender Output, out global::VL.Skia.ILayer Result)
        {
            Output = Input ?? new global::VL.Skia.SetRender();
            Output.Update(Layer, Render, Bounds, out Result);
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.SetRender.Internal
{
    public static class _Operations_
    {
        public static void Create(NodeContext Node_Context, out global::VL.Skia.SetRender Output) => Output = new global::VL.Skia.SetRender();
    }
}
