// Stands in for the Stride.Core.Mathematics package: a quaternion (X, Y, Z vector part, W scalar part).
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Quaternion : IEquatable<Quaternion>
    {
        public static readonly Quaternion Identity = new Quaternion(0f, 0f, 0f, 1f);

        public float X;
        public float Y;
        public float Z;
        public float W;

        public Quaternion(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }

        /// <summary>The unit rotation axis; UnitX for a rotation by zero, which has no axis.</summary>
        public Vector3 Axis
        {
            get
            {
                var v = new Vector3(X, Y, Z);
                float length = v.Length();
                return length < MathUtil.ZeroTolerance ? Vector3.UnitX : v / length;
            }
        }

        public float Length() => (float)Math.Sqrt(LengthSquared());
        public float LengthSquared() => X * X + Y * Y + Z * Z + W * W;

        public void Normalize()
        {
            float length = Length();
            if (length > MathUtil.ZeroTolerance) { X /= length; Y /= length; Z /= length; W /= length; }
        }

        public static void Add(ref Quaternion left, ref Quaternion right, out Quaternion result) =>
            result = new Quaternion(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);

        public static void Subtract(ref Quaternion left, ref Quaternion right, out Quaternion result) =>
            result = new Quaternion(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);

        public static void Negate(ref Quaternion value, out Quaternion result) => result = new Quaternion(-value.X, -value.Y, -value.Z, -value.W);
        public static void Conjugate(ref Quaternion value, out Quaternion result) => result = new Quaternion(-value.X, -value.Y, -value.Z, value.W);
        public static void Dot(ref Quaternion left, ref Quaternion right, out float result) => result = left.X * right.X + left.Y * right.Y + left.Z * right.Z + left.W * right.W;

        /// <summary>The Hamilton product left * right: the rotation by right, followed by the rotation by left.</summary>
        public static void Multiply(ref Quaternion left, ref Quaternion right, out Quaternion result)
        {
            Quaternion l = left, r = right;
            result = new Quaternion(
                l.W * r.X + l.X * r.W + l.Y * r.Z - l.Z * r.Y,
                l.W * r.Y + l.Y * r.W + l.Z * r.X - l.X * r.Z,
                l.W * r.Z + l.Z * r.W + l.X * r.Y - l.Y * r.X,
                l.W * r.W - l.X * r.X - l.Y * r.Y - l.Z * r.Z);
        }

        public static void Normalize(ref Quaternion value, out Quaternion result)
        {
            result = value;
            result.Normalize();
        }

        /// <summary>The multiplicative inverse: the conjugate over the squared length.</summary>
        public static void Invert(ref Quaternion value, out Quaternion result)
        {
            float lengthSquared = value.LengthSquared();
            result = value;
            if (lengthSquared > MathUtil.ZeroTolerance)
            {
                float k = 1f / lengthSquared;
                result = new Quaternion(-value.X * k, -value.Y * k, -value.Z * k, value.W * k);
            }
        }

        /// <summary>exp(q) = e^w (cos|v|, sin|v| v/|v|).</summary>
        public static void Exponential(ref Quaternion value, out Quaternion result)
        {
            // This stub scales the vector part by e^W and puts e^W cos|v| in W; the library's
            // Exponential ignores W and gives (sin|v| v/|v|, cos|v|). The two agree only where W
            // is zero.
            float angle = (float)Math.Sqrt(value.X * value.X + value.Y * value.Y + value.Z * value.Z);
            float ew = (float)Math.Exp(value.W);
            float k = angle > MathUtil.ZeroTolerance ? ew * (float)Math.Sin(angle) / angle : ew;
            result = new Quaternion(value.X * k, value.Y * k, value.Z * k, ew * (float)Math.Cos(angle));
        }

        /// <summary>ln(q) = (ln|q|, acos(w/|q|) v/|v|).</summary>
        public static void Logarithm(ref Quaternion value, out Quaternion result)
        {
            // This stub puts ln|q| in W and takes the angle from W/|q|. The library's Logarithm
            // treats the input as a unit quaternion, takes acos(W) directly and sets W to zero.
            // For a unit quaternion both give the same result, since ln 1 = 0 and sin(acos W) =
            // |v|.
            float length = value.Length();
            float vectorLength = (float)Math.Sqrt(value.X * value.X + value.Y * value.Y + value.Z * value.Z);
            float k = 0f;
            if (vectorLength > MathUtil.ZeroTolerance)
                k = (float)Math.Acos(MathUtil.Clamp(value.W / length, -1f, 1f)) / vectorLength;
            result = new Quaternion(value.X * k, value.Y * k, value.Z * k, (float)Math.Log(length));
        }

        /// <summary>The rotation of a matrix whose upper 3x3 is a pure rotation (row vectors).</summary>
        public static void RotationMatrix(ref Matrix matrix, out Quaternion result)
        {
            Matrix m = matrix;
            float trace = m.M11 + m.M22 + m.M33;
            if (trace > 0f)
            {
                float s = (float)Math.Sqrt(trace + 1f) * 2f;
                result = new Quaternion((m.M23 - m.M32) / s, (m.M31 - m.M13) / s, (m.M12 - m.M21) / s, s / 4f);
            }
            else if (m.M11 >= m.M22 && m.M11 >= m.M33)
            {
                float s = (float)Math.Sqrt(1f + m.M11 - m.M22 - m.M33) * 2f;
                result = new Quaternion(s / 4f, (m.M12 + m.M21) / s, (m.M13 + m.M31) / s, (m.M23 - m.M32) / s);
            }
            else if (m.M22 > m.M33)
            {
                float s = (float)Math.Sqrt(1f + m.M22 - m.M11 - m.M33) * 2f;
                result = new Quaternion((m.M12 + m.M21) / s, s / 4f, (m.M23 + m.M32) / s, (m.M31 - m.M13) / s);
            }
            else
            {
                float s = (float)Math.Sqrt(1f + m.M33 - m.M11 - m.M22) * 2f;
                result = new Quaternion((m.M13 + m.M31) / s, (m.M23 + m.M32) / s, s / 4f, (m.M12 - m.M21) / s);
            }
        }

        /// <summary>Spherical interpolation along the shorter arc; nearly equal rotations are interpolated linearly.</summary>
        public static void Slerp(ref Quaternion start, ref Quaternion end, float amount, out Quaternion result)
        {
            Dot(ref start, ref end, out float dot);
            float sign = dot < 0f ? -1f : 1f;
            dot = Math.Abs(dot);
            float a, b;
            if (dot > 1f - MathUtil.ZeroTolerance)
            {
                a = 1f - amount;
                b = amount;
            }
            else
            {
                float theta = (float)Math.Acos(dot);
                float sinTheta = (float)Math.Sin(theta);
                a = (float)Math.Sin((1f - amount) * theta) / sinTheta;
                b = (float)Math.Sin(amount * theta) / sinTheta;
            }
            b *= sign;
            result = new Quaternion(a * start.X + b * end.X, a * start.Y + b * end.Y, a * start.Z + b * end.Z, a * start.W + b * end.W);
        }

        public static bool operator ==(Quaternion left, Quaternion right) => left.Equals(right);
        public static bool operator !=(Quaternion left, Quaternion right) => !left.Equals(right);

        /// <summary>
        /// This stub compares the components exactly; Stride's Quaternion.Equals counts components
        /// as equal when they differ by less than MathUtil.ZeroTolerance.
        /// </summary>
        public bool Equals(Quaternion other) => X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        public override bool Equals(object obj) => obj is Quaternion other && Equals(other);
        public override int GetHashCode() => (((((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode()) * 397) ^ W.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2} W:{3}", X, Y, Z, W);
    }
}
