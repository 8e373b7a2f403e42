// Stand-in for the number helpers of VL.Lib.Primitive: Float32Extensions, Float64Extensions, Integer32Extensions, Integer64Extensions, BooleanExtensions,
// DoubleConverter.
using System;
using System.Globalization;
using System.Numerics;

namespace VL.Lib.Primitive
{
    public static class Float32Extensions
    {
        public const float Zero = 0f;
        public const float One = 1f;

        public static float Scale(this float input, float scalar) => input * scalar;

        public static float DivideScale(this float input, float scalar) => input / scalar;

        public static float Lerp(this float input, float input2, float scalar) => input + (input2 - input) * scalar;

        /// <summary>The remainder of input / input2, always in the range of input2's sign (the modulo of a wrapping counter).</summary>
        public static float ZMOD(this float input, float input2) => input - input2 * (float)Math.Floor(input / input2);

        public static float Length(this float input) => Math.Abs(input);

        public static float Sqrt(this float input) => (float)Math.Sqrt(input);

        public static float Pow(this float input, float exponent) => (float)Math.Pow(input, exponent);

        public static float Ln(this float input) => (float)Math.Log(input);

        public static float Sin(this float radians) => (float)Math.Sin(radians);

        public static float Cos(this float radians) => (float)Math.Cos(radians);

        /// <summary>Cycles (1 is a full turn) to radians.</summary>
        public static float CyclesToRadians(this float cycles) => cycles * (float)(2 * Math.PI);

        public static int Floor(this float input) => (int)Math.Floor(input);

        public static int Ceil(this float input) => (int)Math.Ceiling(input);

        /// <summary>The nearest whole number; halves round away from zero.</summary>
        public static int Round(this float input) => (int)Math.Round(input, MidpointRounding.AwayFromZero);

        public static float FloorFloat(this float input) => (float)Math.Floor(input);

        public static float RoundFloat(this float input) => (float)Math.Round(input, MidpointRounding.AwayFromZero);

        /// <summary>Splits into the whole part (towards zero) and the rest, which has the sign of the input.</summary>
        public static void Frac(this float input, out int wholePart, out float fractionalPart)
        {
            var whole = Math.Truncate(input);
            wholePart = (int)whole;
            fractionalPart = (float)(input - whole);
        }

        public static void FracFloat(this float input, out float wholePart, out float fractionalPart)
        {
            var whole = Math.Truncate(input);
            wholePart = (float)whole;
            fractionalPart = (float)(input - whole);
        }

        /// <summary>Splits into the whole part (towards minus infinity) and the rest in [0, 1): a sawtooth.</summary>
        public static void FracSawtooth(this float input, out int wholePart, out float fractionalPart)
        {
            var whole = Math.Floor(input);
            wholePart = (int)whole;
            fractionalPart = (float)(input - whole);
        }

        public static void FracFloatSawtooth(this float input, out float wholePart, out float fractionalPart)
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

        public static double Scale(this double input, float scalar) => input * scalar;

        public static double DivideScale(this double input, float scalar) => input / scalar;

        public static double Lerp(this double input, double input2, float scalar) => input + (input2 - input) * scalar;

        /// <summary>The Catmull-Rom spline through the four values at the amount (0 gives value2, 1 gives value3).</summary>
        public static double CatmullRom(this double value1, double value2, double value3, double value4, float amount)
        {
            double t = amount, t2 = t * t, t3 = t2 * t;
            return 0.5 * (2 * value2 + (value3 - value1) * t + (2 * value1 - 5 * value2 + 4 * value3 - value4) * t2
                + (3 * value2 - value1 - 3 * value3 + value4) * t3);
        }

        /// <summary>The remainder of input / input2, always in the range of input2's sign (the modulo of a wrapping counter).</summary>
        public static double ZMOD(this double input, double input2) => input - input2 * Math.Floor(input / input2);

        public static float Length(this double input) => (float)Math.Abs(input);

        public static float LengthSquared(this double input) => (float)(input * input);

        /// <summary>The sign of the input: -1, 0 or 1 (a one-dimensional vector of length 1).</summary>
        public static double Normalize(this double input) => Math.Sign(input);

