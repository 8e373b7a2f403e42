// Stands in for the Stride.Core.Mathematics package: a four-component float vector.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Vector4 : IEquatable<Vector4>
    {
        public static readonly Vector4 Zero = new Vector4(0f);
        public static readonly Vector4 One = new Vector4(1f);
        public static readonly Vector4 UnitX = new Vector4(1f, 0f, 0f, 0f);
        public static readonly Vector4 UnitY = new Vector4(0f, 1f, 0f, 0f);
        public static readonly Vector4 UnitZ = new Vector4(0f, 0f, 1f, 0f);
        public static readonly Vector4 UnitW = new Vector4(0f, 0f, 0f, 1f);

        public float X;
        public float Y;
        public float Z;
        public float W;

        public Vector4(float value) { X = value; Y = value; Z = value; W = value; }
        public Vector4(float x, float y, float z, float w) { X = x; Y = y; Z = z; W = w; }
        public Vector4(Vector3 value, float w) { X = value.X; Y = value.Y; Z = value.Z; W = w; }

        public float Length() => (float)Math.Sqrt(LengthSquared());
        public float LengthSquared() => X * X + Y * Y + Z * Z + W * W;

        public void Normalize()
        {
            float length = Length();
            if (length > MathUtil.ZeroTolerance) { X /= length; Y /= length; Z /= length; W /= length; }
        }

        public float[] ToArray() => new[] { X, Y, Z, W };

        public static void Add(ref Vector4 left, ref Vector4 right, out Vector4 result) =>
            result = new Vector4(left.X + right.X, left.Y + right.Y, left.Z + right.Z, left.W + right.W);
        public static void Subtract(ref Vector4 left, ref Vector4 right, out Vector4 result) =>
            result = new Vector4(left.X - right.X, left.Y - right.Y, left.Z - right.Z, left.W - right.W);
        public static void Negate(ref Vector4 value, out Vector4 result) => result = new Vector4(-value.X, -value.Y, -value.Z, -value.W);
        public static void Dot(ref Vector4 left, ref Vector4 right, out float result) => result = left.X * right.X + left.Y * right.Y + left.Z * right.Z + left.W * right.W;

        public static void Normalize(ref Vector4 value, out Vector4 result)
        {
            result = value;
            result.Normalize();
        }

        /// <summary>Catmull-Rom spline through value2 (amount 0) and value3 (amount 1).</summary>
        public static void CatmullRom(ref Vector4 value1, ref Vector4 value2, ref Vector4 value3, ref Vector4 value4, float amount, out Vector4 result)
        {
            result = new Vector4(
                MathUtil.CatmullRom(value1.X, value2.X, value3.X, value4.X, amount),
                MathUtil.CatmullRom(value1.Y, value2.Y, value3.Y, value4.Y, amount),
                MathUtil.CatmullRom(value1.Z, value2.Z, value3.Z, value4.Z, amount),
                MathUtil.CatmullRom(value1.W, value2.W, value3.W, value4.W, amount));
        }

        /// <summary>Cubic Hermite spline from value1 to value2 with the given tangents.</summary>
        public static void Hermite(ref Vector4 value1, ref Vector4 tangent1, ref Vector4 value2, ref Vector4 tangent2, float amount, out Vector4 result)
        {
            result = new Vector4(
                MathUtil.Hermite(value1.X, tangent1.X, value2.X, tangent2.X, amount),
                MathUtil.Hermite(value1.Y, tangent1.Y, value2.Y, tangent2.Y, amount),
                MathUtil.Hermite(value1.Z, tangent1.Z, value2.Z, tangent2.Z, amount),
                MathUtil.Hermite(value1.W, tangent1.W, value2.W, tangent2.W, amount));
        }

        /// <summary>Rotates the xyz part by the quaternion; w stays.</summary>
        public static void Transform(ref Vector4 vector, ref Quaternion rotation, out Vector4 result)
        {
            var v = new Vector3(vector.X, vector.Y, vector.Z);
            Vector3.Transform(ref v, ref rotation, out Vector3 r);
            result = new Vector4(r, vector.W);
        }

        /// <summary>Row vector times matrix: v * M.</summary>
        public static void Transform(ref Vector4 vector, ref Matrix transform, out Vector4 result)
        {
            result = new Vector4(
                vector.X * transform.M11 + vector.Y * transform.M21 + vector.Z * transform.M31 + vector.W * transform.M41,
                vector.X * transform.M12 + vector.Y * transform.M22 + vector.Z * transform.M32 + vector.W * transform.M42,
                vector.X * transform.M13 + vector.Y * transform.M23 + vector.Z * transform.M33 + vector.W * transform.M43,
                vector.X * transform.M14 + vector.Y * transform.M24 + vector.Z * transform.M34 + vector.W * transform.M44);
        }

        public static Vector4 operator /(Vector4 left, Vector4 right) => new Vector4(left.X / right.X, left.Y / right.Y, left.Z / right.Z, left.W / right.W);
        /// <summary>Keeps X and Y, drops Z and W.</summary>
        public static explicit operator Vector2(Vector4 value) => new Vector2(value.X, value.Y);
        /// <summary>Keeps X, Y and Z, drops W.</summary>
        public static explicit operator Vector3(Vector4 value) => new Vector3(value.X, value.Y, value.Z);

        public static bool operator ==(Vector4 left, Vector4 right) => left.Equals(right);
        public static bool operator !=(Vector4 left, Vector4 right) => !left.Equals(right);

        /// <summary>
        /// Equality here is exact on all four components. Stride's Vector4 counts components that
        /// differ by less than MathUtil.ZeroTolerance as equal.
        /// </summary>
        public bool Equals(Vector4 other) => X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        public override bool Equals(object obj) => obj is Vector4 other && Equals(other);
        public override int GetHashCode() => (((((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode()) * 397) ^ W.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2} W:{3}", X, Y, Z, W);
    }
}
