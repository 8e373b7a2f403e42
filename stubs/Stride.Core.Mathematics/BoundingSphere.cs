// Stands in for the Stride.Core.Mathematics package: a sphere given by its Center and Radius.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct BoundingSphere : IEquatable<BoundingSphere>
    {
        public Vector3 Center;
        public float Radius;

        public BoundingSphere(Vector3 center, float radius) { Center = center; Radius = radius; }

        /// <summary>The sphere through the box's corners, centered in the box.</summary>
        public static void FromBox(ref BoundingBox box, out BoundingSphere result)
        {
            var center = box.Center;
            result = new BoundingSphere(center, (box.Maximum - center).Length());
        }

        /// <summary>A sphere holding all points: centered in their bounding box, reaching the farthest point.</summary>
        public static void FromPoints(Vector3[] points, out BoundingSphere result)
        {
            BoundingBox.FromPoints(points, out BoundingBox box);
            var center = box.Center;
            float radiusSquared = 0f;
            foreach (var p in points ?? Array.Empty<Vector3>())
                radiusSquared = Math.Max(radiusSquared, (p - center).LengthSquared());
            result = new BoundingSphere(center, (float)Math.Sqrt(radiusSquared));
        }

        /// <summary>The smallest sphere holding both.</summary>
        public static void Merge(ref BoundingSphere value1, ref BoundingSphere value2, out BoundingSphere result)
        {
            var offset = value2.Center - value1.Center;
            float distance = offset.Length();
            if (distance + value2.Radius <= value1.Radius)
            {
                result = value1;
                return;
            }
            if (distance + value1.Radius <= value2.Radius)
            {
                result = value2;
                return;
            }
            float radius = (distance + value1.Radius + value2.Radius) / 2f;
            result = new BoundingSphere(value1.Center + offset * ((radius - value1.Radius) / distance), radius);
        }

        public static bool operator ==(BoundingSphere left, BoundingSphere right) => left.Equals(right);
        public static bool operator !=(BoundingSphere left, BoundingSphere right) => !left.Equals(right);

        public bool Equals(BoundingSphere other) => Center == other.Center && Radius == other.Radius;
        public override bool Equals(object obj) => obj is BoundingSphere other && Equals(other);
        public override int GetHashCode() => (Center.GetHashCode() * 397) ^ Radius.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "Center:{0} Radius:{1}", Center, Radius);
    }
}
