using SkiaSharp;
using Stride.Core.Mathematics;

namespace _VL_Skia_._2D
{
    /// <summary>
    /// Conversions between the 2D types of the mathematics library and SkiaSharp's.
    /// </summary>
    public static class _Operations_
    {
        public static void ToSKColor_Color(Color4 Input_In, out SKColor Output_Out) => Output_Out = VL.Skia.Conversions.ToSKColor(ref Input_In);

        /// <summary>
        /// The 2D part of the matrix (points as rows: x' = x M11 + y M21 + M41), with its perspective
        /// column.
        /// </summary>
        public static void ToSKMatrix_Matrix(Matrix Input_In, out SKMatrix Output_Out)
            => Output_Out = new SKMatrix(Input_In.M11, Input_In.M21, Input_In.M41, Input_In.M12, Input_In.M22, Input_In.M42, Input_In.M14, Input_In.M24, Input_In.M44);

        public static void ToSKPoint_Vector2(Vector2 Input_In, out SKPoint Output_Out) => Output_Out = new SKPoint(Input_In.X, Input_In.Y);

        public static void ToSKPoint_Vector3(Vector3 Input_In, out SKPoint3 Output_Out) => Output_Out = new SKPoint3(Input_In.X, Input_In.Y, Input_In.Z);

        public static void ToSKRect_Rectangle(RectangleF Input_In, out SKRect Output_Out) => Output_Out = VL.Skia.Conversions.ToSKRect(ref Input_In);

        public static void ToVector2_SKPoint(SKPoint Input_In, out Vector2 Output_Out) => Output_Out = new Vector2(Input_In.X, Input_In.Y);
    }
}
