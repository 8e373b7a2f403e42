/*
 * Exposes Stride plane construction, inspection and transformation as static functions that hold
 * no state between calls. Every method except CreateDefault takes its inputs by value and returns
 * its single result through an out parameter, copying the library result into it. A plane can be
 * built from four coefficients, from a normal and D, from a point and a normal, or from three
 * points, and can then be rotated by a quaternion or transformed by a matrix.
 */
namespace _CoreLibBasics_._3D.Plane
{
    using System;

    using Stride.Core.Mathematics;

    using VL.Core;
    using VL.Core.CompilerServices;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        /// <summary>
        /// Marked as the default-value factory. All four coefficients are zero, so the plane has a
        /// zero normal and a D of 0 and does not describe any orientation.
        /// </summary>
        [CreateDefault()]
        public static Plane CreateDefault()
        {
            float Int32 = 0;
            float Int32_2 = 0;
            float Int32_3 = 0;
            float Int32_4 = 0;
            return new Plane(Int32, Int32_2, Int32_3, Int32_4);
        }
        
        public static void D(
            Plane Input_In,
            out float D_Out)
        {
            float __D_Out__ = Input_In.D;
            D_Out = __D_Out__;
        }
        
        public static void From3Points(
            Vector3 Point_1_In,
            Vector3 Point_2_In,
            Vector3 Point_3_In,
            out Plane Output_Out)
        {
            // The library derives both the normal and D from the three points, so the order in
            // which the points are given decides which side the normal faces.
            Plane __Output_Out__ = new Plane(Point_1_In, Point_2_In, Point_3_In);
            Output_Out = __Output_Out__;
        }
        
        public static void Normal(
            Plane Input_In,
            out Vector3 Normal_Out)
        {
            Vector3 __Normal_Out__ = Input_In.Normal;
            Normal_Out = __Normal_Out__;
        }
        
        public static void Plane_Join_Position_Normal(
            Vector3 Point_In,
            Vector3 Normal_In,
            out Plane Output_Out)
        {
            // Normal_In is used as given and the library computes D from the point, unlike
            // Plane_Join_Vector, which receives D directly.
            Plane __Output_Out__ = new Plane(Point_In, Normal_In);
            Output_Out = __Output_Out__;
        }
        
        public static void Plane_Join_Vector(
            Vector3 Normal_In,
            float D_In,
            out Plane Output_Out)
        {
            Plane __Output_Out__ = new Plane(Normal_In, D_In);
            Output_Out = __Output_Out__;
        }
        
        public static void Plane_Join(
            float A_In,
            float B_In,
            float C_In,
            float D_In,
            out Plane Output_Out)
        {
            Plane __Output_Out__ = new Plane(A_In, B_In, C_In, D_In);
            Output_Out = __Output_Out__;
        }
        
        public static void Rotate_Quaternion(
            Plane Plane_In,
            Quaternion Rotation_In,
            out Plane Output_Out)
        {
            // The library wants ref arguments, so the by-value parameters are passed by reference.
            // They are local copies, so the caller's plane and rotation stay unchanged.
            Plane.Transform(ref Plane_In, ref Rotation_In, out Plane __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void Transform(
            Plane Plane_In,
            Matrix Transformation_In,
            out Plane Output_Out)
        {
            Plane.Transform(ref Plane_In, ref Transformation_In, out Plane __Output_Out__);
            Output_Out = __Output_Out__;
        }
    }
}
