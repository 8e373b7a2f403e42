// Stand-in for VL.Lib.Collections.Spread: the static helpers around Spread<T> (ToSpread, GetInternalArray, SpreadGenerators).
using System;
using System.Collections.Generic;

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
    }
}
