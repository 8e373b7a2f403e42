// Stands in for the Stride.Core.Mathematics package: the plane of the points p with Dot(Normal, p) + D = 0.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Plane : IEquatable<Plane>
    {
        public Vector3 Normal;
        public float D;

        public Plane(float a, float b, float c, float d) { Normal = new Vector3(a, b, c); D = d; }
        public Plane(Vector3 normal, float d) { Normal = normal; D = d; }

        /// <summary>The plane through the point with the given normal.</summary>
        public Plane(Vector3 point, Vector3 normal)
        {
            Normal = normal;
            D = -Vector3.Dot(normal, point);
        }

        /// <summary>The plane through three points; the unit normal is (point2 - point1) x (point3 - point1).</summary>
        public Plane(Vector3 point1, Vector3 point2, Vector3 point3)
        {
            Normal = Vector3.Normalize(Vector3.Cross(point2 - point1, point3 - point1));
            D = -Vector3.Dot(Normal, point1);
        }

        /// <summary>Rotates the plane about the origin: the normal turns, D stays.</summary>
        public static void Transform(ref Plane plane, ref Quaternion rotation, out Plane result)
        {
            result = new Plane(Vector3.Transform(plane.Normal, rotation), plane.D);
        }

        /// <summary>The plane that holds the transformed points of the plane: its coefficients times the inverse transposed.</summary>
        public static void Transform(ref Plane plane, ref Matrix transformation, out Plane result)
        {
            Matrix.Invert(ref transformation, out Matrix inverse);
            float a = plane.Normal.X, b = plane.Normal.Y, c = plane.Normal.Z, d = plane.D;
            result = new Plane(
                inverse.M11 * a + inverse.M12 * b + inverse.M13 * c + inverse.M14 * d,
                inverse.M21 * a + inverse.M22 * b + inverse.M23 * c + inverse.M24 * d,
                inverse.M31 * a + inverse.M32 * b + inverse.M33 * c + inverse.M34 * d,
                inverse.M41 * a + inverse.M42 * b + inverse.M43 * c + inverse.M44 * d);
        }

        public static bool operator ==(Plane left, Plane right) => left.Equals(right);
        public static bool operator !=(Plane left, Plane right) => !left.Equals(right);

        public bool Equals(Plane other) => Normal == other.Normal && D == other.D;
        public override bool Equals(object obj) => obj is Plane other && Equals(other);
        public override int GetHashCode() => (Normal.GetHashCode() * 397) ^ D.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "A:{0} B:{1} C:{2} D:{3}", Normal.X, Normal.Y, Normal.Z, D);
    }
}
