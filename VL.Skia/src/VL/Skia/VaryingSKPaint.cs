using System;
using SkiaSharp;

namespace VL.Skia
{
    /// <summary>
    /// A paint that the paint nodes pass on: the SKPaint plus the text settings that SKPaint lacks
    /// (line height, vertical alignment) and the flag that makes layers draw their helpers.
    /// A setter node keeps its own VaryingSKPaint and refills it from the input when the input or
    /// the set value changes (Update).
    /// </summary>
    public class VaryingSKPaint
    {
        internal static readonly SKPaint DefaultPaint = new SKPaint { IsAntialias = true, Color = SKColors.White };

        public readonly SKPaint Paint;
        float? FLineHeight;

        public VaryingSKPaint()
            : this(DefaultPaint.Clone())
        {
        }

        public VaryingSKPaint(SKPaint paint)
        {
            Paint = paint;
        }

        public bool ShowHelpers { get; private set; }
        public VerticalTextAlignment VerticalTextAlignment { get; private set; }

        /// <summary>
        /// The distance from one baseline to the next; the font's spacing until one is set.
        /// </summary>
        public float LineHeight => FLineHeight ?? Paint.FontSpacing;

        VaryingSKPaint CopyWith(SKPaint paint)
        {
            var result = new VaryingSKPaint(paint);
            result.FLineHeight = FLineHeight;
            result.ShowHelpers = ShowHelpers;
            result.VerticalTextAlignment = VerticalTextAlignment;
            return result;
        }

        /// <summary>
        /// Fills this paint from the input and applies the setter, when the input is another
        /// paint than the one of the last call or when changed is true; returns this.
        /// </summary>
        public VaryingSKPaint Update(VaryingSKPaint input, Func<SKPaint, SKPaint> setter, bool changed)
        {
            input = input ?? FDefault;
            if (!changed && input == FLastInput && FLastInputStamp == input.FStamp)
                return this;
            FLastInput = input;
            FLastInputStamp = input.FStamp;
            // Copy the input's state into this paint's own SKPaint, so this object stays the output.
            using (var copy = input.Paint.Clone())
            {
                var applied = setter != null ? setter(copy) : copy;
                CopyPaint(applied, Paint);
            }
            FLineHeight = input.FLineHeight;
            ShowHelpers = input.ShowHelpers;
            VerticalTextAlignment = input.VerticalTextAlignment;
            // Paints made from this one see by the stamp that it changed.
            unchecked { FStamp++; }
            return this;
        }

        static readonly VaryingSKPaint FDefault = new VaryingSKPaint();
        VaryingSKPaint FLastInput;
        int FLastInputStamp;
        int FStamp;

        static void CopyPaint(SKPaint from, SKPaint to)
        {
            to.Reset();
            to.IsAntialias = from.IsAntialias;
            to.IsDither = from.IsDither;
            to.Color = from.Color;
            to.Style = from.Style;
            to.StrokeWidth = from.StrokeWidth;
            to.StrokeMiter = from.StrokeMiter;
            to.StrokeCap = from.StrokeCap;
            to.StrokeJoin = from.StrokeJoin;
            to.BlendMode = from.BlendMode;
            to.FilterQuality = from.FilterQuality;
            to.Shader = from.Shader;
            to.ColorFilter = from.ColorFilter;
            to.ImageFilter = from.ImageFilter;
            to.MaskFilter = from.MaskFilter;
            to.PathEffect = from.PathEffect;
            to.Typeface = from.Typeface;
            to.TextSize = from.TextSize;
            to.TextAlign = from.TextAlign;
            to.TextEncoding = from.TextEncoding;
            to.TextScaleX = from.TextScaleX;
            to.TextSkewX = from.TextSkewX;
            to.FakeBoldText = from.FakeBoldText;
            to.IsAutohinted = from.IsAutohinted;
            to.IsEmbeddedBitmapText = from.IsEmbeddedBitmapText;
            to.IsLinearText = from.IsLinearText;
            to.LcdRenderText = from.LcdRenderText;
            to.SubpixelText = from.SubpixelText;
            to.HintingLevel = from.HintingLevel;
        }

        /// <summary>
        /// Sets the text settings of a setter node's own paint, right after its Update; the values
        /// left null keep those taken from the input.
        /// </summary>
        internal VaryingSKPaint SetTextSettings(float? lineHeight, VerticalTextAlignment? alignment, bool? showHelpers)
        {
            if (lineHeight.HasValue)
                FLineHeight = lineHeight;
            if (alignment.HasValue)
                VerticalTextAlignment = alignment.Value;
            if (showHelpers.HasValue)
                ShowHelpers = showHelpers.Value;
            return this;
        }

        public VaryingSKPaint UpdateLineHeight(float lineHeight)
        {
            var result = CopyWith(Paint.Clone());
            result.FLineHeight = lineHeight;
            return result;
        }

        public VaryingSKPaint UpdateShowHelpers(bool showHelpers)
        {
            var result = CopyWith(Paint.Clone());
            result.ShowHelpers = showHelpers;
            return result;
        }

        public VaryingSKPaint UpdateVerticalTextAlignment(VerticalTextAlignment alignment)
        {
            var result = CopyWith(Paint.Clone());
            result.VerticalTextAlignment = alignment;
            return result;
        }

        public SKTextAlign HorizontalAlignment => Paint.TextAlign;
        public bool DeviceKerningEnabled => Paint.DeviceKerningEnabled;
        public bool FakeBoldText => Paint.FakeBoldText;
        public SKFontMetrics FontMetrics => Paint.FontMetrics;
        public float FontSpacing => Paint.FontSpacing;
        public SKPaintHinting HintingLevel => Paint.HintingLevel;
        public bool IsAutoHinted => Paint.IsAutohinted;
        public bool IsEmbeddedBitmapText => Paint.IsEmbeddedBitmapText;
        public bool IsLinearText => Paint.IsLinearText;
        public bool IsVerticalText => Paint.IsVerticalText;
        public bool LcdRenderText => Paint.LcdRenderText;
        public bool SubPixelText => Paint.SubpixelText;
        public SKTextEncoding TextEncoding => Paint.TextEncoding;
        public float TextScaleX => Paint.TextScaleX;
        public float TextSize => Paint.TextSize;
        public float TextSkewX => Paint.TextSkewX;
        public SKTypeface Typeface => Paint.Typeface ?? SKTypeface.Default;

        public static implicit operator SKPaint(VaryingSKPaint paint) => paint?.Paint;
    }
}
