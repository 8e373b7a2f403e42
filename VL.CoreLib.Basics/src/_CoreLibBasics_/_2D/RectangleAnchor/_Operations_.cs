using VL.Core;
using VL.Core.CompilerServices;

namespace _CoreLibBasics_._2D.RectangleAnchor
{
    using RectangleAnchor = global::VL.Lib.Mathematics.RectangleAnchor;

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        /// <summary>
        /// TopLeft: a position given with the default anchor is the top left corner, so the
        /// rectangle grows right and down from it.
        /// </summary>
        [CreateDefault]
        public static RectangleAnchor CreateDefault()
        {
            return RectangleAnchor.TopLeft;
        }
    }
}
