/*
 * Exposes 3D containment, intersection, closest-point and distance tests between oriented and
 * axis-aligned boxes, spheres, planes, rays, points and frustums as void methods with out
 * parameters. Each method makes exactly one call. Oriented-box tests go to instance methods of
 * OrientedBoundingBox, frustum tests go to the static BoundingFrustumNodes, and the remaining
 * tests go to Stride's CollisionHelper. The answer is either held in a local and then assigned to
 * the out parameter, or written straight into the out parameter by the callee. No method keeps
 * state, so the methods are independent and can be called in any order.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib._3D;
using VL.Lib.Mathematics;

#pragma warning disable 0612
namespace _CoreLibBasics_._3D.Collision
{
    /// <summary>
    /// The Element attribute attaches a numeric tracing id and a document id string to the class;
    /// none of the methods below read them.
    /// </summary>
    [Element(TracingId = 79152U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Both boxes are oriented. The answer comes from the Contains instance method on Input_In,
        /// with Obb_In as its argument, so Input_In is the container and Obb_In the tested box;
        /// swapping them asks the opposite question. ContainmentType rather than bool lets a
        /// partial overlap be told apart from full containment.
        /// </summary>
        public static void BoxContainsBox(OrientedBoundingBox Input_In, OrientedBoundingBox Obb_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = Input_In.Contains(ref Obb_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// The _Aligned suffix marks that the inner shape is an axis-aligned BoundingBox. The same
        /// Contains name on Input_In resolves to a different overload purely through the argument's
        /// type.
        /// </summary>
        public static void BoxContainsBox_Aligned(OrientedBoundingBox Input_In, BoundingBox Box_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = Input_In.Contains(ref Box_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// With both boxes axis aligned, the test moves from an oriented-box instance method to the
        /// static CollisionHelper.BoxContainsBox. The argument order is kept exactly as given.
        /// </summary>
        public static void BoxContainsBox_BothAligned(BoundingBox Box_1_In, BoundingBox Box_2_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = CollisionHelper.BoxContainsBox(ref Box_1_In, ref Box_2_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// L1_In and L2_In are the two end points handed to ContainsLine. Because the result is a
        /// ContainmentType, a segment crossing the box surface is reported separately from one
        /// lying wholly inside.
        /// </summary>
        public static void BoxContainsLineSegment(OrientedBoundingBox Input_In, global::Stride.Core.Mathematics.Vector3 L1_In, global::Stride.Core.Mathematics.Vector3 L2_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = Input_In.ContainsLine(ref L1_In, ref L2_In);
            Result_Out = containmentType;
        }

        public static void BoxContainsPoint(OrientedBoundingBox Input_In, global::Stride.Core.Mathematics.Vector3 Point_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = Input_In.Contains(ref Point_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// The same point test as BoxContainsPoint, but for an axis-aligned box, answered by
        /// CollisionHelper instead of an OrientedBoundingBox method.
        /// </summary>
        public static void BoxContainsPoint_Aligned(BoundingBox Box_In, global::Stride.Core.Mathematics.Vector3 Point_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = CollisionHelper.BoxContainsPoint(ref Box_In, ref Point_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// The whole array goes to Contains in one call, so one ContainmentType describes all
        /// points together. Unlike the other calls, the array is not passed by ref, and how a null
        /// or empty array is treated is left to Contains.
        /// </summary>
        public static void BoxContainsPoints(OrientedBoundingBox Input_In, global::Stride.Core.Mathematics.Vector3[] Points_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = Input_In.Contains(Points_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// Ignore_Scale_In is forwarded unchanged as the second argument of Contains. Its
        /// SerializedDefaultValue attribute records false, both as the text "False" and as a value.
        /// The C# signature itself has no default, so C# callers must still pass the flag.
        /// </summary>
        public static void BoxContainsSphere(OrientedBoundingBox Input_In, BoundingSphere Sphere_In, [SerializedDefaultValue("False", false)] bool Ignore_Scale_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = Input_In.Contains(Sphere_In, Ignore_Scale_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// Sphere-in-box containment for an axis-aligned box. For oriented boxes, use
        /// BoxContainsSphere, which also offers the scale flag.
        /// </summary>
        public static void BoxContainsSphere_Aligned(BoundingBox Box_In, BoundingSphere Sphere_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = CollisionHelper.BoxContainsSphere(ref Box_In, ref Sphere_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// Intersection tests answer only yes or no, unlike the Contains methods, which grade the
        /// relation. Both boxes here are axis aligned, and there is no oriented-box variant in this
        /// class.
        /// </summary>
        public static void BoxIntersectsBox(BoundingBox Box_1_In, BoundingBox Box_2_In, out bool Result_Out)
        {
            bool flag = CollisionHelper.BoxIntersectsBox(ref Box_1_In, ref Box_2_In);
            Result_Out = flag;
        }

        public static void BoxIntersectsSphere(BoundingBox Box_In, BoundingSphere Sphere_In, out bool Result_Out)
        {
            bool flag = CollisionHelper.BoxIntersectsSphere(ref Box_In, ref Sphere_In);
            Result_Out = flag;
        }

        /// <summary>
        /// CollisionHelper fills the local result through its out parameter, and the value is then
        /// forwarded to Result_Out. The three ClosestPoint methods that follow use the same
        /// two-step pattern.
        /// </summary>
        public static void ClosestPointBoxPoint(BoundingBox Box_In, global::Stride.Core.Mathematics.Vector3 Point_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            global::Stride.Core.Mathematics.Vector3 result;
            CollisionHelper.ClosestPointBoxPoint(ref Box_In, ref Point_In, out result);
            Result_Out = result;
        }

        public static void ClosestPointPlanePoint(global::Stride.Core.Mathematics.Plane Plane_In, global::Stride.Core.Mathematics.Vector3 Point_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            global::Stride.Core.Mathematics.Vector3 result;
            CollisionHelper.ClosestPointPlanePoint(ref Plane_In, ref Point_In, out result);
            Result_Out = result;
        }

        public static void ClosestPointSpherePoint(BoundingSphere Sphere_In, global::Stride.Core.Mathematics.Vector3 Point_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            global::Stride.Core.Mathematics.Vector3 result;
            CollisionHelper.ClosestPointSpherePoint(ref Sphere_In, ref Point_In, out result);
            Result_Out = result;
        }

        /// <summary>
        /// Both spheres are passed in the given order, and a single point comes back.
        /// </summary>
        public static void ClosestPointSphereSphere(BoundingSphere Sphere_1_In, BoundingSphere Sphere_2_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            global::Stride.Core.Mathematics.Vector3 result;
            CollisionHelper.ClosestPointSphereSphere(ref Sphere_1_In, ref Sphere_2_In, out result);
            Result_Out = result;
        }

        /// <summary>
        /// The Distance methods return one float each from CollisionHelper. Their second argument
        /// selects the overload: box, point or sphere.
        /// </summary>
        public static void DistanceBoxBox(BoundingBox Box_1_In, BoundingBox Box_2_In, out float Result_Out)
        {
            float num = CollisionHelper.DistanceBoxBox(ref Box_1_In, ref Box_2_In);
            Result_Out = num;
        }

        public static void DistanceBoxPoint(BoundingBox Box_In, global::Stride.Core.Mathematics.Vector3 Point_In, out float Result_Out)
        {
            float num = CollisionHelper.DistanceBoxPoint(ref Box_In, ref Point_In);
            Result_Out = num;
        }

        public static void DistancePlanePoint(global::Stride.Core.Mathematics.Plane Plane_In, global::Stride.Core.Mathematics.Vector3 Point_In, out float Result_Out)
        {
            float num = CollisionHelper.DistancePlanePoint(ref Plane_In, ref Point_In);
            Result_Out = num;
        }

        public static void DistanceSpherePoint(BoundingSphere Sphere_In, global::Stride.Core.Mathematics.Vector3 Point_In, out float Result_Out)
        {
            float num = CollisionHelper.DistanceSpherePoint(ref Sphere_In, ref Point_In);
            Result_Out = num;
        }

        public static void DistanceSphereSphere(BoundingSphere Sphere_1_In, BoundingSphere Sphere_2_In, out float Result_Out)
        {
            float num = CollisionHelper.DistanceSphereSphere(ref Sphere_1_In, ref Sphere_2_In);
            Result_Out = num;
        }

        /// <summary>
        /// Frustum tests pass the frustum by ref to the static BoundingFrustumNodes.Contains or
        /// Intersects. The overload is picked by the type of the second argument: box, point,
        /// sphere, plane or ray.
        /// </summary>
        public static void FrustumContainsBox(BoundingFrustum Input_In, BoundingBox Box_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = BoundingFrustumNodes.Contains(ref Input_In, ref Box_In);
            Result_Out = containmentType;
        }

        public static void FrustumContainsPoint(BoundingFrustum Input_In, global::Stride.Core.Mathematics.Vector3 Point_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = BoundingFrustumNodes.Contains(ref Input_In, ref Point_In);
            Result_Out = containmentType;
        }

        public static void FrustumContainsSphere(BoundingFrustum Input_In, BoundingSphere Sphere_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = BoundingFrustumNodes.Contains(ref Input_In, ref Sphere_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// Unlike FrustumContainsBox, this method yields a plain bool, so it cannot distinguish
        /// full containment from a partial overlap.
        /// </summary>
        public static void FrustumIntersectsBox(BoundingFrustum Input_In, BoundingBox Box_In, out bool Result_Out)
        {
            bool flag = BoundingFrustumNodes.Intersects(ref Input_In, ref Box_In);
            Result_Out = flag;
        }

        /// <summary>
        /// Against a plane, the frustum result is a PlaneIntersectionType rather than a bool,
        /// saying whether the frustum lies in front of the plane, behind it, or crosses it.
        /// </summary>
        public static void FrustumIntersectsPlane(BoundingFrustum Input_In, global::Stride.Core.Mathematics.Plane Plane_In, out PlaneIntersectionType Result_Out)
        {
            PlaneIntersectionType planeIntersectionType = BoundingFrustumNodes.Intersects(ref Input_In, ref Plane_In);
            Result_Out = planeIntersectionType;
        }

        /// <summary>
        /// Both distances are nullable floats written by the helper directly into the out
        /// parameters, so a caller must check HasValue before reading them. Result_Out holds the
        /// returned bool.
        /// </summary>
        public static void FrustumIntersectsRay(BoundingFrustum Input_In, global::Stride.Core.Mathematics.Ray Ray_In, out bool Result_Out, out float? In_Distance_Out, out float? Out_Distance_Out)
        {
            bool flag = BoundingFrustumNodes.Intersects(ref Input_In, ref Ray_In, out In_Distance_Out, out Out_Distance_Out);
            Result_Out = flag;
        }

        public static void FrustumIntersectsSphere(BoundingFrustum Input_In, BoundingSphere Sphere_In, out bool Result_Out)
        {
            bool flag = BoundingFrustumNodes.Intersects(ref Input_In, ref Sphere_In);
            Result_Out = flag;
        }

        /// <summary>
        /// The plane tests against a box, a point and a sphere all return PlaneIntersectionType,
        /// which gives the side of the plane on which the shape lies, or that the shape crosses the
        /// plane.
        /// </summary>
        public static void PlaneIntersectsBox(global::Stride.Core.Mathematics.Plane Plane_In, BoundingBox Box_In, out PlaneIntersectionType Result_Out)
        {
            PlaneIntersectionType planeIntersectionType = CollisionHelper.PlaneIntersectsBox(ref Plane_In, ref Box_In);
            Result_Out = planeIntersectionType;
        }

        /// <summary>
        /// Answers only whether the two planes intersect. PlaneIntersectsPlane_IntersectionLine
        /// calls an overload of the same name that also yields the line.
        /// </summary>
        public static void PlaneIntersectsPlane(global::Stride.Core.Mathematics.Plane Plane_1_In, global::Stride.Core.Mathematics.Plane Plane_2_In, out bool Result_Out)
        {
            bool flag = CollisionHelper.PlaneIntersectsPlane(ref Plane_1_In, ref Plane_2_In);
            Result_Out = flag;
        }

        /// <summary>
        /// The intersection line is expressed as a Ray and written by the helper straight into
        /// Line_Out.
        /// </summary>
        public static void PlaneIntersectsPlane_IntersectionLine(global::Stride.Core.Mathematics.Plane Plane_1_In, global::Stride.Core.Mathematics.Plane Plane_2_In, out bool Result_Out, out global::Stride.Core.Mathematics.Ray Line_Out)
        {
            bool flag = CollisionHelper.PlaneIntersectsPlane(ref Plane_1_In, ref Plane_2_In, out Line_Out);
            Result_Out = flag;
        }

        public static void PlaneIntersectsPoint(global::Stride.Core.Mathematics.Plane Plane_In, global::Stride.Core.Mathematics.Vector3 Point_In, out PlaneIntersectionType Result_Out)
        {
            PlaneIntersectionType planeIntersectionType = CollisionHelper.PlaneIntersectsPoint(ref Plane_In, ref Point_In);
            Result_Out = planeIntersectionType;
        }

        public static void PlaneIntersectsSphere(global::Stride.Core.Mathematics.Plane Plane_In, BoundingSphere Sphere_In, out PlaneIntersectionType Result_Out)
        {
            PlaneIntersectionType planeIntersectionType = CollisionHelper.PlaneIntersectsSphere(ref Plane_In, ref Sphere_In);
            Result_Out = planeIntersectionType;
        }

        /// <summary>
        /// Unlike the aligned variants below, the oriented box comes first and the ray second. The
        /// hit point is collected in the local vector before both outputs are set.
        /// </summary>
        public static void RayIntersectsBox(OrientedBoundingBox Input_In, global::Stride.Core.Mathematics.Ray Ray_In, out bool Result_Out, out global::Stride.Core.Mathematics.Vector3 Point_Out)
        {
            global::Stride.Core.Mathematics.Vector3 vector;
            bool flag = Input_In.Intersects(ref Ray_In, out vector);
            Result_Out = flag;
            Point_Out = vector;
        }

        /// <summary>
        /// This method and RayIntersectsBox_Aligned call the same CollisionHelper.RayIntersectsBox
        /// name. The float local selects the distance overload, while the Vector3 local in the next
        /// method selects the point overload. Changing a local's type would silently switch which
        /// value is returned.
        /// </summary>
        public static void RayIntersectsBox_Aligned_Distance(global::Stride.Core.Mathematics.Ray Ray_In, BoundingBox Box_In, out bool Result_Out, out float Distance_Out)
        {
            float num;
            bool flag = CollisionHelper.RayIntersectsBox(ref Ray_In, ref Box_In, out num);
            Result_Out = flag;
            Distance_Out = num;
        }

        public static void RayIntersectsBox_Aligned(global::Stride.Core.Mathematics.Ray Ray_In, BoundingBox Box_In, out bool Result_Out, out global::Stride.Core.Mathematics.Vector3 Point_Out)
        {
            global::Stride.Core.Mathematics.Vector3 vector;
            bool flag = CollisionHelper.RayIntersectsBox(ref Ray_In, ref Box_In, out vector);
            Result_Out = flag;
            Point_Out = vector;
        }

        /// <summary>
        /// The Vector3 local selects the point overload of CollisionHelper.RayIntersectsPlane.
        /// RayIntersectsPlane_Distance uses a float local to get the distance instead.
        /// </summary>
        public static void RayIntersectsPlane(global::Stride.Core.Mathematics.Ray Ray_In, global::Stride.Core.Mathematics.Plane Plane_In, out bool Result_Out, out global::Stride.Core.Mathematics.Vector3 Point_Out)
        {
            global::Stride.Core.Mathematics.Vector3 vector;
            bool flag = CollisionHelper.RayIntersectsPlane(ref Ray_In, ref Plane_In, out vector);
            Result_Out = flag;
            Point_Out = vector;
        }

        public static void RayIntersectsPlane_Distance(global::Stride.Core.Mathematics.Ray Ray_In, global::Stride.Core.Mathematics.Plane Plane_In, out bool Result_Out, out float Distance_Out)
        {
            float num;
            bool flag = CollisionHelper.RayIntersectsPlane(ref Ray_In, ref Plane_In, out num);
            Result_Out = flag;
            Distance_Out = num;
        }

        /// <summary>
        /// Only a bool comes back. There is no point or distance output for this pair.
        /// </summary>
        public static void RayIntersectsPoint(global::Stride.Core.Mathematics.Ray Ray_In, global::Stride.Core.Mathematics.Vector3 Point_In, out bool Result_Out)
        {
            bool flag = CollisionHelper.RayIntersectsPoint(ref Ray_In, ref Point_In);
            Result_Out = flag;
        }

        /// <summary>
        /// Both rays are passed in the given order. The single Vector3 output is filled by the
        /// helper alongside the returned bool.
        /// </summary>
        public static void RayIntersectsRay(global::Stride.Core.Mathematics.Ray Ray_1_In, global::Stride.Core.Mathematics.Ray Ray_2_In, out bool Result_Out, out global::Stride.Core.Mathematics.Vector3 Point_Out)
        {
            global::Stride.Core.Mathematics.Vector3 vector;
            bool flag = CollisionHelper.RayIntersectsRay(ref Ray_1_In, ref Ray_2_In, out vector);
            Result_Out = flag;
            Point_Out = vector;
        }

        /// <summary>
        /// The sphere tests mirror the box and plane ones. The local's type, Vector3 here and float
        /// in RayIntersectsSphere_Distance, decides which CollisionHelper.RayIntersectsSphere
        /// overload runs.
        /// </summary>
        public static void RayIntersectsSphere(global::Stride.Core.Mathematics.Ray Ray_In, BoundingSphere Sphere_In, out bool Result_Out, out global::Stride.Core.Mathematics.Vector3 Point_Out)
        {
            global::Stride.Core.Mathematics.Vector3 vector;
            bool flag = CollisionHelper.RayIntersectsSphere(ref Ray_In, ref Sphere_In, out vector);
            Result_Out = flag;
            Point_Out = vector;
        }

        public static void RayIntersectsSphere_Distance(global::Stride.Core.Mathematics.Ray Ray_In, BoundingSphere Sphere_In, out bool Result_Out, out float Distance_Out)
        {
            float num;
            bool flag = CollisionHelper.RayIntersectsSphere(ref Ray_In, ref Sphere_In, out num);
            Result_Out = flag;
            Distance_Out = num;
        }

        /// <summary>
        /// Sphere containment is graded by ContainmentType, just as box containment is. The sphere
        /// is the container and the second input the tested shape.
        /// </summary>
        public static void SphereContainsBox(BoundingSphere Sphere_In, BoundingBox Box_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = CollisionHelper.SphereContainsBox(ref Sphere_In, ref Box_In);
            Result_Out = containmentType;
        }

        public static void SphereContainsPoint(BoundingSphere Sphere_In, global::Stride.Core.Mathematics.Vector3 Point_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = CollisionHelper.SphereContainsPoint(ref Sphere_In, ref Point_In);
            Result_Out = containmentType;
        }

        public static void SphereContainsSphere(BoundingSphere Sphere_1_In, BoundingSphere Sphere_2_In, out ContainmentType Result_Out)
        {
            ContainmentType containmentType = CollisionHelper.SphereContainsSphere(ref Sphere_1_In, ref Sphere_2_In);
            Result_Out = containmentType;
        }

        /// <summary>
        /// A plain yes or no for two spheres. SphereContainsSphere gives the graded relation for
        /// the same inputs.
        /// </summary>
        public static void SphereIntersectsSphere(BoundingSphere Sphere_1_In, BoundingSphere Sphere_2_In, out bool Result_Out)
        {
            bool flag = CollisionHelper.SphereIntersectsSphere(ref Sphere_1_In, ref Sphere_2_In);
            Result_Out = flag;
        }
    }
}
