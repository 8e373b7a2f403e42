/*
 * Exposes Stride rays as stateless static functions. They compare two rays, read a ray's position
 * and direction, build a ray from those two parts, and compute a picking ray from a screen
 * position. Each result is copied into an out parameter.
 */
namespace _CoreLibBasics_._3D.Ray
{
    using Stride.Core.Mathematics;

    using VL.Core;
    using VL.Core.CompilerServices;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        public static void NE(
            Ray Input_In,
            Ray Input_2_In,
            out bool Result_Out)
        {
            bool __Result_Out__ = (Input_In != Input_2_In);
            Result_Out = __Result_Out__;
        }
        
        public static void OperatorEquals(
            Ray Input_In,
            Ray Input_2_In,
            out bool Result_Out)
        {
            bool __Result_Out__ = (Input_In == Input_2_In);
            Result_Out = __Result_Out__;
        }
        
        public static void Direction(
            Ray Input_In,
            out Vector3 Direction_Out)
        {
            Vector3 __Direction_Out__ = Input_In.Direction;
            Direction_Out = __Direction_Out__;
        }
        
        public static void GetPickRay(
            int X_In,
            int Y_In,
            VL.Lib.Mathematics.ViewportF Viewport_In,
            Matrix World_View_Projection_In,
            out Ray Result_Out)
        {
            // Turns integer pixel coordinates within the given viewport into a ray. It uses the
            // combined world-view-projection matrix, so the space of the ray follows whatever that
            // matrix maps from.
            Ray __Result_Out__ = VL.Lib.Mathematics.RayNodes.GetPickRay(X_In, Y_In, Viewport_In, World_View_Projection_In);
            Result_Out = __Result_Out__;
        }
        
        public static void Position(
            Ray Input_In,
            out Vector3 Position_Out)
        {
            Vector3 __Position_Out__ = Input_In.Position;
            Position_Out = __Position_Out__;
        }
        
        public static void Ray_Join(
            Vector3 Position_In,
            Vector3 Direction_In,
            out Ray Output_Out)
        {
            // Position and direction are handed to the Ray constructor exactly as given. This
            // method does not normalize the direction.
            Ray __Output_Out__ = new Ray(Position_In, Direction_In);
            Output_Out = __Output_Out__;
        }
    }
}
