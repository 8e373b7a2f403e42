/*
 * Wraps Stride's axis-aligned BoundingBox in out-parameter operations for comparing boxes,
 * building them (from corners, center and size, points, or a sphere), merging them, and reading
 * their corners and bounds. Each method is stateless and forwards its inputs to one Stride or VL
 * call, so no call order is needed.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.Basics.Resources;

#pragma warning disable CS1591

namespace _CoreLibBasics_._3D.AlignedBox
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {

        /// <summary>
        /// Uses the BoundingBox inequality operator, so for the same pair the result is always the
        /// negation of OperatorEquals.
        /// </summary>
        public static void NE(Stride.Core.Mathematics.BoundingBox Input_In, Stride.Core.Mathematics.BoundingBox Input_2_In, 
            out bool Result_Out
        )
        {
            Result_Out = (Input_In != Input_2_In);
        }

        public static void OperatorEquals(Stride.Core.Mathematics.BoundingBox Input_In, Stride.Core.Mathematics.BoundingBox Input_2_In, 
            out bool Result_Out
        )
        {
            Result_Out = (Input_In == Input_2_In);
        }

        /// <summary>
        /// Center and size are passed by ref only because the helper takes ref parameters; they are
        /// this method's own copies, so a write by the callee never reaches the caller.
        /// </summary>
        public static void AlignedBox_Join_Center_Size(Stride.Core.Mathematics.Vector3 Center_In, Stride.Core.Mathematics.Vector3 Size_In, 
            out Stride.Core.Mathematics.BoundingBox Result_Out
        )
        {
            Result_Out = (VL.Lib.Mathematics.AlignedBoxExtensions.CreateCenterSize(ref Center_In, ref Size_In));
        }
        
        /// <summary>
        /// Minimum and maximum go to the constructor as given; nothing here reorders them when a
        /// component of the minimum exceeds the maximum.
        /// </summary>
        public static void AlignedBox_Join(Stride.Core.Mathematics.Vector3 Minimum_In, Stride.Core.Mathematics.Vector3 Maximum_In, 
            out Stride.Core.Mathematics.BoundingBox Output_Out
        )
        {
            Output_Out = (new Stride.Core.Mathematics.BoundingBox(Minimum_In, Maximum_In));
        }

        /// <summary>
        /// Stride returns a new array holding the eight corner points of the box.
        /// </summary>
        public static void Corners(Stride.Core.Mathematics.BoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3[] Result_Out
        )
        {
            Result_Out = (Input_In.GetCorners());
        }
        
        public static void FromPointCloud(Stride.Core.Mathematics.Vector3[] Points_In, 
            out Stride.Core.Mathematics.BoundingBox Result_Out
        )
        {
            Stride.Core.Mathematics.BoundingBox.FromPoints(Points_In, out Result_Out);
        }
        
        public static void FromSphere(Stride.Core.Mathematics.BoundingSphere Sphere_In, 
            out Stride.Core.Mathematics.BoundingBox Result_Out
        )
        {
            Stride.Core.Mathematics.BoundingBox.FromSphere(ref Sphere_In, out Result_Out);
        }
        
        public static void Maximum(Stride.Core.Mathematics.BoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3 Maximum_Out
        )
        {
            Maximum_Out = (Input_In.Maximum);
        }
        
        /// <summary>
        /// Output is the smallest axis-aligned box containing both inputs; e.g. (0,0,0)-(1,1,1)
        /// merged with (2,0,0)-(3,1,1) gives (0,0,0)-(3,1,1).
        /// </summary>
        public static void Merge(Stride.Core.Mathematics.BoundingBox Value_1_In, Stride.Core.Mathematics.BoundingBox Value_2_In, 
            out Stride.Core.Mathematics.BoundingBox Output_Out
        )
        {
            Stride.Core.Mathematics.BoundingBox.Merge(ref Value_1_In, ref Value_2_In, out Output_Out);
        }

        public static void Minimum(Stride.Core.Mathematics.BoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3 Minimum_Out
        )
        {
            Minimum_Out = (Input_In.Minimum);
        }

    }
}
