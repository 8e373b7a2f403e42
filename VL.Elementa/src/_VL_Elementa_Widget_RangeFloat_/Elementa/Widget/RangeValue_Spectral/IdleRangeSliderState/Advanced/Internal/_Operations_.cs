using VL.Core;
using VL.Lib.Mathematics;
using Stride.Core.Mathematics;

namespace _VL_Elementa_Widget_RangeFloat_.Elementa.Widget.RangeValue_Spectral.IdleRangeSliderState.Advanced.Internal
{
    /// <summary>
    /// The geometry the range slider's idle state and drawer share: where the selected span lies
    /// inside the widget, and which part of it the mouse is over.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 275600u, DocumentId = "DJnoc1TkkmVMVnnHNn6T3X")]
    public static class _Operations_
    {
        /// <summary>
        /// Width of the strip around each end of the span in which a press grabs that end; the
        /// same size as the smallest rectangle the range drawers draw.
        /// </summary>
        const float HandleSize = 0.02f;

        /// <summary>
        /// Maps the value from the limits onto the rectangle's width, full height: the lower end
        /// of the value on the left. Example: limits 0 to 10, value 2 to 5 on a rectangle from x 0
        /// to 1 gives x 0.2 to 0.5.
        /// </summary>
        public static void CalculateHorizontalRangeRectangle(RectangleF Rectangle_In, Range<float> Range_In, Range<float> Value_In, out RectangleF Rectangle_Out)
        {
            var from = Map(Value_In.From, Range_In, Rectangle_In.Left, Rectangle_In.Right);
            var to = Map(Value_In.To, Range_In, Rectangle_In.Left, Rectangle_In.Right);
            Rectangle_Out = new RectangleF(System.Math.Min(from, to), Rectangle_In.Top, System.Math.Abs(to - from), Rectangle_In.Height);
        }

        /// <summary>
        /// The vertical counterpart: the value grows upward, like the vertical slider bar, so the
        /// lower end of the value lies toward the bottom of the rectangle.
        /// </summary>
        public static void CalculateVerticalRangeRectangle(RectangleF Rectangle_In, Range<float> Range_In, Range<float> Value_In, out RectangleF Rectangle_Out)
        {
            var from = Map(Value_In.From, Range_In, Rectangle_In.Bottom, Rectangle_In.Top);
            var to = Map(Value_In.To, Range_In, Rectangle_In.Bottom, Rectangle_In.Top);
            Rectangle_Out = new RectangleF(Rectangle_In.Left, System.Math.Min(from, to), Rectangle_In.Width, System.Math.Abs(to - from));
        }

        public static void GetRangeRectangleByOrientation(bool Is_Vertical_In, RectangleF Bounds_In, Range<float> Range_In, Range<float> Value_In, out RectangleF Rectangle_Out)
        {
            if (Is_Vertical_In)
                CalculateVerticalRangeRectangle(Bounds_In, Range_In, Value_In, out Rectangle_Out);
            else
                CalculateHorizontalRangeRectangle(Bounds_In, Range_In, Value_In, out Rectangle_Out);
        }

        /// <summary>
        /// True when the position lies in the strip around the lower end of the span: its left
        /// edge, or its bottom edge when vertical.
        /// </summary>
        public static void CanDragMinBoundByOrientation(bool Is_Vertical_In, RectangleF Bounds_In, Range<float> Range_In, Range<float> Value_In, Vector2 Position_In, out bool Result_Out)
        {
            GetHandles(Is_Vertical_In, Bounds_In, Range_In, Value_In, out var minHandle, out _);
            Collision2D.RectContainsPoint(ref minHandle, ref Position_In, out Result_Out);
        }

        /// <summary>
        /// True when the position lies in the strip around the upper end of the span: its right
        /// edge, or its top edge when vertical.
        /// </summary>
        public static void CanDragMaxBoundByOrientation(bool Is_Vertical_In, RectangleF Bounds_In, Range<float> Range_In, Range<float> Value_In, Vector2 Position_In, out bool Result_Out)
        {
            GetHandles(Is_Vertical_In, Bounds_In, Range_In, Value_In, out _, out var maxHandle);
            Collision2D.RectContainsPoint(ref maxHandle, ref Position_In, out Result_Out);
        }

        /// <summary>
        /// True when the position lies on the span but on neither of its ends.
        /// </summary>
        public static void CanDragRangeRectangleByOrientation(bool Is_Vertical_In, RectangleF Bounds_In, Range<float> Range_In, Range<float> Value_In, Vector2 Position_In, out bool Result_Out)
        {
            GetRangeRectangleByOrientation(Is_Vertical_In, Bounds_In, Range_In, Value_In, out var rectangle);
            Collision2D.RectContainsPoint(ref rectangle, ref Position_In, out var inside);
            CanDragMinBoundByOrientation(Is_Vertical_In, Bounds_In, Range_In, Value_In, Position_In, out var onMin);
            CanDragMaxBoundByOrientation(Is_Vertical_In, Bounds_In, Range_In, Value_In, Position_In, out var onMax);
            Result_Out = inside && !onMin && !onMax;
        }

        static void GetHandles(bool isVertical, RectangleF bounds, Range<float> range, Range<float> value, out RectangleF minHandle, out RectangleF maxHandle)
        {
            if (isVertical)
            {
                var from = Map(value.From, range, bounds.Bottom, bounds.Top);
                var to = Map(value.To, range, bounds.Bottom, bounds.Top);
                minHandle = new RectangleF(bounds.Left, from - HandleSize / 2, bounds.Width, HandleSize);
                maxHandle = new RectangleF(bounds.Left, to - HandleSize / 2, bounds.Width, HandleSize);
            }
            else
            {
                var from = Map(value.From, range, bounds.Left, bounds.Right);
                var to = Map(value.To, range, bounds.Left, bounds.Right);
                minHandle = new RectangleF(from - HandleSize / 2, bounds.Top, HandleSize, bounds.Height);
                maxHandle = new RectangleF(to - HandleSize / 2, bounds.Top, HandleSize, bounds.Height);
            }
        }

        /// <summary>
        /// Linear map from the limits onto start..end. Limits of zero width give start.
        /// </summary>
        static float Map(float value, Range<float> range, float start, float end)
        {
            var width = range.To - range.From;
            return width == 0f ? start : start + (value - range.From) / width * (end - start);
        }
    }
}
