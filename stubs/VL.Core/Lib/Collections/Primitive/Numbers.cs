// Stand-in for the number helpers of VL.Lib.Primitive: Float32Extensions, Float64Extensions, Integer32Extensions, Integer64Extensions, BooleanExtensions.
using System;

namespace VL.Lib.Primitive
{
    public static class Float32Extensions
    {
        public const float Zero = 0f;
        public const float One = 1f;

        public static float Scale(float input, float scalar) => input * scalar;

        public static float DivideScale(float input, float scalar) => input / scalar;

        public static float Lerp(float input, float input2, float scalar) => input + (input2 - input) * scalar;

        /// <summary>The remainder of input / input2, always in the range of input2's sign (the modulo of a wrapping counter).</summary>
        public static float ZMOD(float input, float input2) => input - input2 * (float)Math.Floor(input / input2);

        public static float Length(float input) => Math.Abs(input);

        public static float Sqrt(float input) => (float)Math.Sqrt(input);

        public static float Pow(float input, float exponent) => (float)Math.Pow(input, exponent);

        public static float Ln(float input) => (float)Math.Log(input);

        public static float Sin(float radians) => (float)Math.Sin(radians);

        public static float Cos(float radians) => (float)Math.Cos(radians);

        /// <summary>Cycles (1 is a full turn) to radians.</summary>
        public static float CyclesToRadians(float cycles) => cycles * (float)(2 * Math.PI);

        public static int Floor(float input) => (int)Math.Floor(input);

        public static int Ceil(float input) => (int)Math.Ceiling(input);

        /// <summary>The nearest whole number; halves round away from zero.</summary>
        public static int Round(float input) => (int)Math.Round(input, MidpointRounding.AwayFromZero);

        public static float FloorFloat(float input) => (float)Math.Floor(input);

        public static float RoundFloat(float input) => (float)Math.Round(input, MidpointRounding.AwayFromZero);

        /// <summary>Splits into the whole part (towards zero) and the rest, which has the sign of the input.</summary>
        public static void Frac(float input, out int wholePart, out float fractionalPart)
        {
            var whole = Math.Truncate(input);
            wholePart = (int)whole;
            fractionalPart = (float)(input - whole);
        }

        public static void FracFloat(float input, out float wholePart, out float fractionalPart)
        {
            var whole = Math.Truncate(input);
            wholePart = (float)whole;
            fractionalPart = (float)(input - whole);
        }

        /// <summary>Splits into the whole part (towards minus infinity) and the rest in [0, 1): a sawtooth.</summary>
        public static void FracSawtooth(float input, out int wholePart, out float fractionalPart)
        {
            var whole = Math.Floor(input);
            wholePart = (int)whole;
            fractionalPart = (float)(input - whole);
        }

        public static void FracFloatSawtooth(float input, out float wholePart, out float fractionalPart)
        {
            var whole = Math.Floor(input);
            wholePart = (float)whole;
            fractionalPart = (float)(input - whole);
        }
    }

    public static class Float64Extensions
    {
        public const double Zero = 0d;
        public const double One = 1d;
    }

    public static class Integer32Extensions
    {
        public const int Zero = 0;
        public const int One = 1;

        public static int Inc(int input) => input + 1;

        public static int Dec(int input) => input - 1;

        /// <summary>The remainder of input / input2 with the sign of input2: counting wraps into [0, input2).</summary>
        public static int ZMOD(int input, int input2)
        {
            var remainder = input % input2;
            return remainder != 0 && (remainder < 0) != (input2 < 0) ? remainder + input2 : remainder;
        }
    }

    public static class Integer64Extensions
    {
        public static long Inc(long input) => input + 1;
    }

    public static class BooleanExtensions
    {
        public const bool Zero = false;
        public const bool One = true;
    }
}
