// Stands in for the Stride.Core.Mathematics package: integer vectors and points.
using System;

namespace Stride.Core.Mathematics
{
    public struct Int2 : IEquatable<Int2>
    {
        public static readonly Int2 Zero = new Int2(0, 0);

        public int X;
        public int Y;

        public Int2(int x, int y) { X = x; Y = y; }

        public static bool operator ==(Int2 left, Int2 right) => left.Equals(right);
        public static bool operator !=(Int2 left, Int2 right) => !left.Equals(right);
        public bool Equals(Int2 other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Int2 other && Equals(other);
        public override int GetHashCode() => (X * 397) ^ Y;
        public override string ToString() => $"X:{X} Y:{Y}";
    }

    public struct Int3 : IEquatable<Int3>
    {
        public int X;
        public int Y;
        public int Z;

        public Int3(int x, int y, int z) { X = x; Y = y; Z = z; }

        public static bool operator ==(Int3 left, Int3 right) => left.Equals(right);
        public static bool operator !=(Int3 left, Int3 right) => !left.Equals(right);
        public bool Equals(Int3 other) => X == other.X && Y == other.Y && Z == other.Z;
        public override bool Equals(object obj) => obj is Int3 other && Equals(other);
        public override int GetHashCode() => (((X * 397) ^ Y) * 397) ^ Z;
        public override string ToString() => $"X:{X} Y:{Y} Z:{Z}";
    }

    public struct Int4 : IEquatable<Int4>
    {
        public int X;
        public int Y;
        public int Z;
        public int W;

        public Int4(int x, int y, int z, int w) { X = x; Y = y; Z = z; W = w; }

        public static bool operator ==(Int4 left, Int4 right) => left.Equals(right);
        public static bool operator !=(Int4 left, Int4 right) => !left.Equals(right);
        public bool Equals(Int4 other) => X == other.X && Y == other.Y && Z == other.Z && W == other.W;
        public override bool Equals(object obj) => obj is Int4 other && Equals(other);
        public override int GetHashCode() => (((((X * 397) ^ Y) * 397) ^ Z) * 397) ^ W;
        public override string ToString() => $"X:{X} Y:{Y} Z:{Z} W:{W}";
    }

    /// <summary>An integer point (one part names it through an alias).</summary>
    public struct Point : IEquatable<Point>
    {
        public int X;
        public int Y;

        public Point(int x, int y) { X = x; Y = y; }

        public bool Equals(Point other) => X == other.X && Y == other.Y;
        public override bool Equals(object obj) => obj is Point other && Equals(other);
        public override int GetHashCode() => (X * 397) ^ Y;
        public override string ToString() => $"X:{X} Y:{Y}";
    }
}
