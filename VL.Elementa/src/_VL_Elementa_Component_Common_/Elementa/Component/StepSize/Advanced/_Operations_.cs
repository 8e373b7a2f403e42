/*
 * Snaps a value down to a multiple of a step size by dividing the input by the step, flooring the
 * quotient and scaling the step by it; e.g. step 0.25 and input 1.6 give 6.4, then 6, then 1.5.
 */
using _CoreLibBasics_.Math.Adaptive;

namespace _VL_Elementa_Component_Common_.Elementa.Component.StepSize.Advanced
{
    [VL.Core.Element(TracingId = 194448u, DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
    public static class _Operations_
    {
        public static void ApplyStepSize<T, TWitness>(T Step_Size_In, T Input_In, out T Output_Out) where TWitness : struct, IAdaptiveFloor<T>, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveOperatorDivide<T>
        {
            TWitness __witness__ = default(TWitness);
            __witness__.OperatorDivide(Input_In, Step_Size_In, out var Result_Out);
            __witness__.Floor(Result_Out, out var _Result_Out);
            // The floored quotient is held as a float before scaling, so the count of steps always
            // passes through float here whatever T is.
            float Result_Out1 = _Result_Out;
            __witness__.OperatorMulitply_Scale(Step_Size_In, Result_Out1, out var Result_Out2);
            Output_Out = Result_Out2;
        }
    }
}
