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
            float _;
            _ = Input_In - Input_2_In;
            Output_Out = _;
        }

        public static void OperatorMinus_Negate(float Input_In, out float Output_Out)
        {
            float _;
            _ = -Input_In;
            Output_Out = _;
        }

        public static void NE(float Input_In, float Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In != Input_2_In;
            Result_Out = _;
        }

        public static void OperatorMultiply([SerializedDefaultValue("1", false)] float Input_In, [SerializedDefaultValue("1", false)] float Input_2_In, out float Output_Out)
        {
            float _;
            _ = Input_In * Input_2_In;
            Output_Out = _;
        }

        public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out)
        {
            float _;
            _ = Input_In.Scale(Scalar_In);
            Output_Out = _;
        }

        public static void OperatorDivide(float Input_In, [SerializedDefaultValue("1", false)] float Input_2_In, out float Output_Out)
        {
            float _;
            _ = Input_In / Input_2_In;
            Output_Out = _;
        }

        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            float _;
            _ = Input_In + Input_2_In;
            Output_Out = _;
        }

        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In < Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In > Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreaterThan(float Input_In, float Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In >= Input_2_In;
            Result_Out = _;
        }

        public static void CyclesToDegree(float Input_In, out float Output_Out)
        {
            float _;
            _ = Input_In * 360f;
            Output_Out = _;
        }

        public static void FracSawtooth_Float(float Input_In, out float Whole_Part_Out, out float Fractional_Part_Out)
        {
            float _, __;
            Input_In.FracFloatSawtooth(out _, out __);
            Whole_Part_Out = _;
            Fractional_Part_Out = __;
        }

        public static void Length(float Input_In, out float Result_Out)
        {
            float _;
            _ = Input_In.Length();
            Result_Out = _;
        }

        ///One value of the primitive type
        public static void One(out float One_Out)
        {
            float _;
            _ = Float32Extensions.One;
            One_Out = _;
        }

        public static void ToInt32(float Input_In, out int Result_Out)
        {
            int _;
            _ = Input_In.ToInt32();
            Result_Out = _;
        }

        public static void ToString_Format(float Input_In, string Format_In, out string Result_Out)
        {
            string _;
            _ = Input_In.ToString(Format_In);
            Result_Out = _;
        }

        ///Zero value of the primitive type
        public static void Zero(out float Zero_Out)
        {
            float _;
            _ = Float32Extensions.Zero;
            Zero_Out = _;
        }

        public static void ZMOD(float Input_In, [SerializedDefaultValue("1", false)] float Input_2_In, out float Output_Out)
        {
            float _;
            _ = Input_In.ZMOD(Input_2_In);
            Output_Out = _;
        }
    }
}
