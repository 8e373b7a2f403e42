/*
 * Update turns the point spread into a layer: it halves the circle size into a radius, then hands
 * Draw the paint, whether a spread was given, and a callback that draws one circle per point with
 * the paint it is passed. The resulting layer comes out through Output_Out.
 */
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Skia;
using _VL_Editors_.Editors.Advanced;
using _VL_Skia_.Graphics.Skia.Layers;

namespace _VL_EditorViews_.Graphics.Skia.EditorViews.PointsView.Experimental
{
    /// <summary>
    /// Draws a circle of the given diameter at the position of each editable point.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "P1bB18MlyTRO1yLBJGQi9H", PersistentId = "Lml7tONfclPOARgsXFq7Br")]
    public sealed class DrawPoints_Lml7tONfclPOARgsXFq7Br : PaintedLayer_C<DrawPoints_Lml7tONfclPOARgsXFq7Br>
    {
        DrawPoints_Lml7tONfclPOARgsXFq7Br(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static DrawPoints_Lml7tONfclPOARgsXFq7Br Create(NodeContext Node_Context) => new DrawPoints_Lml7tONfclPOARgsXFq7Br(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static DrawPoints_Lml7tONfclPOARgsXFq7Br CreateDefault() => new DrawPoints_Lml7tONfclPOARgsXFq7Br(NodeContext.Current, NewIdentity());

        public DrawPoints_Lml7tONfclPOARgsXFq7Br Update(Spread<EditablePoint_R<Vector2>> Points_In, float CircleSize_In, VaryingSKPaint Paint_In, out ILayer Output_Out)
        {
            // CircleSize is a diameter, so a size of 0.1 gives circles of radius 0.05.
            var radius = CircleSize_In / 2f;
            return Draw(Paint_In, Points_In != null, null, (canvas, paint) =>
            {
                // The positions are drawn as they are, in whatever space the canvas is set to.
                foreach (var point in Points_In)
                    canvas.DrawCircle(point.Position.X, point.Position.Y, radius, paint);
            }, out Output_Out);
        }
    }
}
