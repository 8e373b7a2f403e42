// Stands in for VL.Lib.Mathematics of the VL core library: the vector nodes (split, join, scale, items) for Vector2/3/4.
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using VL.Lib.Collections;

namespace VL.Lib.Mathematics
{
    internal static class Components
    {
        /// <summary>The index wrapped into 0..count-1, also for negative indices.</summary>
        public static int Wrap(int index, int count) => ((index % count) + count) % count;

        /// <summary>The values of the sequence, zeros where it runs short.</summary>
        public static float[] Take(IEnumerable<float> values, int count)
        {
            var result = new float[count];
            if (values != null)
            {
                int i = 0;
                foreach (var v in values)
                {
                    if (i == count) break;
                    result[i++] = v;
                }
            }
            return result;
        }

        public static float Mod(float a, float b) => a % b;
    }

    public static class Vector2Nodes
    {
        public static void Vector(ref Vector2 input, out float x, out float y) { x = input.X; y = input.Y; }

        public static void Scale(ref Vector2 input, out Vector2 output, float scalar) => output = new Vector2(input.X * scalar, input.Y * scalar);

        public static void DivScale(ref Vector2 input, out Vector2 output, float scalar) => output = new Vector2(input.X / scalar, input.Y / scalar);

        public static void Multiply(ref Vector2 input, ref Vector2 input2, out Vector2 output) => output = new Vector2(input.X * input2.X, input.Y * input2.Y);

        public static Vector2 Lerp(ref Vector2 a, ref Vector2 b, float scalar) => new Vector2(a.X + (b.X - a.X) * scalar, a.Y + (b.Y - a.Y) * scalar);

        /// <summary>The componentwise modulo, with the sign of the dividend.</summary>
        public static Vector2 MOD(ref Vector2 input, ref Vector2 input2) => new Vector2(Components.Mod(input.X, input2.X), Components.Mod(input.Y, input2.Y));

        /// <summary>The z of the 3d cross product: positive when input2 lies counterclockwise of input.</summary>
        public static float Cross(ref Vector2 input, ref Vector2 input2) => input.X * input2.Y - input.Y * input2.X;

        public static bool Equals(ref Vector2 input, ref Vector2 input2) => input.X == input2.X && input.Y == input2.Y;

        public static float GetItem(ref Vector2 input, int index)
        {
            switch (index)
            {
                case 0: return input.X;
                case 1: return input.Y;
                default: throw new IndexOutOfRangeException();
            }
        }

        public static float GetSlice(ref Vector2 input, int index) => GetItem(ref input, Components.Wrap(index, 2));

        public static void SetItem(ref Vector2 input, float value, int index, out Vector2 output)
        {
            output = input;
            switch (index)
            {
                case 0: output.X = value; break;
                case 1: output.Y = value; break;
                default: throw new IndexOutOfRangeException();
            }
        }

        public static void SetSlice(ref Vector2 input, float value, int index, out Vector2 output) => SetItem(ref input, value, Components.Wrap(index, 2), out output);

        public static Spread<float> ToValues(ref Vector2 input) => new[] { input.X, input.Y }.ToSpread();

        public static Vector2 FromValues(IEnumerable<float> values)
        {
            var v = Components.Take(values, 2);
            return new Vector2(v[0], v[1]);
        }

        public static Vector3 ToVector3(ref Vector2 input, float z) => new Vector3(input.X, input.Y, z);

        public static Vector4 ToVector4(ref Vector2 input, float z, float w) => new Vector4(input.X, input.Y, z, w);
    }

    public static class Vector3Nodes
    {
        public static void Vector(ref Vector3 input, out float x, out float y, out float z) { x = input.X; y = input.Y; z = input.Z; }

        public static void Scale(ref Vector3 input, out Vector3 output, float scalar) => output = new Vector3(input.X * scalar, input.Y * scalar, input.Z * scalar);

        public static void DivScale(ref Vector3 input, out Vector3 output, float scalar) => output = new Vector3(input.X / scalar, input.Y / scalar, input.Z / scalar);

        public static void Multiply(ref Vector3 input, ref Vector3 input2, out Vector3 output) => output = new Vector3(input.X * input2.X, input.Y * input2.Y, input.Z * input2.Z);

