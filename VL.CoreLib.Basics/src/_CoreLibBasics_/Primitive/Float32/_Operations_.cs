/*
 * Float nodes, each a thin wrapper that writes the result of one C# operator or one
 * VL.Lib.Primitive extension call to an out parameter. They follow IEEE float rules: every
 * comparison with NaN gives false, except NE, which gives true.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive;

namespace _CoreLibBasics_.Primitive.Float32
{

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In - Input_2_In;
        }

        public static void OperatorMinus_Negate(float Input_In, out float Output_Out)
        {
            Output_Out = -Input_In;
        }

        /// <summary>
        /// NaN on either side makes this true, even NaN against itself.
        /// </summary>
        public static void NE(float Input_In, float Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        /// <summary>
        /// Both inputs default to 1 when serialized, so with one input left at its default the
        /// other comes out unchanged.
        /// </summary>
        public static void OperatorMultiply([SerializedDefaultValue("1", false)] float Input_In, [SerializedDefaultValue("1", false)] float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In * Input_2_In;
        }

        public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out)
        {
            Output_Out = Input_In.Scale(Scalar_In);
        }

        /// <summary>
        /// Only the divisor defaults to 1. Dividing by zero gives an infinity with the dividend's
        /// sign, or NaN for 0/0, rather than an exception.
        /// </summary>
        public static void OperatorDivide(float Input_In, [SerializedDefaultValue("1", false)] float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In / Input_2_In;
        }

        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In + Input_2_In;
        }

        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In < Input_2_In;
        }

        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In > Input_2_In;
        }

        /// <summary>
        /// Despite the name, this is also true when the inputs are equal: 2 and 2 give true.
        /// </summary>
        public static void OperatorGreaterThan(float Input_In, float Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In >= Input_2_In;
        }

        /// <summary>
        /// Whole turns to degrees: 0.25 gives 90, and -1 gives -360.
        /// </summary>
        public static void CyclesToDegree(float Input_In, out float Output_Out)
        {
            Output_Out = Input_In * 360f;
        }

        public static void FracSawtooth_Float(float Input_In, out float Whole_Part_Out, out float Fractional_Part_Out)
        {
            Input_In.FracFloatSawtooth(out Whole_Part_Out, out Fractional_Part_Out);
        }

        public static void Length(float Input_In, out float Result_Out)
        {
            Result_Out = Input_In.Length();
        }

        ///One value of the primitive type
        public static void One(out float One_Out)
        {
            One_Out = Float32Extensions.One;
        }

        public static void ToInt32(float Input_In, out int Result_Out)
        {
            Result_Out = Input_In.ToInt32();
        }

        /// <summary>
        /// Formats with the current culture; a null or empty format falls back to the general
        /// format.
        /// </summary>
        public static void ToString_Format(float Input_In, string Format_In, out string Result_Out)
        {
            Result_Out = Input_In.ToString(Format_In);
        }

        ///Zero value of the primitive type
        public static void Zero(out float Zero_Out)
        {
            Zero_Out = Float32Extensions.Zero;
        }

        /// <summary>
        /// The divisor defaults to 1 when serialized; the result is whatever the ZMOD extension
        /// returns.
        /// </summary>
        public static void ZMOD(float Input_In, [SerializedDefaultValue("1", false)] float Input_2_In, out float Output_Out)
        {
            Output_Out = Input_In.ZMOD(Input_2_In);
        }
    }
}
