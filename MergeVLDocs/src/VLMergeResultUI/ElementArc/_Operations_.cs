/*
 * Turns a numeric level into a square size for an element arc. The diameter grows linearly with
 * the level. A rectangle of that width and height is joined from a default position using a center
 * anchor, and both the rectangle and the diameter are returned.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using _CoreLibBasics_._2D;
using _MergeVLDocs_.Main.VLMergeResultUI.ElementArc;

namespace _MergeVLDocs_.Main.VLMergeResultUI.ElementArc
{
    [Element(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Center anchor for the join, so the rectangle is placed around the position rather than
        /// from a corner.
        /// </summary>
        static readonly RectangleAnchor __Anchor0 = CompilationHelper.DeserializeString<RectangleAnchor>("Center");

        public static void BoundsAndDiameterFromLevel([SerializedDefaultValue("1", false)]  float Input_In, out RectangleF Output_Out, out float Diameter_Out)
        {
            // Diameter = level * 0.28 + 1.31. The default level 1 gives 1.59 and level 0 gives
            // 1.31; any level below about -4.68 gives a negative size.
            var __vs14 = 0.28f;
            var __v14 = __vs14;
            var __vs16 = Input_In;
            var __v16 = __vs16;
            var __vs18 = __v16 * __v14;
            var __v18 = __vs18;
            var __vs19 = 1.31f;
            var __v19 = __vs19;
            var __vs21 = __v18 + __v19;
            var __v21 = __vs21;
            var __vs22 = __v21;
            var __v22 = __vs22;
            var __vs27 = new Vector2(__v22,__v22);
            var __v27 = __vs27;
            var __vs28 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            var __v28 = __vs28;
            var __vs29 = __Anchor0;
            var __v29 = __vs29;
            RectangleNodes.Join(ref __v28, ref __v27, __v29, out var __vs31);
            var __v31 = __vs31;
            var __vs33 = __v31;
            var __v33 = __vs33;
            Output_Out = __v33;
            var __vs34 = __v22;
            var __v34 = __vs34;
            var __vs36 = __v34;
            var __v36 = __vs36;
            Diameter_Out = __v36;
        }
    }
}
