/*
 * Paint settings kept as value-like records. SkiaPaint_R holds a color, a shader and three groups
 * (SkiaPaintFavorites_R, SkiaPaintLessFrequentlyUsed_R, FinePrint_R), and each group's setters
 * return the same instance when the value is unchanged, else a changed copy. Because of that,
 * SkiaPaint_R.With finds unchanged groups equal under == and keeps its instance, whose SKPaint is
 * built lazily through the groups' Apply methods and cached until Dispose. Each record type keeps
 * one shared default in a static __DEFAULT__, made on the first CreateDefault with an immutable
 * default context. The implicit conversion reads a VaryingSKPaint's settings back into these
 * records.
 */
using SkiaSharp;
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia
{
    /// <summary>
    /// The paint the paint nodes pass on: the color and shader plus three groups of settings
    /// (favorites, less frequently used, fine print). Instances are treated as immutable values:
    /// every setter hands back this when nothing changes, else a copy. The SKPaint drawn with is
    /// built on first use from all settings and kept with the instance.
    /// </summary>
    [Serializable]
    public sealed class SkiaPaint_R : PatchedObject, IDisposable
    {
        /// <summary>
        /// Shared default, made on the first CreateDefault call and handed out on every later one.
        /// </summary>
        public static SkiaPaint_R __DEFAULT__;
        public Color4 Color = Stride.Core.Mathematics.Color4.White;
        public SKShader Shader;
        public SkiaPaintFavorites_R Favorites;
        public SkiaPaintLessFrequentlyUsed_R LessFrequent;
        public FinePrint_R FinePrint;
        /// <summary>
        /// Cached SKPaint of this instance: null until the first SKPaint call and after Dispose,
        /// and never copied to a new instance.
        /// </summary>
        SkiaSharp.SKPaint FPaint;

        public SkiaPaint_R() { }
        public SkiaPaint_R(NodeContext context, uint identity) : base(context, identity) { }
        /// <summary>
        /// Copies the settings by reference but not FPaint, so a copy builds its own SKPaint on
        /// first use.
        /// </summary>
        public SkiaPaint_R(SkiaPaint_R other) : base(other)
        {
            Color = other.Color;
            Shader = other.Shader;
            Favorites = other.Favorites;
            LessFrequent = other.LessFrequent;
            FinePrint = other.FinePrint;
        }

        /// <summary>
        /// Later calls return the same object, so a default held by many nodes is one instance.
        /// </summary>
        public static SkiaPaint_R CreateDefault() => __DEFAULT__ ?? (__DEFAULT__ = new SkiaPaint_R(NodeContext.Default.WithIsImmutable(true), NewIdentity()).__Create__());

        /// <summary>
        /// Unlike CreateDefault this makes a new instance per node, though its groups are the
        /// shared default records.
        /// </summary>
        public static SkiaPaint_R Create(NodeContext Node_Context) => new SkiaPaint_R(Node_Context.WithIsImmutable(true), NewIdentity()).__Create__();

        SkiaPaint_R __Create__()
        {
            // Color stays White and Shader null; the groups point at the shared defaults rather
            // than at copies.
            Favorites = SkiaPaintFavorites_R.CreateDefault();
            LessFrequent = SkiaPaintLessFrequentlyUsed_R.CreateDefault();
            FinePrint = FinePrint_R.CreateDefault();
            return this;
        }

        /// <summary>
        /// The settings of a VaryingSKPaint as a record, for the nodes over VaryingSKPaint that hand
        /// their paint on to a node over SkiaPaint_R (as Button does to ButtonRendering).
        /// </summary>
        public static implicit operator SkiaPaint_R(VL.Skia.VaryingSKPaint paint)
        {
            // A missing VaryingSKPaint gives no record.
            if (paint == null)
                return null;
            var p = paint.Paint;
            // Each setter copies only on a change, so a paint at default settings ends with the
            // shared default record itself. TextAlign becomes the horizontal alignment, and
            // LineHeight, ShowHelpers and vertical alignment come from the VaryingSKPaint, not its
            // SKPaint.
            var favorites = SkiaPaintFavorites_R.CreateDefault().SetStyle(p.Style).SetBlendMode(p.BlendMode).SetHorizontalAlignment(p.TextAlign)
                .SetTypeface(p.Typeface).SetTextSize(p.TextSize).SetStrokeCap(p.StrokeCap).SetStrokeJoin(p.StrokeJoin).SetStrokeMiter(p.StrokeMiter)
                .SetStrokeWidth(p.StrokeWidth).SetLineHeight(paint.LineHeight).SetShowHelpers(paint.ShowHelpers).SetVerticalTextAlignment(paint.VerticalTextAlignment);
            var lessFrequent = SkiaPaintLessFrequentlyUsed_R.CreateDefault().SetIsAntialias(p.IsAntialias).SetIsDither(p.IsDither).SetFilterQuality(p.FilterQuality)
                .SetPathEffect(p.PathEffect).SetMaskFilter(p.MaskFilter).SetImageFilter(p.ImageFilter).SetSubpixelText(p.SubpixelText);
            // Byte channels become 0 to 1 floats: (255, 128, 0, 255) gives about (1, 0.502, 0, 1).
            var c = p.Color;
            // With on the shared default returns that default when every part matches it, else a
            // copy of it; fine print is always the default record here.
            return CreateDefault().With(CreateDefault(), new Color4(c.Red / 255f, c.Green / 255f, c.Blue / 255f, c.Alpha / 255f), p.Shader, favorites, lessFrequent, FinePrint_R.CreateDefault());
        }

        /// <summary>
        /// Getters hand back this, so a node can read several parts in a chain.
        /// </summary>
        public SkiaPaint_R Color_(out Color4 Color_Out) { Color_Out = Color; return this; }
        public SkiaPaint_R Favorites_(out SkiaPaintFavorites_R Favorites_Out) { Favorites_Out = Favorites; return this; }
        public SkiaPaint_R LessFrequent_(out SkiaPaintLessFrequentlyUsed_R LessFrequent_Out) { LessFrequent_Out = LessFrequent; return this; }
        public SkiaPaint_R FinePrint_(out FinePrint_R FinePrint_Out) { FinePrint_Out = FinePrint; return this; }

        /// <summary>
        /// The input's settings with one part replaced. This (a node's state) is handed back when it
        /// holds them already, so a node whose input and value stay the same keeps its SKPaint.
        /// </summary>
        SkiaPaint_R With(SkiaPaint_R input, Color4 color, SKShader shader, SkiaPaintFavorites_R favorites, SkiaPaintLessFrequentlyUsed_R lessFrequent, FinePrint_R finePrint)
        {
            // Every part is compared with ==; a full match keeps this instance along with its
            // already built SKPaint.
            if (color == Color && shader == Shader && favorites == Favorites && lessFrequent == LessFrequent && finePrint == FinePrint)
                return this;
            // A copy of this node's state, so context and identity stay those of the node, while
            // the settings come from the arguments.
            return new SkiaPaint_R(this) { Color = color, Shader = shader, Favorites = favorites, LessFrequent = lessFrequent, FinePrint = finePrint };
        }

        public SkiaPaint_R WithInputAndFavorites(SkiaPaintFavorites_R Favorites_In, SkiaPaint_R Input_In)
        {
            // A null input stands for the shared default paint.
            Input_In = Input_In ?? CreateDefault();
            return With(Input_In, Input_In.Color, Input_In.Shader, Favorites_In, Input_In.LessFrequent, Input_In.FinePrint);
        }

        public SkiaPaint_R WithInputAndLessFrequent(SkiaPaintLessFrequentlyUsed_R LessFrequent_In, SkiaPaint_R Input_In)
        {
            Input_In = Input_In ?? CreateDefault();
            return With(Input_In, Input_In.Color, Input_In.Shader, Input_In.Favorites, LessFrequent_In, Input_In.FinePrint);
        }

        public SkiaPaint_R WithInputAndFinePrint(SkiaPaint_R Input_In, FinePrint_R FinePrint_In)
        {
            Input_In = Input_In ?? CreateDefault();
            return With(Input_In, Input_In.Color, Input_In.Shader, Input_In.Favorites, Input_In.LessFrequent, FinePrint_In);
        }

        public SkiaPaint_R WithInputAndShader(SkiaPaint_R Input_In, SKShader Shader_In)
        {
            Input_In = Input_In ?? CreateDefault();
            return With(Input_In, Input_In.Color, Shader_In, Input_In.Favorites, Input_In.LessFrequent, Input_In.FinePrint);
        }

        /// <summary>
        /// A shader paints over the color, so setting a color drops the shader.
        /// </summary>
        public SkiaPaint_R WithInputAndColorAndNoShader(SkiaPaint_R Input_In, Color4 Color_In)
        {
            Input_In = Input_In ?? CreateDefault();
            // The shader becomes null even when the input had one.
            return With(Input_In, Color_In, null, Input_In.Favorites, Input_In.LessFrequent, Input_In.FinePrint);
        }

        /// <summary>
        /// The SKPaint of all settings; built once per instance.
        /// </summary>
        public SkiaPaint_R SKPaint(out SkiaSharp.SKPaint SKPaint_Out)
        {
            // Only the first call builds; later calls return the same object, which this instance
            // owns and frees in Dispose, so callers must not dispose it.
            if (FPaint == null)
            {
                var p = new SkiaSharp.SKPaint();
                p.Color = Conversions.ToSKColor(ref Color);
                p.Shader = Shader;
                (Favorites ?? SkiaPaintFavorites_R.CreateDefault()).Apply(p);
                (LessFrequent ?? SkiaPaintLessFrequentlyUsed_R.CreateDefault()).Apply(p);
                // A null group falls back to its default record, as the two Apply calls above do.
                var f = FinePrint ?? FinePrint_R.CreateDefault();
                p.IsAutohinted = f.IsAutohinted;
                p.HintingLevel = f.HintingLevel;
                p.DeviceKerningEnabled = f.DeviceKerningEnabled;
                p.FakeBoldText = f.FakeBoldText;
                p.IsEmbeddedBitmapText = f.IsEmbeddedBitmapText;
                p.IsLinearText = f.IsLinearText;
                p.LcdRenderText = f.LcdRenderText;
                p.TextEncoding = f.TextEncoding;
                p.TextScaleX = f.TextScaleX;
                p.TextSkewX = f.TextSkewX;
                p.IsVerticalText = f.IsVerticalText;
                // Kept here until Dispose.
                FPaint = p;
            }
            SKPaint_Out = FPaint;
            return this;
        }

        public void Dispose()
        {
            // After this the next SKPaint call builds a fresh SKPaint from the settings.
            FPaint?.Dispose();
            FPaint = null;
        }
    }

    /// <summary>
    /// The paint settings set most often. LineHeight 0 means the font's spacing.
    /// </summary>
    [Serializable]
    public sealed class SkiaPaintFavorites_R : PatchedObject
    {
        public static SkiaPaintFavorites_R __DEFAULT__;
        public SKPaintStyle Style = SKPaintStyle.Fill;
        public SKBlendMode FBlendMode = SKBlendMode.SrcOver;
        public SKTextAlign FHorizontalAlignment = SKTextAlign.Left;
        public SKTypeface Typeface;
        public float FTextSize = 12f;
        public SKStrokeCap FStrokeCap = SKStrokeCap.Butt;
        public SKStrokeJoin FStrokeJoin = SKStrokeJoin.Miter;
        public float FStrokeMiter = 4f;
        public float FStrokeWidth;
        public float FLineHeight;
        public bool ShowHelpers;
        public VerticalTextAlignment FVerticalTextAlignment = VL.Skia.VerticalTextAlignment.Baseline;

        public SkiaPaintFavorites_R() { }
        public SkiaPaintFavorites_R(NodeContext context, uint identity) : base(context, identity) { }
        /// <summary>
        /// Copies every field, including those Apply does not write, so copies keep LineHeight,
        /// ShowHelpers and vertical alignment.
        /// </summary>
        public SkiaPaintFavorites_R(SkiaPaintFavorites_R other) : base(other)
        {
            Style = other.Style;
            FBlendMode = other.FBlendMode;
            FHorizontalAlignment = other.FHorizontalAlignment;
            Typeface = other.Typeface;
            FTextSize = other.FTextSize;
            FStrokeCap = other.FStrokeCap;
            FStrokeJoin = other.FStrokeJoin;
            FStrokeMiter = other.FStrokeMiter;
            FStrokeWidth = other.FStrokeWidth;
            FLineHeight = other.FLineHeight;
            ShowHelpers = other.ShowHelpers;
            FVerticalTextAlignment = other.FVerticalTextAlignment;
        }

        /// <summary>
        /// One shared default record for all paints; setters never change it, they copy.
        /// </summary>
        public static SkiaPaintFavorites_R CreateDefault() => __DEFAULT__ ?? (__DEFAULT__ = new SkiaPaintFavorites_R(NodeContext.Default.WithIsImmutable(true), NewIdentity()));

        public SkiaPaintFavorites_R Style_(out SKPaintStyle Style_Out) { Style_Out = Style; return this; }
        public SkiaPaintFavorites_R BlendMode(out SKBlendMode BlendMode_Out) { BlendMode_Out = FBlendMode; return this; }
        public SkiaPaintFavorites_R HorizontalAlignment(out SKTextAlign HorizontalAlignment_Out) { HorizontalAlignment_Out = FHorizontalAlignment; return this; }
        /// <summary>
        /// A null typeface is reported as SKTypeface.Default, while Apply passes the null on
        /// unchanged.
        /// </summary>
        public SkiaPaintFavorites_R Typeface_(out SKTypeface Typeface_Out) { Typeface_Out = Typeface ?? SKTypeface.Default; return this; }
        public SkiaPaintFavorites_R TextSize(out float TextSize_Out) { TextSize_Out = FTextSize; return this; }
        public SkiaPaintFavorites_R StrokeCap(out SKStrokeCap StrokeCap_Out) { StrokeCap_Out = FStrokeCap; return this; }
        public SkiaPaintFavorites_R StrokeJoin(out SKStrokeJoin StrokeJoin_Out) { StrokeJoin_Out = FStrokeJoin; return this; }
        public SkiaPaintFavorites_R StrokeMiter(out float StrokeMiter_Out) { StrokeMiter_Out = FStrokeMiter; return this; }
        public SkiaPaintFavorites_R StrokeWidth(out float StrokeWidth_Out) { StrokeWidth_Out = FStrokeWidth; return this; }
        public SkiaPaintFavorites_R VerticalTextAlignment(out VerticalTextAlignment VerticalTextAlignment_Out) { VerticalTextAlignment_Out = FVerticalTextAlignment; return this; }

        public SkiaPaintFavorites_R LineHeight(out float LineHeight_Out)
        {
            // Any value above 0 is used as given; 0 or a negative value falls back to the font.
            if (FLineHeight > 0)
                LineHeight_Out = FLineHeight;
            else
                using (var p = new SkiaSharp.SKPaint { Typeface = Typeface, TextSize = FTextSize })
                    LineHeight_Out = p.FontSpacing;
            return this;
        }

        /// <summary>
        /// Same-value calls return this, which lets SkiaPaint_R.With find the group unchanged and
        /// keep its SKPaint.
        /// </summary>
        public SkiaPaintFavorites_R SetStyle(SKPaintStyle Style_In) => Style_In == Style ? this : new SkiaPaintFavorites_R(this) { Style = Style_In };
        /// <summary>
        /// true gives Stroke and false gives Fill, so a StrokeAndFill style is replaced either way.
        /// </summary>
        public SkiaPaintFavorites_R SetIsStroke(bool IsStroke_In) => SetStyle(IsStroke_In ? SKPaintStyle.Stroke : SKPaintStyle.Fill);
        public SkiaPaintFavorites_R SetBlendMode(SKBlendMode BlendMode_In) => BlendMode_In == FBlendMode ? this : new SkiaPaintFavorites_R(this) { FBlendMode = BlendMode_In };
        public SkiaPaintFavorites_R SetHorizontalAlignment(SKTextAlign HorizontalAlignment_In) => HorizontalAlignment_In == FHorizontalAlignment ? this : new SkiaPaintFavorites_R(this) { FHorizontalAlignment = HorizontalAlignment_In };
        public SkiaPaintFavorites_R SetTypeface(SKTypeface Typeface_In) => Typeface_In == Typeface ? this : new SkiaPaintFavorites_R(this) { Typeface = Typeface_In };
        /// <summary>
        /// Floats are compared exactly, so any tiny difference makes a copy.
        /// </summary>
        public SkiaPaintFavorites_R SetTextSize(float TextSize_In) => TextSize_In == FTextSize ? this : new SkiaPaintFavorites_R(this) { FTextSize = TextSize_In };
        public SkiaPaintFavorites_R SetStrokeCap(SKStrokeCap StrokeCap_In) => StrokeCap_In == FStrokeCap ? this : new SkiaPaintFavorites_R(this) { FStrokeCap = StrokeCap_In };
        public SkiaPaintFavorites_R SetStrokeJoin(SKStrokeJoin StrokeJoin_In) => StrokeJoin_In == FStrokeJoin ? this : new SkiaPaintFavorites_R(this) { FStrokeJoin = StrokeJoin_In };
        public SkiaPaintFavorites_R SetStrokeMiter(float StrokeMiter_In) => StrokeMiter_In == FStrokeMiter ? this : new SkiaPaintFavorites_R(this) { FStrokeMiter = StrokeMiter_In };
        public SkiaPaintFavorites_R SetStrokeWidth(float StrokeWidth_In) => StrokeWidth_In == FStrokeWidth ? this : new SkiaPaintFavorites_R(this) { FStrokeWidth = StrokeWidth_In };
        public SkiaPaintFavorites_R SetLineHeight(float LineHeight_In) => LineHeight_In == FLineHeight ? this : new SkiaPaintFavorites_R(this) { FLineHeight = LineHeight_In };
        public SkiaPaintFavorites_R SetShowHelpers(bool ShowHelpers_In) => ShowHelpers_In == ShowHelpers ? this : new SkiaPaintFavorites_R(this) { ShowHelpers = ShowHelpers_In };
        public SkiaPaintFavorites_R SetVerticalTextAlignment(VerticalTextAlignment VerticalTextAlignment_In) => VerticalTextAlignment_In == FVerticalTextAlignment ? this : new SkiaPaintFavorites_R(this) { FVerticalTextAlignment = VerticalTextAlignment_In };

        /// <summary>
        /// Writes nine of the settings; LineHeight, ShowHelpers and vertical alignment stay on the
        /// record.
        /// </summary>
        internal void Apply(SkiaSharp.SKPaint p)
        {
            p.Style = Style;
            p.BlendMode = FBlendMode;
            p.TextAlign = FHorizontalAlignment;
            // A null typeface goes to the SKPaint as null.
            p.Typeface = Typeface;
            p.TextSize = FTextSize;
            p.StrokeCap = FStrokeCap;
            p.StrokeJoin = FStrokeJoin;
            p.StrokeMiter = FStrokeMiter;
            p.StrokeWidth = FStrokeWidth;
        }
    }

    /// <summary>
    /// The paint settings set less often.
    /// </summary>
    [Serializable]
    public sealed class SkiaPaintLessFrequentlyUsed_R : PatchedObject
    {
        public static SkiaPaintLessFrequentlyUsed_R __DEFAULT__;
        /// <summary>
        /// Antialiasing is on by default; dithering and subpixel text are off.
        /// </summary>
        public bool IsAntialias = true;
        public bool IsDither;
        public SKFilterQuality FilterQuality = SKFilterQuality.None;
        public SKPathEffect PathEffect;
        public SKMaskFilter MaskFilter;
        public SKImageFilter ImageFilter;
        public bool SubpixelText;

        public SkiaPaintLessFrequentlyUsed_R() { }
        public SkiaPaintLessFrequentlyUsed_R(NodeContext context, uint identity) : base(context, identity) { }
        public SkiaPaintLessFrequentlyUsed_R(SkiaPaintLessFrequentlyUsed_R other) : base(other)
        {
            IsAntialias = other.IsAntialias;
            IsDither = other.IsDither;
            FilterQuality = other.FilterQuality;
            PathEffect = other.PathEffect;
            MaskFilter = other.MaskFilter;
            ImageFilter = other.ImageFilter;
            SubpixelText = other.SubpixelText;
        }

        /// <summary>
        /// Shared default record, made once with an immutable default context.
        /// </summary>
        public static SkiaPaintLessFrequentlyUsed_R CreateDefault() => __DEFAULT__ ?? (__DEFAULT__ = new SkiaPaintLessFrequentlyUsed_R(NodeContext.Default.WithIsImmutable(true), NewIdentity()));

        public SkiaPaintLessFrequentlyUsed_R SubPixelText(out bool SubPixelText_Out) { SubPixelText_Out = SubpixelText; return this; }

        /// <summary>
        /// As with the favorites, unchanged values return this, so paints holding this group keep
        /// their SKPaint.
        /// </summary>
        public SkiaPaintLessFrequentlyUsed_R SetIsAntialias(bool IsAntialias_In) => IsAntialias_In == IsAntialias ? this : new SkiaPaintLessFrequentlyUsed_R(this) { IsAntialias = IsAntialias_In };
        public SkiaPaintLessFrequentlyUsed_R SetIsDither(bool IsDither_In) => IsDither_In == IsDither ? this : new SkiaPaintLessFrequentlyUsed_R(this) { IsDither = IsDither_In };
        public SkiaPaintLessFrequentlyUsed_R SetFilterQuality(SKFilterQuality FilterQuality_In) => FilterQuality_In == FilterQuality ? this : new SkiaPaintLessFrequentlyUsed_R(this) { FilterQuality = FilterQuality_In };
        public SkiaPaintLessFrequentlyUsed_R SetPathEffect(SKPathEffect PathEffect_In) => PathEffect_In == PathEffect ? this : new SkiaPaintLessFrequentlyUsed_R(this) { PathEffect = PathEffect_In };
        public SkiaPaintLessFrequentlyUsed_R SetMaskFilter(SKMaskFilter MaskFilter_In) => MaskFilter_In == MaskFilter ? this : new SkiaPaintLessFrequentlyUsed_R(this) { MaskFilter = MaskFilter_In };
        public SkiaPaintLessFrequentlyUsed_R SetImageFilter(SKImageFilter ImageFilter_In) => ImageFilter_In == ImageFilter ? this : new SkiaPaintLessFrequentlyUsed_R(this) { ImageFilter = ImageFilter_In };
        public SkiaPaintLessFrequentlyUsed_R SetSubpixelText(bool SubpixelText_In) => SubpixelText_In == SubpixelText ? this : new SkiaPaintLessFrequentlyUsed_R(this) { SubpixelText = SubpixelText_In };

        /// <summary>
        /// Writes all seven settings, null effects and filters included, so a group without them
        /// leaves the SKPaint without them.
        /// </summary>
        internal void Apply(SkiaSharp.SKPaint p)
        {
            p.IsAntialias = IsAntialias;
            p.IsDither = IsDither;
            p.FilterQuality = FilterQuality;
            p.PathEffect = PathEffect;
            p.MaskFilter = MaskFilter;
            p.ImageFilter = ImageFilter;
            p.SubpixelText = SubpixelText;
        }
    }
}
