// Stands in for the Stride.Core.Mathematics package: a two-component float vector.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Vector2 : IEquatable<Vector2>
    {
        public static readonly Vector2 Zero = new Vector2(0f);
        public static readonly Vector2 One = new Vector2(1f);
        public static readonly Vector2 UnitX = new Vector2(1f, 0f);
        public static readonly Vector2 UnitY = new Vector2(0f, 1f);

        public float X;
        public float Y;

        public Vector2(float value) { X = value; Y = value; }
        public Vector2(float x, float y) { X = x; Y = y; }

        public float Length() => (float)Math.Sqrt(X * X + Y * Y);
        public float LengthSquared() => X * X + Y * Y;

        public void Normalize()
        {
            float length = Length();
            if (length > MathUtil.ZeroTolerance) { X /= length; Y /= length; }
        }

        public static void Add(ref Vector2 left, ref Vector2 right, out Vector2 result) => result = new Vector2(left.X + right.X, left.Y + right.Y);
        public static Vector2 Add(Vector2 left, Vector2 right) => new Vector2(left.X + right.X, left.Y + right.Y);
        public static void Subtract(ref Vector2 left, ref Vector2 right, out Vector2 result) => result = new Vector2(left.X - right.X, left.Y - right.Y);
        public static Vector2 Subtract(Vector2 left, Vector2 right) => new Vector2(left.X - right.X, left.Y - right.Y);
        public static void Negate(ref Vector2 value, out Vector2 result) => result = new Vector2(-value.X, -value.Y);
        public static Vector2 Negate(Vector2 value) => new Vector2(-value.X, -value.Y);
        public static void Dot(ref Vector2 left, ref Vector2 right, out float result) => result = left.X * right.X + left.Y * right.Y;

        public static void Normalize(ref Vector2 value, out Vector2 result)
        {
            result = value;
            result.Normalize();
        }

        /// <summary>The vector mirrored at the plane with the given normal: v - 2 (v . n) n.</summary>
        public static void Reflect(ref Vector2 vector, ref Vector2 normal, out Vector2 result)
        {
            float dot = vector.X * normal.X + vector.Y * normal.Y;
            result = new Vector2(vector.X - 2f * dot * normal.X, vector.Y - 2f * dot * normal.Y);
        }

        /// <summary>Rotates the vector (as (x, y, 0)) by the quaternion.</summary>
        public static void Transform(ref Vector2 vector, ref Quaternion rotation, out Vector2 result)
        {
            var v = new Vector3(vector.X, vector.Y, 0f);
            Vector3.Transform(ref v, ref rotation, out Vector3 r);
            result = new Vector2(r.X, r.Y);
        }

        /// <summary>Transforms the point (x, y, 0, 1) as a row vector and divides by the resulting w.</summary>
        public static void TransformCoordinate(ref Vector2 coordinate, ref Matrix transform, out Vector2 result)
        {
            float x = coordinate.X * transform.M11 + coordinate.Y * transform.M21 + transform.M41;
            float y = coordinate.X * transform.M12 + coordinate.Y * transform.M22 + transform.M42;
            float w = coordinate.X * transform.M14 + coordinate.Y * transform.M24 + transform.M44;
            result = new Vector2(x / w, y / w);
        }

        public static Vector2 operator +(Vector2 left, Vector2 right) => new Vector2(left.X + right.X, left.Y + right.Y);
        public static Vector2 operator -(Vector2 left, Vector2 right) => new Vector2(left.X - right.X, left.Y - right.Y);
        public static Vector2 operator *(Vector2 value, float scale) => new Vector2(value.X * scale, value.Y * scale);
        public static Vector2 operator *(float scale, Vector2 value) => new Vector2(value.X * scale, value.Y * scale);
        public static Vector2 operator /(Vector2 left, Vector2 right) => new Vector2(left.X / right.X, left.Y / right.Y);
        public static bool operator ==(Vector2 left, Vector2 right) => left.Equals(right);
        public static bool operator !=(Vector2 left, Vector2 right) => !left.Equals(right);

        /// <summary>
        /// Equality here is exact: any difference in a component, however small, makes the vectors
        /// unequal. Stride's Vector2 counts components that differ by less than
        /// MathUtil.ZeroTolerance as equal.
        /// </summary>
        public bool Equals(Vector2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Vector2 other && Equals(other);
        public override int GetHashCode() => (X.GetHashCode() * 397) ^ Y.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1}", X, Y);
    }
}
