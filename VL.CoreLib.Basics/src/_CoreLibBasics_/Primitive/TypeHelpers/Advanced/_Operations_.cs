/*
 * Node operations about types. ConstrainTypes takes four inputs that must share one type T,
 * IsInteger hands its input to TypeHelpers.IsInteger, and TypeOf returns a System.Type from
 * ObjectHelpers.TypeOf.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _CoreLibBasics_.Primitive.TypeHelpers.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Has no outputs. It passes all four inputs to TypeHelpers.ConstrainTypes, so its visible
        /// effect is that they must share the type T.
        /// </summary>
        public static void ConstrainTypes<T>(
            T Input_In,
            T Input_2_In,
            T Input_3_In,
            T Input_4_In)
        {
            VL.Lib.Primitive.TypeHelpers.TypeHelpers.ConstrainTypes<T>(
                Input_In,
                Input_2_In,
                Input_3_In,
                Input_4_In
            );
        }

        public static void IsInteger<T>(
            T Input_In,
            out bool Result_Out)
        {
            var result = VL.Lib.Primitive.TypeHelpers.TypeHelpers.IsInteger<T>(
                Input_In
            );
            Result_Out = result;
        }

        public static void TypeOf<T>(
            T Input_In,
            out global::System.Type Result_Out)
        {
            var result = VL.Lib.Primitive.Object.ObjectHelpers.TypeOf<T>(
                Input_In
            );
            Result_Out = result;
        }
    }
}
