// Stands in for the Stride.Core.Mathematics package: intersection, containment and distance tests between the shapes.
using System;
using System.Runtime.CompilerServices;

namespace Stride.Core.Mathematics
{
    public static class CollisionHelper
    {
        // Points this close count as the same point (ray against point, ray against ray).
        const float Tolerance = 1e-5f;

        static float SignedDistance(ref Plane plane, Vector3 point) => (Vector3.Dot(plane.Normal, point) + plane.D) / plane.Normal.Length();

        // ---- closest points and distances

        public static void ClosestPointBoxPoint(ref BoundingBox box, ref Vector3 point, out Vector3 result) =>
            result = Vector3.Min(Vector3.Max(point, box.Minimum), box.Maximum);

        /// <summary>The point projected onto the plane.</summary>
        public static void ClosestPointPlanePoint(ref Plane plane, ref Vector3 point, out Vector3 result)
        {
            float k = (Vector3.Dot(plane.Normal, point) + plane.D) / plane.Normal.LengthSquared();
            result = point - k * plane.Normal;
        }

        /// <summary>The point of the sphere's surface nearest to the point.</summary>
        public static void ClosestPointSpherePoint(ref BoundingSphere sphere, ref Vector3 point, out Vector3 result) =>
            result = sphere.Center + Vector3.Normalize(point - sphere.Center) * sphere.Radius;

        /// <summary>The point of sphere1's surface in the direction of sphere2's center.</summary>
        public static void ClosestPointSphereSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2, out Vector3 result) =>
            result = sphere1.Center + Vector3.Normalize(sphere2.Center - sphere1.Center) * sphere1.Radius;

        /// <summary>The gap between the boxes; 0 where they touch or overlap.</summary>
        public static float DistanceBoxBox(ref BoundingBox box1, ref BoundingBox box2)
        {
            var gap = Vector3.Max(Vector3.Max(box1.Minimum - box2.Maximum, box2.Minimum - box1.Maximum), Vector3.Zero);
            return gap.Length();
        }

        /// <summary>The distance from the point to the box; 0 inside.</summary>
        public static float DistanceBoxPoint(ref BoundingBox box, ref Vector3 point)
        {
            ClosestPointBoxPoint(ref box, ref point, out Vector3 closest);
            return (point - closest).Length();
        }

        /// <summary>The signed distance: positive on the side the normal points to.</summary>
        public static float DistancePlanePoint(ref Plane plane, ref Vector3 point) => SignedDistance(ref plane, point);

        /// <summary>The distance from the point to the sphere's surface; 0 inside.</summary>
        public static float DistanceSpherePoint(ref BoundingSphere sphere, ref Vector3 point) =>
            Math.Max((point - sphere.Center).Length() - sphere.Radius, 0f);

