/*
 * Passes a three-component vector through unchanged as an output parameter.
 */
namespace _VL_Editors_.Editors
{
    namespace _3D
    {
        namespace Advanced
        {
            [VL.Core.ElementAttribute(TracingId = 37232u, DocumentId = "RMDMfKmnIrVPStLdWe8u30")]
            public static class _Operations_
            {
                public static void ToXYZ(Stride.Core.Mathematics.Vector3 Vector_In, out Stride.Core.Mathematics.Vector3 Output_Out)
                {
                    // No conversion takes place: the output keeps the same X, Y and Z values, so
                    // (1, 2, 3) comes out as (1, 2, 3).
                    Output_Out = Vector_In;
                }
            }
        }
    }
}
