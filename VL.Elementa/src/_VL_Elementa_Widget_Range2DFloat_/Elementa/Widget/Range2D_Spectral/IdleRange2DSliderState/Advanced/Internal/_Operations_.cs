using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using VL.Core;
using VL.Lib.Mathematics;
using Stride.Core.Mathematics;

namespace _VL_Elementa_Widget_Range2DFloat_.Elementa.Widget.Range2D_Spectral.IdleRange2DSliderState.Advanced.Internal
{
    /// <summary>
    /// The geometry the 2D range slider's idle state and drawer share: where the selected area
    /// lies inside the element, and which of its edges the mouse is over.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 272900u, DocumentId = "AldNHNCuuyiMcpZavigqwn")]
    public static class _Operations_
    {
        /// <summary>
        /// Width of the strip around each edge of the area in which a press grabs that edge; the
        /// same size as the smallest rectangle the drawer draws.
        /// </summary>
        const float HandleSize = 0.02f;

        /// <summary>
        /// Maps the element's range value from its limits (the value's Min) onto the element's
        /// global bounds. X grows to the right and Y grows upward, as on the 2D slider, so the
        /// lower end of the value is the bottom left corner of the area.
        /// </summary>
        public static void CalculateRangeRectangle(IElementum_I Input_In, out RectangleF Output_Out)
        {
            _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetGlobalBounds_IElementum(Input_In, out var bounds);
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent_IElementum<NumericValue_C<Range<Vector2>>, __WITNESS__>(Input_In, out var numericValue, out _);
            numericValue.GetValueT_(out var value).GetMin(out var limits);
            var left = Map(value.From.X, limits.From.X, limits.To.X, bounds.Left, bounds.Right);
            var right = Map(value.To.X, limits.From.X, limits.To.X, bounds.Left, bounds.Right);
            var bottom = Map(value.From.Y, limits.From.Y, limits.To.Y, bounds.Bottom, bounds.Top);
            var top = Map(value.To.Y, limits.From.Y, limits.To.Y, bounds.Bottom, bounds.Top);
            Output_Out = new RectangleF(System.Math.Min(left, right), System.Math.Min(top, bottom), System.Math.Abs(right - left), System.Math.Abs(bottom - top));
        }

        public static void CanDragLeftBound(IElementum_I Input_In, Vector2 Position_In, out bool Result_Out)
        {
            CalculateRangeRectangle(Input_In, out var r);
            Result_Out = Contains(new RectangleF(r.Left - HandleSize / 2, r.Top, HandleSize, r.Height), Position_In);
        }

        public static void CanDragRightBound(IElementum_I Input_In, Vector2 Position_In, out bool Result_Out)
        {
            CalculateRangeRectangle(Input_In, out var r);
            Result_Out = Contains(new RectangleF(r.Right - HandleSize / 2, r.Top, HandleSize, r.Height), Position_In);
        }

        public static void CanDragTopBound(IElementum_I Input_In, Vector2 Position_In, out bool Result_Out)
        {
            CalculateRangeRectangle(Input_In, out var r);
            Result_Out = Contains(new RectangleF(r.Left, r.Top - HandleSize / 2, r.Width, HandleSize), Position_In);
        }

        public static void CanDragBottomBound(IElementum_I Input_In, Vector2 Position_In, out bool Result_Out)
        {
            CalculateRangeRectangle(Input_In, out var r);
            Result_Out = Contains(new RectangleF(r.Left, r.Bottom - HandleSize / 2, r.Width, HandleSize), Position_In);
        }

        /// <summary>
        /// True when the position lies on the area but on none of its edges.
        /// </summary>
        public static void CanDragAllBound(IElementum_I Input_In, Vector2 Position_In, out bool Result_Out)
        {
            CalculateRangeRectangle(Input_In, out var r);
            Result_Out = Contains(new RectangleF(r.Left + HandleSize / 2, r.Top + HandleSize / 2, r.Width - HandleSize, r.Height - HandleSize), Position_In);
        }

        static bool Contains(RectangleF rectangle, Vector2 position)
        {
            Collision2D.RectContainsPoint(ref rectangle, ref position, out var inside);
            return inside;
        }

        /// <summary>
        /// Linear map from min..max onto start..end. Limits of zero width give start.
        /// </summary>
        static float Map(float value, float min, float max, float start, float end)
        {
            return max == min ? start : start + (value - min) / (max - min) * (end - start);
        }

        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<NumericValue_C<Range<Vector2>>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Range<Vector2>>
        {
            public void CreateDefault(out NumericValue_C<Range<Vector2>> Output_Out)
            {
                Output_Out = NumericValue_C<Range<Vector2>>.CreateDefault<__WITNESS__>();
            }

            public void CreateDefault(out Range<Vector2> Output_Out)
            {
                Output_Out = new Range<Vector2>(_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
            }
        }
    }
}
