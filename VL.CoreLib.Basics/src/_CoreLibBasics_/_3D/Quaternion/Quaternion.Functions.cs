/*
 * Provides the main quaternion functions: reading the angle and axis, inverting, building
 * rotations from an axis and angle or from pitch, yaw and roll, interpolating with Slerp, and
 * converting back to Euler angles. Each stateless method forwards its by-value inputs by ref to
 * Stride or VL.Lib.Mathematics and returns the result through out parameters.
 */
namespace _CoreLibBasics_._3D.Quaternion
{
    using Stride.Core.Mathematics;

    using VL.Core;
    using VL.Core.CompilerServices;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        public static void Angle(
            Quaternion Input_In,
            out float Result_Out)
        {
            float __Result_Out__ = VL.Lib.Mathematics.QuaternionNodes.Angle(ref Input_In);
            Result_Out = __Result_Out__;
        }
        
        public static void Axis(
            Quaternion Input_In,
            out Vector3 Axis_Out)
        {
            Vector3 __Axis_Out__ = Input_In.Axis;
            Axis_Out = __Axis_Out__;
        }
        
        public static void Invert(
            Quaternion Input_In,
            out Quaternion Output_Out)
        {
            Quaternion.Invert(ref Input_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void RotationAxis(
            Vector3 Axis_In,
            float Angle_In,
            out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.RotationAxis(ref Axis_In, Angle_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void Slerp(
            Quaternion Start_In,
            Quaternion End_In,
            float Amount_In,
            out Quaternion Output_Out)
        {
            // Spherical interpolation: an amount of 0 yields Start_In and 1 yields End_In.
            Quaternion.Slerp(ref Start_In, ref End_In, Amount_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void Rotation(
            float Pitch_In,
            float Yaw_In,
            float Roll_In,
            out Quaternion Result_Out)
        {
            // The three angles are passed in pitch, yaw, roll order. Rotation_Vector3 takes the
            // same three packed into one vector.
            VL.Lib.Mathematics.QuaternionNodes.Rotation(Pitch_In, Yaw_In, Roll_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void Rotation_Vector3(
            Vector3 Pitch_Yaw_Roll_In,
            out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.RotationVector(Pitch_Yaw_Roll_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void ToEulerAngles(
            Quaternion Q_In,
            out float Pitch_Out,
            out float Yaw_Out,
            out float Roll_Out)
        {
            // The outputs are bound by position: the helper's first out becomes Pitch, the second
            // Yaw and the third Roll.
            VL.Lib.Mathematics.QuaternionNodes.QuaternionToEulerYawPitchRoll(Q_In, out float __Pitch_Out__, out float __Yaw_Out__, out float __Roll_Out__);
            Pitch_Out = __Pitch_Out__;
            Yaw_Out = __Yaw_Out__;
            Roll_Out = __Roll_Out__;
        }
    }
}
