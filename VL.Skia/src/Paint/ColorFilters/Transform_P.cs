using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Skia_.Graphics.Skia.Paint.ColorFilters
{
    /// <summary>
    /// A color filter that transforms the red, green and blue of each pixel as a point by the
    /// matrix (its translation added to them); alpha stays. The filter is made again only when the
    /// matrix changes.
    /// </summary>
    [Serializable]
    public sealed class Transform_P : VLObject, IDisposable
    {
        Matrix FMatrix;
        SKColorFilter FFilter;

        public Transform_P(NodeContext context, uint identity) : base(context, identity) { }

        [CreateNew]
        public static Transform_P Create(NodeContext Node_Context) => new Transform_P(Node_Context, NewIdentity());

        [CreateDefault]
        public static Transform_P CreateDefault() => new Transform_P(NodeContext.CurrentRoot, NewIdentity());

        public Transform_P Update(Matrix Transformation_In, out SKColorFilter Output_Out)
        {
            if (FFilter == null || Transformation_In != FMatrix)
            {
                var m = Transformation_In;
                FFilter?.Dispose();
                FFilter = SKColorFilter.CreateColorMatrix(new float[]
                {
                    m.M11, m.M21, m.M31, 0, m.M41,
                    m.M12, m.M22, m.M32, 0, m.M42,
                    m.M13, m.M23, m.M33, 0, m.M43,
                    0, 0, 0, 1, 0
                });
                FMatrix = Transformation_In;
            }
            Output_Out = FFilter;
            return this;
        }

        public void Dispose()
        {
            FFilter?.Dispose();
            FFilter = null;
        }
    }
}
