/*
 * Integer nodes, each writing the result of one operator, cast or VL.Lib.Primitive extension call
 * to an out parameter; the comparisons give booleans.
 */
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
            Output_Out = Input_In - Input_2_In;
        }

        public static void NE(int Input_In, int Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        public static void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out)
        {
            Output_Out = Input_In + Input_2_In;
        }

        public static void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In < Input_2_In;
        }

        /// <summary>
        /// Inclusive, unlike OperatorLess: 3 and 3 give true.
        /// </summary>
        public static void OperatorLessThan(int Input_In, int Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In <= Input_2_In;
        }

        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In > Input_2_In;
        }

        /// <summary>
        /// Also inclusive: equal inputs give true.
        /// </summary>
        public static void OperatorGreaterThan(int Input_In, int Input_2_In, out bool Result_Out)
        {
            Result_Out = Input_In >= Input_2_In;
        }

        public static void Dec(int Input_In, out int Output_Out)
        {
            Output_Out = Input_In.Dec();
        }

        ///One value of the primitive type
        public static void One(out int One_Out)
        {
            One_Out = Integer32Extensions.One;
        }

        public static void ToFloat32(int Input_In, out float Result_Out)
        {
            Result_Out = Input_In.ToFloat32();
        }

        /// <summary>
        /// Keeps the low 16 bits with no overflow check: 65537 gives 1, -1 gives 65535, and 70000
        /// gives 4464.
        /// </summary>
        public static void ToUInt16(int Input_In, out ushort Result_Out)
        {
            Result_Out = unchecked((ushort)Input_In);
        }

        ///Zero value of the primitive type
        public static void Zero(out int Zero_Out)
        {
            Zero_Out = Integer32Extensions.Zero;
        }

        /// <summary>
        /// The divisor defaults to 1 when serialized; the result is whatever the ZMOD extension
        /// returns.
        /// </summary>
        public static void ZMOD(int Input_In, [SerializedDefaultValue("1", false)] int Input_2_In, out int Output_Out)
        {
            Output_Out = Input_In.ZMOD(Input_2_In);
        }
    }
}
