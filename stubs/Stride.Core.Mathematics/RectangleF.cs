// Stands in for the Stride.Core.Mathematics package: a float rectangle, X/Y its top left corner, y growing downwards.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct RectangleF : IEquatable<RectangleF>
    {
        public float X;
        public float Y;
        public float Width;
        public float Height;

        public RectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }

        public float Left => X;
        public float Top => Y;
        public float Right => X + Width;
        public float Bottom => Y + Height;

        public Vector2 TopLeft => new Vector2(X, Y);
        public Vector2 TopRight => new Vector2(X + Width, Y);
        public Vector2 BottomLeft => new Vector2(X, Y + Height);
        public Vector2 BottomRight => new Vector2(X + Width, Y + Height);
        public Vector2 Center => new Vector2(X + Width / 2f, Y + Height / 2f);

        /// <summary>The smallest rectangle holding both.</summary>
        public static void Union(ref RectangleF value1, ref RectangleF value2, out RectangleF result)
        {
            float left = Math.Min(value1.Left, value2.Left), top = Math.Min(value1.Top, value2.Top);
            float right = Math.Max(value1.Right, value2.Right), bottom = Math.Max(value1.Bottom, value2.Bottom);
            result = new RectangleF(left, top, right - left, bottom - top);
        }

        public static bool operator ==(RectangleF left, RectangleF right) => left.Equals(right);
        public static bool operator !=(RectangleF left, RectangleF right) => !left.Equals(right);

        public bool Equals(RectangleF other) => X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
        public override bool Equals(object obj) => obj is RectangleF other && Equals(other);
        public override int GetHashCode() => (((((X.GetHashCode() * 397) ^ Y.GetHashCode()) * 397) ^ Width.GetHashCode()) * 397) ^ Height.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "X:{0} Y:{1} Width:{2} Height:{3}", X, Y, Width, Height);
    }
}
