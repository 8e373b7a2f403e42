// Stands in for the Stride.Core.Mathematics package: a three-component float vector.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Vector3 : IEquatable<Vector3>
    {
        public static readonly Vector3 Zero = new Vector3(0f);
        public static readonly Vector3 One = new Vector3(1f);
        public static readonly Vector3 UnitX = new Vector3(1f, 0f, 0f);
        public static readonly Vector3 UnitY = new Vector3(0f, 1f, 0f);
        public static readonly Vector3 UnitZ = new Vector3(0f, 0f, 1f);

        public float X;
        public float Y;
        public float Z;

        public Vector3(float value) { X = value; Y = value; Z = value; }
        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
        public Vector3(Vector2 value, float z) { X = value.X; Y = value.Y; Z = z; }

        public float Length() => (float)Math.Sqrt(X * X + Y * Y + Z * Z);
        public float LengthSquared() => X * X + Y * Y + Z * Z;

        public void Normalize()
        {
            float length = Length();
            if (length > MathUtil.ZeroTolerance) { X /= length; Y /= length; Z /= length; }
        }

        public float[] ToArray() => new[] { X, Y, Z };

        public static void Add(ref Vector3 left, ref Vector3 right, out Vector3 result) => result = new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static Vector3 Add(Vector3 left, Vector3 right) => left + right;
        public static void Subtract(ref Vector3 left, ref Vector3 right, out Vector3 result) => result = new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static void Negate(ref Vector3 value, out Vector3 result) => result = new Vector3(-value.X, -value.Y, -value.Z);
        public static void Dot(ref Vector3 left, ref Vector3 right, out float result) => result = left.X * right.X + left.Y * right.Y + left.Z * right.Z;
        public static float Dot(Vector3 left, Vector3 right) => left.X * right.X + left.Y * right.Y + left.Z * right.Z;

        public static void Cross(ref Vector3 left, ref Vector3 right, out Vector3 result) =>
            result = new Vector3(left.Y * right.Z - left.Z * right.Y, left.Z * right.X - left.X * right.Z, left.X * right.Y - left.Y * right.X);

        public static Vector3 Cross(Vector3 left, Vector3 right)
        {
            Cross(ref left, ref right, out Vector3 result);
            return result;
        }

        public static void Normalize(ref Vector3 value, out Vector3 result)
        {
            result = value;
            result.Normalize();
        }

        public static Vector3 Normalize(Vector3 value)
        {
            value.Normalize();
            return value;
        }

        /// <summary>The vector mirrored at the plane with the given normal: v - 2 (v . n) n.</summary>
        public static void Reflect(ref Vector3 vector, ref Vector3 normal, out Vector3 result)
        {
            float dot = Dot(vector, normal);
            result = vector - 2f * dot * normal;
        }

        /// <summary>Catmull-Rom spline through value2 (amount 0) and value3 (amount 1).</summary>
        public static void CatmullRom(ref Vector3 value1, ref Vector3 value2, ref Vector3 value3, ref Vector3 value4, float amount, out Vector3 result)
        {
            result = new Vector3(
                MathUtil.CatmullRom(value1.X, value2.X, value3.X, value4.X, amount),
                MathUtil.CatmullRom(value1.Y, value2.Y, value3.Y, value4.Y, amount),
                MathUtil.CatmullRom(value1.Z, value2.Z, value3.Z, value4.Z, amount));
        }

        /// <summary>Cubic Hermite spline from value1 to value2 with the given tangents.</summary>
        public static void Hermite(ref Vector3 value1, ref Vector3 tangent1, ref Vector3 value2, ref Vector3 tangent2, float amount, out Vector3 result)
        {
            result = new Vector3(
                MathUtil.Hermite(value1.X, tangent1.X, value2.X, tangent2.X, amount),
                MathUtil.Hermite(value1.Y, tangent1.Y, value2.Y, tangent2.Y, amount),
                MathUtil.Hermite(value1.Z, tangent1.Z, value2.Z, tangent2.Z, amount));
        }

        /// <summary>Rotates the vector by the quaternion (q v q*).</summary>
        public static void Transform(ref Vector3 vector, ref Quaternion rotation, out Vector3 result)
        {
            // v' = v + 2w (u x v) + 2 u x (u x v), with u the vector part of the quaternion.
            var u = new Vector3(rotation.X, rotation.Y, rotation.Z);
            var t = 2f * Cross(u, vector);
            result = vector + rotation.W * t + Cross(u, t);
        }

        public static Vector3 Transform(Vector3 vector, Quaternion rotation)
        {
            Transform(ref vector, ref rotation, out Vector3 result);
            return result;
        }

        /// <summary>Transforms (x, y, z, 1) as a row vector: v * M.</summary>
        public static void Transform(ref Vector3 vector, ref Matrix transform, out Vector4 result)
        {
            result = new Vector4(
                vector.X * transform.M11 + vector.Y * transform.M21 + vector.Z * transform.M31 + transform.M41,
                vector.X * transform.M12 + vector.Y * transform.M22 + vector.Z * transform.M32 + transform.M42,
                vector.X * transform.M13 + vector.Y * transform.M23 + vector.Z * transform.M33 + transform.M43,
                vector.X * transform.M14 + vector.Y * transform.M24 + vector.Z * transform.M34 + transform.M44);
        }

        /// <summary>Transforms the point (x, y, z, 1) and divides by the resulting w.</summary>
        public static void TransformCoordinate(ref Vector3 coordinate, ref Matrix transform, out Vector3 result)
        {
            Transform(ref coordinate, ref transform, out Vector4 v);
            result = new Vector3(v.X / v.W, v.Y / v.W, v.Z / v.W);
        }

        /// <summary>Transforms the direction (x, y, z, 0): the translation takes no part.</summary>
        public static void TransformNormal(ref Vector3 normal, ref Matrix transform, out Vector3 result)
        {
            result = new Vector3(
                normal.X * transform.M11 + normal.Y * transform.M21 + normal.Z * transform.M31,
                normal.X * transform.M12 + normal.Y * transform.M22 + normal.Z * transform.M32,
                normal.X * transform.M13 + normal.Y * transform.M23 + normal.Z * transform.M33);
        }

        public static Vector3 Min(Vector3 left, Vector3 right) => new Vector3(Math.Min(left.X, right.X), Math.Min(left.Y, right.Y), Math.Min(left.Z, right.Z));
        public static Vector3 Max(Vector3 left, Vector3 right) => new Vector3(Math.Max(left.X, right.X), Math.Max(left.Y, right.Y), Math.Max(left.Z, right.Z));

        public static Vector3 operator +(Vector3 left, Vector3 right) => new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static Vector3 operator -(Vector3 left, Vector3 right) => new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static Vector3 operator *(Vector3 value, float scale) => new Vector3(value.X * scale, value.Y * scale, value.Z * scale);
        public static Vector3 operator *(float scale, Vector3 value) => new Vector3(value.X * scale, value.Y * scale, value.Z * scale);
        public static Vector3 operator /(Vector3 left, Vector3 right) => new Vector3(left.X / right.X, left.Y / right.Y, left.Z / right.Z);
        public static Vector3 operator /(Vector3 value, float scale) => new Vector3(value.X / scale, value.Y / scale, value.Z / scale);
        /// <summary>Keeps X and Y, drops Z.</summary>
        public static explicit operator Vector2(Vector3 value) => new Vector2(value.X, value.Y);

        public static bool operator ==(Vector3 left, Vector3 right) => left.Equals(right);
        public static bool operator !=(Vector3 left, Vector3 right) => !left.Equals(right);

        /// <summary>
        /// Equality here is exact, component by component. Stride's Vector3 counts X, Y and Z as
        /// equal where each pair differs by less than MathUtil.ZeroTolerance. So a vector that only
        /// passes through a transform and back may compare unequal here though Stride would call it
        /// equal.
        /// </summary>
        public bool Equals(Vector3 other) => X == other.X && Y == other.Y && Z == other.Z;
        public override bool Equals(object obj) => obj is Vector3 other && Equals(other);
        public override int GetHashCode() => (((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Z.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Z:{2}", X, Y, Z);
    }
}
