/*
 * Exposes read-only node operations that each take a SkiaPaint_R and output one text-related
 * setting or measurement. Every operation follows the same path. It first asks the input for one
 * of its groups (Favorites_, FinePrint_ or LessFrequent_), or for its underlying SkiaSharp
 * SKPaint. It then reads a single value from that object and writes it to its out pin. The class
 * has no fields, so calls share no state and need no particular order; BreakText is the only
 * operation that also takes text and a width as inputs.
 */
namespace _VL_Skia_.Graphics.Skia.Text.Paint
{
    using VL.AppServices.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Model;
    using ElementAttribute = VL.Core.ElementAttribute;

    [Element(TracingId = 110830u, Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Reads vertical alignment in two hops: the input yields its Favorites_ group, whose
        /// VerticalTextAlignment query fills the value. The pin type is the VL.Skia enum, not a
        /// SkiaSharp type, unlike HorizontalAlignment below, which yields SkiaSharp's SKTextAlign.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "RTxEAbOFAtEQcD6t7esr2a", Name = "VerticalTextAlignment")]
        [ShowCategory(true)]
        public static void VerticalTextAlignment(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Vertical Text Alignment", PinVisibility.Visible, false, PinGroupKind.None, 0)] out VL.Skia.VerticalTextAlignment Vertical_Text_Alignment_Out)
        {
            var context = NodeContext.Default;
            
            #region Favorites_
            SkiaPaintFavorites_R Favorites_;
            // Every group-based operation starts with this same lookup on the input; the group
            // object is only a local here and is never passed out, except in DeviceKerningEnabled.
            Input_In.Favorites_(out Favorites_);
            #endregion Favorites_

            #region VerticalTextAlignment
            VL.Skia.VerticalTextAlignment VerticalTextAlignment;
            Favorites_.VerticalTextAlignment(out VerticalTextAlignment);
            #endregion VerticalTextAlignment
            Vertical_Text_Alignment_Out = VerticalTextAlignment;
        }

        /// <summary>
        /// Reads the fake-bold flag through the FinePrint_ group; the pin gets exactly what
        /// FinePrint_.FakeBoldText_ writes, with no conversion.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TaLPg8Fs1OZM8wtzM3PYBi", Name = "FakeBoldText")]
        [ShowCategory(true)]
        public static void FakeBoldText(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("FakeBoldText", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool FakeBoldText_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region FakeBoldText
            bool FakeBoldText;
            FinePrint_.FakeBoldText_(out FakeBoldText);
            #endregion FakeBoldText
            FakeBoldText_Out = FakeBoldText;
        }

        /// <summary>
        /// Skips the groups and reads SkiaSharp's FontSpacing property from the unwrapped SKPaint.
        /// The value is taken at call time, so it reflects whatever font state that SKPaint holds
        /// at that moment.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "OzOGyMJCVexPr0n2MalzXb", Name = "FontSpacing")]
        [ShowCategory(true)]
        public static void FontSpacing(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Font Spacing", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float Font_Spacing_Out)
        {
            var context = NodeContext.Default;
            
            #region SKPaint
            SkiaSharp.SKPaint SKPaint;
            // The SKPaint comes out through an out parameter; the property read below dereferences
            // it, so a null SKPaint would throw there rather than here.
            Input_In.SKPaint(out SKPaint);
            #endregion SKPaint

            #region FontSpacing
            float FontSpacing = SKPaint.FontSpacing;
            #endregion FontSpacing
            Font_Spacing_Out = FontSpacing;
        }

        /// <summary>
        /// Passes on the SkiaSharp SKPaintHinting value held in the FinePrint_ group. The enum
        /// value is copied straight through, so any value the group returns reaches the pin
        /// unchanged.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QMceI9TR4SKN5QMw0MrmAP", Name = "HintingLevel")]
        [ShowCategory(true)]
        public static void HintingLevel(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("HintingLevel", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaSharp.SKPaintHinting HintingLevel_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region HintingLevel
            SkiaSharp.SKPaintHinting HintingLevel;
            FinePrint_.HintingLevel_(out HintingLevel);
            #endregion HintingLevel
            HintingLevel_Out = HintingLevel;
        }

        /// <summary>
        /// Reads the embedded-bitmap flag from the FinePrint_ group, using the same two-step lookup
        /// as the other FinePrint_ flags.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "U4nOyVOuY8WQNG6WAQZYU3", Name = "IsEmbeddedBitmapText")]
        [ShowCategory(true)]
        public static void IsEmbeddedBitmapText(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("IsEmbeddedBitmapText", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool IsEmbeddedBitmapText_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region IsEmbeddedBitmapText
            bool IsEmbeddedBitmapText;
            FinePrint_.IsEmbeddedBitmapText_(out IsEmbeddedBitmapText);
            #endregion IsEmbeddedBitmapText
            IsEmbeddedBitmapText_Out = IsEmbeddedBitmapText;
        }

        /// <summary>
        /// Reads the LCD-rendering flag from the FinePrint_ group and forwards it without change.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "I6pDEhBeInxLwViN4HY1cl", Name = "LcdRenderText")]
        [ShowCategory(true)]
        public static void LcdRenderText(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("LcdRenderText", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool LcdRenderText_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region LcdRenderText
            bool LcdRenderText;
            FinePrint_.LcdRenderText_(out LcdRenderText);
            #endregion LcdRenderText
            LcdRenderText_Out = LcdRenderText;
        }

        /// <summary>
        /// Reads from the LessFrequent_ group, typed SkiaPaintLessFrequentlyUsed_R, rather than
        /// FinePrint_. The visible pin is spelled SubpixelText while the method and the group query
        /// use SubPixelText; the pin string is what users see, so renaming the method leaves the
        /// pin label as it is.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "KRtUTqgUO6cNKCQ4kinBOz", Name = "SubPixelText")]
        [ShowCategory(true)]
        public static void SubPixelText(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("SubpixelText", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool SubpixelText_Out)
        {
            var context = NodeContext.Default;
            
            #region LessFrequent_
            SkiaPaintLessFrequentlyUsed_R LessFrequent_;
            Input_In.LessFrequent_(out LessFrequent_);
            #endregion LessFrequent_

            #region SubPixelText
            bool SubPixelText;
            LessFrequent_.SubPixelText(out SubPixelText);
            #endregion SubPixelText
            SubpixelText_Out = SubPixelText;
        }

        /// <summary>
        /// Forwards the SkiaSharp SKTextEncoding stored in the FinePrint_ group. It reports the
        /// setting only and does not encode any text.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PYE4fGGv6WiMMVuBvYRVd2", Name = "TextEncoding")]
        [ShowCategory(true)]
        public static void TextEncoding(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("TextEncoding", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaSharp.SKTextEncoding TextEncoding_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region TextEncoding
            SkiaSharp.SKTextEncoding TextEncoding;
            FinePrint_.TextEncoding_(out TextEncoding);
            #endregion TextEncoding
            TextEncoding_Out = TextEncoding;
        }

        /// <summary>
        /// Reads the horizontal text scale factor from the FinePrint_ group as a float, passed
        /// through unchanged.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QJ68lRtB5KPQS1sraJLWcy", Name = "TextScaleX")]
        [ShowCategory(true)]
        public static void TextScaleX(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("TextScaleX", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float TextScaleX_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region TextScaleX
            float TextScaleX;
            FinePrint_.TextScaleX_(out TextScaleX);
            #endregion TextScaleX
            TextScaleX_Out = TextScaleX;
        }

        /// <summary>
        /// Reads text size from the Favorites_ group, the same group that supplies typeface,
        /// alignment and line height.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "S60OQQfcwOTNy5MrFjde1B", Name = "TextSize")]
        [ShowCategory(true)]
        public static void TextSize(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Text Size", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float Text_Size_Out)
        {
            var context = NodeContext.Default;
            
            #region Favorites_
            SkiaPaintFavorites_R Favorites_;
            Input_In.Favorites_(out Favorites_);
            #endregion Favorites_

            #region TextSize
            float TextSize;
            Favorites_.TextSize(out TextSize);
            #endregion TextSize
            Text_Size_Out = TextSize;
        }

        /// <summary>
        /// Reads the horizontal skew value from the FinePrint_ group; as with TextScaleX, the float
        /// is not clamped or converted.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "F2Jwgeq3kzxO3RQybJvNgy", Name = "TextSkewX")]
        [ShowCategory(true)]
        public static void TextSkewX(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("TextSkewX", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float TextSkewX_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region TextSkewX
            float TextSkewX;
            FinePrint_.TextSkewX_(out TextSkewX);
            #endregion TextSkewX
            TextSkewX_Out = TextSkewX;
        }

        /// <summary>
        /// Outputs the SKTypeface that the Favorites_ group writes out. SKTypeface is a class, so
        /// the pin carries that same reference and no typeface is created or disposed here. The
        /// method is named TypeFace but the pin and the group query use Typeface.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "DeZseJVgWVnMTEJINWoIlg", Name = "TypeFace")]
        [ShowCategory(true)]
        public static void TypeFace(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Typeface", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaSharp.SKTypeface Typeface_Out)
        {
            var context = NodeContext.Default;
            
            #region Favorites_
            SkiaPaintFavorites_R Favorites_;
            Input_In.Favorites_(out Favorites_);
            #endregion Favorites_

            #region TypeFace
            SkiaSharp.SKTypeface TypeFace;
            Favorites_.Typeface_(out TypeFace);
            #endregion TypeFace
            Typeface_Out = TypeFace;
        }

        /// <summary>
        /// Reads line height from the Favorites_ group. It is a separate value from FontSpacing
        /// above, which comes from the SKPaint itself.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "BHExH5LH0o3MhvWu28IMLW", Name = "LineHeight")]
        [ShowCategory(true)]
        public static void LineHeight(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Line Height", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float Line_Height_Out)
        {
            var context = NodeContext.Default;
            
            #region Favorites_
            SkiaPaintFavorites_R Favorites_;
            Input_In.Favorites_(out Favorites_);
            #endregion Favorites_

            #region LineHeight
            float LineHeight;
            Favorites_.LineHeight(out LineHeight);
            #endregion LineHeight
            Line_Height_Out = LineHeight;
        }

        /// <summary>
        /// The only operation with two outputs. Besides the kerning flag, it forwards the
        /// FinePrint_R that the FinePrint_ query returns.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MHctaz0Ott5OFB00SHh9n3", Name = "DeviceKerningEnabled")]
        [ShowCategory(true)]
        public static void DeviceKerningEnabled(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out FinePrint_R Output_Out,
            [Pin("DeviceKerningEnabled", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool DeviceKerningEnabled_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region DeviceKerningEnabled
            bool DeviceKerningEnabled;
            // The query both returns a FinePrint_R and writes the flag through its out parameter.
            // The return value goes to Output and the flag goes to DeviceKerningEnabled. No other
            // FinePrint_ query in this class uses a return value.
            FinePrint_R DeviceKerningEnabled_Out1 = FinePrint_.DeviceKerningEnabled_(out DeviceKerningEnabled);
            Output_Out = DeviceKerningEnabled_Out1;
            DeviceKerningEnabled_Out = DeviceKerningEnabled;
            #endregion DeviceKerningEnabled
        }

        /// <summary>
        /// Reads horizontal alignment from the Favorites_ group as SkiaSharp's SKTextAlign, while
        /// VerticalTextAlignment uses a VL.Skia enum.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FW6jDWfp6ZrPVaGs3Q4f8C", Name = "HorizontalAlignment")]
        [ShowCategory(true)]
        public static void HorizontalAlignment(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Horizontal Alignment", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaSharp.SKTextAlign Horizontal_Alignment_Out)
        {
            var context = NodeContext.Default;
            
            #region Favorites_
            SkiaPaintFavorites_R Favorites_;
            Input_In.Favorites_(out Favorites_);
            #endregion Favorites_

            #region HorizontalAlignment
            SkiaSharp.SKTextAlign HorizontalAlignment;
            Favorites_.HorizontalAlignment(out HorizontalAlignment);
            #endregion HorizontalAlignment
            Horizontal_Alignment_Out = HorizontalAlignment;
        }

        /// <summary>
        /// Reads the linear-text flag from the FinePrint_ group and passes it on unchanged.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "QXoz5eLpLj4OKFrpWT4rgJ", Name = "IsLinearText")]
        [ShowCategory(true)]
        public static void IsLinearText(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("IsLinearText", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool IsLinearText_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region IsLinearText
            bool IsLinearText;
            FinePrint_.IsLinearText_(out IsLinearText);
            #endregion IsLinearText
            IsLinearText_Out = IsLinearText;
        }

        /// <summary>
        /// Reads the vertical-text flag from the FinePrint_ group. It is a bool flag and is
        /// unrelated to the VerticalTextAlignment operation above.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "RBzkCnZiMcyN2Afs6lnV8X", Name = "IsVerticalText")]
        [ShowCategory(true)]
        public static void IsVerticalText(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("IsVerticalText", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool IsVerticalText_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region IsVerticalText
            bool IsVerticalText;
            FinePrint_.IsVerticalText_(out IsVerticalText);
            #endregion IsVerticalText
            IsVerticalText_Out = IsVerticalText;
        }

        /// <summary>
        /// Reads the auto-hinting flag from the FinePrint_ group; the pin is spelled IsAutohinted
        /// to match the group query, while the method is named IsAutoHinted.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MJN3CBV3R3yMzmpMH63ric", Name = "IsAutoHinted")]
        [ShowCategory(true)]
        public static void IsAutoHinted(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("IsAutohinted", PinVisibility.Visible, false, PinGroupKind.None, 0)] out bool IsAutohinted_Out)
        {
            var context = NodeContext.Default;
            
            #region FinePrint_
            FinePrint_R FinePrint_;
            Input_In.FinePrint_(out FinePrint_);
            #endregion FinePrint_

            #region IsAutoHinted
            bool IsAutoHinted;
            FinePrint_.IsAutohinted_(out IsAutoHinted);
            #endregion IsAutoHinted
            IsAutohinted_Out = IsAutoHinted;
        }

        /// <summary>
        /// Reads SKFontMetrics straight from the underlying SKPaint at call time. SKFontMetrics is
        /// a struct, so the pin receives a copy. This is the only operation here marked
        /// ShowCategory(false).
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "FT1SYRy5ToZN8B9g0osE8b", Name = "FontMetrics")]
        [ShowCategory(false)]
        public static void FontMetrics(
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Font Metrics", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaSharp.SKFontMetrics Font_Metrics_Out)
        {
            var context = NodeContext.Default;
            
            #region SKPaint
            SkiaSharp.SKPaint SKPaint;
            Input_In.SKPaint(out SKPaint);
            #endregion SKPaint

            #region FontMetrics
            SkiaSharp.SKFontMetrics FontMetrics = SKPaint.FontMetrics;
            #endregion FontMetrics
            Font_Metrics_Out = FontMetrics;
        }

        /// <summary>
        /// Measures how much of Text_In fits within Max_Width_In, using the underlying SKPaint.
        /// SkiaSharp's BreakText returns a long count and writes the measured width and measured
        /// text to the out parameters, and all three go to separate pins.
        /// </summary>
        [Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "Ml044a8uTk0Nwv2oocjrM9", Name = "BreakText")]
        [ShowCategory(true)]
        public static void BreakText(
            [Pin("Text", PinVisibility.Visible, false, PinGroupKind.None, 0)] string Text_In,
            [Pin("Max Width", PinVisibility.Visible, false, PinGroupKind.None, 0)] float Max_Width_In,
            [Pin("Input", PinVisibility.Visible, false, PinGroupKind.None, 0)] SkiaPaint_R Input_In,
            [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out SkiaSharp.SKPaint Output_Out,
            [Pin("Result", PinVisibility.Visible, false, PinGroupKind.None, 0)] out long Result_Out,
            [Pin("Measured Width", PinVisibility.Visible, false, PinGroupKind.None, 0)] out float Measured_Width_Out,
            [Pin("Measured Text", PinVisibility.Visible, false, PinGroupKind.None, 0)] out string Measured_Text_Out)
        {
            var context = NodeContext.Default;
            
            #region SKPaint
            SkiaSharp.SKPaint SKPaint;
            // BreakText needs the raw SkiaSharp paint, so the input is unwrapped here instead of
            // going through a group.
            Input_In.SKPaint(out SKPaint);
            #endregion SKPaint

            #region BreakText
            long Result;
            float Measured_Width;
            string Measured_Text;
            // Text_In and Max_Width_In reach SkiaSharp with no null, empty or range check. A null
            // or empty string, or a zero or negative width, gets whatever SkiaSharp does with
            // those values.
            Result = SKPaint.BreakText(Text_In, Max_Width_In, out Measured_Width, out Measured_Text);
            #endregion BreakText
            // Output gets the same SKPaint reference used for the measurement, so a following node
            // can keep working with that paint without unwrapping the input again.
            Output_Out = SKPaint;
            Result_Out = Result;
            Measured_Width_Out = Measured_Width;
            Measured_Text_Out = Measured_Text;
        }
    }
}
