/*
 * Computes a layout rectangle by blending a local rectangle toward outer bounds by flexibility
 * factors, then capping its size. Both input rectangles are split around their centers. Position
 * and size are interpolated with the X factor for horizontal values and the Y factor for vertical
 * values. The size is then limited per component by a maximum, and the result is joined back
 * around the blended center.
 */
using System;
using System.Linq;
using VL.Core;
using VL.Lib.Mathematics;
using Stride.Core.Mathematics;

#pragma warning disable 109

namespace _VL_Elementa_.Elementa.LayoutableRoot.Internal
{
	[ElementAttribute(TracingId = 151013u, DocumentId = "RFpVcPNN2izOKCgwQWWU6Q")]
    public static class _Operations_
    {
			/// <summary>
			/// Anchors for splitting the local bounds, splitting the outer bounds and joining the
			/// result; the static constructor sets all three to Center, so every position here is a
			/// rectangle's center.
			/// </summary>
			static RectangleAnchor __Anchor0;
		static RectangleAnchor __Anchor1;
		static RectangleAnchor __Anchor2;
		public static void ApplyFlexibility(_VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Input_In, RectangleF Local_Bounds_In, RectangleF Bounds_In, out RectangleF Local_Bounds_Out)
		{
		    Stride.Core.Mathematics.Vector2 flexibility;
		    Input_In.Split(out flexibility, out Stride.Core.Mathematics.Vector2 maxSize);
		    VL.Lib.Mathematics.Vector2Nodes.Vector(ref flexibility, out System.Single flexX, out System.Single flexY);
		    VL.Lib.Mathematics.RectangleAnchor localAnchor = __Anchor0;
		    Stride.Core.Mathematics.Vector2 localPosition;
		    RectangleNodes.Split(ref Local_Bounds_In, localAnchor, out localPosition, out Stride.Core.Mathematics.Vector2 localSize);
		    VL.Lib.Mathematics.Vector2Nodes.Vector(ref localPosition, out System.Single localX, out System.Single localY);
		    VL.Lib.Mathematics.RectangleAnchor boundsAnchor = __Anchor1;
		    Stride.Core.Mathematics.Vector2 boundsPosition;
		    RectangleNodes.Split(ref Bounds_In, boundsAnchor, out boundsPosition, out Stride.Core.Mathematics.Vector2 boundsSize);
		    VL.Lib.Mathematics.Vector2Nodes.Vector(ref boundsPosition, out System.Single boundsX, out System.Single boundsY);
		    // Lerp with factor 0 keeps the local value and with factor 1 takes the bounds value;
		    // for example localX 10, boundsX 50 and flexX 0.5 give 30.
		    System.Single positionX = VL.Lib.Primitive.Float32Extensions.Lerp(localX, boundsX, flexX);
		    VL.Lib.Mathematics.Vector2Nodes.Vector(ref localSize, out System.Single localWidth, out System.Single localHeight);
		    VL.Lib.Mathematics.Vector2Nodes.Vector(ref boundsSize, out System.Single boundsWidth, out System.Single boundsHeight);
		    System.Single width = VL.Lib.Primitive.Float32Extensions.Lerp(localWidth, boundsWidth, flexX);
		    System.Single positionY = VL.Lib.Primitive.Float32Extensions.Lerp(localY, boundsY, flexY);
		    System.Single height = VL.Lib.Primitive.Float32Extensions.Lerp(localHeight, boundsHeight, flexY);
		    Stride.Core.Mathematics.Vector2 size = new Stride.Core.Mathematics.Vector2(width, height);
		    // Clamped per component: a blended width of 60 with maxSize.X 40 becomes 40, and
		    // because the rectangle is rebuilt from its center it shrinks equally on both sides.
		    _CoreLibBasics_._2D.Vector2._Operations_.Min(size, maxSize, out Stride.Core.Mathematics.Vector2 clampedSize);
		    Stride.Core.Mathematics.Vector2 position = new Stride.Core.Mathematics.Vector2(positionX, positionY);
		    VL.Lib.Mathematics.RectangleAnchor resultAnchor = __Anchor2;
		    RectangleNodes.Join(ref position, ref clampedSize, resultAnchor, out Stride.Core.Mathematics.RectangleF rectangleF);
		    Local_Bounds_Out = rectangleF;
		}

static _Operations_( )
{
__Anchor0 = CompilationHelper.DeserializeString<RectangleAnchor>("Center");
__Anchor1 = CompilationHelper.DeserializeString<RectangleAnchor>("Center");
__Anchor2 = CompilationHelper.DeserializeString<RectangleAnchor>("Center");
}

    }
}
#pragma warning restore 109
