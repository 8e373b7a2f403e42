/*
 * Wraps Stride quaternion arithmetic, comparison, construction and look-at helpers as stateless
 * static functions that report results through out parameters. Most methods forward their by-value
 * inputs by ref to a Stride or VL.Lib.Mathematics call and copy the result out. RotationBetween is
 * the one computed in place. RotationBetween_UnitVectors uses a cheaper form of the same formula,
 * and AlignmentBetween builds on RotationBetween by first turning two positions into a direction.
 * CreateDefault and Quaternion_Join's default W both produce the identity rotation.
 */
namespace _CoreLibBasics_._3D.Quaternion.Advanced
{
    using System;

    using Stride.Core.Mathematics;

    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Primitive;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        public static void OperatorMinus(
            Quaternion Input_In,
            Quaternion Input_2_In,
            out Quaternion Output_Out)
        {
            Quaternion.Subtract(ref Input_In, ref Input_2_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void OperatorMinus_Negate(
            Quaternion Value_In,
            out Quaternion Output_Out)
        {
            Quaternion.Negate(ref Value_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void NE(
            Quaternion Input_In,
            Quaternion Input_2_In,
            out bool Result_Out)
        {
            bool __Result_Out__ = (Input_In != Input_2_In);
            Result_Out = __Result_Out__;
        }
        
        public static void OperatorMulitply(
            Quaternion Input_In,
            Quaternion Input_2_In,
            out Quaternion Output_Out)
        {
            // Quaternion multiplication is not commutative, so swapping Input_In and Input_2_In
            // generally yields a different rotation.
            Quaternion.Multiply(ref Input_In, ref Input_2_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        /// <summary>
        /// The scalar input defaults to 1 when nothing is serialized. The scaling itself is done by
        /// the QuaternionNodes helper.
        /// </summary>
        public static void OperatorMulitply_Scale(
            Quaternion Input_In,
            [SerializedDefaultValue("1", false)] float Scalar_In,
            out Quaternion Output_Out)
        {
            Quaternion __Output_Out__ = default(Quaternion);
            VL.Lib.Mathematics.QuaternionNodes.Scale(ref Input_In, out __Output_Out__, Scalar_In);
            Output_Out = __Output_Out__;
        }
        
        /// <summary>
        /// Like OperatorMulitply_Scale, the scalar defaults to 1. The division is left to
        /// QuaternionNodes.DivScale.
        /// </summary>
        public static void OperatorDivide_Scale(
            Quaternion Input_In,
            [SerializedDefaultValue("1", false)] float Scalar_In,
            out Quaternion Output_Out)
        {
            Quaternion __Output_Out__ = default(Quaternion);
            VL.Lib.Mathematics.QuaternionNodes.DivScale(ref Input_In, out __Output_Out__, Scalar_In);
            Output_Out = __Output_Out__;
        }
        
        public static void OperatorPlus(
            Quaternion Input_In,
            Quaternion Input_2_In,
            out Quaternion Output_Out)
        {
            Quaternion.Add(ref Input_In, ref Input_2_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void OperatorEquals(
            Quaternion Input_In,
            Quaternion Input_2_In,
            out bool Result_Out)
        {
            bool __Result_Out__ = (Input_In == Input_2_In);
            Result_Out = __Result_Out__;
        }
        
        public static void Conjugate(
            Quaternion Input_In,
            out Quaternion Output_Out)
        {
            Quaternion.Conjugate(ref Input_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        /// <summary>
        /// The identity quaternion (0, 0, 0, 1) is the default rather than all zeros, so a fresh
        /// value means "no rotation".
        /// </summary>
        [CreateDefault()]
        public static Quaternion CreateDefault()
        {
            return Quaternion.Identity;
        }
        
        public static void Dot(
            Quaternion Input_In,
            Quaternion Input_2_In,
            out float Result_Out)
        {
            Quaternion.Dot(ref Input_In, ref Input_2_In, out float __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void Exp(
            Quaternion Input_In,
            out Quaternion Output_Out)
        {
            Quaternion.Exponential(ref Input_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void Identity(
            out Quaternion Identity_Out)
        {
            Quaternion __Identity_Out__ = Quaternion.Identity;
            Identity_Out = __Identity_Out__;
        }
        
        public static void Length(
            Quaternion Input_In,
            out float Result_Out)
        {
            float __Result_Out__ = Input_In.Length();
            Result_Out = __Result_Out__;
        }
        
        public static void LengthSquared(
            Quaternion Input_In,
            out float Result_Out)
        {
            float __Result_Out__ = Input_In.LengthSquared();
            Result_Out = __Result_Out__;
        }
        
        public static void Ln(
            Quaternion Input_In,
            out Quaternion Output_Out)
        {
            Quaternion.Logarithm(ref Input_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        /// <summary>
        /// Eye and target positions are passed to the left-handed helper. LookAt_RightHanded is the
        /// same call with the right-handed convention.
        /// </summary>
        public static void LookAt(
            Vector3 Eye_In,
            Vector3 Target_In,
            Vector3 Up_In,
            out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.LookAtLH(ref Eye_In, ref Target_In, ref Up_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        /// <summary>
        /// Takes a forward direction instead of an eye and target pair. LookAt_Direction is the
        /// left-handed counterpart.
        /// </summary>
        public static void LookAt_Direction_RightHanded(
            Vector3 Forward_In,
            Vector3 Up_In,
            out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.RotationLookAtRH(ref Forward_In, ref Up_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void LookAt_Direction(
            Vector3 Forward_In,
            Vector3 Up_In,
            out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.RotationLookAtLH(ref Forward_In, ref Up_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void LookAt_RightHanded(
            Vector3 Eye_In,
            Vector3 Target_In,
            Vector3 Up_In,
            out Quaternion Result_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.LookAtRH(ref Eye_In, ref Target_In, ref Up_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void Normalize(
            Quaternion Input_In,
            out Quaternion Output_Out)
        {
            Quaternion.Normalize(ref Input_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void Quaternion_Join_Vector4(
            Vector4 Input_In,
            out Quaternion Output_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.Quaternion(ref Input_In, out Quaternion __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        /// <summary>
        /// W defaults to 1, so with X, Y and Z left at 0 the joined quaternion is the identity (0,
        /// 0, 0, 1), matching CreateDefault.
        /// </summary>
        public static void Quaternion_Join(
            float X_In,
            float Y_In,
            float Z_In,
            [SerializedDefaultValue("1", false)] float W_In,
            out Quaternion Output_Out)
        {
            Quaternion __Output_Out__ = new Quaternion(X_In, Y_In, Z_In, W_In);
            Output_Out = __Output_Out__;
        }
        
        public static void Quaternion_Split(
            Quaternion Input_In,
            out float X_Out,
            out float Y_Out,
            out float Z_Out,
            out float W_Out)
        {
            // The four-output overload of the QuaternionNodes.Quaternion helper splits the value.
            // The one-input overload in Quaternion_Join_Vector4 goes the other way.
            VL.Lib.Mathematics.QuaternionNodes.Quaternion(ref Input_In, out float __X__, out float __Y__, out float __Z__, out float __W__);
            X_Out = __X__;
            Y_Out = __Y__;
            Z_Out = __Z__;
            W_Out = __W__;
        }
        
        public static void RotationMatrix(
            Matrix Matrix_In,
            out Quaternion Result_Out)
        {
            Quaternion.RotationMatrix(ref Matrix_In, out Quaternion __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void ToVector4(
            Quaternion Input_In,
            out Vector4 Output_Out)
        {
            VL.Lib.Mathematics.QuaternionNodes.ToVector4(ref Input_In, out Vector4 __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void W(
            Quaternion Input_In,
            out float W_Out)
        {
            float __W_Out__ = Input_In.W;
            W_Out = __W_Out__;
        }
        
        public static void X(
            Quaternion Input_In,
            out float X_Out)
        {
            float __X_Out__ = Input_In.X;
            X_Out = __X_Out__;
        }
        
        public static void Y(
            Quaternion Input_In,
            out float Y_Out)
        {
            float __Y_Out__ = Input_In.Y;
            Y_Out = __Y_Out__;
        }
        
        public static void Z(
            Quaternion Input_In,
            out float Z_Out)
        {
            float __Z_Out__ = Input_In.Z;
            Z_Out = __Z_Out__;
        }
        
        /// <summary>
        /// Builds the shortest-arc rotation as the quaternion (cross(a, b), dot(a, b) + |a||b|) and
        /// normalizes it. Here |a||b| is computed as sqrt(|a|²·|b|²), so inputs need not be unit
        /// length. With the defaults a = (0, 1, 0) and b = (1, 0, 0): the cross product is (0, 0,
        /// -1), the dot product is 0 and the root is 1. This gives (0, 0, -1, 1), which normalizes
        /// to about (0, 0, -0.707, 0.707), a quarter turn about -Z.
        /// </summary>
        public static void RotationBetween(
            [SerializedDefaultValue("0, 1, 0", false)] Vector3 From_Direction_In,
            [SerializedDefaultValue("1, 0, 0", false)] Vector3 To_Direction_In,
            out Quaternion Output_Out)
        {
            Vector3.Cross(ref From_Direction_In, ref To_Direction_In, out Vector3 Cross);
            float Result = From_Direction_In.LengthSquared();
            float Result_1 = To_Direction_In.LengthSquared();
            float Result_2 = (Result * Result_1);
            Vector3.Dot(ref From_Direction_In, ref To_Direction_In, out float Dot);
            float Sqrt = Result_2.Sqrt();
            float Result_3 = (Dot + Sqrt);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Cross, out float _Vector_Vector3__X_, out float _Vector_Vector3__Y_, out float _Vector_Vector3__Z_);
            Quaternion Quat = new Quaternion(_Vector_Vector3__X_, _Vector_Vector3__Y_, _Vector_Vector3__Z_, Result_3);
            // When the directions point exactly opposite, or either one has zero length, both the
            // cross product and the W term are 0. Normalize then receives an all-zero quaternion,
            // and the result depends on how the library treats zero length.
            Quaternion.Normalize(ref Quat, out Quaternion Q);
            Output_Out = Q;
        }
        
        /// <summary>
        /// Same formula as RotationBetween, but the constant 1 replaces |a||b|. This skips the two
        /// squared lengths and the square root, and is only equivalent when both directions have
        /// length 1.
        /// </summary>
        public static void RotationBetween_UnitVectors(
            [SerializedDefaultValue("0, 1, 0", false)] Vector3 From_Direction_In,
            [SerializedDefaultValue("1, 0, 0", false)] Vector3 To_Direction_In,
            out Quaternion Output_Out)
        {
            float Float32 = 1f;
            Vector3.Cross(ref From_Direction_In, ref To_Direction_In, out Vector3 Cross);
            Vector3.Dot(ref From_Direction_In, ref To_Direction_In, out float Dot);
            float Result = (Dot + Float32);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Cross, out float _Vector_Vector3__X_, out float _Vector_Vector3__Y_, out float _Vector_Vector3__Z_);
            Quaternion Quat = new Quaternion(_Vector_Vector3__X_, _Vector_Vector3__Y_, _Vector_Vector3__Z_, Result);
            Quaternion.Normalize(ref Quat, out Quaternion Q);
            Output_Out = Q;
        }
        
        public static void AlignmentBetween(
            Vector3 From_Position_In,
            [SerializedDefaultValue("1, 0, 0", false)] Vector3 To_Position_In,
            [SerializedDefaultValue("0, 1, 0", false)] Vector3 Input_Direction_In,
            out Quaternion Output_Out)
        {
            // The difference To − From is passed on without normalizing, which RotationBetween
            // tolerates. For example, From (0, 0, 0), To (1, 0, 0) and the default input direction
            // (0, 1, 0) give the same quarter turn about -Z as in RotationBetween. Equal positions
            // give a zero direction and fall into its degenerate case.
            Vector3.Subtract(ref To_Position_In, ref From_Position_In, out Vector3 Unit_Direction_Vector);
            RotationBetween(Input_Direction_In, Unit_Direction_Vector, out Quaternion Results);
            Output_Out = Results;
        }
    }
}
