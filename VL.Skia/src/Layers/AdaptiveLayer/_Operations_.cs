using System;
using Stride.Core.Mathematics;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.AdaptiveLayer
{
    public static class _Operations_
    {
        /// <summary>
        /// What the function builds for the caller's viewport bounds (AdaptiveLayer builds its
        /// layer this way on every render and notification).
        /// </summary>
        public static void ___<T>(CallerInfo Caller_In, Func<RectangleF, T> Function_In, out T Output_Out)
        {
            var viewport = Caller_In.ViewportBounds;
            Output_Out = Function_In != null ? Function_In(Conversions.ToRectangleF(ref viewport)) : default(T);
        }
    }
}
