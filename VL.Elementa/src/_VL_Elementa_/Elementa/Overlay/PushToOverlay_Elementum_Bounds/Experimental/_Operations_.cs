/*
 * Tests a rectangle against client bounds with strict comparisons, so a rectangle whose edge lies
 * exactly on a client edge still counts as inside.
 */
using System;
using VL.Core;

#pragma warning disable 1591 // Missing XML comment

namespace _VL_Elementa_.Elementa.Overlay.PushToOverlay_Elementum_Bounds.Experimental
{
    [VL.Core.ElementAttribute(DocumentId = "RFpVcPNN2izOKCgwQWWU6Q")]
    public static class _Operations_
    {
        /// <summary>
        /// Whether the rectangle reaches outside the client bounds, on any side.
        /// </summary>
        public static bool OutsideCheck(global::Stride.Core.Mathematics.RectangleF Input_In, global::Stride.Core.Mathematics.RectangleF Client_Bounds_In)
        {
            // Example: an input Right of 100.5 against a client Right of 100 gives true, while an
            // input Left of 0 against a client Left of 0 adds nothing.
            return Input_In.Left < Client_Bounds_In.Left || Input_In.Top < Client_Bounds_In.Top || Input_In.Right > Client_Bounds_In.Right || Input_In.Bottom > Client_Bounds_In.Bottom;
        }
    }
}
