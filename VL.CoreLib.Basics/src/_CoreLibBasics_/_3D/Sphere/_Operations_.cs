/*
 * Exposes Stride bounding spheres as stateless static functions. They compare spheres, read the
 * center and radius, build a sphere from a center and radius, from a bounding box or from an array
 * of points, and merge two spheres into one that encloses both. Each function hands its result
 * back through an out parameter.
 */
namespace _CoreLibBasics_._3D.Sphere
{
    using Stride.Core.Mathematics;

    using VL.Core;
    using VL.Core.CompilerServices;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        public static void NE(
            BoundingSphere Input_In,
            BoundingSphere Input_2_In,
            out bool Result_Out)
        {
            bool __Result_Out__ = (Input_In != Input_2_In);
            Result_Out = __Result_Out__;
        }
        
        public static void OperatorEquals(
            BoundingSphere Input_In,
            BoundingSphere Input_2_In,
            out bool Result_Out)
        {
            bool __Result_Out__ = (Input_In == Input_2_In);
            Result_Out = __Result_Out__;
        }
        
        public static void Center(
            BoundingSphere Input_In,
            out Vector3 Center_Out)
        {
            Vector3 __Center_Out__ = Input_In.Center;
            Center_Out = __Center_Out__;
        }
        
        public static void FromBox(
            BoundingBox Box_In,
            out BoundingSphere Result_Out)
        {
            BoundingSphere.FromBox(ref Box_In, out BoundingSphere __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void FromPointCloud(
            Vector3[] Points_In,
            out BoundingSphere Result_Out)
        {
            // The array is passed straight to BoundingSphere.FromPoints, so its contents and
            // length determine the fitted sphere.
            BoundingSphere.FromPoints(Points_In, out BoundingSphere __Result_Out__);
            Result_Out = __Result_Out__;
        }
        
        public static void Merge(
            BoundingSphere Value_1_In,
            BoundingSphere Value_2_In,
            out BoundingSphere Output_Out)
        {
            // Produces a single sphere enclosing both inputs; the inputs are by-value copies and
            // are not modified.
            BoundingSphere.Merge(ref Value_1_In, ref Value_2_In, out BoundingSphere __Output_Out__);
            Output_Out = __Output_Out__;
        }
        
        public static void Radius(
            BoundingSphere Input_In,
            out float Radius_Out)
        {
            float __Radius_Out__ = Input_In.Radius;
            Radius_Out = __Radius_Out__;
        }
        
        /// <summary>
        /// The radius defaults to 0.5, so an unconfigured sphere at the origin has a diameter of 1.
        /// </summary>
        public static void Sphere_Join(
            Vector3 Center_In,
            [SerializedDefaultValue("0.5", false)] float Radius_In,
            out BoundingSphere Output_Out)
        {
            BoundingSphere __Output_Out__ = new BoundingSphere(Center_In, Radius_In);
            Output_Out = __Output_Out__;
        }
    }
}
