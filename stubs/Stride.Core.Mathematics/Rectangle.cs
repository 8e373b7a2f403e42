// Stands in for the Stride.Core.Mathematics package: an integer rectangle (one part names it through an alias).
using System;

namespace Stride.Core.Mathematics
{
    public struct Rectangle : IEquatable<Rectangle>
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; }

        public bool Equals(Rectangle other) => X == other.X && Y == other.Y && Width == other.Width && Height == other.Height;
        public override bool Equals(object obj) => obj is Rectangle other && Equals(other);
        public override int GetHashCode() => (((((X * 397) ^ Y) * 397) ^ Width) * 397) ^ Height;
        public override string ToString() => $"X:{X} Y:{Y} Width:{Width} Height:{Height}";
    }
}
