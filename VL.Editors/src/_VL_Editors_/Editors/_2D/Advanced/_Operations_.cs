/*
 * Lifts a 2D vector into 3D by splitting it into X and Y and building a Vector3 from them.
 */
using VL.Core;
using VL.Lib.Mathematics;

namespace _VL_Editors_.Editors._2D.Advanced
{
    [ElementAttribute(TracingId = 37232u, DocumentId = "RMDMfKmnIrVPStLdWe8u30")]
    public static class _Operations_
    {
        public static void ToXYZ(Stride.Core.Mathematics.Vector2 Vector_In,
                                    out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Vector2Nodes.Vector(ref Vector_In, out var x, out var y);

            // Z is fixed at zero, so (3, 4) becomes (3, 4, 0).
            var z = 0f;

            var _output = new Stride.Core.Mathematics.Vector3(x, y, z);
            Output_Out = _output;
        }
    }
}
