// Stands in for the Stride.Core.Mathematics package: a half line from Position along Direction.
using System;
using System.Globalization;

namespace Stride.Core.Mathematics
{
    public struct Ray : IEquatable<Ray>
    {
        public Vector3 Position;
        public Vector3 Direction;

        public Ray(Vector3 position, Vector3 direction) { Position = position; Direction = direction; }

        public static bool operator ==(Ray left, Ray right) => left.Equals(right);
        public static bool operator !=(Ray left, Ray right) => !left.Equals(right);

        public bool Equals(Ray other) => Position == other.Position && Direction == other.Direction;
        public override bool Equals(object obj) => obj is Ray other && Equals(other);
        public override int GetHashCode() => (Position.GetHashCode() * 397) ^ Direction.GetHashCode();
        public override string ToString() => string.Format(CultureInfo.CurrentCulture, "Position:{0} Direction:{1}", Position, Direction);
    }
}
