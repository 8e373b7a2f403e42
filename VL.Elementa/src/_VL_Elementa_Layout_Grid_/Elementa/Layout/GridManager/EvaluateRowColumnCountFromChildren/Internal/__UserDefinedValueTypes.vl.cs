/*
 * Computes how many rows or columns are needed to hold a number of items when the other dimension
 * is fixed at Div_In.
 */
using System.Runtime.CompilerServices;

namespace _VL_Elementa_Layout_Grid_.Elementa.Layout.GridManager.EvaluateRowColumnCountFromChildren.Internal
{
    [VL.Core.ElementAttribute(TracingId = 313734u, DocumentId = "Oef7ekGgo0oOrkUAabrKPI")]
    public static class _Operations_
    {
        /// <summary>
        /// Decrements, divides with integer truncation, then increments. For example, 5 items over
        /// 2 gives 4/2+1 = 3, and 0 items gives 1; a Div_In of 0 throws.
        /// </summary>
        public static void DivCount(int Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] int Div_In, out int Output_Out)
        {
            // Dec
            var __7__ = VL.Lib.Primitive.Integer32Extensions.Dec(Input_In);
            
            // /
            var __15__ = __7__ / Div_In;
            
            // Inc
            var __0__ = VL.Lib.Primitive.Integer32Extensions.Inc(__15__);
            
            Output_Out = __0__;
        }
    }
}
