/*
 * Wraps Stride's BoundingFrustum as VL-style nodes, and no state is kept between calls. Each
 * static method takes its inputs by value and hands its result back through an out parameter.
 * Comparison and the orthographic test go through BoundingFrustumNodes. A frustum is built either
 * from camera parameters or from a single matrix, and the six getters each read one bounding
 * plane.
 */
using System;

using static System.Math;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using VL.Lib.Collections;
using VL.Lib._3D;

using Stride.Core.Mathematics;

#pragma warning disable CS1591
#pragma warning disable IDE1006 // Naming Styles

namespace _CoreLibBasics_._3D.Frustum
{
    using Matrix = Stride.Core.Mathematics.Matrix;
    using Plane = Stride.Core.Mathematics.Plane;
    using Vector3 = Stride.Core.Mathematics.Vector3;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        #region Compare
        public static void NE(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.BoundingFrustum Input_2_In, out bool Result_Out)
        {
            // The frustum arguments are local copies of the struct, so passing them by ref cannot
            // change the caller's values; OperatorEquals below does the same.
            var r = BoundingFrustumNodes.NotEquals(ref Input_In, ref Input_2_In);
            Result_Out = r;
        }

        public static void OperatorEquals(Stride.Core.Mathematics.BoundingFrustum Input_In, Stride.Core.Mathematics.BoundingFrustum Input_2_In, out bool Result_Out)
        {
            var r = BoundingFrustumNodes.Equals(ref Input_In, ref Input_2_In);
            Result_Out = r;
        }
        #endregion
        #region Frustum
        public static void Bottom(Stride.Core.Mathematics.BoundingFrustum Input_In, out Plane Bottom_Out)
        {
            // Each plane getter returns a Plane value copied out of the frustum struct, so
            // changing it afterwards does not alter the frustum.
            var r = Input_In.BottomPlane;

            Bottom_Out = r;
        }

        public static void Far(Stride.Core.Mathematics.BoundingFrustum Input_In, out Plane Far_Out)
        {
            var r = Input_In.FarPlane;

            Far_Out = r;
        }

        public static void FromCamera(Vector3 Camera_Pos_In, Vector3 Look_Dir_In, Vector3 Up_Dir_In, float Fov_In, float Znear_In, float Zfar_In, float Aspect_In, out Stride.Core.Mathematics.BoundingFrustum Result_Out)
        {
            var r = BoundingFrustumNodes.FromCamera(Camera_Pos_In, Look_Dir_In, Up_Dir_In, Fov_In, Znear_In, Zfar_In, Aspect_In);

            Result_Out = r;
        }

        public static void Frustum_Join(Matrix Matrix_In, out Stride.Core.Mathematics.BoundingFrustum Output_Out)
        {
            // The frustum is derived from this one matrix. A projection matrix alone gives a
            // frustum in view space, while view times projection gives one in world space.
            var r = new Stride.Core.Mathematics.BoundingFrustum(ref Matrix_In);

            Output_Out = r;
        }

        public static void IsOrthographic(Stride.Core.Mathematics.BoundingFrustum Input_In, out bool Is_Orthographic_Out)
        {

            // The input is passed by ref as a local copy, so the caller's frustum is left
            // untouched.
            var r = BoundingFrustumNodes.IsOrthographic(ref Input_In);

            Is_Orthographic_Out = r;
        }

        public static void Left(Stride.Core.Mathematics.BoundingFrustum Input_In, out Plane Left_Out)
        {
            var r = Input_In.LeftPlane;

            Left_Out = r;
        }

        public static void Near(Stride.Core.Mathematics.BoundingFrustum Input_In, out Plane Near_Out)
        {
            var r = Input_In.NearPlane;

            Near_Out = r;
        }

        public static void Right(Stride.Core.Mathematics.BoundingFrustum Input_In, out Plane Right_Out)
        {
            var r = Input_In.RightPlane;

            Right_Out = r;
        }

        public static void Top(Stride.Core.Mathematics.BoundingFrustum Input_In, out Plane Top_Out)
        {
            var r = Input_In.TopPlane;

            Top_Out = r;
        }
        #endregion
    }
}
