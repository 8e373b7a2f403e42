/*
 * Blends two rectangles into one and limits its size. FlexRectangle interpolates position by one
 * flexibility component and size by the other, then passes the blended rectangle to ValidateSize
 * together with Max_Size_In and returns that call's output.
 */
namespace _VL_Elementa_Layout_Grid_.Elementa.Layout.GridItemsManager
{
    [VL.Core.ElementAttribute(TracingId = 313734u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI")]
    public static class _Operations_
    {
        public static void FlexRectangle(Stride.Core.Mathematics.RectangleF Input_In,
                                         Stride.Core.Mathematics.RectangleF Input_2_In,
                                         Stride.Core.Mathematics.Vector2 Flexibility_In,
                                         Stride.Core.Mathematics.Vector2 Max_Size_In,
                                         out Stride.Core.Mathematics.RectangleF Output_Out)
        {
            VL.Lib.Mathematics.RectangleNodes
                .Rectangle(ref Input_In, out var left, out var top, out var width, out var height);
            VL.Lib.Mathematics.RectangleNodes
                .Rectangle(ref Input_2_In, out var left_2, out var top_2, out var width_2, out var height_2);
            // Flexibility X weights the position (left, top) and Flexibility Y weights the size
            // (width, height); 0 keeps Input_In's value and 1 takes Input_2_In's.
            VL.Lib.Mathematics.Vector2Nodes.Vector(ref Flexibility_In, out var x, out var y);
            // Example: lefts 0 and 10 with X = 0.5 give 5, while Y = 0 keeps Input_In's width
            // whatever width Input_2_In holds.
            var left_3 = VL.Lib.Primitive.Float32Extensions.Lerp(left, left_2, x);
            var top_3 = VL.Lib.Primitive.Float32Extensions.Lerp(top, top_2, x);
            var width_3 = VL.Lib.Primitive.Float32Extensions.Lerp(width, width_2, y);
            var height_3 = VL.Lib.Primitive.Float32Extensions.Lerp(height, height_2, y);
            var rectangle = VL.Lib.Mathematics.RectangleNodes.FromLRTB(left_3, top_3, width_3, height_3);
            // A default Vector2 goes in as ValidateSize's second argument, next to Max_Size_In.
            var vector_2 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_
                .ValidateSize(rectangle, vector_2, Max_Size_In, out var output);
            Output_Out = output;
        }
    }
}
