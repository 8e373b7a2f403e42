using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive;

namespace _CoreLibBasics_.Primitive.Integer32
{

    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
        {
            int _;
            _ = Input_In - Input_2_In;
            Output_Out = _;
        }

        public static void NE(int Input_In, int Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In != Input_2_In;
            Result_Out = _;
        }

        public static void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out)
        {
            int _;
            _ = Input_In + Input_2_In;
            Output_Out = _;
        }

        public static void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In < Input_2_In;
            Result_Out = _;
        }

        public static void OperatorLessThan(int Input_In, int Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In <= Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In > Input_2_In;
            Result_Out = _;
        }

        public static void OperatorGreaterThan(int Input_In, int Input_2_In, out bool Result_Out)
        {
            bool _;
            _ = Input_In >= Input_2_In;
            Result_Out = _;
        }

        public static void Dec(int Input_In, out int Output_Out)
        {
            int _;
            _ = Input_In.Dec();
            Output_Out = _;
        }

        ///One value of the primitive type
        public static void One(out int One_Out)
        {
            int _;
            _ = Integer32Extensions.One;
            One_Out = _;
        }

        public static void ToFloat32(int Input_In, out float Result_Out)
        {
            float _;
            _ = Input_In.ToFloat32();
            Result_Out = _;
        }

        public static void ToUInt16(int Input_In, out ushort Result_Out)
        {
            ushort _;
            _ = unchecked((ushort)Input_In);
            Result_Out = _;
        }

        ///Zero value of the primitive type
        public static void Zero(out int Zero_Out)
        {
            int _;
            _ = Integer32Extensions.Zero;
            Zero_Out = _;
        }

        public static void ZMOD(int Input_In, [SerializedDefaultValue("1", false)] int Input_2_In, out int Output_Out)
        {
            int _;
            _ = Input_In.ZMOD(Input_2_In);
            Output_Out = _;
        }
    }
}
