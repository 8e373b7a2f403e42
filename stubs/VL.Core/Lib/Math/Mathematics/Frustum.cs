// Stands in for VL.Lib._3D of the VL core library: containment and intersection tests against a view frustum.
using System;
using Stride.Core.Mathematics;
using VL.Lib.Mathematics;

namespace VL.Lib._3D
{
    /// <summary>The frustum's planes face outwards: a point is inside when it lies behind all six.</summary>
    public static class BoundingFrustumNodes
    {
        private static Plane[] Planes(ref BoundingFrustum f)
            => new[] { f.LeftPlane, f.RightPlane, f.TopPlane, f.BottomPlane, f.NearPlane, f.FarPlane };

        private static float Distance(Plane plane, Vector3 p) => Rotations.Dot(plane.Normal, p) + plane.D;

        public static bool Equals(ref BoundingFrustum a, ref BoundingFrustum b) => a.Equals(b);

        public static bool NotEquals(ref BoundingFrustum a, ref BoundingFrustum b) => !a.Equals(b);

        /// <summary>The frustum of a left handed camera at the position, looking along the direction; the field of view is vertical, in radians.</summary>
        public static BoundingFrustum FromCamera(Vector3 position, Vector3 lookDirection, Vector3 upDirection, float fov, float zNear, float zFar, float aspect)
        {
            var view = Rotations.LookAt(position, position + lookDirection, upDirection, false);
            MatrixNodes.PerspectiveFOV(fov, aspect, zNear, zFar, out var projection);
            var viewProjection = Rotations.Multiply(view, projection);
            return new BoundingFrustum(ref viewProjection);
        }

        /// <summary>Whether opposite side planes are parallel, as they are for an orthographic projection.</summary>
        public static bool IsOrthographic(ref BoundingFrustum frustum)
            => Parallel(frustum.LeftPlane, frustum.RightPlane) && Parallel(frustum.TopPlane, frustum.BottomPlane);

        private static bool Parallel(Plane a, Plane b) => Math.Abs(Math.Abs(Rotations.Dot(a.Normal, b.Normal)) - 1f) < 1e-5f;

        public static ContainmentType Contains(ref BoundingFrustum frustum, ref Vector3 point)
        {
            var result = ContainmentType.Contains;
            foreach (var plane in Planes(ref frustum))
            {
                float d = Distance(plane, point);
                if (d > 0f)
                    return ContainmentType.Disjoint;
                if (d == 0f)
                    result = ContainmentType.Intersects;
            }
            return result;
        }

        public static ContainmentType Contains(ref BoundingFrustum frustum, ref BoundingBox box)
        {
            var corners = new Vector3[8];
            for (int i = 0; i < 8; i++)
                corners[i] = new Vector3(
                    (i & 1) == 0 ? box.Minimum.X : box.Maximum.X,
                    (i & 2) == 0 ? box.Minimum.Y : box.Maximum.Y,
                    (i & 4) == 0 ? box.Minimum.Z : box.Maximum.Z);
            var result = ContainmentType.Contains;
            foreach (var plane in Planes(ref frustum))
            {
                float min = float.PositiveInfinity, max = float.NegativeInfinity;
                foreach (var c in corners)
                {
                    float d = Distance(plane, c);
                    min = Math.Min(min, d);
                    max = Math.Max(max, d);
                }
                if (min > 0f)
                    return ContainmentType.Disjoint;
                if (max > 0f)
                    result = ContainmentType.Intersects;
            }
            return result;
        }

        public static ContainmentType Contains(ref BoundingFrustum frustum, ref BoundingSphere sphere)
        {
            var result = ContainmentType.Contains;
            foreach (var plane in Planes(ref frustum))
            {
                float d = Distance(plane, sphere.Center);
                if (d > sphere.Radius)
                    return ContainmentType.Disjoint;
                if (d > -sphere.Radius)
                    result = ContainmentType.Intersects;
            }
            return result;
        }

        public static bool Intersects(ref BoundingFrustum frustum, ref BoundingBox box) => Contains(ref frustum, ref box) != ContainmentType.Disjoint;

        public static bool Intersects(ref BoundingFrustum frustum, ref BoundingSphere sphere) => Contains(ref frustum, ref sphere) != ContainmentType.Disjoint;

        /// <summary>On which side of the plane the frustum's eight corners lie.</summary>
        public static PlaneIntersectionType Intersects(ref BoundingFrustum frustum, ref Plane plane)
        {
            var f = frustum;
            Plane[] sides = { f.LeftPlane, f.RightPlane }, heights = { f.TopPlane, f.BottomPlane }, depths = { f.NearPlane, f.FarPlane };
            bool front = false, back = false;
            foreach (var a in sides)
                foreach (var b in heights)
                    foreach (var c in depths)
                    {
                        float d = Distance(plane, Corner(a, b, c));
                        front |= d > 0f;
                        back |= d < 0f;
                    }
            return front && back ? PlaneIntersectionType.Intersecting : front ? PlaneIntersectionType.Front : PlaneIntersectionType.Back;
        }

        /// <summary>The point where three planes meet.</summary>
        private static Vector3 Corner(Plane a, Plane b, Plane c)
        {
            var bc = Rotations.Cross(b.Normal, c.Normal);
            float den = Rotations.Dot(a.Normal, bc);
            if (den == 0f)
                return new Vector3(0f, 0f, 0f);
            var ca = Rotations.Cross(c.Normal, a.Normal);
            var ab = Rotations.Cross(a.Normal, b.Normal);
            return (bc * -a.D + ca * -b.D + ab * -c.D) / den;
        }

        /// <summary>Whether the ray passes through the frustum; the distances where it enters (none when it starts inside) and leaves.</summary>
        public static bool Intersects(ref BoundingFrustum frustum, ref Ray ray, out float? inDistance, out float? outDistance)
        {
            inDistance = null;
            outDistance = null;
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            foreach (var plane in Planes(ref frustum))
            {
                float denominator = Rotations.Dot(plane.Normal, ray.Direction);
                float distance = Distance(plane, ray.Position);
                if (Math.Abs(denominator) < 1e-12f)
                {
                    if (distance > 0f)
                        return false;
                    continue;
                }
                float t = -distance / denominator;
                if (denominator < 0f)
                    near = Math.Max(near, t);
                else
                    far = Math.Min(far, t);
                if (near > far)
                    return false;
            }
            if (far < 0f)
                return false;
            if (near > 0f)
                inDistance = near;
            if (!float.IsInfinity(far))
                outDistance = far;
            return true;
        }
    }
}
