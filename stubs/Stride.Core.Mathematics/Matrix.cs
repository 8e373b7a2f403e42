// Stands in for the Stride.Core.Mathematics package: a 4x4 float matrix for row vectors (v * M), translation in M41..M43.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Matrix : IEquatable<Matrix>
    {
        public static readonly Matrix Zero = new Matrix();
        public static readonly Matrix Identity = new Matrix { M11 = 1f, M22 = 1f, M33 = 1f, M44 = 1f };

        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public Matrix(float value)
        {
            M11 = M12 = M13 = M14 = M21 = M22 = M23 = M24 = value;
            M31 = M32 = M33 = M34 = M41 = M42 = M43 = M44 = value;
        }

        /// <summary>From the first 16 values in row order, M11 through M44.</summary>
        public Matrix(float[] values)
        {
            if (values == null)
                throw new ArgumentNullException(nameof(values));
            // Only arrays shorter than sixteen throw in this stub, and a longer array silently
            // gives its first sixteen values; the library's constructor throws
            // ArgumentOutOfRangeException for any length other than sixteen.
            if (values.Length < 16)
                throw new ArgumentOutOfRangeException(nameof(values), "A matrix needs sixteen values.");
            M11 = values[0]; M12 = values[1]; M13 = values[2]; M14 = values[3];
            M21 = values[4]; M22 = values[5]; M23 = values[6]; M24 = values[7];
            M31 = values[8]; M32 = values[9]; M33 = values[10]; M34 = values[11];
            M41 = values[12]; M42 = values[13]; M43 = values[14]; M44 = values[15];
        }

        public Matrix(float m11, float m12, float m13, float m14, float m21, float m22, float m23, float m24,
            float m31, float m32, float m33, float m34, float m41, float m42, float m43, float m44)
        {
            M11 = m11; M12 = m12; M13 = m13; M14 = m14;
            M21 = m21; M22 = m22; M23 = m23; M24 = m24;
            M31 = m31; M32 = m32; M33 = m33; M34 = m34;
            M41 = m41; M42 = m42; M43 = m43; M44 = m44;
        }

        public Vector3 Right { get => new Vector3(M11, M12, M13); set { M11 = value.X; M12 = value.Y; M13 = value.Z; } }
        public Vector3 Left { get => new Vector3(-M11, -M12, -M13); set { M11 = -value.X; M12 = -value.Y; M13 = -value.Z; } }
        public Vector3 Up { get => new Vector3(M21, M22, M23); set { M21 = value.X; M22 = value.Y; M23 = value.Z; } }
        public Vector3 Down { get => new Vector3(-M21, -M22, -M23); set { M21 = -value.X; M22 = -value.Y; M23 = -value.Z; } }
        // Right-handed: forward looks down -Z.
        public Vector3 Backward { get => new Vector3(M31, M32, M33); set { M31 = value.X; M32 = value.Y; M33 = value.Z; } }
        public Vector3 Forward { get => new Vector3(-M31, -M32, -M33); set { M31 = -value.X; M32 = -value.Y; M33 = -value.Z; } }

        public Vector4 Row1 { get => new Vector4(M11, M12, M13, M14); set { M11 = value.X; M12 = value.Y; M13 = value.Z; M14 = value.W; } }
        public Vector4 Row2 { get => new Vector4(M21, M22, M23, M24); set { M21 = value.X; M22 = value.Y; M23 = value.Z; M24 = value.W; } }
        public Vector4 Row3 { get => new Vector4(M31, M32, M33, M34); set { M31 = value.X; M32 = value.Y; M33 = value.Z; M34 = value.W; } }
        public Vector4 Row4 { get => new Vector4(M41, M42, M43, M44); set { M41 = value.X; M42 = value.Y; M43 = value.Z; M44 = value.W; } }
        public Vector4 Column1 { get => new Vector4(M11, M21, M31, M41); set { M11 = value.X; M21 = value.Y; M31 = value.Z; M41 = value.W; } }
        public Vector4 Column2 { get => new Vector4(M12, M22, M32, M42); set { M12 = value.X; M22 = value.Y; M32 = value.Z; M42 = value.W; } }
        public Vector4 Column3 { get => new Vector4(M13, M23, M33, M43); set { M13 = value.X; M23 = value.Y; M33 = value.Z; M43 = value.W; } }
        public Vector4 Column4 { get => new Vector4(M14, M24, M34, M44); set { M14 = value.X; M24 = value.Y; M34 = value.Z; M44 = value.W; } }

        public Vector3 TranslationVector { get => new Vector3(M41, M42, M43); set { M41 = value.X; M42 = value.Y; M43 = value.Z; } }
        public Vector3 ScaleVector { get => new Vector3(M11, M22, M33); set { M11 = value.X; M22 = value.Y; M33 = value.Z; } }

        public bool IsIdentity => Equals(Identity);

        public float Determinant()
        {
            // Expansion by the 2x2 minors of the lower two rows.
            float a = M33 * M44 - M34 * M43, b = M32 * M44 - M34 * M42, c = M32 * M43 - M33 * M42;
            float d = M31 * M44 - M34 * M41, e = M31 * M43 - M33 * M41, f = M31 * M42 - M32 * M41;
            return M11 * (M22 * a - M23 * b + M24 * c)
                 - M12 * (M21 * a - M23 * d + M24 * e)
                 + M13 * (M21 * b - M22 * d + M24 * f)
                 - M14 * (M21 * c - M22 * e + M23 * f);
        }

        /// <summary>
        /// Splits the matrix into scale, rotation and translation (M = S * R * T). False where a scale is zero and
        /// no rotation can be told; the rotation is then the identity. A mirroring matrix gets a negative X scale.
        /// </summary>
        public bool Decompose(out Vector3 scale, out Quaternion rotation, out Vector3 translation)
        {
            translation = new Vector3(M41, M42, M43);
            scale = new Vector3(
                (float)Math.Sqrt(M11 * M11 + M12 * M12 + M13 * M13),
                (float)Math.Sqrt(M21 * M21 + M22 * M22 + M23 * M23),
                (float)Math.Sqrt(M31 * M31 + M32 * M32 + M33 * M33));
            float det3 = M11 * (M22 * M33 - M23 * M32) - M12 * (M21 * M33 - M23 * M31) + M13 * (M21 * M32 - M22 * M31);
            if (det3 < 0f)
                scale.X = -scale.X;
            if (Math.Abs(scale.X) < MathUtil.ZeroTolerance || Math.Abs(scale.Y) < MathUtil.ZeroTolerance || Math.Abs(scale.Z) < MathUtil.ZeroTolerance)
            {
                rotation = Quaternion.Identity;
                return false;
            }
            var r = Identity;
            r.M11 = M11 / scale.X; r.M12 = M12 / scale.X; r.M13 = M13 / scale.X;
            r.M21 = M21 / scale.Y; r.M22 = M22 / scale.Y; r.M23 = M23 / scale.Y;
            r.M31 = M31 / scale.Z; r.M32 = M32 / scale.Z; r.M33 = M33 / scale.Z;
            Quaternion.RotationMatrix(ref r, out rotation);
            return true;
        }

        public static void Multiply(ref Matrix left, ref Matrix right, out Matrix result)
        {
            Matrix l = left, r = right;
            result = new Matrix(
                l.M11 * r.M11 + l.M12 * r.M21 + l.M13 * r.M31 + l.M14 * r.M41,
                l.M11 * r.M12 + l.M12 * r.M22 + l.M13 * r.M32 + l.M14 * r.M42,
                l.M11 * r.M13 + l.M12 * r.M23 + l.M13 * r.M33 + l.M14 * r.M43,
                l.M11 * r.M14 + l.M12 * r.M24 + l.M13 * r.M34 + l.M14 * r.M44,
                l.M21 * r.M11 + l.M22 * r.M21 + l.M23 * r.M31 + l.M24 * r.M41,
                l.M21 * r.M12 + l.M22 * r.M22 + l.M23 * r.M32 + l.M24 * r.M42,
                l.M21 * r.M13 + l.M22 * r.M23 + l.M23 * r.M33 + l.M24 * r.M43,
                l.M21 * r.M14 + l.M22 * r.M24 + l.M23 * r.M34 + l.M24 * r.M44,
                l.M31 * r.M11 + l.M32 * r.M21 + l.M33 * r.M31 + l.M34 * r.M41,
                l.M31 * r.M12 + l.M32 * r.M22 + l.M33 * r.M32 + l.M34 * r.M42,
                l.M31 * r.M13 + l.M32 * r.M23 + l.M33 * r.M33 + l.M34 * r.M43,
                l.M31 * r.M14 + l.M32 * r.M24 + l.M33 * r.M34 + l.M34 * r.M44,
                l.M41 * r.M11 + l.M42 * r.M21 + l.M43 * r.M31 + l.M44 * r.M41,
                l.M41 * r.M12 + l.M42 * r.M22 + l.M43 * r.M32 + l.M44 * r.M42,
                l.M41 * r.M13 + l.M42 * r.M23 + l.M43 * r.M33 + l.M44 * r.M43,
                l.M41 * r.M14 + l.M42 * r.M24 + l.M43 * r.M34 + l.M44 * r.M44);
        }

        /// <summary>The inverse through the adjugate; a singular matrix gives Zero.</summary>
        public static void Invert(ref Matrix value, out Matrix result)
        {
            Matrix m = value;
            // 2x2 minors of the upper two rows (s) and the lower two rows (c).
            float s0 = m.M11 * m.M22 - m.M21 * m.M12, s1 = m.M11 * m.M23 - m.M21 * m.M13, s2 = m.M11 * m.M24 - m.M21 * m.M14;
            float s3 = m.M12 * m.M23 - m.M22 * m.M13, s4 = m.M12 * m.M24 - m.M22 * m.M14, s5 = m.M13 * m.M24 - m.M23 * m.M14;
            float c5 = m.M33 * m.M44 - m.M43 * m.M34, c4 = m.M32 * m.M44 - m.M42 * m.M34, c3 = m.M32 * m.M43 - m.M42 * m.M33;
            float c2 = m.M31 * m.M44 - m.M41 * m.M34, c1 = m.M31 * m.M43 - m.M41 * m.M33, c0 = m.M31 * m.M42 - m.M41 * m.M32;
            float det = s0 * c5 - s1 * c4 + s2 * c3 + s3 * c2 - s4 * c1 + s5 * c0;
            if (det == 0f)
            {
                result = Zero;
                return;
            }
            float k = 1f / det;
            result = new Matrix(
                (m.M22 * c5 - m.M23 * c4 + m.M24 * c3) * k,
                (-m.M12 * c5 + m.M13 * c4 - m.M14 * c3) * k,
                (m.M42 * s5 - m.M43 * s4 + m.M44 * s3) * k,
                (-m.M32 * s5 + m.M33 * s4 - m.M34 * s3) * k,
                (-m.M21 * c5 + m.M23 * c2 - m.M24 * c1) * k,
                (m.M11 * c5 - m.M13 * c2 + m.M14 * c1) * k,
                (-m.M41 * s5 + m.M43 * s2 - m.M44 * s1) * k,
                (m.M31 * s5 - m.M33 * s2 + m.M34 * s1) * k,
                (m.M21 * c4 - m.M22 * c2 + m.M24 * c0) * k,
                (-m.M11 * c4 + m.M12 * c2 - m.M14 * c0) * k,
                (m.M41 * s4 - m.M42 * s2 + m.M44 * s0) * k,
                (-m.M31 * s4 + m.M32 * s2 - m.M34 * s0) * k,
                (-m.M21 * c3 + m.M22 * c1 - m.M23 * c0) * k,
                (m.M11 * c3 - m.M12 * c1 + m.M13 * c0) * k,
                (-m.M41 * s3 + m.M42 * s1 - m.M43 * s0) * k,
                (m.M31 * s3 - m.M32 * s1 + m.M33 * s0) * k);
        }

        public static void Transpose(ref Matrix value, out Matrix result)
        {
            Matrix m = value;
            result = new Matrix(m.M11, m.M21, m.M31, m.M41, m.M12, m.M22, m.M32, m.M42, m.M13, m.M23, m.M33, m.M43, m.M14, m.M24, m.M34, m.M44);
        }

        public static void Scaling(ref Vector3 scale, out Matrix result)
        {
            result = Identity;
            result.M11 = scale.X; result.M22 = scale.Y; result.M33 = scale.Z;
        }

        public static void Translation(ref Vector3 value, out Matrix result)
        {
            result = Identity;
            result.M41 = value.X; result.M42 = value.Y; result.M43 = value.Z;
        }

        /// <summary>The rotation matrix such that v * M rotates v by the quaternion.</summary>
        public static void RotationQuaternion(ref Quaternion rotation, out Matrix result)
        {
            float x = rotation.X, y = rotation.Y, z = rotation.Z, w = rotation.W;
            result = Identity;
            result.M11 = 1f - 2f * (y * y + z * z);
            result.M12 = 2f * (x * y + z * w);
            result.M13 = 2f * (x * z - y * w);
            result.M21 = 2f * (x * y - z * w);
            result.M22 = 1f - 2f * (x * x + z * z);
            result.M23 = 2f * (y * z + x * w);
            result.M31 = 2f * (x * z + y * w);
            result.M32 = 2f * (y * z - x * w);
            result.M33 = 1f - 2f * (x * x + y * y);
        }

        /// <summary>A view matrix: the axes as columns, the eye moved to the origin. zAxis points from the eye away from the view (RH) or along it (LH).</summary>
        static void LookAt(Vector3 eye, Vector3 zAxis, Vector3 up, out Matrix result)
        {
            zAxis.Normalize();
            var xAxis = Vector3.Normalize(Vector3.Cross(up, zAxis));
            var yAxis = Vector3.Cross(zAxis, xAxis);
            result = new Matrix(
                xAxis.X, yAxis.X, zAxis.X, 0f,
                xAxis.Y, yAxis.Y, zAxis.Y, 0f,
                xAxis.Z, yAxis.Z, zAxis.Z, 0f,
                -Vector3.Dot(xAxis, eye), -Vector3.Dot(yAxis, eye), -Vector3.Dot(zAxis, eye), 1f);
        }

        public static void LookAtLH(ref Vector3 eye, ref Vector3 target, ref Vector3 up, out Matrix result) => LookAt(eye, target - eye, up, out result);
        public static void LookAtRH(ref Vector3 eye, ref Vector3 target, ref Vector3 up, out Matrix result) => LookAt(eye, eye - target, up, out result);

        // Projections map the view volume to x, y in [-1, 1] and depth z in [0, 1].
        public static void OrthoLH(float width, float height, float znear, float zfar, out Matrix result) =>
            OrthoOffCenterLH(-width / 2f, width / 2f, -height / 2f, height / 2f, znear, zfar, out result);

        public static void OrthoOffCenterLH(float left, float right, float bottom, float top, float znear, float zfar, out Matrix result)
        {
            result = Identity;
            result.M11 = 2f / (right - left);
            result.M22 = 2f / (top - bottom);
            result.M33 = 1f / (zfar - znear);
            result.M41 = (left + right) / (left - right);
            result.M42 = (top + bottom) / (bottom - top);
            result.M43 = -znear / (zfar - znear);
        }

        public static void OrthoOffCenterRH(float left, float right, float bottom, float top, float znear, float zfar, out Matrix result)
        {
            OrthoOffCenterLH(left, right, bottom, top, znear, zfar, out result);
            result.M33 = -result.M33;
        }

        public static void PerspectiveLH(float width, float height, float znear, float zfar, out Matrix result) =>
            PerspectiveOffCenterLH(-width / 2f, width / 2f, -height / 2f, height / 2f, znear, zfar, out result);

        public static void PerspectiveRH(float width, float height, float znear, float zfar, out Matrix result) =>
            PerspectiveOffCenterRH(-width / 2f, width / 2f, -height / 2f, height / 2f, znear, zfar, out result);

        public static void PerspectiveOffCenterLH(float left, float right, float bottom, float top, float znear, float zfar, out Matrix result)
        {
            float q = zfar / (zfar - znear);
            result = new Matrix();
            result.M11 = 2f * znear / (right - left);
            result.M22 = 2f * znear / (top - bottom);
            result.M31 = (left + right) / (left - right);
            result.M32 = (top + bottom) / (bottom - top);
            result.M33 = q;
            result.M34 = 1f;
            result.M43 = -q * znear;
        }

        public static void PerspectiveOffCenterRH(float left, float right, float bottom, float top, float znear, float zfar, out Matrix result)
        {
            // The left-handed matrix with z mirrored: view z is negative in front of the camera.
            PerspectiveOffCenterLH(left, right, bottom, top, znear, zfar, out result);
            result.M31 = -result.M31;
            result.M32 = -result.M32;
            result.M33 = -result.M33;
            result.M34 = -1f;
        }

        public static bool operator ==(Matrix left, Matrix right) => left.Equals(right);
        public static bool operator !=(Matrix left, Matrix right) => !left.Equals(right);

        /// <summary>
        /// This stub compares every element exactly, so ==, != and IsIdentity are false after any
        /// rounding error; Stride counts two elements as equal when they differ by less than
        /// MathUtil.ZeroTolerance.
        /// </summary>
        public bool Equals(Matrix other) =>
            M11 == other.M11 && M12 == other.M12 && M13 == other.M13 && M14 == other.M14 &&
            M21 == other.M21 && M22 == other.M22 && M23 == other.M23 && M24 == other.M24 &&
            M31 == other.M31 && M32 == other.M32 && M33 == other.M33 && M34 == other.M34 &&
            M41 == other.M41 && M42 == other.M42 && M43 == other.M43 && M44 == other.M44;

        public override bool Equals(object obj) => obj is Matrix other && Equals(other);

        public override int GetHashCode()
        {
            int h = 0;
            foreach (var v in new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 })
                h = (h * 397) ^ v.GetHashCode();
            return h;
        }

        public override string ToString() => string.Format(CultureInfo.CurrentCulture,
            "[M11:{0} M12:{1} M13:{2} M14:{3}] [M21:{4} M22:{5} M23:{6} M24:{7}] [M31:{8} M32:{9} M33:{10} M34:{11}] [M41:{12} M42:{13} M43:{14} M44:{15}]",
            M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44);
    }
}
