/*
 * Cuts characters off the front of a text until the ellipsis plus the rest fits the width,
 * measuring each try with the paint. A text that already fits passes through unchanged, and
 * nothing is kept between calls.
 */
using System;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.Text
{
    /// <summary>
    /// Shortens a text that is wider than the width (measured with the paint) by dropping
    /// characters at its start and putting the ellipsis in their place, so its end stays visible.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "Pyb0lyOah8lQZkEtv2TlXn")]
    public sealed class Ellipsis_Left_Pixel_Pyb0lyOah8lQZkEtv2TlXn : VLObject, IDisposable
    {
        Ellipsis_Left_Pixel_Pyb0lyOah8lQZkEtv2TlXn(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static Ellipsis_Left_Pixel_Pyb0lyOah8lQZkEtv2TlXn Create(NodeContext Node_Context) => new Ellipsis_Left_Pixel_Pyb0lyOah8lQZkEtv2TlXn(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static Ellipsis_Left_Pixel_Pyb0lyOah8lQZkEtv2TlXn CreateDefault() => new Ellipsis_Left_Pixel_Pyb0lyOah8lQZkEtv2TlXn(NodeContext.Current, NewIdentity());

        public Ellipsis_Left_Pixel_Pyb0lyOah8lQZkEtv2TlXn Update(string Input_In, string Ellipsis_In, float Width_In, VaryingSKPaint Paint_In, out string Output_Out)
        {
            var text = Input_In ?? "";
            var ellipsis = Ellipsis_In ?? "";
            var paint = (Paint_In ?? new VaryingSKPaint()).Paint;
            var output = text;
            // The loop starts at 1 because the whole text was just measured as too wide. Example:
            // with "abcdef", where only the ellipsis plus "def" fits, it tries "bcdef" and "cdef",
            // then stops at start 3 and gives the ellipsis plus "def".
            if (paint.MeasureText(text) > Width_In)
            {
                int start = 1;
                while (start < text.Length && paint.MeasureText(ellipsis + text.Substring(start)) > Width_In)
                    start++;
                // If nothing fits, start reaches the length and only the ellipsis remains.
                // Math.Min covers an empty text with a negative width, where start is 1 but the
                // length is 0.
                output = ellipsis + text.Substring(Math.Min(start, text.Length));
            }
            Output_Out = output;
            return this;
        }

        public void Dispose()
        {
        }
    }
}
