/*
 * Three paint setter nodes each hand the inherited Set a lambda that edits the SKPaint, together
 * with their input values. FontAndParagraph and SetTextAlignment then use SetTextSettings to
 * attach to the resulting VaryingSKPaint the settings an SKPaint lacks, such as vertical alignment
 * and line height. BreakAtRect later reads that line height. SetTextSize changes only the size.
 */
using System;
using SkiaSharp;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Text;
using VL.Skia;
using _VL_Skia_.Graphics.Skia.Paint;

namespace _VL_Skia_.Graphics.Skia.Text
{
    /// <summary>
    /// Sets the font (family and style), size and color of the text and the paragraph settings:
    /// line height (in multiples of the size), alignments and helpers.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "HsZhLZKEOOGP7Xiftx1SLN")]
    public sealed class FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN : PaintSetter_C<FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN>
    {
        FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN Create(NodeContext Node_Context) => new FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN CreateDefault() => new FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN(NodeContext.Current, NewIdentity());

        /// <summary>
        /// The line height comes in em and is turned into paint units on output. Horizontal
        /// alignment goes into the SKPaint; vertical alignment and helpers go only into the text
        /// settings.
        /// </summary>
        public FontAndParagraph_HsZhLZKEOOGP7Xiftx1SLN Update(VaryingSKPaint Input_In, FontList Family_Name_In, SKTypefaceStyle Style_In, float Size_In, Color4 Color_In, float Line_Height_in_em_In, SKTextAlign Horizontal_Alignment_In, VerticalTextAlignment Vertical_Alignment_In, bool Show_Helpers_In, out VaryingSKPaint Output_Out)
        {
            Set(Input_In, p =>
            {
                // Family and style together pick the typeface; a null family list passes a null
                // family name.
                p.Typeface = SKTypeface.FromFamilyName(Family_Name_In?.Value, Style_In);
                p.TextSize = Size_In;
                p.Color = Conversions.ToSKColor(ref Color_In);
                // Skia draws with a shader instead of the solid color when one is set, so clearing
                // it lets the color just set show.
                p.Shader = null;
                p.TextAlign = Horizontal_Alignment_In;
                return p;
            }, out var output, Family_Name_In, Style_In, Size_In, Color_In, Line_Height_in_em_In, Horizontal_Alignment_In, Vertical_Alignment_In, Show_Helpers_In);
            // Example: a size of 20 with a line height of 1.5 em gives a line height of 30.
            Output_Out = output.SetTextSettings(Size_In * Line_Height_in_em_In, Vertical_Alignment_In, Show_Helpers_In);
            return this;
        }
    }

    /// <summary>
    /// Sets only the text alignment: the horizontal one in the SKPaint, the vertical one in the
    /// text settings.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "JHQh0zez7YfLsB4gcDqon9")]
    public sealed class SetTextAlignment_JHQh0zez7YfLsB4gcDqon9 : PaintSetter_C<SetTextAlignment_JHQh0zez7YfLsB4gcDqon9>
    {
        SetTextAlignment_JHQh0zez7YfLsB4gcDqon9(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static SetTextAlignment_JHQh0zez7YfLsB4gcDqon9 Create(NodeContext Node_Context) => new SetTextAlignment_JHQh0zez7YfLsB4gcDqon9(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static SetTextAlignment_JHQh0zez7YfLsB4gcDqon9 CreateDefault() => new SetTextAlignment_JHQh0zez7YfLsB4gcDqon9(NodeContext.Current, NewIdentity());

        public SetTextAlignment_JHQh0zez7YfLsB4gcDqon9 Update(VaryingSKPaint Input_In, SKTextAlign Horizontal_Alignment_In, VerticalTextAlignment Vertical_Alignment_In, out VaryingSKPaint Output_Out)
        {
            Set(Input_In, p =>
            {
                p.TextAlign = Horizontal_Alignment_In;
                return p;
            }, out var output, Horizontal_Alignment_In, Vertical_Alignment_In);
            // Null is passed for line height and helpers, so only the vertical alignment is given
            // here.
            Output_Out = output.SetTextSettings(null, Vertical_Alignment_In, null);
            return this;
        }
    }

    /// <summary>
    /// Sets only the text size, in the paint's units. Unlike the other two setters, it returns
    /// whatever Set returns and adds no text settings.
    /// </summary>
    [Serializable]
    [VL.Core.Element(DocumentId = "TTuiw20kKkCQVOiomg84XZ", PersistentId = "QI38Jjk5kaVN53dJij0KIZ")]
    public sealed class SetTextSize_QI38Jjk5kaVN53dJij0KIZ : PaintSetter_C<SetTextSize_QI38Jjk5kaVN53dJij0KIZ>
    {
        SetTextSize_QI38Jjk5kaVN53dJij0KIZ(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNew]
        public static SetTextSize_QI38Jjk5kaVN53dJij0KIZ Create(NodeContext Node_Context) => new SetTextSize_QI38Jjk5kaVN53dJij0KIZ(Node_Context, NewIdentity());

        [VL.Core.CompilerServices.CreateDefault]
        public static SetTextSize_QI38Jjk5kaVN53dJij0KIZ CreateDefault() => new SetTextSize_QI38Jjk5kaVN53dJij0KIZ(NodeContext.Current, NewIdentity());

        public SetTextSize_QI38Jjk5kaVN53dJij0KIZ Update(VaryingSKPaint Input_In, float Value_In, out VaryingSKPaint Output_Out)
            => Set(Input_In, p =>
            {
                p.TextSize = Value_In;
                return p;
            }, out Output_Out, Value_In);
    }
}