        /// <summary>Cycles (1 is a full turn) to radians.</summary>
        public static double CyclesToRadians(this double cycles) => cycles * 2 * Math.PI;

        public static double RadiansToCycles(this double radians) => radians / (2 * Math.PI);

        public static double CyclesToDegree(this double cycles) => cycles * 360;

        public static double DegreeToCycles(this double degree) => degree / 360;

        public static int Floor(this double input) => (int)Math.Floor(input);

        public static int Ceil(this double input) => (int)Math.Ceiling(input);

        /// <summary>The nearest whole number; halves round away from zero.</summary>
        public static int Round(this double input) => (int)Math.Round(input, MidpointRounding.AwayFromZero);

        public static double FloorFloat(this double input) => Math.Floor(input);

        public static double CeilFloat(this double input) => Math.Ceiling(input);

        public static double RoundFloat(this double input) => Math.Round(input, MidpointRounding.AwayFromZero);

        /// <summary>Splits into the whole part (towards zero) and the rest, which has the sign of the input.</summary>
        public static void Frac(this double input, out int wholePart, out double fractionalPart)
        {
            var whole = Math.Truncate(input);
            wholePart = (int)whole;
            fractionalPart = input - whole;
        }

        public static void FracFloat(this double input, out double wholePart, out double fractionalPart)
        {
            wholePart = Math.Truncate(input);
            fractionalPart = input - wholePart;
        }

        /// <summary>Splits into the whole part (towards minus infinity) and the rest in [0, 1): a sawtooth.</summary>
        public static void FracSawtooth(this double input, out int wholePart, out double fractionalPart)
        {
            var whole = Math.Floor(input);
            wholePart = (int)whole;
            fractionalPart = input - whole;
        }

        public static void FracFloatSawtooth(this double input, out double wholePart, out double fractionalPart)
        {
            wholePart = Math.Floor(input);
            fractionalPart = input - wholePart;
        }

        /// <summary>Reads a number written with a dot as the decimal separator.</summary>
        public static bool TryParse(this string text, out double value)
            => double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value);
    }

    public static class Integer32Extensions
    {
        public const int Zero = 0;
        public const int One = 1;

        public static int Inc(this int input) => input + 1;

        public static int Dec(this int input) => input - 1;

        /// <summary>The remainder of input / input2 with the sign of input2: counting wraps into [0, input2).</summary>
        public static int ZMOD(this int input, int input2)
        {
            var remainder = input % input2;
            return remainder != 0 && (remainder < 0) != (input2 < 0) ? remainder + input2 : remainder;
        }
    }

    public static class Integer64Extensions
    {
        public static long Inc(this long input) => input + 1;
    }

    public static class BooleanExtensions
    {
        public const bool Zero = false;
        public const bool One = true;
    }

    public static class DoubleConverter
    {
        /// <summary>The exact decimal value of the double (every binary fraction has a finite decimal expansion).</summary>
        public static string ToExactString(double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
                return value.ToString(CultureInfo.InvariantCulture);
            long bits = BitConverter.DoubleToInt64Bits(value);
            bool negative = bits < 0;
            int exponent = (int)((bits >> 52) & 0x7FF);
            long mantissa = bits & 0xFFFFFFFFFFFFFL;
            if (exponent == 0)
                exponent++;
            else
                mantissa |= 1L << 52;
            exponent -= 1075;
            if (mantissa == 0)
                return "0";
            while ((mantissa & 1) == 0)
            {
                mantissa >>= 1;
                exponent++;
            }
            string text;
            if (exponent >= 0)
                text = (new BigInteger(mantissa) << exponent).ToString(CultureInfo.InvariantCulture);
            else
            {
                // mantissa / 2^n = mantissa * 5^n / 10^n
                int places = -exponent;
                var digits = (new BigInteger(mantissa) * BigInteger.Pow(5, places)).ToString(CultureInfo.InvariantCulture);
                if (digits.Length <= places)
                    digits = new string('0', places - digits.Length + 1) + digits;
                text = digits.Substring(0, digits.Length - places) + "." + digits.Substring(digits.Length - places);
            }
            return negative ? "-" + text : text;
        }
    }
}
