using VL.Core;

namespace _CoreLibBasics_._2D.Collision
{
    using Vector2 = global::Stride.Core.Mathematics.Vector2;
    using RectangleF = global::Stride.Core.Mathematics.RectangleF;

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        /// <summary>
        /// True when the point lies inside the rectangle or on its edge.
        /// </summary>
        public static void RectContainsPoint(RectangleF Rectangle_In, Vector2 Point_In, out bool Result_Out)
        {
            global::VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref Rectangle_In, ref Point_In, out Result_Out);
        }
    }
}
