// Stands in for VL.Lib.Mathematics of the VL core library: random values between two bounds, and simplex noise.
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public static class Noise
    {
        private static readonly Random random = new Random();

        private static float Next(float from, float to)
        {
            lock (random)
                return from + (float)random.NextDouble() * (to - from);
        }

        public static double Random(double from, double to)
        {
            lock (random)
                return from + random.NextDouble() * (to - from);
        }

        public static Vector2 Random(Vector2 from, Vector2 to) => new Vector2(Next(from.X, to.X), Next(from.Y, to.Y));

        public static Vector3 Random(Vector3 from, Vector3 to) => new Vector3(Next(from.X, to.X), Next(from.Y, to.Y), Next(from.Z, to.Z));

        public static Vector4 Random(Vector4 from, Vector4 to) => new Vector4(Next(from.X, to.X), Next(from.Y, to.Y), Next(from.Z, to.Z), Next(from.W, to.W));

        public static Color4 Random(Color4 from, Color4 to) => new Color4(Next(from.R, to.R), Next(from.G, to.G), Next(from.B, to.B), Next(from.A, to.A));
    }

    /// <summary>
    /// Simplex noise in one to four dimensions, roughly in -1..1. The overloads with a scalar take it as one
    /// more dimension.
    /// </summary>
    public static class SimplexNoise
    {
        public static float Simplex(double x) => Noise(new[] { x });

        public static float Simplex(double x, double y) => Noise(new[] { x, y });

        public static float Simplex(Vector3 v) => Noise(new double[] { v.X, v.Y, v.Z });

        public static float Simplex(Vector3 v, float w) => Noise(new double[] { v.X, v.Y, v.Z, w });

        public static float Simplex(Vector4 v) => Noise(new double[] { v.X, v.Y, v.Z, v.W });

        private static float Noise(double[] p)
        {
            int n = p.Length;
            double skew = (Math.Sqrt(n + 1) - 1) / n, unskew = (1 - 1 / Math.Sqrt(n + 1)) / n;

            // The simplex cell that holds the point, and the point's offset from the cell's first corner.
            double s = 0;
            foreach (var c in p) s += c;
            s *= skew;
            var cell = new int[n];
            double t = 0;
            for (int i = 0; i < n; i++)
            {
                cell[i] = (int)Math.Floor(p[i] + s);
                t += cell[i];
            }
            t *= unskew;
            var offset = new double[n];
            for (int i = 0; i < n; i++)
                offset[i] = p[i] - (cell[i] - t);

            // The corners are reached by stepping along the axes in the order of the largest offsets.
            var order = new int[n];
            for (int i = 0; i < n; i++) order[i] = i;
            Array.Sort(order, (a, b) => offset[b].CompareTo(offset[a]));

            var corner = (int[])cell.Clone();
            double sum = 0;
            for (int k = 0; k <= n; k++)
            {
                if (k > 0)
                    corner[order[k - 1]]++;
                double distanceSquared = 0, dot = 0;
                for (int i = 0; i < n; i++)
                {
                    double d = offset[i] - (corner[i] - cell[i]) + k * unskew;
                    distanceSquared += d * d;
                    dot += d * Gradient(corner, i);
                }
                double falloff = 0.6 - distanceSquared;
                if (falloff > 0)
                    sum += falloff * falloff * falloff * falloff * dot;
            }
            return (float)Math.Max(-1, Math.Min(1, sum * Scale[n]));
        }

        private static readonly double[] Scale = { 0, 40, 70, 32, 27 };

        /// <summary>One component of the corner's pseudo random gradient, each in -1..1.</summary>
        private static double Gradient(int[] corner, int component)
        {
            unchecked
            {
                uint h = 2166136261u ^ (uint)component * 16777619u;
                foreach (var c in corner)
                {
                    h = (h ^ (uint)c) * 16777619u;
                    h ^= h >> 15;
                }
                h *= 2246822519u;
                h ^= h >> 13;
                return (h & 0xFFFF) / 32767.5 - 1;
            }
        }
    }
}
