using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Text
{
    /// <summary>
    /// Measuring and breaking text with a paint; widths and heights are in the paint's units.
    /// </summary>
    public static partial class _Operations_
    {
        static SKPaint ToSKPaint(VaryingSKPaint paint) => (paint ?? new VaryingSKPaint()).Paint;

        static SKPaint ToSKPaint(SkiaPaint_R paint)
        {
            (paint ?? SkiaPaint_R.CreateDefault()).SKPaint(out var skPaint);
            return skPaint;
        }

        static float LineHeight(SkiaPaint_R paint)
        {
            (paint ?? SkiaPaint_R.CreateDefault()).Favorites_(out var favorites);
            favorites.LineHeight(out var lineHeight);
            return lineHeight;
        }

        public static void MeasureText_UnCached(string Input_In, SKPaint Paint_In, out float Output_Out) => Output_Out = Paint_In.MeasureText(Input_In ?? "");

        public static void MeasureText_UnCached(string Input_In, VaryingSKPaint Paint_In, out float Output_Out) => MeasureText_UnCached(Input_In, ToSKPaint(Paint_In), out Output_Out);

        public static void MeasureText_UnCached(string Input_In, SkiaPaint_R Paint_In, out float Output_Out) => MeasureText_UnCached(Input_In, ToSKPaint(Paint_In), out Output_Out);

        /// <summary>
        /// The longest start of the text that fits into the width (with Break at Words, ending
        /// before a word that doesn't fit, where the line has more than one word) and the rest.
        /// </summary>
        public static void SplitAtWidth(string Input_In, float Width_In, bool Break_at_Words_In, SKPaint Paint_In, out string Output_Out, out string Leftover_Out)
        {
            var text = Input_In ?? "";
            int count = (int)Paint_In.BreakText(text, Math.Max(0f, Width_In));
            if (count < text.Length && Break_at_Words_In)
            {
                int space = text.LastIndexOf(' ', Math.Max(0, count));
                if (space > 0)
                    count = space;
            }
            // At least one character goes to each line, so breaking always ends.
            if (count == 0 && text.Length > 0)
                count = 1;
            Output_Out = text.Substring(0, count);
            Leftover_Out = text.Substring(count).TrimStart(' ');
        }

        static IEnumerable<string> BreakLines(IEnumerable<string> lines, float width, bool breakAtWords, SKPaint paint)
        {
            foreach (var line in lines ?? Enumerable.Empty<string>())
            {
                var rest = line ?? "";
                do
                {
                    SplitAtWidth(rest, width, breakAtWords, paint, out var fitting, out rest);
                    yield return fitting;
                }
                while (rest.Length > 0);
            }
        }

        /// <summary>
        /// Breaks each line into lines that fit into the width; nothing remains.
        /// </summary>
        public static void BreakAtWidth(IEnumerable<string> Input_In, float Width_In, bool Break_at_Words_In, VaryingSKPaint Paint_In, out SpreadBuilder<string> Lines_Out, out SpreadBuilder<string> Remaining_Lines_Out)
        {
            Lines_Out = new SpreadBuilder<string>();
            Lines_Out.AddRange(BreakLines(Input_In, Width_In, Break_at_Words_In, ToSKPaint(Paint_In)));
            Remaining_Lines_Out = new SpreadBuilder<string>();
        }

        static void BreakAtRect(IEnumerable<string> input, RectangleF rectangle, bool breakAtWords, bool alignBottom, SKPaint paint, float lineHeight, out IEnumerable<string> lines, out IEnumerable<string> leftover)
        {
            var all = BreakLines(input, rectangle.Width, breakAtWords, paint).ToList();
            var metrics = paint.FontMetrics;
            var firstLine = metrics.Descent - metrics.Ascent;
            int fitting = rectangle.Height < firstLine ? 0 : 1 + (lineHeight > 0 ? (int)((rectangle.Height - firstLine) / lineHeight) : all.Count);
            fitting = Math.Min(fitting, all.Count);
            if (alignBottom)
            {
                lines = all.Skip(all.Count - fitting).ToList();
                leftover = all.Take(all.Count - fitting).ToList();
            }
            else
            {
                lines = all.Take(fitting).ToList();
                leftover = all.Skip(fitting).ToList();
            }
        }

        /// <summary>
        /// Breaks the lines at the width of the rectangle and keeps those that fit into its height
        /// (the first ones, or with Align Bottom the last ones); the others are the leftover.
        /// </summary>
        public static void BreakAtRect(IEnumerable<string> Input_In, RectangleF Rectangle_In, bool Break_at_Words_In, bool Align_Bottom_In, VaryingSKPaint Paint_In, out IEnumerable<string> Lines_Out, out IEnumerable<string> Leftover_Out)
            => BreakAtRect(Input_In, Rectangle_In, Break_at_Words_In, Align_Bottom_In, ToSKPaint(Paint_In), (Paint_In ?? new VaryingSKPaint()).LineHeight, out Lines_Out, out Leftover_Out);

        public static void BreakAtRect(IEnumerable<string> Input_In, RectangleF Rectangle_In, bool Break_at_Words_In, bool Align_Bottom_In, SkiaPaint_R Paint_In, out IEnumerable<string> Lines_Out, out IEnumerable<string> Leftover_Out)
            => BreakAtRect(Input_In, Rectangle_In, Break_at_Words_In, Align_Bottom_In, ToSKPaint(Paint_In), LineHeight(Paint_In), out Lines_Out, out Leftover_Out);

        /// <summary>
        /// Takes characters alternately from the start and the end while they fit into the size
        /// together with the ellipsis; fits is false where not even the ellipsis fits. The back
        /// characters come from the end inward.
        /// </summary>
        public static void PickCharactersFromEnds(Spread<string> Characters_In, string Ellipsis_In, float Size_In, SkiaPaint_R Paint_In, out bool Fits_Out, out Spread<string> Front_Out, out Spread<string> Back_Out)
        {
            var paint = ToSKPaint(Paint_In);
            var ellipsis = Ellipsis_In ?? "";
            var characters = Characters_In ?? Spread<string>.Empty;
            var front = new List<string>();
            var back = new List<string>();
            float width = paint.MeasureText(ellipsis);
            Fits_Out = width <= Size_In;
            int i = 0, j = characters.Count - 1;
            bool fromFront = true;
            while (Fits_Out && i <= j)
            {
                var c = fromFront ? characters[i] : characters[j];
                var next = width + paint.MeasureText(c);
                if (next > Size_In)
                    break;
                width = next;
                if (fromFront)
                    front.Add(characters[i++]);
                else
                    back.Add(characters[j--]);
                fromFront = !fromFront;
            }
            Front_Out = front.ToSpread();
            Back_Out = back.ToSpread();
        }

        /// <summary>
        /// Takes characters outward from the middle while they fit into the size together with an
        /// ellipsis on each side; fits is false where not even the two ellipses fit.
        /// </summary>
        public static void PickCharactersFromCenter(Spread<string> Characters_In, string Ellipsis_In, float Size_In, SkiaPaint_R Paint_In, out bool Fits_Out, out Spread<string> Picked_Out)
        {
            var paint = ToSKPaint(Paint_In);
            var ellipsis = Ellipsis_In ?? "";
            var characters = Characters_In ?? Spread<string>.Empty;
            float width = 2 * paint.MeasureText(ellipsis);
            Fits_Out = width <= Size_In;
            int first = characters.Count / 2, last = first - 1;
            bool right = true;
            while (Fits_Out && (first > 0 || last < characters.Count - 1))
            {
                int index = right && last < characters.Count - 1 || first == 0 ? last + 1 : first - 1;
                var next = width + paint.MeasureText(characters[index]);
                if (next > Size_In)
                    break;
                width = next;
                if (index > last)
                    last = index;
                else
                    first = index;
                right = !right;
            }
            Picked_Out = last >= first ? characters.Skip(first).Take(last - first + 1).ToSpread() : Spread<string>.Empty;
        }
    }
}
