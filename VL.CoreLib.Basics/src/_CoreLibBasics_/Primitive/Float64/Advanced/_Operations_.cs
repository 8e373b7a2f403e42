/*
 * Provides double-precision operations as static node methods: IEEE arithmetic and comparisons,
 * trigonometry, logarithms and powers, rounding and fraction splitting, angle-unit conversions,
 * noise and random values, special constants, numeric and text conversions, and parsing. Most
 * bodies are a single call into System.Math, a Double constant, or an extension from the imported
 * mathematics and primitive libraries. Results go out through out parameters, so no method keeps
 * state or needs another to run first. The arithmetic operators never throw: overflow gives
 * infinity, invalid operations give NaN, and NaN carries through.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;

namespace _CoreLibBasics_.Primitive.Float64.Advanced
{

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void OperatorMinus(double Input_In, double Input_2_In, out double Output_Out)
        {
            double _;
            _ = Input_In - Input_2_In;
            Output_Out = _;
        }

        public static void OperatorMinus_Negate(double Input_In, out double Output_Out)
        {
            double _;
            // Negation only flips the sign, so 0.0 becomes -0.0. That value compares equal to 0.0
            // but yields -Infinity when used as a divisor of 1.
            _ = -Input_In;
            Output_Out = _;
        }

        public static void NE(double Input_In, double Input_2_In, out bool Result_Out)
        {
            bool _;
            // NaN is unequal to every value, including itself, so two NaN inputs give true here.
            _ = Input_In != Input_2_In;
            Result_Out = _;
        }

        /// <summary>
        /// Both inputs default to 1, so an unconnected input leaves the other factor unchanged.
        /// </summary>
        public static void OperatorMulitply([SerializedDefaultValue("1", false)] double Input_In, [SerializedDefaultValue("1", false)] double Input_2_In, out double Output_Out)
        {
            double _;
            _ = Input_In * Input_2_In;
            Output_Out = _;
        }

        public static void OperatorMulitply_Scale(double Input_In, float Scalar_In, out double Output_Out)
        {
            double _;
            // Scalar_In is a float, so a value like 0.1 is already rounded to single precision
            // before Scale receives it.
            _ = Input_In.Scale(Scalar_In);
            Output_Out = _;
        }

        public static void OperatorDivide(double Input_In, [SerializedDefaultValue("1", false)] double Input_2_In, out double Output_Out)
        {
            double _;
            // Division by zero does not throw: 1/0 is +Infinity, -1/0 is -Infinity and 0/0 is NaN.
            // The divisor defaults to 1.
            _ = Input_In / Input_2_In;
            Output_Out = _;
        }

        public static void OperatorDivide_Scale(double Input_In, [SerializedDefaultValue("1", false)] float Scalar_In, out double Output_Out)
        {
            double _;
            // Same float-precision scalar as the scaled multiply, passed to DivideScale. The
            // default of 1 leaves the input unchanged only if that helper divides by the scalar.
            _ = Input_In.DivideScale(Scalar_In);
            Output_Out = _;
        }

        public static void OperatorPlus(double Input_In, double Input_2_In, out double Output_Out)
        {
            double _;
            _ = Input_In + Input_2_In;
            Output_Out = _;
        }

        public static void OperatorPlus_Identity(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In;
            Output_Out = _;
        }

        /// <summary>
        /// Every ordered comparison returns false when either input is NaN, so OperatorLess and
        /// OperatorGreaterThan can both be false for the same pair.
        /// </summary>
        public static void OperatorLess(double Input_In, double Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In < Input_2_In;
            Result_Out = _;
        }

        public static void OperatorLessThan(double Input_In, double Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In <= Input_2_In;
            Result_Out = _;
        }

        public static void OperatorEquals(double Input_In, double Input_2_In, out bool Result_Out)
        {
            bool _;
            // Exact equality of binary values: 0.1 + 0.2 == 0.3 is false because the sum is
            // 0.30000000000000004, while -0.0 == 0.0 is true.
            _ = Input_In == Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreater(double Input_In, double Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In > Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreaterThan(double Input_In, double Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In >= Input_2_In;
            Result_Out = _;
        }
        public static void Acos(double Input_In, out double Output_Out)
        {
            double _;
            // Acos and Asin return NaN for inputs outside -1 to 1, and give their results in
            // radians.
            _ = global::System.Math.Acos(Input_In);
            Output_Out = _;
        }

        public static void Asin(double Input_In, out double Output_Out)
        {
            double _;
            _ = global::System.Math.Asin(Input_In);
            Output_Out = _;
        }

        public static void Atan(double Input_In, out double Output_Out)
        {
            double _;
            _ = global::System.Math.Atan(Input_In);
            Output_Out = _;
        }

        public static void Atan2(double Y_In, double X_In, out double Output_Out)
        {
            double _;
            // Y comes first. Atan2(1, -1) is 3π/4 (about 2.356), the angle of the point (-1, 1),
            // and results lie in -π to π.
            _ = global::System.Math.Atan2(Y_In, X_In);
            Output_Out = _;
        }

        public static void CatmullRom(double Value_1_In, double Value_2_In, double Value_3_In, double Value_4_In, float Amount_In, out double Output_Out)
        {
            double _;
            // Value_1_In is the receiver and the other three values follow in order. Amount_In is
            // only float precision.
            _ = Value_1_In.CatmullRom(Value_2_In, Value_3_In, Value_4_In, Amount_In);
            Output_Out = _;
        }

        public static void Ceil(double Input_In, out int Result_Out)
        {
            int _;
            // Ceil, Floor and Round return int, which cannot hold NaN or magnitudes past the int
            // range. The _Float variants keep the result as a double.
            _ = Input_In.Ceil();
            Result_Out = _;
        }

        public static void Ceil_Float(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In.CeilFloat();
            Output_Out = _;
        }

        /// <summary>
        /// Cos, Sin and Tan take radians.
        /// </summary>
        public static void Cos(double Input_In, out double Output_Out)
        {
            double _;
            _ = global::System.Math.Cos(Input_In);
            Output_Out = _;
        }

        public static void CyclesToRadians(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In.CyclesToRadians();
            Output_Out = _;
        }

        public static void Epsilon(out double Epsilon_Out)
        {
            double _;
            // Double.Epsilon is the smallest positive subnormal, about 4.94e-324, not the gap
            // between 1.0 and the next double, so it is far too small to use as a comparison
            // tolerance.
            _ = Double.Epsilon;
            Epsilon_Out = _;
        }

        public static void Exp(double Input_In, out double Output_Out)
        {
            double _;
            _ = global::System.Math.Exp(Input_In);
            Output_Out = _;
        }

        public static void Floor(double Input_In, out int Result_Out)
        {
            int _;
            _ = Input_In.Floor();
            Result_Out = _;
        }

        public static void Floor_Float(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In.FloorFloat();
            Output_Out = _;
        }

        public static void Frac(double Input_In, out int Whole_Part_Out, out double Fractional_Part_Out)
        {
            int _;
            double __;
            // Both parts come from one call: the whole part as int and the fractional part as
            // double.
            Input_In.Frac(out _, out __);
            Whole_Part_Out = _;
            Fractional_Part_Out = __;
        }

        public static void Frac_Float(double Input_In, out double Whole_Part_Out, out double Fractional_Part_Out)
        {
            double _, __;
            Input_In.FracFloat(out _, out __);
            Whole_Part_Out = _;
            Fractional_Part_Out = __;
        }

        public static void FracSawtooth(double Input_In, out int Whole_Part_Out, out double Fractional_Part_Out)
        {
            int _;
            double __;
            Input_In.FracSawtooth(out _, out __);
            Whole_Part_Out = _;
            Fractional_Part_Out = __;
        }

        public static void FracSawtooth_Float(double Input_In, out double Whole_Part_Out, out double Fractional_Part_Out)
        {
            double _, __;
            Input_In.FracFloatSawtooth(out _, out __);
            Whole_Part_Out = _;
            Fractional_Part_Out = __;
        }

        public static void Length(double Input_In, out float Result_Out)
        {
            float _;
            // Length and LengthSquared return float, so the result is narrowed to single
            // precision.
            _ = Input_In.Length();
            Result_Out = _;
        }

        public static void LengthSquared(double Input_In, out float Result_Out)
        {
            float _;
            _ = Input_In.LengthSquared();
            Result_Out = _;
        }

        public static void Lerp(double Input_In, double Input_2_In, float Scalar_In, out double Output_Out)
        {
            double _;
            _ = Input_In.Lerp(Input_2_In, Scalar_In);
            Output_Out = _;
        }

        public static void Ln(double Input_In, out double Output_Out)
        {
            double _;
            // Natural logarithm: 0 gives -Infinity and a negative input gives NaN.
            _ = global::System.Math.Log(Input_In);
            Output_Out = _;
        }

        public static void Log(double Input_In, double New_Base_In, out double Output_Out)
        {
            double _;
            // Logarithm to a given base: Log(100, 10) is about 2. A base of 1 or a negative base
            // gives NaN.
            _ = global::System.Math.Log(Input_In, New_Base_In);
            Output_Out = _;
        }

        public static void MaxValue(out double Max_Value_Out)
        {
            double _;
            _ = Double.MaxValue;
            Max_Value_Out = _;
        }

        public static void MinValue(out double Min_Value_Out)
        {
            double _;
            // Double.MinValue is the most negative finite value, about -1.797e308, not the
            // smallest positive one, which is Epsilon.
            _ = Double.MinValue;
            Min_Value_Out = _;
        }

        public static void MOD(double Input_In, [SerializedDefaultValue("1", false)] double Input_2_In, out double Output_Out)
        {
            double _;
            // The % operator takes the sign of the dividend: -7 % 3 is -1 and 7 % -3 is 1. A zero
            // divisor gives NaN, and the divisor defaults to 1.
            _ = Input_In % Input_2_In;
            Output_Out = _;
        }

        public static void NaN(out double Na_N_Out)
        {
            double _;
            _ = Double.NaN;
            Na_N_Out = _;
        }

        public static void NegativeInfinity(out double Negative_Infinity_Out)
        {
            double _;
            _ = Double.NegativeInfinity;
            Negative_Infinity_Out = _;
        }

        public static void Normalize(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In.Normalize();
            Output_Out = _;
        }

        public static void One(out double One_Out)
        {
            double _;
            _ = Float64Extensions.One;
            One_Out = _;
        }

        public static void PI(out double Result_Out)
        {
            double _;
            _ = global::System.Math.PI;
            Result_Out = _;
        }

        ///Represents positive infinity.
        public static void PositiveInfinity(out double Positive_Infinity_Out)
        {
            double _;
            _ = Double.PositiveInfinity;
            Positive_Infinity_Out = _;
        }

        public static void Pow(double Input_In, double Exponent_In, out double Output_Out)
        {
            double _;
            // Pow(-8, 1.0/3) is NaN because a negative base with a non-integer exponent has no
            // real result, and Pow(x, 0) is 1 even when x is NaN.
            _ = global::System.Math.Pow(Input_In, Exponent_In);
            Output_Out = _;
        }

        public static void RadiansToCycles(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In.RadiansToCycles();
            Output_Out = _;
        }

        public static void Random(double From_In, [SerializedDefaultValue("1", false)] double To_In, out double Output_Out)
        {
            double _;
            // The range goes to Noise.Random with To_In defaulting to 1. The sequence of values
            // depends on that helper's generator.
            _ = Noise.Random(From_In, To_In);
            Output_Out = _;
        }

        public static void Round(double Input_In, out int Result_Out)
        {
            int _;
            _ = Input_In.Round();
            Result_Out = _;
        }

        public static void Round_Float(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In.RoundFloat();
            Output_Out = _;
        }

        public static void Sign(double Input_In, out int Result_Out)
        {
            int _;
            // Math.Sign returns -1, 0 or 1, gives 0 for -0.0, and throws ArithmeticException for
            // NaN.
            _ = global::System.Math.Sign(Input_In);
            Result_Out = _;
        }

        public static void Simplex(double Input_In, out float Result_Out)
        {
            float _;
            _ = SimplexNoise.Simplex(Input_In);
            Result_Out = _;
        }

        public static void Simplex_Scalar(double Input_In, double Scalar_In, out float Result_Out)
        {
            float _;
            _ = SimplexNoise.Simplex(Input_In, Scalar_In);
            Result_Out = _;
        }

        public static void Sin(double Input_In, out double Output_Out)
        {
            double _;
            _ = global::System.Math.Sin(Input_In);
            Output_Out = _;
        }

        public static void Sqrt(double Input_In, out double Output_Out)
        {
            double _;
            // Sqrt gives NaN for negative inputs, and -0.0 for -0.0.
            _ = global::System.Math.Sqrt(Input_In);
            Output_Out = _;
        }

        public static void Tan(double Input_In, out double Output_Out)
        {
            double _;
            _ = global::System.Math.Tan(Input_In);
            Output_Out = _;
        }

        public static void ToByte(double Input_In, out byte Result_Out)
        {
            byte _;
            _ = Input_In.ToByte();
            Result_Out = _;
        }

        public static void ToChar(double Input_In, out char Result_Out)
        {
            char _;
            _ = Input_In.ToChar();
            Result_Out = _;
        }

        public static void ToExactString(double Input_In, out string Result_Out)
        {
            string _;
            _ = DoubleConverter.ToExactString(Input_In);
            Result_Out = _;
        }

        public static void ToFloat32(double Input_In, out float Result_Out)
        {
            float _;
            _ = Input_In.ToFloat32();
            Result_Out = _;
        }

        public static void ToFloat64(double Input_In, out double Result_Out)
        {
            double _;
            _ = Input_In.ToFloat64();
            Result_Out = _;
        }

        public static void ToInt16(double Input_In, out short Result_Out)
        {
            short _;
            _ = Input_In.ToInt16();
            Result_Out = _;
        }

        public static void ToInt32(double Input_In, out int Result_Out)
        {
            int _;
            _ = Input_In.ToInt32();
            Result_Out = _;
        }

        public static void ToInt64(double Input_In, out long Result_Out)
        {
            long _;
            _ = Input_In.ToInt64();
            Result_Out = _;
        }

        public static void ToInt8(double Input_In, out sbyte Result_Out)
        {
            sbyte _;
            _ = Input_In.ToInt8();
            Result_Out = _;
        }

        public static void ToString_Format(double Input_In, string Format_In, out string Result_Out)
        {
            string _;
            // Formatting uses the current culture, so 1.5 with "F1" gives "1,5" where the comma is
            // the decimal separator. An unknown format string throws FormatException.
            _ = Input_In.ToString(Format_In);
            Result_Out = _;
        }

        public static void ToUInt16(double Input_In, out ushort Result_Out)
        {
            ushort _;
            _ = Input_In.ToUInt16();
            Result_Out = _;
        }

        public static void ToUInt32(double Input_In, out uint Result_Out)
        {
            uint _;
            _ = Input_In.ToUInt32();
            Result_Out = _;
        }

        public static void ToUInt64(double Input_In, out ulong Result_Out)
        {
            ulong _;
            _ = Input_In.ToUInt64();
            Result_Out = _;
        }

        public static void TryParse(string String_In, out bool Success_Out, out double Value_Out)
        {
            bool _;
            double __;
            // Success flag and value come from one call, and Value_Out is meaningful only when
            // Success_Out is true.
            _ = String_In.TryParse(out __);
            Success_Out = _;
            Value_Out = __;
        }

        public static void TwoPI(out double Result_Out)
        {
            double _;
            // Recomputed on each call as Math.PI * 2, about 6.283185307179586. Doubling is exact
            // in binary, so no extra rounding error is added.
            _ = (global::System.Math.PI * 2);
            Result_Out = _;
        }

        ///Zero value of the primitive type
        public static void Zero(out double Zero_Out)
        {
            double _;
            _ = Float64Extensions.Zero;
            Zero_Out = _;
        }

        public static void ZMOD(double Input_In, [SerializedDefaultValue("1", false)] double Input_2_In, out double Output_Out)
        {
            double _;
            // Goes through the ZMOD library extension instead of the % operator that MOD uses. The
            // divisor defaults to 1.
            _ = Input_In.ZMOD(Input_2_In);
            Output_Out = _;
        }

        public static void Round_Digits(double Input_In, int Digits_In, out double Output_Out)
        {
            double _;
            // Math.Round with digits uses round-half-to-even: 0.125 to 2 digits gives 0.12 and 2.5
            // to 0 digits gives 2. Digits_In must be 0 to 15, or ArgumentOutOfRangeException is
            // thrown.
            _ = global::System.Math.Round(Input_In, Digits_In);
            Output_Out = _;
        }

        public static void OperatorDivide_Integer64(double Input_In, [SerializedDefaultValue("1", false)] double Input_2_In, out double Output_Out)
        {
            double _;
            // Performs the same floating-point division as OperatorDivide, with no truncation, so
            // 7.0 and 2.0 give 3.5.
            _ = Input_In / Input_2_In;
            Output_Out = _;
        }

        public static void CyclesToDegree(double Input_In, out double Output_Out)
        {
            double _;
            // Converts between cycles and degrees through the imported angle-unit extensions.
            _ = Input_In.CyclesToDegree();
            Output_Out = _;
        }

        public static void DegreeToCycles(double Input_In, out double Output_Out)
        {
            double _;
            _ = Input_In.DegreeToCycles();
            Output_Out = _;
        }
    }
}
