// Stand-in for VL.Lib.Collections.Spread: the static helpers around Spread<T> (ToSpread, GetInternalArray, SpreadGenerators,
// ValuesToVectorsNodes).
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;

namespace VL.Lib.Collections
{
    public static partial class Spread
    {
        /// <summary>A spread holding the items of the sequence, in order.</summary>
        public static Spread<T> ToSpread<T>(this IEnumerable<T> items)
        {
            if (items is Spread<T> spread)
                return spread;
            if (items == null)
                return Spread<T>.Empty;
            var array = new List<T>(items).ToArray();
            return array.Length == 0 ? Spread<T>.Empty : new Spread<T>(array);
        }

        /// <summary>The array behind the spread, not a copy: callers must not write to it.</summary>
        public static T[] GetInternalArray<T>(Spread<T> spread)
        {
            return (spread ?? Spread<T>.Empty).GetInternalArray();
        }

        public static class SpreadGenerators
        {
            /// <summary>Where the items of a linear spread sit inside the range they fill.</summary>
            public enum LinearSpreadAlignment
            {
                Centered,
                LeftJustified,
                RightJustified,
                Block
            }

            /// <summary>Runs the one factory that belongs to the alignment and returns its result.</summary>
            public static T LinearSpreadAlignmentSwitch<T>(LinearSpreadAlignment alignment, Func<T> centered, Func<T> left, Func<T> right, Func<T> block)
            {
                switch (alignment)
                {
                    case LinearSpreadAlignment.LeftJustified:
                        return left();
                    case LinearSpreadAlignment.RightJustified:
                        return right();
                    case LinearSpreadAlignment.Block:
                        return block();
                    default:
                        return centered();
                }
            }

            /// <summary><paramref name="count"/> values drawn evenly from [center - width/2, center + width/2); the same seed gives the same values.</summary>
            public static Spread<float> RandomSpread(float center, float width, int seed, int count)
            {
                if (count <= 0)
                    return Spread<float>.Empty;
                var random = new Random(seed);
                var values = new float[count];
                for (int i = 0; i < count; i++)
                    values[i] = center + width * ((float)random.NextDouble() - 0.5f);
                return new Spread<float>(values);
            }

            /// <summary>A new builder holding the one value.</summary>
            public static SpreadBuilder<T> ToSpreadBuilder<T>(T value)
            {
                var builder = new SpreadBuilder<T>(1);
                builder.Add(value);
                return builder;
            }
        }

        /// <summary>Groups a sequence of values into vectors, in order (x, y, z, w); values left over at the end are dropped.</summary>
        public static class ValuesToVectorsNodes
        {
            public static Spread<Vector2> ValuesToVectors2D(IEnumerable<float> values) => ValuesToVectors2D(new SpreadBuilder<Vector2>(), values).ToSpread();

            public static Spread<Vector3> ValuesToVectors3D(IEnumerable<float> values) => ValuesToVectors3D(new SpreadBuilder<Vector3>(), values).ToSpread();

            public static Spread<Vector4> ValuesToVectors4D(IEnumerable<float> values) => ValuesToVectors4D(new SpreadBuilder<Vector4>(), values).ToSpread();

            /// <summary>Adds the vectors to the builder and returns it.</summary>
            public static SpreadBuilder<Vector2> ValuesToVectors2D(SpreadBuilder<Vector2> builder, IEnumerable<float> values)
            {
                builder = builder ?? new SpreadBuilder<Vector2>();
                var v = Values(values);
                for (int i = 0; i + 1 < v.Count; i += 2)
                    builder.Add(new Vector2(v[i], v[i + 1]));
                return builder;
            }

            public static SpreadBuilder<Vector3> ValuesToVectors3D(SpreadBuilder<Vector3> builder, IEnumerable<float> values)
            {
                builder = builder ?? new SpreadBuilder<Vector3>();
                var v = Values(values);
                for (int i = 0; i + 2 < v.Count; i += 3)
                    builder.Add(new Vector3(v[i], v[i + 1], v[i + 2]));
                return builder;
            }

            public static SpreadBuilder<Vector4> ValuesToVectors4D(SpreadBuilder<Vector4> builder, IEnumerable<float> values)
            {
                builder = builder ?? new SpreadBuilder<Vector4>();
                var v = Values(values);
                for (int i = 0; i + 3 < v.Count; i += 4)
                    builder.Add(new Vector4(v[i], v[i + 1], v[i + 2], v[i + 3]));
                return builder;
            }

            // The values as a list.
            private static IReadOnlyList<float> Values(IEnumerable<float> values) => new List<float>(values ?? Array.Empty<float>());
        }
    }
}
