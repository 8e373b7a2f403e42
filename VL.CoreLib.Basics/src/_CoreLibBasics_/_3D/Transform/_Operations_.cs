using VL.Core;
using VL.Lib.Mathematics;

namespace _CoreLibBasics_._3D.Transform
{
    using Vector3 = global::Stride.Core.Mathematics.Vector3;
    using Quaternion = global::Stride.Core.Mathematics.Quaternion;
    using Matrix = global::Stride.Core.Mathematics.Matrix;

    /// <summary>
    /// Each node puts its step in front of the input transformation (step * input): a point is
    /// moved by the step first and then by the input, so a chain of nodes reads from the
    /// innermost step to the outermost. Angles are in cycles, 1 being a full turn.
    /// </summary>
    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        public static void Translate(Matrix Input_In, Vector3 Translation_In, out Matrix Output_Out)
        {
            Matrix.Translation(ref Translation_In, out var step);
            Output_Out = Prepend(step, Input_In);
        }

        /// <summary>
        /// X, Y and Z of the rotation are pitch, yaw and roll.
        /// </summary>
        public static void Rotate(Matrix Input_In, Vector3 Rotation_In, out Matrix Output_Out)
        {
            Output_Out = Prepend(Rotation(Rotation_In), Input_In);
        }

        public static void Rotate_Quaternion(Matrix Input_In, Quaternion Rotation_In, out Matrix Output_Out)
        {
            Matrix.RotationQuaternion(ref Rotation_In, out var step);
            Output_Out = Prepend(step, Input_In);
        }

        public static void Scale(Matrix Input_In, Vector3 Scaling_In, out Matrix Output_Out)
        {
            Matrix.Scaling(ref Scaling_In, out var step);
            Output_Out = Prepend(step, Input_In);
        }

        /// <summary>
        /// Scales, then rotates (pitch, yaw and roll in X, Y and Z), then translates.
        /// </summary>
        public static void TransformSRT(Matrix Input_In, Vector3 Scaling_In, Vector3 Rotation_In, Vector3 Translation_In, out Matrix Output_Out)
        {
            Matrix.Scaling(ref Scaling_In, out var step);
            var rotation = Rotation(Rotation_In);
            Matrix.Translation(ref Translation_In, out var translation);
            Matrix.Multiply(ref step, ref rotation, out step);
            Matrix.Multiply(ref step, ref translation, out step);
            Output_Out = Prepend(step, Input_In);
        }

        static Matrix Prepend(Matrix step, Matrix input)
        {
            Matrix.Multiply(ref step, ref input, out var result);
            return result;
        }

        static Matrix Rotation(Vector3 cycles)
        {
            var toRadians = (float)(2.0 * global::System.Math.PI);
            MatrixNodes.RotationVector(cycles * toRadians, out var result);
            return result;
        }
    }
}
