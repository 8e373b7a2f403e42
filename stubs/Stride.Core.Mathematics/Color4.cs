// Stands in for the Stride.Core.Mathematics package: a color of four floats, R, G, B and A in 0..1.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Color4 : IEquatable<Color4>
    {
        public static readonly Color4 Black = new Color4(0f, 0f, 0f, 1f);
        public static readonly Color4 White = new Color4(1f, 1f, 1f, 1f);

        public float R;
        public float G;
        public float B;
        public float A;

        public Color4(float red, float green, float blue, float alpha) { R = red; G = green; B = blue; A = alpha; }
        public Color4(Vector4 value) { R = value.X; G = value.Y; B = value.Z; A = value.W; }

        /// <summary>The channels as bytes (0..255, clamped and rounded), written in the order red, green, blue, alpha.</summary>
        public void ToBgra(out byte r, out byte g, out byte b, out byte a)
        {
            r = ToByte(R);
            g = ToByte(G);
            b = ToByte(B);
            a = ToByte(A);
        }

        static byte ToByte(float channel) => (byte)(MathUtil.Clamp(channel, 0f, 1f) * 255f + 0.5f);

        public static void Add(ref Color4 left, ref Color4 right, out Color4 result) =>
            result = new Color4(left.R + right.R, left.G + right.G, left.B + right.B, left.A + right.A);

        public static void Subtract(ref Color4 left, ref Color4 right, out Color4 result) =>
            result = new Color4(left.R - right.R, left.G - right.G, left.B - right.B, left.A - right.A);

        /// <summary>Channel by channel product.</summary>
        public static void Modulate(ref Color4 left, ref Color4 right, out Color4 result) =>
            result = new Color4(left.R * right.R, left.G * right.G, left.B * right.B, left.A * right.A);

        /// <summary>The complement: each channel, alpha included, becomes 1 - channel.</summary>
        public static void Negate(ref Color4 value, out Color4 result) =>
            result = new Color4(1f - value.R, 1f - value.G, 1f - value.B, 1f - value.A);

        /// <summary>Scales the distance of R, G and B from mid grey (0.5) by the contrast; alpha stays.</summary>
        public static void AdjustContrast(ref Color4 value, float contrast, out Color4 result) =>
            result = new Color4(0.5f + contrast * (value.R - 0.5f), 0.5f + contrast * (value.G - 0.5f), 0.5f + contrast * (value.B - 0.5f), value.A);

        /// <summary>Scales the distance of R, G and B from the color's luminance grey by the saturation; alpha stays.</summary>
        public static void AdjustSaturation(ref Color4 value, float saturation, out Color4 result)
        {
            float grey = value.R * 0.2125f + value.G * 0.7154f + value.B * 0.0721f;
            result = new Color4(grey + saturation * (value.R - grey), grey + saturation * (value.G - grey), grey + saturation * (value.B - grey), value.A);
        }

        /// <summary>Interpolates with the eased amount 3t² - 2t³ (t clamped to 0..1).</summary>
        public static void SmoothStep(ref Color4 start, ref Color4 end, float amount, out Color4 result)
        {
            float t = MathUtil.SmoothStep(amount);
            result = new Color4(
                MathUtil.Lerp(start.R, end.R, t), MathUtil.Lerp(start.G, end.G, t),
                MathUtil.Lerp(start.B, end.B, t), MathUtil.Lerp(start.A, end.A, t));
        }

        /// <summary>R, G, B as X, Y, Z; alpha is dropped.</summary>
        public static explicit operator Vector3(Color4 value) => new Vector3(value.R, value.G, value.B);
        public static explicit operator Vector4(Color4 value) => new Vector4(value.R, value.G, value.B, value.A);
        public static explicit operator Color4(Vector4 value) => new Color4(value);

        public static bool operator ==(Color4 left, Color4 right) => left.Equals(right);
        public static bool operator !=(Color4 left, Color4 right) => !left.Equals(right);

        public bool Equals(Color4 other) => R == other.R && G == other.G && B == other.B && A == other.A;
        public override bool Equals(object obj) => obj is Color4 other && Equals(other);
        public override int GetHashCode() => (((((R.GetHashCode() * 397) ^ G.GetHashCode()) * 397) ^ B.GetHashCode()) * 397) ^ A.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "R:{0} G:{1} B:{2} A:{3}", R, G, B, A);
    }
}
