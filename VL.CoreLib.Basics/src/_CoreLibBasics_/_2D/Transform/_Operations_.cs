using VL.Core;

namespace _CoreLibBasics_._2D.Transform
{
    using Vector2 = global::Stride.Core.Mathematics.Vector2;
    using Vector3 = global::Stride.Core.Mathematics.Vector3;
    using Matrix = global::Stride.Core.Mathematics.Matrix;

    /// <summary>
    /// Each node puts its step in front of the input transformation (step * input): a point is
    /// moved by the step first and then by the input, so a chain of nodes reads from the
    /// innermost step to the outermost. Angles are in cycles, 1 being a full turn.
    /// </summary>
    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        public static void Translate(Matrix Input_In, Vector2 Translation_In, out Matrix Output_Out)
        {
            var translation = new Vector3(Translation_In, 0f);
            Matrix.Translation(ref translation, out var step);
            Output_Out = Prepend(step, Input_In);
        }

        public static void Rotate(Matrix Input_In, float Rotation_In, out Matrix Output_Out)
        {
            Output_Out = Prepend(RotationZ(Rotation_In), Input_In);
        }

        public static void UniformScale(Matrix Input_In, float Scaling_In, out Matrix Output_Out)
        {
            Output_Out = Prepend(Scaling(new Vector2(Scaling_In, Scaling_In)), Input_In);
        }

        /// <summary>
        /// Scales about Center_In, which stays in place.
        /// </summary>
        public static void Scale_Center(Matrix Input_In, Vector2 Scaling_In, Vector2 Center_In, out Matrix Output_Out)
        {
            var step = AboutCenter(Scaling(Scaling_In), Center_In);
            Output_Out = Prepend(step, Input_In);
        }

        /// <summary>
        /// Scales, then rotates (both about the origin), then translates.
        /// </summary>
        public static void TransformSRT(Matrix Input_In, Vector2 Scaling_In, float Rotation_In, Vector2 Translation_In, out Matrix Output_Out)
        {
            TransformSRT_Center(Input_In, Scaling_In, Rotation_In, Translation_In, Vector2.Zero, out Output_Out);
        }

        /// <summary>
        /// Scales and rotates about Center_In, then translates.
        /// </summary>
        public static void TransformSRT_Center(Matrix Input_In, Vector2 Scaling_In, float Rotation_In, Vector2 Translation_In, Vector2 Center_In, out Matrix Output_Out)
        {
            var scaling = Scaling(Scaling_In);
            var rotation = RotationZ(Rotation_In);
            Matrix.Multiply(ref scaling, ref rotation, out var scaleRotate);
            var step = AboutCenter(scaleRotate, Center_In);
            var translation = new Vector3(Translation_In, 0f);
            Matrix.Translation(ref translation, out var moving);
            Matrix.Multiply(ref step, ref moving, out step);
            Output_Out = Prepend(step, Input_In);
        }

        static Matrix Prepend(Matrix step, Matrix input)
        {
            Matrix.Multiply(ref step, ref input, out var result);
            return result;
        }

        static Matrix Scaling(Vector2 scaling)
        {
            var scale = new Vector3(scaling, 1f);
            Matrix.Scaling(ref scale, out var result);
            return result;
        }

        static Matrix RotationZ(float cycles)
        {
            var angle = cycles * 2.0 * global::System.Math.PI;
            float cos = (float)global::System.Math.Cos(angle), sin = (float)global::System.Math.Sin(angle);
            var result = Matrix.Identity;
            result.M11 = cos; result.M12 = sin;
            result.M21 = -sin; result.M22 = cos;
            return result;
        }

        /// <summary>
        /// The step done about center instead of the origin: moved by -center, the step, moved back.
        /// </summary>
        static Matrix AboutCenter(Matrix step, Vector2 center)
        {
            var toOrigin = new Vector3(-center.X, -center.Y, 0f);
            var back = new Vector3(center, 0f);
            Matrix.Translation(ref toOrigin, out var first);
            Matrix.Translation(ref back, out var last);
            Matrix.Multiply(ref first, ref step, out var result);
            Matrix.Multiply(ref result, ref last, out result);
            return result;
        }
    }
}
