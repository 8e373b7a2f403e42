/*
 * Computes one baseline point for each text line inside a rectangle. Two Update overloads read the
 * Skia paint, the line height and the vertical alignment, one from a VaryingSKPaint and one from a
 * SkiaPaint_R's favorites. Both then share the static Align. Align picks x from the paint's text
 * align and a start y from the vertical alignment and the font metrics. It then steps each line
 * down by one line height. Only the count of lines matters here, not their text.
 */
using System;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Layers.Text
{
    /// <summary>
    /// The baseline position of each line of a text set into bounds: horizontally at the left, the
    /// middle or the right of the bounds (the paint's text align); vertically the lines, one line
    /// height apart, start below the top (Top, Baseline), sit in the middle (Center) or end above the
    /// bottom (Bottom).
    /// </summary>
    [Serializable]
    public sealed class AlignTextWithinBounds_P : VLObject, IDisposable
    {
        AlignTextWithinBounds_P(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static AlignTextWithinBounds_P Create(NodeContext Node_Context) => new AlignTextWithinBounds_P(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static AlignTextWithinBounds_P CreateDefault() => new AlignTextWithinBounds_P(NodeContext.Current, NewIdentity());

        public AlignTextWithinBounds_P Update(RectangleF Bounds_In, VaryingSKPaint Paint_In, Spread<string> Lines_In, out Spread<Vector2> Baseline_Positions_Out)
        {
            // A null paint is replaced by a new default VaryingSKPaint, so the metrics and line
            // height come from its defaults.
            var paint = Paint_In ?? new VaryingSKPaint();
            Baseline_Positions_Out = Align(Bounds_In, paint.Paint, paint.LineHeight, paint.VerticalTextAlignment, Lines_In);
            return this;
        }

        public AlignTextWithinBounds_P Update(RectangleF Bounds_In, SkiaPaint_R Paint_In, Spread<string> Lines_In, out Spread<Vector2> Baseline_Positions_Out)
        {
            var paint = Paint_In ?? SkiaPaint_R.CreateDefault();
            // The Skia paint supplies the font metrics and text align. The favorites supply the
            // line height and vertical alignment.
            paint.SKPaint(out var skPaint);
            paint.Favorites_(out var favorites);
            favorites.LineHeight(out var lineHeight);
            favorites.VerticalTextAlignment(out var verticalAlignment);
            Baseline_Positions_Out = Align(Bounds_In, skPaint, lineHeight, verticalAlignment, Lines_In);
            return this;
        }

        static Spread<Vector2> Align(RectangleF bounds, SKPaint paint, float lineHeight, VerticalTextAlignment verticalAlignment, Spread<string> lines)
        {
            // Null lines and an empty spread both give an empty result.
            int count = lines?.Count ?? 0;
            if (count == 0)
                return Spread<Vector2>.Empty;
            var metrics = paint.FontMetrics;
            // Skia's ascent is negative because it lies above the baseline. Negating it gives a
            // positive distance, so both values measure outward from the baseline.
            float ascent = -metrics.Ascent, descent = metrics.Descent;
            // Any text align other than Center and Right uses the left edge. This matches how Skia
            // places text relative to x.
            float x = paint.TextAlign == SKTextAlign.Center ? bounds.Center.X : paint.TextAlign == SKTextAlign.Right ? bounds.Right : bounds.Left;
            float y;
            switch (verticalAlignment)
            {
                case VerticalTextAlignment.Center:
                    // The block is (count-1) line heights plus ascent and descent tall, centered
                    // on the bounds. With 3 lines, line height 20, ascent 15, descent 5 and center
                    // y 100, the block is 60 tall with its top at 70. The baselines are then 85,
                    // 105 and 125.
                    y = bounds.Center.Y - ((count - 1) * lineHeight + ascent + descent) / 2f + ascent;
                    break;
                case VerticalTextAlignment.Bottom:
                    // The last baseline sits one descent above the bottom, and the first sits
                    // (count-1) line heights above that. With bottom 200, descent 5, 3 lines and
                    // line height 20, the baselines are 155, 175 and 195.
                    y = bounds.Bottom - descent - (count - 1) * lineHeight;
                    break;
                // Top, Baseline and any other value all start the first line one ascent below the
                // top.
                default:
                    y = bounds.Top + ascent;
                    break;
            }
            var builder = new SpreadBuilder<Vector2>();
            for (int i = 0; i < count; i++)
                builder.Add(new Vector2(x, y + i * lineHeight));
            return builder.ToSpread();
        }

        public void Dispose()
        {
        }
    }
}
