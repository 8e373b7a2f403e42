// Stands in for the Stride.Core.Mathematics package: the view volume of a view-projection matrix, as six planes.
using System;

namespace Stride.Core.Mathematics
{
    public struct BoundingFrustum : IEquatable<BoundingFrustum>
    {
        // The normals are unit length and point out of the volume: a point inside lies behind every plane.
        public Plane LeftPlane;
        public Plane RightPlane;
        public Plane TopPlane;
        public Plane BottomPlane;
        public Plane NearPlane;
        public Plane FarPlane;

        /// <summary>The frustum of a view-projection matrix for row vectors, with clip depth 0..1.</summary>
        public BoundingFrustum(ref Matrix matrix)
        {
            Vector4 x = matrix.Column1, y = matrix.Column2, z = matrix.Column3, w = matrix.Column4;
            // Inside: -w <= x <= w, -w <= y <= w, 0 <= z <= w. Each plane is the negated inner half-space w + k v >= 0.
            LeftPlane = Outward(w, 1f, x);
            RightPlane = Outward(w, -1f, x);
            TopPlane = Outward(w, -1f, y);
            BottomPlane = Outward(w, 1f, y);
            NearPlane = Outward(Vector4.Zero, 1f, z);
            FarPlane = Outward(w, -1f, z);
        }

        static Plane Outward(Vector4 w, float k, Vector4 v)
        {
            var n = new Vector3(w.X + k * v.X, w.Y + k * v.Y, w.Z + k * v.Z);
            float length = n.Length();
            return new Plane(-n.X / length, -n.Y / length, -n.Z / length, -(w.W + k * v.W) / length);
        }

        public bool Equals(BoundingFrustum other) =>
            LeftPlane == other.LeftPlane && RightPlane == other.RightPlane && TopPlane == other.TopPlane &&
            BottomPlane == other.BottomPlane && NearPlane == other.NearPlane && FarPlane == other.FarPlane;

        public override bool Equals(object obj) => obj is BoundingFrustum other && Equals(other);
        public override int GetHashCode() => (((LeftPlane.GetHashCode() * 397) ^ NearPlane.GetHashCode()) * 397) ^ FarPlane.GetHashCode();
    }
}