        public static Vector3 Lerp(ref Vector3 a, ref Vector3 b, float scalar)
            => new Vector3(a.X + (b.X - a.X) * scalar, a.Y + (b.Y - a.Y) * scalar, a.Z + (b.Z - a.Z) * scalar);

        public static Vector3 MOD(ref Vector3 input, ref Vector3 input2)
            => new Vector3(Components.Mod(input.X, input2.X), Components.Mod(input.Y, input2.Y), Components.Mod(input.Z, input2.Z));

        public static float GetItem(ref Vector3 input, int index)
        {
            switch (index)
            {
                case 0: return input.X;
                case 1: return input.Y;
                case 2: return input.Z;
                default: throw new IndexOutOfRangeException();
            }
        }

        public static float GetSlice(ref Vector3 input, int index) => GetItem(ref input, Components.Wrap(index, 3));

        public static void SetItem(ref Vector3 input, float value, int index, out Vector3 output)
        {
            output = input;
            switch (index)
            {
                case 0: output.X = value; break;
                case 1: output.Y = value; break;
                case 2: output.Z = value; break;
                default: throw new IndexOutOfRangeException();
            }
        }

        public static void SetSlice(ref Vector3 input, float value, int index, out Vector3 output) => SetItem(ref input, value, Components.Wrap(index, 3), out output);

        public static Spread<float> ToValues(ref Vector3 input) => new[] { input.X, input.Y, input.Z }.ToSpread();

        public static Vector3 FromValues(IEnumerable<float> values)
        {
            var v = Components.Take(values, 3);
            return new Vector3(v[0], v[1], v[2]);
        }

        public static Vector4 ToVector4(ref Vector3 input, float w) => new Vector4(input.X, input.Y, input.Z, w);
    }

    public static class Vector4Nodes
    {
        public static void Vector(ref Vector4 input, out float x, out float y, out float z, out float w) { x = input.X; y = input.Y; z = input.Z; w = input.W; }

        public static void Scale(ref Vector4 input, out Vector4 output, float scalar)
            => output = new Vector4(input.X * scalar, input.Y * scalar, input.Z * scalar, input.W * scalar);

        public static void DivScale(ref Vector4 input, out Vector4 output, float scalar)
            => output = new Vector4(input.X / scalar, input.Y / scalar, input.Z / scalar, input.W / scalar);

        public static void Multiply(ref Vector4 input, ref Vector4 input2, out Vector4 output)
            => output = new Vector4(input.X * input2.X, input.Y * input2.Y, input.Z * input2.Z, input.W * input2.W);

        public static Vector4 Lerp(ref Vector4 a, ref Vector4 b, float scalar)
            => new Vector4(a.X + (b.X - a.X) * scalar, a.Y + (b.Y - a.Y) * scalar, a.Z + (b.Z - a.Z) * scalar, a.W + (b.W - a.W) * scalar);

        public static Vector4 MOD(ref Vector4 input, ref Vector4 input2)
            => new Vector4(Components.Mod(input.X, input2.X), Components.Mod(input.Y, input2.Y), Components.Mod(input.Z, input2.Z), Components.Mod(input.W, input2.W));

        public static float GetItem(ref Vector4 input, int index)
        {
            switch (index)
            {
                case 0: return input.X;
                case 1: return input.Y;
                case 2: return input.Z;
                case 3: return input.W;
                default: throw new IndexOutOfRangeException();
            }
        }

        public static float GetSlice(ref Vector4 input, int index) => GetItem(ref input, Components.Wrap(index, 4));

        public static void SetItem(ref Vector4 input, float value, int index, out Vector4 output)
        {
            output = input;
            switch (index)
            {
                case 0: output.X = value; break;
                case 1: output.Y = value; break;
                case 2: output.Z = value; break;
                case 3: output.W = value; break;
                default: throw new IndexOutOfRangeException();
            }
        }

        public static void SetSlice(ref Vector4 input, float value, int index, out Vector4 output) => SetItem(ref input, value, Components.Wrap(index, 4), out output);

        public static Spread<float> ToValues(ref Vector4 input) => new[] { input.X, input.Y, input.Z, input.W }.ToSpread();

        public static Vector4 FromValues(IEnumerable<float> values)
        {
            var v = Components.Take(values, 4);
            return new Vector4(v[0], v[1], v[2], v[3]);
        }
    }
}