        /// <summary>The gap between the spheres; 0 where they touch or overlap.</summary>
        public static float DistanceSphereSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2) =>
            Math.Max((sphere2.Center - sphere1.Center).Length() - sphere1.Radius - sphere2.Radius, 0f);

        // ---- rays

        /// <summary>The ray's first hit with the box, as the distance along the ray (0 when the ray starts inside).</summary>
        public static bool RayIntersectsBox(ref Ray ray, ref BoundingBox box, out float distance)
        {
            float near = 0f, far = float.MaxValue;
            float[] position = ray.Position.ToArray(), direction = ray.Direction.ToArray();
            float[] min = box.Minimum.ToArray(), max = box.Maximum.ToArray();
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(direction[i]) < MathUtil.ZeroTolerance)
                {
                    if (position[i] < min[i] || position[i] > max[i])
                        return Miss(out distance);
                    continue;
                }
                float t1 = (min[i] - position[i]) / direction[i], t2 = (max[i] - position[i]) / direction[i];
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far)
                    return Miss(out distance);
            }
            distance = near;
            return true;
        }

        public static bool RayIntersectsBox(ref Ray ray, ref BoundingBox box, out Vector3 point) =>
            ToPoint(ref ray, RayIntersectsBox(ref ray, ref box, out float distance), distance, out point);

        /// <summary>The hit with the plane ahead of the ray, as the distance along the ray; a ray parallel to the plane misses.</summary>
        public static bool RayIntersectsPlane(ref Ray ray, ref Plane plane, out float distance)
        {
            float along = Vector3.Dot(plane.Normal, ray.Direction);
            if (Math.Abs(along) < MathUtil.ZeroTolerance)
                return Miss(out distance);
            float t = -(Vector3.Dot(plane.Normal, ray.Position) + plane.D) / along;
            if (t < 0f)
                return Miss(out distance);
            distance = t;
            return true;
        }

        public static bool RayIntersectsPlane(ref Ray ray, ref Plane plane, out Vector3 point) =>
            ToPoint(ref ray, RayIntersectsPlane(ref ray, ref plane, out float distance), distance, out point);

        /// <summary>The ray's first hit with the sphere, as the distance along the ray (0 when the ray starts inside).</summary>
        public static bool RayIntersectsSphere(ref Ray ray, ref BoundingSphere sphere, out float distance)
        {
            var m = ray.Position - sphere.Center;
            float a = ray.Direction.LengthSquared(), b = Vector3.Dot(m, ray.Direction), c = m.LengthSquared() - sphere.Radius * sphere.Radius;
            if (c <= 0f)
            {
                distance = 0f;
                return true;
            }
            float discriminant = b * b - a * c;
            if (b > 0f || discriminant < 0f || a < MathUtil.ZeroTolerance)
                return Miss(out distance);
            distance = (-b - (float)Math.Sqrt(discriminant)) / a;
            return true;
        }

        public static bool RayIntersectsSphere(ref Ray ray, ref BoundingSphere sphere, out Vector3 point) =>
            ToPoint(ref ray, RayIntersectsSphere(ref ray, ref sphere, out float distance), distance, out point);

        /// <summary>Whether the point lies on the ray.</summary>
        public static bool RayIntersectsPoint(ref Ray ray, ref Vector3 point)
        {
            var m = point - ray.Position;
            float a = ray.Direction.LengthSquared();
            float t = a < MathUtil.ZeroTolerance ? 0f : Math.Max(Vector3.Dot(m, ray.Direction) / a, 0f);
            return (ray.Position + t * ray.Direction - point).Length() <= Tolerance * Math.Max(1f, point.Length());
        }

        /// <summary>Whether the two rays meet, and where; parallel rays miss.</summary>
        public static bool RayIntersectsRay(ref Ray ray1, ref Ray ray2, out Vector3 point)
        {
            Vector3 d1 = ray1.Direction, d2 = ray2.Direction, r = ray1.Position - ray2.Position;
            var cross = Vector3.Cross(d1, d2);
            float denominator = cross.LengthSquared();
            if (denominator < MathUtil.ZeroTolerance * MathUtil.ZeroTolerance)
            {
                point = Vector3.Zero;
                return false;
            }
            // The parameters of the closest points of the two lines.
            float s = Vector3.Dot(Vector3.Cross(ray2.Position - ray1.Position, d2), cross) / denominator;
            float t = Vector3.Dot(Vector3.Cross(ray2.Position - ray1.Position, d1), cross) / denominator;
            Vector3 p1 = ray1.Position + s * d1, p2 = ray2.Position + t * d2;
            float tolerance = Tolerance * Math.Max(1f, Math.Max(p1.Length(), r.Length()));
            if (s < -tolerance || t < -tolerance || (p1 - p2).Length() > tolerance)
            {
                point = Vector3.Zero;
                return false;
            }
            point = p1;
            return true;
        }

        static bool Miss(out float distance)
        {
            distance = 0f;
            return false;
        }

        static bool ToPoint(ref Ray ray, bool hit, float distance, out Vector3 point)
        {
            point = hit ? ray.Position + distance * ray.Direction : Vector3.Zero;
            return hit;
        }

        // ---- planes

        public static PlaneIntersectionType PlaneIntersectsPoint(ref Plane plane, ref Vector3 point)
        {
            float distance = Vector3.Dot(plane.Normal, point) + plane.D;
            return distance > 0f ? PlaneIntersectionType.Front : distance < 0f ? PlaneIntersectionType.Back : PlaneIntersectionType.Intersecting;
        }

        public static PlaneIntersectionType PlaneIntersectsBox(ref Plane plane, ref BoundingBox box)
        {
            // The corners farthest along and against the normal decide.
            var n = plane.Normal;
            var far = new Vector3(n.X >= 0f ? box.Maximum.X : box.Minimum.X, n.Y >= 0f ? box.Maximum.Y : box.Minimum.Y, n.Z >= 0f ? box.Maximum.Z : box.Minimum.Z);
            var near = new Vector3(n.X >= 0f ? box.Minimum.X : box.Maximum.X, n.Y >= 0f ? box.Minimum.Y : box.Maximum.Y, n.Z >= 0f ? box.Minimum.Z : box.Maximum.Z);
            if (Vector3.Dot(n, far) + plane.D < 0f)
                return PlaneIntersectionType.Back;
            if (Vector3.Dot(n, near) + plane.D > 0f)
                return PlaneIntersectionType.Front;
            return PlaneIntersectionType.Intersecting;
        }

        public static PlaneIntersectionType PlaneIntersectsSphere(ref Plane plane, ref BoundingSphere sphere)
        {
            float distance = SignedDistance(ref plane, sphere.Center);
            return distance > sphere.Radius ? PlaneIntersectionType.Front : distance < -sphere.Radius ? PlaneIntersectionType.Back : PlaneIntersectionType.Intersecting;
        }

        /// <summary>Whether the planes cross: false for parallel planes.</summary>
        public static bool PlaneIntersectsPlane(ref Plane plane1, ref Plane plane2) =>
            Vector3.Cross(plane1.Normal, plane2.Normal).LengthSquared() >= MathUtil.ZeroTolerance * MathUtil.ZeroTolerance;

        /// <summary>Whether the planes cross, and the line where they do (unit direction Normal1 x Normal2).</summary>
        public static bool PlaneIntersectsPlane(ref Plane plane1, ref Plane plane2, out Ray line)
        {
            Vector3 n1 = plane1.Normal, n2 = plane2.Normal, direction = Vector3.Cross(n1, n2);
            float denominator = direction.LengthSquared();
            if (denominator < MathUtil.ZeroTolerance * MathUtil.ZeroTolerance)
            {
                line = new Ray();
                return false;
            }
            // The point of the line nearest the origin: it satisfies both plane equations and lies in their normals' span.
            var point = (-plane1.D * Vector3.Cross(n2, direction) - plane2.D * Vector3.Cross(direction, n1)) / denominator;
            line = new Ray(point, Vector3.Normalize(direction));
            return true;
        }

        // ---- boxes

        public static ContainmentType BoxContainsPoint(ref BoundingBox box, ref Vector3 point) =>
            point.X >= box.Minimum.X && point.X <= box.Maximum.X && point.Y >= box.Minimum.Y && point.Y <= box.Maximum.Y &&
            point.Z >= box.Minimum.Z && point.Z <= box.Maximum.Z ? ContainmentType.Contains : ContainmentType.Disjoint;

        /// <summary>How box2 lies in box1.</summary>
        public static ContainmentType BoxContainsBox(ref BoundingBox box1, ref BoundingBox box2)
        {
            if (!BoxIntersectsBox(ref box1, ref box2))
                return ContainmentType.Disjoint;
            Vector3 a = box1.Minimum, b = box1.Maximum, c = box2.Minimum, d = box2.Maximum;
            return a.X <= c.X && d.X <= b.X && a.Y <= c.Y && d.Y <= b.Y && a.Z <= c.Z && d.Z <= b.Z ? ContainmentType.Contains : ContainmentType.Intersects;
        }

        public static ContainmentType BoxContainsSphere(ref BoundingBox box, ref BoundingSphere sphere)
        {
            if (!BoxIntersectsSphere(ref box, ref sphere))
                return ContainmentType.Disjoint;
            var r = new Vector3(sphere.Radius);
            var inner = new BoundingBox(sphere.Center - r, sphere.Center + r);
            return BoxContainsBox(ref box, ref inner) == ContainmentType.Contains ? ContainmentType.Contains : ContainmentType.Intersects;
        }

        public static bool BoxIntersectsBox(ref BoundingBox box1, ref BoundingBox box2) =>
            box1.Minimum.X <= box2.Maximum.X && box2.Minimum.X <= box1.Maximum.X &&
            box1.Minimum.Y <= box2.Maximum.Y && box2.Minimum.Y <= box1.Maximum.Y &&
            box1.Minimum.Z <= box2.Maximum.Z && box2.Minimum.Z <= box1.Maximum.Z;

        public static bool BoxIntersectsSphere(ref BoundingBox box, ref BoundingSphere sphere)
        {
            ClosestPointBoxPoint(ref box, ref sphere.Center, out Vector3 closest);
            return (closest - sphere.Center).LengthSquared() <= sphere.Radius * sphere.Radius;
        }

        // ---- spheres

        public static ContainmentType SphereContainsPoint(ref BoundingSphere sphere, ref Vector3 point) =>
            (point - sphere.Center).LengthSquared() <= sphere.Radius * sphere.Radius ? ContainmentType.Contains : ContainmentType.Disjoint;

        /// <summary>How the box lies in the sphere: contained when all its corners are.</summary>
        public static ContainmentType SphereContainsBox(ref BoundingSphere sphere, ref BoundingBox box)
        {
            if (!BoxIntersectsSphere(ref box, ref sphere))
                return ContainmentType.Disjoint;
            foreach (var corner in box.GetCorners())
            {
                var c = corner;
                if (SphereContainsPoint(ref sphere, ref c) == ContainmentType.Disjoint)
                    return ContainmentType.Intersects;
            }
            return ContainmentType.Contains;
        }

        /// <summary>How sphere2 lies in sphere1.</summary>
        public static ContainmentType SphereContainsSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2)
        {
            float distance = (sphere2.Center - sphere1.Center).Length();
            if (distance > sphere1.Radius + sphere2.Radius)
                return ContainmentType.Disjoint;
            return distance + sphere2.Radius <= sphere1.Radius ? ContainmentType.Contains : ContainmentType.Intersects;
        }

        public static bool SphereIntersectsSphere(ref BoundingSphere sphere1, ref BoundingSphere sphere2) =>
            (sphere2.Center - sphere1.Center).Length() <= sphere1.Radius + sphere2.Radius;
    }
}
