using VL.Core;
using VL.Core.CompilerServices;

namespace _CoreLibBasics_.IO.Mouse.MouseDevice.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static partial class _Operations_
    {
        /// <summary>
        /// The default mouse is the empty one, so an unconnected input has a usable value.
        /// </summary>
        [CreateDefault]
        public static global::VL.Lib.IO.Mouse CreateDefault()
        {
            return global::VL.Lib.IO.Mouse.Empty;
        }
    }
}
