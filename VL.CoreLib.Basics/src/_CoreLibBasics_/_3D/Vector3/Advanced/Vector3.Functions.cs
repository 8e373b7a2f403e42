/*
 * Gathers less common Vector3 operations as stateless static functions that return results through
 * out parameters. These are spline interpolation, homogeneous and normal transforms, item and
 * slice access by index, conversion to an array, simplex noise, and a clamped mapping between two
 * ranges. MapClamp_Range is the only one with its own arithmetic; it splits both ranges and chains
 * subtraction, division, clamping, multiplication and addition. The others forward to Stride or
 * VL.Lib.Mathematics.
 */
namespace _CoreLibBasics_._3D.Vector3.Advanced
{
    using System;
    using global::System.Linq;

    using Stride.Core.Mathematics;

    using VL.Core;
    using VL.Core.CompilerServices;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        public static void CatmullRom(
            Vector3 Value_1_In,
            Vector3 Value_2_In,
            Vector3 Value_3_In,
            Vector3 Value_4_In,
            float Amount_In,
            out Vector3 Output_Out)
        {
            // Catmull-Rom passes through the two middle points: an amount of 0 yields Value_2_In
            // and 1 yields Value_3_In. The outer values only shape the curve.
            Vector3.CatmullRom(ref Value_1_In, ref Value_2_In, ref Value_3_In, ref Value_4_In, Amount_In, out Vector3 __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void Hermite(
            Vector3 Value_1_In,
            Vector3 Tangent_1_In,
            Vector3 Value_2_In,
            Vector3 Tangent_2_In,
            float Amount_In,
            out Vector3 Output_Out)
        {
            // An amount of 0 yields Value_1_In and 1 yields Value_2_In. The tangents set the
            // direction of the curve at each end.
            Vector3.Hermite(ref Value_1_In, ref Tangent_1_In, ref Value_2_In, ref Tangent_2_In, Amount_In, out Vector3 __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void ToArray(
            Vector3 Input_In,
            out float[] Result_Out)
        {
            // Returns a new three-element array holding X, Y and Z.
            float[] __Result_Out__ = Input_In.ToArray();
            Result_Out = __Result_Out__;
        }
        
        public static void GetItem(
            Vector3 Input_In,
            int Index_In,
            out float Result_Out)
        {
            float __Result_Out__ = VL.Lib.Mathematics.Vector3Nodes.GetItem(ref Input_In, Index_In);
            Result_Out = __Result_Out__;
        }
        
        public static void SetItem(
            Vector3 Input_In,
            float Value_In,
            int Index_In,
            out Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.SetItem(ref Input_In, Value_In, Index_In, out Vector3 __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void Transform_Homogeneous(
            Vector3 Vector_In,
            Matrix Transform_In,
            out Vector4 Result_Out)
        {
            // The vector is treated as a point with w = 1, so translation applies and the full
            // four-component result is returned without dividing by w.
            Vector3.Transform(ref Vector_In, ref Transform_In, out Vector4 __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void Transform_Normal(
            Vector3 Input_In,
            Matrix Transform_In,
            out Vector3 Output_Out)
        {
            // Treats the input as a direction, so the matrix translation is ignored.
            Vector3.TransformNormal(ref Input_In, ref Transform_In, out Vector3 __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void MapClamp_Range(
            Vector3 Input_In,
            VL.Lib.Mathematics.Range<Vector3> From_In,
            VL.Lib.Mathematics.Range<Vector3> To_In,
            out Vector3 Output_Out)
        {
            // Each component is first normalized against the source range, (input − start) / (end
            // − start), then clamped. It is then scaled by the target span and offset by the
            // target start. For example, input (5, 5, 5) with a source of (0, 0, 0)–(10, 10, 10)
            // normalizes to (0.5, 0.5, 0.5). A component whose source start equals its end divides
            // by zero and produces infinity or NaN before clamping.
            From_In.Split(out Vector3 From, out Vector3 From_1);
            Vector3.Subtract(ref Input_In, ref From, out Vector3 Result);
            Vector3.Subtract(ref From_1, ref From, out Vector3 Result_1);
            _CoreLibBasics_._3D.Vector3._Operations_.Clamp_UnitRange((Result / Result_1), out Vector3 Output_Out_1);
            To_In.Split(out Vector3 From_2, out Vector3 From_3);
            Vector3.Subtract(ref From_3, ref From_2, out Vector3 Result_2);
            VL.Lib.Mathematics.Vector3Nodes.Multiply(ref Output_Out_1, ref Result_2, out Vector3 Output_1_1);
            Vector3.Add(ref From_2, ref Output_1_1, out Vector3 Result_3);
            Output_Out = Result_3;
        }
        
        public static void Simplex(
            Vector3 Input_In,
            out float Result_Out)
        {
            float __Result_Out__ = VL.Lib.Mathematics.SimplexNoise.Simplex(Input_In);
            Result_Out = __Result_Out__;
        }
        
        public static void Simplex_Scalar(
            Vector3 Input_In,
            float Scalar_In,
            out float Result_Out)
        {
            float __Result_Out__ = VL.Lib.Mathematics.SimplexNoise.Simplex(Input_In, Scalar_In);
            Result_Out = __Result_Out__;
        }
        
        public static void GetSlice(
            Vector3 Input_In,
            int Index_In,
            out float Result_Out)
        {
            // Uses Vector3Nodes.GetSlice rather than the GetItem helper, so how an index is
            // handled is decided by that helper.
            float __Result_Out__ = VL.Lib.Mathematics.Vector3Nodes.GetSlice(ref Input_In, Index_In);
            Result_Out = __Result_Out__;
        }
    }
}
