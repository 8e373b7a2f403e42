// Stands in for VL.Lib.Mathematics of the VL core library: the quaternion and matrix nodes (row vectors, angles in radians).
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace VL.Lib.Mathematics
{
    /// <summary>Rotation math shared by the quaternion, matrix and box nodes.</summary>
    internal static class Rotations
    {
        public static float Dot(Vector3 a, Vector3 b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;

        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);

        public static Vector3 Normalize(Vector3 v)
        {
            float length = (float)Math.Sqrt(Dot(v, v));
            return length > 0f ? new Vector3(v.X / length, v.Y / length, v.Z / length) : v;
        }

        /// <summary>Roll about Z first, then pitch about X, then yaw about Y.</summary>
        public static Quaternion FromYawPitchRoll(float yaw, float pitch, float roll)
        {
            double hy = yaw * 0.5, hp = pitch * 0.5, hr = roll * 0.5;
            double sy = Math.Sin(hy), cy = Math.Cos(hy), sp = Math.Sin(hp), cp = Math.Cos(hp), sr = Math.Sin(hr), cr = Math.Cos(hr);
            return new Quaternion(
                (float)(cy * sp * cr + sy * cp * sr),
                (float)(sy * cp * cr - cy * sp * sr),
                (float)(cy * cp * sr - sy * sp * cr),
                (float)(cy * cp * cr + sy * sp * sr));
        }

        public static Quaternion FromAxisAngle(Vector3 axis, float angle)
        {
            var n = Normalize(axis);
            float s = (float)Math.Sin(angle * 0.5), c = (float)Math.Cos(angle * 0.5);
            return new Quaternion(n.X * s, n.Y * s, n.Z * s, c);
        }

        /// <summary>The rotation matrix of a quaternion, for row vectors.</summary>
        public static Matrix ToMatrix(Quaternion q)
        {
            float xx = q.X * q.X, yy = q.Y * q.Y, zz = q.Z * q.Z, xy = q.X * q.Y, xz = q.X * q.Z, yz = q.Y * q.Z, xw = q.X * q.W, yw = q.Y * q.W, zw = q.Z * q.W;
            var m = Rotations.Identity();
            m.M11 = 1f - 2f * (yy + zz); m.M12 = 2f * (xy + zw); m.M13 = 2f * (xz - yw);
            m.M21 = 2f * (xy - zw); m.M22 = 1f - 2f * (xx + zz); m.M23 = 2f * (yz + xw);
            m.M31 = 2f * (xz + yw); m.M32 = 2f * (yz - xw); m.M33 = 1f - 2f * (xx + yy);
            return m;
        }

        /// <summary>The quaternion of the rotation part of an orthonormal matrix.</summary>
        public static Quaternion FromMatrix(Matrix m)
        {
            float trace = m.M11 + m.M22 + m.M33;
            if (trace > 0f)
            {
                float s = (float)Math.Sqrt(trace + 1f) * 2f;
                return new Quaternion((m.M23 - m.M32) / s, (m.M31 - m.M13) / s, (m.M12 - m.M21) / s, 0.25f * s);
            }
            if (m.M11 > m.M22 && m.M11 > m.M33)
            {
                float s = (float)Math.Sqrt(1f + m.M11 - m.M22 - m.M33) * 2f;
                return new Quaternion(0.25f * s, (m.M12 + m.M21) / s, (m.M13 + m.M31) / s, (m.M23 - m.M32) / s);
            }
            if (m.M22 > m.M33)
            {
                float s = (float)Math.Sqrt(1f + m.M22 - m.M11 - m.M33) * 2f;
                return new Quaternion((m.M12 + m.M21) / s, 0.25f * s, (m.M23 + m.M32) / s, (m.M31 - m.M13) / s);
            }
            float t = (float)Math.Sqrt(1f + m.M33 - m.M11 - m.M22) * 2f;
            return new Quaternion((m.M13 + m.M31) / t, (m.M23 + m.M32) / t, 0.25f * t, (m.M12 - m.M21) / t);
        }

        /// <summary>The view matrix of an eye looking at a target; left handed looks along +Z, right handed along -Z.</summary>
        public static Matrix LookAt(Vector3 eye, Vector3 target, Vector3 up, bool rightHanded)
        {
            var z = Normalize(rightHanded ? eye - target : target - eye);
            var x = Normalize(Cross(up, z));
            var y = Cross(z, x);
            var m = Rotations.Identity();
            m.M11 = x.X; m.M12 = y.X; m.M13 = z.X;
            m.M21 = x.Y; m.M22 = y.Y; m.M23 = z.Y;
            m.M31 = x.Z; m.M32 = y.Z; m.M33 = z.Z;
            m.M41 = -Dot(x, eye); m.M42 = -Dot(y, eye); m.M43 = -Dot(z, eye);
            return m;
        }

        public static Quaternion Conjugate(Quaternion q) => new Quaternion(-q.X, -q.Y, -q.Z, q.W);

        /// <summary>a followed by b.</summary>
        public static Matrix Multiply(Matrix a, Matrix b)
        {
            var x = ToArray(a);
            var y = ToArray(b);
            var r = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    r[i * 4 + j] = x[i * 4] * y[j] + x[i * 4 + 1] * y[4 + j] + x[i * 4 + 2] * y[8 + j] + x[i * 4 + 3] * y[12 + j];
            return FromArray(r);
        }

        /// <summary>The inverse by Gauss-Jordan elimination; a singular matrix gives the zero matrix.</summary>
        public static Matrix Invert(Matrix m)
        {
            var a = new double[4, 8];
            var v = ToArray(m);
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                    a[i, j] = v[i * 4 + j];
                a[i, 4 + i] = 1;
            }
            for (int c = 0; c < 4; c++)
            {
                int pivot = c;
                for (int r = c + 1; r < 4; r++)
                    if (Math.Abs(a[r, c]) > Math.Abs(a[pivot, c]))
                        pivot = r;
                if (Math.Abs(a[pivot, c]) < 1e-12)
                    return new Matrix();
                for (int j = 0; j < 8; j++)
                {
                    var t = a[c, j]; a[c, j] = a[pivot, j]; a[pivot, j] = t;
                }
                var p = a[c, c];
                for (int j = 0; j < 8; j++)
                    a[c, j] /= p;
                for (int r = 0; r < 4; r++)
                {
                    if (r == c) continue;
                    var f = a[r, c];
                    for (int j = 0; j < 8; j++)
                        a[r, j] -= f * a[c, j];
                }
            }
            var result = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    result[i * 4 + j] = (float)a[i, 4 + j];
            return FromArray(result);
        }

        /// <summary>The 16 values, row by row.</summary>
        public static float[] ToArray(Matrix m)
            => new[] { m.M11, m.M12, m.M13, m.M14, m.M21, m.M22, m.M23, m.M24, m.M31, m.M32, m.M33, m.M34, m.M41, m.M42, m.M43, m.M44 };

        public static Matrix FromArray(float[] v)
        {
            var m = new Matrix();
            m.M11 = v[0]; m.M12 = v[1]; m.M13 = v[2]; m.M14 = v[3];
            m.M21 = v[4]; m.M22 = v[5]; m.M23 = v[6]; m.M24 = v[7];
            m.M31 = v[8]; m.M32 = v[9]; m.M33 = v[10]; m.M34 = v[11];
            m.M41 = v[12]; m.M42 = v[13]; m.M43 = v[14]; m.M44 = v[15];
            return m;
        }

        public static Matrix Identity() => FromArray(new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 });
    }

    public static class QuaternionNodes
    {
        /// <summary>The angle of the rotation, in radians.</summary>
        public static float Angle(ref Quaternion input)
        {
            float length = (float)Math.Sqrt(input.X * input.X + input.Y * input.Y + input.Z * input.Z + input.W * input.W);
            if (length == 0f)
                return 0f;
            return 2f * (float)Math.Acos(Math.Max(-1f, Math.Min(1f, input.W / length)));
        }

        public static void Scale(ref Quaternion input, out Quaternion output, float scalar)
            => output = new Quaternion(input.X * scalar, input.Y * scalar, input.Z * scalar, input.W * scalar);

        public static void DivScale(ref Quaternion input, out Quaternion output, float scalar)
            => output = new Quaternion(input.X / scalar, input.Y / scalar, input.Z / scalar, input.W / scalar);

        public static void Quaternion(ref Vector4 input, out Quaternion output) => output = new Quaternion(input.X, input.Y, input.Z, input.W);

        public static void Quaternion(ref Quaternion input, out float x, out float y, out float z, out float w)
        {
            x = input.X; y = input.Y; z = input.Z; w = input.W;
        }

        public static void ToVector4(ref Quaternion input, out Vector4 output) => output = new Vector4(input.X, input.Y, input.Z, input.W);

        public static void Rotation(float pitch, float yaw, float roll, out Quaternion result) => result = Rotations.FromYawPitchRoll(yaw, pitch, roll);

        /// <summary>X, Y and Z of the vector are pitch, yaw and roll.</summary>
        public static void RotationVector(Vector3 pitchYawRoll, out Quaternion result) => result = Rotations.FromYawPitchRoll(pitchYawRoll.Y, pitchYawRoll.X, pitchYawRoll.Z);

        public static void RotationAxis(ref Vector3 axis, float angle, out Quaternion result) => result = Rotations.FromAxisAngle(axis, angle);

        /// <summary>The pitch, yaw and roll that Rotation turns back into the same rotation.</summary>
        public static void QuaternionToEulerYawPitchRoll(Quaternion rotation, out float pitch, out float yaw, out float roll)
        {
            var m = Rotations.ToMatrix(rotation);
            pitch = (float)Math.Asin(Math.Max(-1f, Math.Min(1f, -m.M32)));
            if (Math.Abs(m.M32) < 0.9999f)
            {
                yaw = (float)Math.Atan2(m.M31, m.M33);
                roll = (float)Math.Atan2(m.M12, m.M22);
            }
            else
            {
                // Looking straight up or down: yaw and roll turn about the same axis, all of it goes to yaw.
                yaw = (float)Math.Atan2(-m.M13, m.M11);
                roll = 0f;
            }
        }

        /// <summary>The rotation of the view from the eye to the target.</summary>
        public static void LookAtLH(ref Vector3 eye, ref Vector3 target, ref Vector3 up, out Quaternion result)
            => result = Rotations.FromMatrix(Rotations.LookAt(eye, target, up, false));

        public static void LookAtRH(ref Vector3 eye, ref Vector3 target, ref Vector3 up, out Quaternion result)
            => result = Rotations.FromMatrix(Rotations.LookAt(eye, target, up, true));

        /// <summary>The rotation that turns an object to look along forward (the inverse of the view rotation).</summary>
        public static void RotationLookAtLH(ref Vector3 forward, ref Vector3 up, out Quaternion result)
            => result = Rotations.Conjugate(Rotations.FromMatrix(Rotations.LookAt(new Vector3(0f, 0f, 0f), forward, up, false)));

        public static void RotationLookAtRH(ref Vector3 forward, ref Vector3 up, out Quaternion result)
            => result = Rotations.Conjugate(Rotations.FromMatrix(Rotations.LookAt(new Vector3(0f, 0f, 0f), forward, up, true)));
    }

    public static class MatrixNodes
    {
        public static void FromRows(ref Vector4 row1, ref Vector4 row2, ref Vector4 row3, ref Vector4 row4, out Matrix result)
        {
            result = new Matrix();
            result.M11 = row1.X; result.M12 = row1.Y; result.M13 = row1.Z; result.M14 = row1.W;
            result.M21 = row2.X; result.M22 = row2.Y; result.M23 = row2.Z; result.M24 = row2.W;
            result.M31 = row3.X; result.M32 = row3.Y; result.M33 = row3.Z; result.M34 = row3.W;
            result.M41 = row4.X; result.M42 = row4.Y; result.M43 = row4.Z; result.M44 = row4.W;
        }

        public static void FromColumns(ref Vector4 column1, ref Vector4 column2, ref Vector4 column3, ref Vector4 column4, ref Matrix result)
        {
            FromRows(ref column1, ref column2, ref column3, ref column4, out var rows);
            result = Transpose(rows);
        }

        public static void GetRows(ref Matrix input, ref Vector4 row1, ref Vector4 row2, ref Vector4 row3, ref Vector4 row4)
        {
            row1 = new Vector4(input.M11, input.M12, input.M13, input.M14);
            row2 = new Vector4(input.M21, input.M22, input.M23, input.M24);
            row3 = new Vector4(input.M31, input.M32, input.M33, input.M34);
            row4 = new Vector4(input.M41, input.M42, input.M43, input.M44);
        }

        public static void GetColumns(ref Matrix input, out Vector4 column1, out Vector4 column2, out Vector4 column3, out Vector4 column4)
        {
            column1 = new Vector4(input.M11, input.M21, input.M31, input.M41);
            column2 = new Vector4(input.M12, input.M22, input.M32, input.M42);
            column3 = new Vector4(input.M13, input.M23, input.M33, input.M43);
            column4 = new Vector4(input.M14, input.M24, input.M34, input.M44);
        }

        /// <summary>The 16 values, row by row.</summary>
        public static Spread<float> GetValues(ref Matrix m) => Rotations.ToArray(m).ToSpread();

        /// <summary>Fills the matrix row by row from the values; where they run short the identity's values stay.</summary>
        public static void MatrixJoin(Spread<float> elements, out Matrix result)
        {
            var values = new float[16];
            for (int i = 0; i < 16; i++)
                values[i] = elements != null && i < elements.Count ? elements[i] : (i % 5 == 0 ? 1f : 0f);
            result = Rotations.FromArray(values);
        }

        public static void MatrixSplit(ref Matrix m,
            out float m11, out float m12, out float m13, out float m14,
            out float m21, out float m22, out float m23, out float m24,
            out float m31, out float m32, out float m33, out float m34,
            out float m41, out float m42, out float m43, out float m44)
        {
            m11 = m.M11; m12 = m.M12; m13 = m.M13; m14 = m.M14;
            m21 = m.M21; m22 = m.M22; m23 = m.M23; m24 = m.M24;
            m31 = m.M31; m32 = m.M32; m33 = m.M33; m34 = m.M34;
            m41 = m.M41; m42 = m.M42; m43 = m.M43; m44 = m.M44;
        }

        internal static Matrix Transpose(Matrix m)
        {
            var v = Rotations.ToArray(m);
            var t = new float[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    t[i * 4 + j] = v[j * 4 + i];
            return Rotations.FromArray(t);
        }

        /// <summary>The input followed by the transformation.</summary>
        public static void Transform(ref Matrix input, ref Matrix transformation, out Matrix result) => result = Rotations.Multiply(input, transformation);

        public static void Rotation(float pitch, float yaw, float roll, out Matrix result) => result = Rotations.ToMatrix(Rotations.FromYawPitchRoll(yaw, pitch, roll));

        public static void RotationVector(Vector3 pitchYawRoll, out Matrix result) => Rotation(pitchYawRoll.X, pitchYawRoll.Y, pitchYawRoll.Z, out result);

        /// <summary>Left handed perspective; the field of view is vertical, in radians.</summary>
        public static void PerspectiveFOV(float fov, float aspect, float zNear, float zFar, out Matrix result)
            => result = PerspectiveFov(fov, aspect, zNear, zFar, false);

        public static void PerspectiveFOVRH(float fov, float aspect, float zNear, float zFar, out Matrix result)
            => result = PerspectiveFov(fov, aspect, zNear, zFar, true);

        private static Matrix PerspectiveFov(float fov, float aspect, float zNear, float zFar, bool rightHanded)
        {
            float yScale = 1f / (float)Math.Tan(fov * 0.5f);
            var m = new Matrix();
            m.M11 = yScale / aspect;
            m.M22 = yScale;
            SetDepth(ref m, zNear, zFar, rightHanded);
            return m;
        }

        private static void SetDepth(ref Matrix m, float zNear, float zFar, bool rightHanded)
        {
            float range = zFar / (rightHanded ? zNear - zFar : zFar - zNear);
            m.M33 = range;
            m.M34 = rightHanded ? -1f : 1f;
            m.M43 = rightHanded ? range * zNear : -range * zNear;
        }

        /// <summary>
        /// Off-center perspective whose left, right, bottom and top edges are measured at the given distance
        /// from the eye rather than at the near plane.
        /// </summary>
        public static void PerspectiveOffCenterDistanceLH(float left, float right, float bottom, float top, float zNear, float zFar, float distance, out Matrix result)
            => result = PerspectiveOffCenter(left, right, bottom, top, zNear, zFar, distance, false);

        public static void PerspectiveOffCenterDistanceRH(float left, float right, float bottom, float top, float zNear, float zFar, float distance, out Matrix result)
            => result = PerspectiveOffCenter(left, right, bottom, top, zNear, zFar, distance, true);

        private static Matrix PerspectiveOffCenter(float left, float right, float bottom, float top, float zNear, float zFar, float distance, bool rightHanded)
        {
            var m = new Matrix();
            m.M11 = 2f * distance / (right - left);
            m.M22 = 2f * distance / (top - bottom);
            float sign = rightHanded ? 1f : -1f;
            m.M31 = sign * (left + right) / (right - left);
            m.M32 = sign * (top + bottom) / (top - bottom);
            SetDepth(ref m, zNear, zFar, rightHanded);
            return m;
        }

        /// <summary>
        /// The projective matrix that maps the unit square's corners (0,0), (1,0), (1,1), (0,1) onto the four
        /// points; z is scaled by zScale.
        /// </summary>
        public static Matrix SolvePerspectiveUnitSquare(IReadOnlyList<Vector2> points, float zScale)
        {
            var p = new Vector2[4];
            for (int i = 0; i < 4; i++)
                p[i] = points != null && i < points.Count ? points[i] : new Vector2(0f, 0f);
            float sx = p[0].X - p[1].X + p[2].X - p[3].X;
            float sy = p[0].Y - p[1].Y + p[2].Y - p[3].Y;
            float g = 0f, h = 0f;
            if (sx != 0f || sy != 0f)
            {
                float dx1 = p[1].X - p[2].X, dx2 = p[3].X - p[2].X, dy1 = p[1].Y - p[2].Y, dy2 = p[3].Y - p[2].Y;
                float den = dx1 * dy2 - dx2 * dy1;
                if (den != 0f)
                {
                    g = (sx * dy2 - dx2 * sy) / den;
                    h = (dx1 * sy - sx * dy1) / den;
                }
            }
            var m = new Matrix();
            m.M11 = p[1].X - p[0].X + g * p[1].X; m.M21 = p[3].X - p[0].X + h * p[3].X; m.M41 = p[0].X;
            m.M12 = p[1].Y - p[0].Y + g * p[1].Y; m.M22 = p[3].Y - p[0].Y + h * p[3].Y; m.M42 = p[0].Y;
            m.M14 = g; m.M24 = h; m.M44 = 1f;
            m.M33 = zScale;
            return m;
        }
    }
}
