// Stands in for VL.Lib.Color and VL.Lib.ColorMath of the VL core library: color nodes and HSL/HSV conversions (all parts 0..1, hue in cycles).
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Color
{
    public static class ColorNodes
    {
        public static Color4 Zero => new Color4(0f, 0f, 0f, 0f);

        public static Color4 One => new Color4(1f, 1f, 1f, 1f);

        public static Color4 Join(float red, float green, float blue, float alpha) => new Color4(red, green, blue, alpha);

        public static Color4 JoinRGBAlpha(ref Vector3 rgb, float alpha) => new Color4(rgb.X, rgb.Y, rgb.Z, alpha);

        public static void Split(ref Color4 input, out float red, out float green, out float blue, out float alpha)
        {
            red = input.R;
            green = input.G;
            blue = input.B;
            alpha = input.A;
        }

        public static Color4 Lerp(ref Color4 a, ref Color4 b, float scalar)
            => new Color4(a.R + (b.R - a.R) * scalar, a.G + (b.G - a.G) * scalar, a.B + (b.B - a.B) * scalar, a.A + (b.A - a.A) * scalar);

        /// <summary>Red, green and blue times alpha.</summary>
        public static void Premultiply(ref Color4 input, out Color4 output) => output = new Color4(input.R * input.A, input.G * input.A, input.B * input.A, input.A);

        /// <summary>Red, green and blue times the scalar; alpha stays.</summary>
        public static void Scale(ref Color4 input, out Color4 output, float scalar) => output = new Color4(input.R * scalar, input.G * scalar, input.B * scalar, input.A);

        /// <summary>Red, green and blue divided by the scalar; alpha stays.</summary>
        public static void DivScale(ref Color4 input, out Color4 output, float scalar) => output = new Color4(input.R / scalar, input.G / scalar, input.B / scalar, input.A);

        public static Color4 SetRed(ref Color4 input, float red) => new Color4(red, input.G, input.B, input.A);

        public static Color4 SetGreen(ref Color4 input, float green) => new Color4(input.R, green, input.B, input.A);

        public static Color4 SetBlue(ref Color4 input, float blue) => new Color4(input.R, input.G, blue, input.A);

        public static Color4 SetAlpha(ref Color4 input, float alpha) => new Color4(input.R, input.G, input.B, alpha);
    }
}

namespace VL.Lib.ColorMath
{
    public static class ColorConversions
    {
        public static Color4 FromHSV(float hue, float saturation, float value, float alpha)
        {
            float h = (hue - (float)Math.Floor(hue)) * 6f;
            float c = value * saturation;
            float x = c * (1f - Math.Abs(h % 2f - 1f));
            return FromChroma(h, c, x, value - c, alpha);
        }

        public static Color4 FromHSV(Vector4 hsva) => FromHSV(hsva.X, hsva.Y, hsva.Z, hsva.W);

        public static Color4 FromHSL(float hue, float saturation, float lightness, float alpha)
        {
            float h = (hue - (float)Math.Floor(hue)) * 6f;
            float c = (1f - Math.Abs(2f * lightness - 1f)) * saturation;
            float x = c * (1f - Math.Abs(h % 2f - 1f));
            return FromChroma(h, c, x, lightness - c * 0.5f, alpha);
        }

        public static Color4 FromHSL(Vector4 hsla) => FromHSL(hsla.X, hsla.Y, hsla.Z, hsla.W);

        private static Color4 FromChroma(float h, float c, float x, float m, float alpha)
        {
            float r, g, b;
            switch ((int)h)
            {
                case 0: r = c; g = x; b = 0f; break;
                case 1: r = x; g = c; b = 0f; break;
                case 2: r = 0f; g = c; b = x; break;
                case 3: r = 0f; g = x; b = c; break;
                case 4: r = x; g = 0f; b = c; break;
                default: r = c; g = 0f; b = x; break;
            }
            return new Color4(r + m, g + m, b + m, alpha);
        }

        /// <summary>The hue (0..1) and the chroma of a color, from its largest and smallest part.</summary>
        private static void HueChroma(Color4 color, out float hue, out float max, out float min)
        {
            max = Math.Max(color.R, Math.Max(color.G, color.B));
            min = Math.Min(color.R, Math.Min(color.G, color.B));
            float c = max - min;
            if (c <= 0f)
                hue = 0f;
            else if (max == color.R)
                hue = ((color.G - color.B) / c + 6f) % 6f / 6f;
            else if (max == color.G)
                hue = ((color.B - color.R) / c + 2f) / 6f;
            else
                hue = ((color.R - color.G) / c + 4f) / 6f;
        }

        public static void ToHSV(Color4 color, out float hue, out float saturation, out float value, out float alpha)
        {
            HueChroma(color, out hue, out var max, out var min);
            value = max;
            saturation = max > 0f ? (max - min) / max : 0f;
            alpha = color.A;
        }

        public static Vector4 ToHSV(Color4 color)
        {
            ToHSV(color, out var h, out var s, out var v, out var a);
            return new Vector4(h, s, v, a);
        }

        public static void ToHSL(Color4 color, out float hue, out float saturation, out float lightness, out float alpha)
        {
            HueChroma(color, out hue, out var max, out var min);
            lightness = (max + min) * 0.5f;
            float d = 1f - Math.Abs(2f * lightness - 1f);
            saturation = d > 0f ? (max - min) / d : 0f;
            alpha = color.A;
        }

        public static Vector4 ToHSL(Color4 color)
        {
            ToHSL(color, out var h, out var s, out var l, out var a);
            return new Vector4(h, s, l, a);
        }
    }
}
