using VL.Core;

namespace _CoreLibBasics_._3D
{
    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        /// <summary>
        /// The ray through a point of the view, given in projection space (-1 to 1 on both axes):
        /// it starts on the near plane and points to the same point on the far plane, both taken
        /// back to world space through the inverse of the view-projection.
        /// </summary>
        public static void GetPickRay(global::Stride.Core.Mathematics.Vector2 Position_In, global::Stride.Core.Mathematics.Matrix View_Projection_In, out global::Stride.Core.Mathematics.Ray Ray_Out)
        {
            global::Stride.Core.Mathematics.Matrix.Invert(ref View_Projection_In, out var inverse);
            var near = new global::Stride.Core.Mathematics.Vector3(Position_In, 0f);
            var far = new global::Stride.Core.Mathematics.Vector3(Position_In, 1f);
            global::Stride.Core.Mathematics.Vector3.TransformCoordinate(ref near, ref inverse, out var start);
            global::Stride.Core.Mathematics.Vector3.TransformCoordinate(ref far, ref inverse, out var end);
            Ray_Out = new global::Stride.Core.Mathematics.Ray(start, global::Stride.Core.Mathematics.Vector3.Normalize(end - start));
        }
    }
}
