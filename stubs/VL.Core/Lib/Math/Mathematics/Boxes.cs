// Stands in for VL.Lib.Mathematics of the VL core library: oriented boxes, viewports, pick rays and circles.
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    /// <summary>A box given by its half sizes along its local axes and the transformation that places it.</summary>
    [Serializable]
    public struct OrientedBoundingBox : IEquatable<OrientedBoundingBox>
    {
        /// <summary>The half sizes along the local axes.</summary>
        public Vector3 Extents;

        public Matrix Transformation;

        public OrientedBoundingBox(Vector3 extents, Matrix transformation)
        {
            Extents = extents;
            Transformation = transformation;
        }

        public OrientedBoundingBox(Vector3 minimum, Vector3 maximum)
        {
            Extents = (maximum - minimum) * 0.5f;
            Transformation = Rotations.Identity();
            SetTranslation(ref Transformation, (minimum + maximum) * 0.5f);
        }

        public OrientedBoundingBox(BoundingBox box) : this(box.Minimum, box.Maximum)
        {
        }

        /// <summary>The axis aligned box around the points.</summary>
        public OrientedBoundingBox(Vector3[] points)
        {
            // For a null or empty point array this stub returns a zero-size box at the origin,
            // while the library throws an ArgumentNullException.
            if (points == null || points.Length == 0)
            {
                Extents = new Vector3(0f, 0f, 0f);
                Transformation = Rotations.Identity();
                return;
            }
            Vector3 min = points[0], max = points[0];
            foreach (var p in points)
            {
                min = new Vector3(Math.Min(min.X, p.X), Math.Min(min.Y, p.Y), Math.Min(min.Z, p.Z));
                max = new Vector3(Math.Max(max.X, p.X), Math.Max(max.Y, p.Y), Math.Max(max.Z, p.Z));
            }
            this = new OrientedBoundingBox(min, max);
        }

        public Vector3 Center => new Vector3(Transformation.M41, Transformation.M42, Transformation.M43);

        /// <summary>The full edge lengths along the local axes.</summary>
        public Vector3 Size => Extents * 2f;

        /// <summary>The full edge lengths in world space, with the transformation's scale.</summary>
        public Vector3 GetSize()
        {
            var scale = AxisScale(Transformation);
            return new Vector3(Math.Abs(Extents.X) * 2f * scale.X, Math.Abs(Extents.Y) * 2f * scale.Y, Math.Abs(Extents.Z) * 2f * scale.Z);
        }

        public Vector3 GetSizeSquared()
        {
            var s = GetSize();
            return new Vector3(s.X * s.X, s.Y * s.Y, s.Z * s.Z);
        }

        public Vector3[] GetCorners()
        {
            var corners = new Vector3[8];
            var e = Extents;
            for (int i = 0; i < 8; i++)
            {
                // This stub numbers the corners by the bits of the index: bit 0 picks +X, bit 1
                // picks +Y and bit 2 picks -Z, so corner 0 is (-X, -Y, +Z). The library uses a
                // fixed order of its own, starting at (+X, +Y, +Z), so the same index can name a
                // different corner in each.
                var local = new Vector3((i & 1) == 0 ? -e.X : e.X, (i & 2) == 0 ? -e.Y : e.Y, (i & 4) == 0 ? e.Z : -e.Z);
                corners[i] = TransformPoint(local, Transformation);
            }
            return corners;
        }

        /// <summary>Whether the ray hits the box; point is the first hit, in world space.</summary>
        public bool Intersects(ref Ray ray, out Vector3 point)
        {
            point = new Vector3(0f, 0f, 0f);
            var inverse = Rotations.Invert(Transformation);
            var origin = TransformPoint(ray.Position, inverse);
            var direction = TransformDirection(ray.Direction, inverse);
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            for (int axis = 0; axis < 3; axis++)
            {
                float o = Get(origin, axis), d = Get(direction, axis), e = Math.Abs(Get(Extents, axis));
                if (Math.Abs(d) < 1e-12f)
                {
                    if (o < -e || o > e)
                        return false;
                    continue;
                }
                float t1 = (-e - o) / d, t2 = (e - o) / d;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far)
                    return false;
            }
            if (far < 0f)
                return false;
            float t = near >= 0f ? near : far;
            point = TransformPoint(origin + direction * t, Transformation);
            return true;
        }

        public ContainmentType Contains(ref Vector3 point)
            => InsideLocal(TransformPoint(point, Rotations.Invert(Transformation))) ? ContainmentType.Contains : ContainmentType.Disjoint;

        public ContainmentType Contains(Vector3[] points)
        {
            var toLocal = Rotations.Invert(Transformation);
            int inside = 0;
            foreach (var p in points)
                if (InsideLocal(TransformPoint(p, toLocal)))
                    inside++;
            return inside == 0 ? ContainmentType.Disjoint : inside == points.Length ? ContainmentType.Contains : ContainmentType.Intersects;
        }

        public ContainmentType Contains(ref BoundingBox box)
        {
            var other = new OrientedBoundingBox(box);
            return Contains(ref other);
        }

        public ContainmentType Contains(ref OrientedBoundingBox other)
        {
            var corners = other.GetCorners();
            if (Contains(corners) == ContainmentType.Contains)
                return ContainmentType.Contains;
            return Separated(GetCorners(), corners, Axes(Transformation), Axes(other.Transformation)) ? ContainmentType.Disjoint : ContainmentType.Intersects;
        }

        /// <summary>With ignoreScale the radius counts in the box's local units, else in world units.</summary>
        public ContainmentType Contains(BoundingSphere sphere, bool ignoreScale)
        {
            var c = TransformPoint(sphere.Center, Rotations.Invert(Transformation));
            var scale = ignoreScale ? new Vector3(1f, 1f, 1f) : AxisScale(Transformation);
            var e = Abs(Extents);
            float distanceSquared = 0f;
            bool inside = true;
            for (int axis = 0; axis < 3; axis++)
            {
                float ci = Get(c, axis), ei = Get(e, axis), si = Get(scale, axis);
                float r = si != 0f ? sphere.Radius / si : float.PositiveInfinity;
                if (Math.Abs(ci) + r > ei)
                    inside = false;
                float outside = Math.Max(0f, Math.Abs(ci) - ei) * si;
                distanceSquared += outside * outside;
            }
            if (inside)
                return ContainmentType.Contains;
            return distanceSquared > sphere.Radius * sphere.Radius ? ContainmentType.Disjoint : ContainmentType.Intersects;
        }

        /// <summary>How the line segment from a to b lies against the box.</summary>
        public ContainmentType ContainsLine(ref Vector3 a, ref Vector3 b)
        {
            var toLocal = Rotations.Invert(Transformation);
            var p = TransformPoint(a, toLocal);
            var q = TransformPoint(b, toLocal);
            bool pInside = InsideLocal(p), qInside = InsideLocal(q);
            if (pInside && qInside)
                return ContainmentType.Contains;
            if (pInside || qInside)
                return ContainmentType.Intersects;
            float near = 0f, far = 1f;
            var d = q - p;
            for (int axis = 0; axis < 3; axis++)
            {
                float o = Get(p, axis), di = Get(d, axis), e = Math.Abs(Get(Extents, axis));
                if (Math.Abs(di) < 1e-12f)
                {
                    if (o < -e || o > e)
                        return ContainmentType.Disjoint;
                    continue;
                }
                float t1 = (-e - o) / di, t2 = (e - o) / di;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
                if (near > far)
                    return ContainmentType.Disjoint;
            }
            return ContainmentType.Intersects;
        }

        private bool InsideLocal(Vector3 p)
            => Math.Abs(p.X) <= Math.Abs(Extents.X) && Math.Abs(p.Y) <= Math.Abs(Extents.Y) && Math.Abs(p.Z) <= Math.Abs(Extents.Z);

        private static Vector3[] Axes(Matrix m)
            => new[] { new Vector3(m.M11, m.M12, m.M13), new Vector3(m.M21, m.M22, m.M23), new Vector3(m.M31, m.M32, m.M33) };

        /// <summary>Whether an axis separates the two corner sets (the box axes and their cross products).</summary>
        private static bool Separated(Vector3[] a, Vector3[] b, Vector3[] axesA, Vector3[] axesB)
        {
            var axes = new List<Vector3>(axesA);
            axes.AddRange(axesB);
            foreach (var u in axesA)
                foreach (var v in axesB)
                    axes.Add(Rotations.Cross(u, v));
            foreach (var axis in axes)
            {
                if (Rotations.Dot(axis, axis) < 1e-12f)
                    continue;
                Project(a, axis, out var minA, out var maxA);
                Project(b, axis, out var minB, out var maxB);
                if (maxA < minB || maxB < minA)
                    return true;
            }
            return false;
        }

        private static void Project(Vector3[] points, Vector3 axis, out float min, out float max)
        {
            min = float.PositiveInfinity;
            max = float.NegativeInfinity;
            foreach (var p in points)
            {
                float d = Rotations.Dot(p, axis);
                min = Math.Min(min, d);
                max = Math.Max(max, d);
            }
        }

        /// <summary>The matrix that maps box a onto box b; without scaling only position and orientation are mapped.</summary>
        public static Matrix GetBoxToBoxMatrix(ref OrientedBoundingBox a, ref OrientedBoundingBox b, bool noScaling)
        {
            var result = Rotations.Invert(a.Transformation);
            if (!noScaling)
            {
                var scaling = Rotations.Identity();
                scaling.M11 = Ratio(b.Extents.X, a.Extents.X);
                scaling.M22 = Ratio(b.Extents.Y, a.Extents.Y);
                scaling.M33 = Ratio(b.Extents.Z, a.Extents.Z);
                result = Rotations.Multiply(result, scaling);
            }
            return Rotations.Multiply(result, b.Transformation);
        }

        /// <summary>
        /// Grows a so that it also holds b, along a's axes. With noScaling the growth goes into the extents,
        /// else into the transformation's scale.
        /// </summary>
        public static void Merge(ref OrientedBoundingBox a, ref OrientedBoundingBox b, bool noScaling)
        {
            var toLocal = Rotations.Invert(a.Transformation);
            Vector3 max = Abs(a.Extents), min = new Vector3(-max.X, -max.Y, -max.Z);
            foreach (var corner in b.GetCorners())
            {
                var p = TransformPoint(corner, toLocal);
                min = new Vector3(Math.Min(min.X, p.X), Math.Min(min.Y, p.Y), Math.Min(min.Z, p.Z));
                max = new Vector3(Math.Max(max.X, p.X), Math.Max(max.Y, p.Y), Math.Max(max.Z, p.Z));
            }
            var half = (max - min) * 0.5f;
            var shift = Rotations.Identity();
            SetTranslation(ref shift, (min + max) * 0.5f);
            if (noScaling)
            {
                a.Extents = half;
            }
            else
            {
                var e = Abs(a.Extents);
                shift.M11 = Ratio(half.X, e.X);
                shift.M22 = Ratio(half.Y, e.Y);
                shift.M33 = Ratio(half.Z, e.Z);
            }
            a.Transformation = Rotations.Multiply(shift, a.Transformation);
        }

        public bool Equals(OrientedBoundingBox other) => Extents.Equals(other.Extents) && Transformation.Equals(other.Transformation);

        public override bool Equals(object obj) => obj is OrientedBoundingBox other && Equals(other);

        public override int GetHashCode() => (Extents.GetHashCode() * 397) ^ Transformation.GetHashCode();

        public static bool operator ==(OrientedBoundingBox left, OrientedBoundingBox right) => left.Equals(right);

        public static bool operator !=(OrientedBoundingBox left, OrientedBoundingBox right) => !left.Equals(right);

        private static float Ratio(float a, float b) => b != 0f ? a / b : 1f;

        private static Vector3 Abs(Vector3 v) => new Vector3(Math.Abs(v.X), Math.Abs(v.Y), Math.Abs(v.Z));

        private static float Get(Vector3 v, int axis) => axis == 0 ? v.X : axis == 1 ? v.Y : v.Z;

        internal static void SetTranslation(ref Matrix m, Vector3 t)
        {
            m.M41 = t.X;
            m.M42 = t.Y;
            m.M43 = t.Z;
        }

        internal static Vector3 AxisScale(Matrix m)
            => new Vector3(
                (float)Math.Sqrt(m.M11 * m.M11 + m.M12 * m.M12 + m.M13 * m.M13),
                (float)Math.Sqrt(m.M21 * m.M21 + m.M22 * m.M22 + m.M23 * m.M23),
                (float)Math.Sqrt(m.M31 * m.M31 + m.M32 * m.M32 + m.M33 * m.M33));

        internal static Vector3 TransformPoint(Vector3 v, Matrix m)
        {
            float x = v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31 + m.M41;
            float y = v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32 + m.M42;
            float z = v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33 + m.M43;
            float w = v.X * m.M14 + v.Y * m.M24 + v.Z * m.M34 + m.M44;
            return w != 0f && w != 1f ? new Vector3(x / w, y / w, z / w) : new Vector3(x, y, z);
        }

        internal static Vector3 TransformDirection(Vector3 v, Matrix m)
            => new Vector3(
                v.X * m.M11 + v.Y * m.M21 + v.Z * m.M31,
                v.X * m.M12 + v.Y * m.M22 + v.Z * m.M32,
                v.X * m.M13 + v.Y * m.M23 + v.Z * m.M33);
    }

    public static class BoxExtensions
    {
        public static OrientedBoundingBox BoxJoin(ref Vector3 extents, ref Matrix transformation) => new OrientedBoundingBox(extents, transformation);

        public static OrientedBoundingBox CreateCenterSize(ref Vector3 center, ref Vector3 size)
            => new OrientedBoundingBox(center - size * 0.5f, center + size * 0.5f);

        public static OrientedBoundingBox MultiplyScale(ref OrientedBoundingBox input, float scalar)
            => new OrientedBoundingBox(input.Extents * scalar, input.Transformation);

        public static OrientedBoundingBox DivideScale(ref OrientedBoundingBox input, float scalar)
            => new OrientedBoundingBox(input.Extents / scalar, input.Transformation);

        public static OrientedBoundingBox Scale(ref OrientedBoundingBox input, ref Vector3 scaling)
            => new OrientedBoundingBox(new Vector3(input.Extents.X * scaling.X, input.Extents.Y * scaling.Y, input.Extents.Z * scaling.Z), input.Transformation);

        /// <summary>The box placed by its transformation followed by the given one.</summary>
        public static OrientedBoundingBox Transform(ref OrientedBoundingBox input, ref Matrix transformation)
            => new OrientedBoundingBox(input.Extents, Rotations.Multiply(input.Transformation, transformation));

        public static OrientedBoundingBox Translate(ref OrientedBoundingBox input, ref Vector3 translation)
        {
            var t = input.Transformation;
            OrientedBoundingBox.SetTranslation(ref t, input.Center + translation);
            return new OrientedBoundingBox(input.Extents, t);
        }
    }

    public static class AlignedBoxExtensions
    {
        public static BoundingBox CreateCenterSize(ref Vector3 center, ref Vector3 size)
            => new BoundingBox(center - size * 0.5f, center + size * 0.5f);
    }

    /// <summary>A viewport in pixels, with its depth range.</summary>
    [Serializable]
    public struct ViewportF : IEquatable<ViewportF>
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;
        public float MinDepth;
        public float MaxDepth;

        public ViewportF(float x, float y, float width, float height, float minDepth = 0f, float maxDepth = 1f)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            MinDepth = minDepth;
            MaxDepth = maxDepth;
        }

        public bool Equals(ViewportF other)
            => X == other.X && Y == other.Y && Width == other.Width && Height == other.Height && MinDepth == other.MinDepth && MaxDepth == other.MaxDepth;

        public override bool Equals(object obj) => obj is ViewportF other && Equals(other);

        public override int GetHashCode() => (X, Y, Width, Height, MinDepth, MaxDepth).GetHashCode();
    }

    public static class RayNodes
    {
        /// <summary>The ray through the pixel, from the near to the far plane, back through the inverse of the world view projection.</summary>
        public static Ray GetPickRay(int x, int y, ViewportF viewport, Matrix worldViewProjection)
        {
            var inverse = Rotations.Invert(worldViewProjection);
            float nx = (x - viewport.X) / viewport.Width * 2f - 1f;
            float ny = 1f - (y - viewport.Y) / viewport.Height * 2f;
            var near = Unproject(new Vector3(nx, ny, 0f), inverse);
            var far = Unproject(new Vector3(nx, ny, 1f), inverse);
            return new Ray(near, Rotations.Normalize(far - near));
        }

        private static Vector3 Unproject(Vector3 v, Matrix inverse)
        {
            float x = v.X * inverse.M11 + v.Y * inverse.M21 + v.Z * inverse.M31 + inverse.M41;
            float y = v.X * inverse.M12 + v.Y * inverse.M22 + v.Z * inverse.M32 + inverse.M42;
            float z = v.X * inverse.M13 + v.Y * inverse.M23 + v.Z * inverse.M33 + inverse.M43;
            float w = v.X * inverse.M14 + v.Y * inverse.M24 + v.Z * inverse.M34 + inverse.M44;
            return w != 0f ? new Vector3(x / w, y / w, z / w) : new Vector3(x, y, z);
        }
    }

    /// <summary>A circle by its center and radius.</summary>
    [Serializable]
    public struct Circle : IEquatable<Circle>
    {
        public Vector2 Center;
        public float Radius;

        public Circle(Vector2 center, float radius)
        {
            Center = center;
            Radius = radius;
        }

        public bool Equals(Circle other) => Center.Equals(other.Center) && Radius == other.Radius;

        public override bool Equals(object obj) => obj is Circle other && Equals(other);

        public override int GetHashCode() => (Center.GetHashCode() * 397) ^ Radius.GetHashCode();
    }

    /// <summary>The point of a polygon that a position refers to. The parts only name the type, they use no value of it.</summary>
    public enum PolygonAnchor
    {
    }
}
