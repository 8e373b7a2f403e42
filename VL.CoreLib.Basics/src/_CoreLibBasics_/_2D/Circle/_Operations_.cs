/*
 * Splits a circle value into its two parts: Center hands out the center point as a two-dimensional
 * vector and Radius the radius as a float, each read straight from the circle.
 */
using VL.Core;

namespace _CoreLibBasics_._2D.Circle
{
    using Vector2 = global::Stride.Core.Mathematics.Vector2;
    using Circle = global::VL.Lib.Mathematics.Circle;

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        public static void Center(in Circle Input_In, out Vector2 Center_Out)
        {
            Center_Out = Input_In.Center;
        }

        public static void Radius(in Circle Input_In, out float Radius_Out)
        {
            Radius_Out = Input_In.Radius;
        }
    }
}
