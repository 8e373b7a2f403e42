/*
 * Turns an integer index into a float by wrapping it with ZMOD against Count_In and dividing by
 * Count_In decremented with Dec, so a run of indices becomes evenly spaced float values.
 */
using VL.Lib.Primitive;
namespace _CoreLibBasics_.Math.Ranges
{
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void LinearIndexer(global::System.Int32 Index_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]global::System.Int32 Count_In, out global::System.Single Output_Out)
        {
            global::System.Int32 Modulo_Index_Out2 = global::VL.Lib.Primitive.Integer32Extensions.ZMOD(Index_In, Count_In);
            global::System.Single Dec_Out1 = VL.Lib.Primitive.Integer32Extensions.Dec(Count_In);
            // Casting to float before dividing gives a floating-point quotient; integer division
            // would truncate fractional results such as 1/3 to zero.
            float _divide_dividend_13_Out1 = (float)Modulo_Index_Out2;
            Output_Out = _divide_dividend_13_Out1 / Dec_Out1;
        }
    }
}
