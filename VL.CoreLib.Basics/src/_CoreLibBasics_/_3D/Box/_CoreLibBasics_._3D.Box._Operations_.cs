/*
 * Exposes operations on VL's OrientedBoundingBox: equality, construction (from an aligned box, min
 * and max corners, center and size, extents plus a matrix, or a point cloud), and queries for
 * center, corners, size, extents and transformation. Further methods scale, translate, transform
 * and merge boxes, or compute a matrix that maps one box onto another. Every method is stateless
 * and returns through an out parameter. Inputs passed by ref to helper calls are the method's own
 * parameters, so a callee that reassigns them only changes the local.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;

#pragma warning disable CS1591

namespace _CoreLibBasics_._3D.Box
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {

        public static void NE(VL.Lib.Mathematics.OrientedBoundingBox Input_In, VL.Lib.Mathematics.OrientedBoundingBox Input_2_In, 
            out bool Result_Out
        )
        {
            Result_Out = (Input_In != Input_2_In);
        }
        
        /// <summary>
        /// The attribute records a serialized default of 1 for the scalar; the scaling itself is
        /// done by BoxExtensions.MultiplyScale.
        /// </summary>
        public static void OperatorMulitply_Scale(VL.Lib.Mathematics.OrientedBoundingBox Input_In, [SerializedDefaultValue("1", false)] float Scalar_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (VL.Lib.Mathematics.BoxExtensions.MultiplyScale(ref Input_In, Scalar_In));
        }
        
        /// <summary>
        /// Has the same serialized default of 1 as the multiply variant, so an unset divisor does
        /// not start at zero.
        /// </summary>
        public static void OperatorDivide_Scale(VL.Lib.Mathematics.OrientedBoundingBox Input_In, [SerializedDefaultValue("1", false)] float Scalar_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (VL.Lib.Mathematics.BoxExtensions.DivideScale(ref Input_In, Scalar_In));
        }

        public static void OperatorEquals(VL.Lib.Mathematics.OrientedBoundingBox Input_In, VL.Lib.Mathematics.OrientedBoundingBox Input_2_In, 
            out bool Result_Out
        )
        {
            Result_Out = (Input_In == Input_2_In);
        }
        
        /// <summary>
        /// Converts an axis-aligned Stride box into the oriented type through its constructor,
        /// linking the AlignedBox operations to these.
        /// </summary>
        public static void Box_Join_AlignedBox(Stride.Core.Mathematics.BoundingBox Bb_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (new VL.Lib.Mathematics.OrientedBoundingBox(Bb_In));
        }

        public static void Box_Join_Center_Size(Stride.Core.Mathematics.Vector3 Center_In, Stride.Core.Mathematics.Vector3 Size_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Result_Out
        )
        {
            Result_Out = (VL.Lib.Mathematics.BoxExtensions.CreateCenterSize(ref Center_In, ref Size_In));
        }

        public static void Box_Join_Min_Max(Stride.Core.Mathematics.Vector3 Minimum_In, Stride.Core.Mathematics.Vector3 Maximum_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (new VL.Lib.Mathematics.OrientedBoundingBox(Minimum_In, Maximum_In));
        }

        /// <summary>
        /// Builds a box from extents and a full transformation matrix; how the two combine is
        /// decided by BoxExtensions.BoxJoin.
        /// </summary>
        public static void Box_Join(Stride.Core.Mathematics.Vector3 Extends_In, Stride.Core.Mathematics.Matrix Transformation_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Result_Out
        )
        {
            Result_Out = (VL.Lib.Mathematics.BoxExtensions.BoxJoin(ref Extends_In, ref Transformation_In));
        }

        /// <summary>
        /// No_Scaling has a serialized default of false; both boxes go by ref to the static
        /// GetBoxToBoxMatrix, whose return value becomes the output.
        /// </summary>
        public static void BoxToBoxMatrix(VL.Lib.Mathematics.OrientedBoundingBox A_In, VL.Lib.Mathematics.OrientedBoundingBox B_In, [SerializedDefaultValue("False", false)] bool No_Scaling_In, 
            out Stride.Core.Mathematics.Matrix Result_Out
        )
        {
            Result_Out = (VL.Lib.Mathematics.OrientedBoundingBox.GetBoxToBoxMatrix(ref A_In, ref B_In, No_Scaling_In));
        }

        public static void Center(VL.Lib.Mathematics.OrientedBoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3 Center_Out
        )
        {
            Center_Out = (Input_In.Center);
        }
        
        /// <summary>
        /// Mirrors the aligned Corners operation, but reads the corners from the oriented box's own
        /// GetCorners.
        /// </summary>
        public static void Corners(VL.Lib.Mathematics.OrientedBoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3[] Result_Out
        )
        {
            Result_Out = (Input_In.GetCorners());
        }

        public static void FromPointCloud(Stride.Core.Mathematics.Vector3[] Points_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (new VL.Lib.Mathematics.OrientedBoundingBox(Points_In));
        }

        /// <summary>
        /// GetSize and GetSizeSquared call methods, while Size below reads a property; the three
        /// are exposed as separate operations.
        /// </summary>
        public static void GetSize(VL.Lib.Mathematics.OrientedBoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3 Result_Out
        )
        {
            Result_Out = (Input_In.GetSize());
        }
        
        public static void GetSizeSquared(VL.Lib.Mathematics.OrientedBoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3 Result_Out
        )
        {
            Result_Out = (Input_In.GetSizeSquared());
        }

        /// <summary>
        /// A_In is a local copy that Merge grows to hold B_In; the grown copy is the output.
        /// </summary>
        public static void Merge(VL.Lib.Mathematics.OrientedBoundingBox A_In, VL.Lib.Mathematics.OrientedBoundingBox B_In, [SerializedDefaultValue("False", false)] bool NoScaling_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            VL.Lib.Mathematics.OrientedBoundingBox.Merge(ref A_In, ref B_In, NoScaling_In);
            // A_In is read only after the call, so the output carries whatever Merge wrote into it
            // through the ref.
            Output_Out = A_In;
        }

        /// <summary>
        /// The output is named Extents although the operation is called Radii; it returns the box's
        /// Extents member unchanged.
        /// </summary>
        public static void Radii(VL.Lib.Mathematics.OrientedBoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3 Extents_Out
        )
        {
            Extents_Out = (Input_In.Extents);
        }
        
        /// <summary>
        /// Scales each axis by its own factor from a vector, unlike the single-scalar multiply and
        /// divide operations.
        /// </summary>
        public static void Scale(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Vector3 Scaling_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (VL.Lib.Mathematics.BoxExtensions.Scale(ref Input_In, ref Scaling_In));
        }

        public static void Size(VL.Lib.Mathematics.OrientedBoundingBox Input_In, 
            out Stride.Core.Mathematics.Vector3 Size_Out
        )
        {
            Size_Out = (Input_In.Size);
        }
        
        public static void Transform(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Matrix Transformation_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (VL.Lib.Mathematics.BoxExtensions.Transform(ref Input_In, ref Transformation_In));
        }

        public static void Transformation(VL.Lib.Mathematics.OrientedBoundingBox Input_In, 
            out Stride.Core.Mathematics.Matrix Transformation_Out
        )
        {
            Transformation_Out = (Input_In.Transformation);
        }
        
        /// <summary>
        /// The box and the translation both go by ref to BoxExtensions.Translate, and its result
        /// becomes the output.
        /// </summary>
        public static void Translate(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Vector3 Translation_In, 
            out VL.Lib.Mathematics.OrientedBoundingBox Output_Out
        )
        {
            Output_Out = (VL.Lib.Mathematics.BoxExtensions.Translate(ref Input_In, ref Translation_In));
        }
    }
}
