using VL.Core;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.Math.Generic.Advanced
{
    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void Two<T, TWitness>(out T Output_Out) where TWitness : struct, IAdaptiveOne<T>, IAdaptiveOperatorPlus<T>
        {
            TWitness wit = default;
            wit.One(out var one);
            wit.OperatorPlus(one, one, out Output_Out);
        }

        public static void MinusTwo<T, TWitness>(out T Output_Out) where TWitness : struct, IAdaptiveOne<T>, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus_Negate<T>
        {
            TWitness wit = default;
            Two<T, TWitness>(out var two);
            wit.OperatorMinus_Negate(two, out Output_Out);
        }

        public static void MinusHalf<T, TWitness>(out T Output_Out) where TWitness : struct, IAdaptiveOne<T>, IAdaptiveOperatorMulitply_Scale<T>
        {
            TWitness wit = default;
            wit.One(out var one);
            wit.OperatorMulitply_Scale(one, -0.5f, out Output_Out);
        }

        /// <summary>The input with its sign dropped: below the default (zero) it is subtracted from it.</summary>
        public static void Abs<T, TWitness>(T Input_In, out T Output_Out) where TWitness : struct, IAdaptiveCreateDefault<T>, IAdaptiveOperatorLess<T>, IAdaptiveOperatorMinus<T>
        {
            TWitness wit = default;
            wit.CreateDefault(out var zero);
            wit.OperatorLess(Input_In, zero, out var negative);
            if (negative)
                wit.OperatorMinus(zero, Input_In, out Output_Out);
            else
                Output_Out = Input_In;
        }

        /// <summary>Floats and doubles are tested here (their witnesses' IsNaN call this node); other types ask their witness.</summary>
        public static void IsNaN<T, TWitness>(T Input_In, out bool Result_Out) where TWitness : struct, IAdaptiveIsNaN<T>
        {
            if (Input_In is float f) Result_Out = float.IsNaN(f);
            else if (Input_In is double d) Result_Out = double.IsNaN(d);
            else default(TWitness).IsNaN(Input_In, out Result_Out);
        }

        /// <summary>The default where the input is not a number, else the input.</summary>
        public static void AvoidNaN<T, TWitness>(T Input_In, T Default_In, out T Output_Out) where TWitness : struct, IAdaptiveIsNaN<T>
        {
            default(TWitness).IsNaN(Input_In, out var isNaN);
            Output_Out = isNaN ? Default_In : Input_In;
        }

        /// <summary>Snaps the input down to a whole multiple of the step; a step of zero leaves the input as it is.</summary>
        public static void Quantize<T, TWitness>(T Input_In, T Step_In, out T Output_Out) where TWitness : struct, IAdaptiveCreateDefault<T>, IAdaptiveOperatorGreater<T>, IAdaptiveOperatorLess<T>, IAdaptiveOperatorDivide<T>, IAdaptiveFloor_Float<T>, IAdaptiveOperatorMulitply<T>
        {
            TWitness wit = default;
            wit.CreateDefault(out var zero);
            wit.OperatorGreater(Step_In, zero, out var positive);
            wit.OperatorLess(Step_In, zero, out var negative);
            if (!(positive || negative))
            {
                Output_Out = Input_In;
                return;
            }
            wit.OperatorDivide(Input_In, Step_In, out var steps);
            wit.Floor_Float(steps, out var wholeSteps);
            wit.OperatorMulitply(wholeSteps, Step_In, out Output_Out);
        }

        public static void NE<T, TWitness>(T Input_In, T Input_2_In, out bool Result_Out) where TWitness : struct, IAdaptiveOperatorEquals<T>
        {
            default(TWitness).OperatorEquals(Input_In, Input_2_In, out var equal);
            Result_Out = !equal;
        }

        public static void Distance<T, TWitness>(T Input_In, T Input_2_In, out float Output_Out) where TWitness : struct, IAdaptiveOperatorMinus<T>, IAdaptiveLength<T>
        {
            TWitness wit = default;
            wit.OperatorMinus(Input_In, Input_2_In, out var difference);
            wit.Length(difference, out Output_Out);
        }

        /// <summary>
        /// The difference of two values on a cycle of length one, taken the shorter way round: in -0.5..0.5.
        /// </summary>
        public static void SubtractCyclic<T, TWitness>(T Input_In, T Input_2_In, out T Output_Out) where TWitness : struct, IAdaptiveOne<T>, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveFracSawtooth<T>
        {
            TWitness wit = default;
            wit.One(out var one);
            wit.OperatorMulitply_Scale(one, 0.5f, out var half);
            wit.OperatorMinus(Input_In, Input_2_In, out var difference);
            wit.OperatorPlus(difference, half, out var shifted);
            wit.FracSawtooth(shifted, out var _, out var wrapped);
            wit.OperatorMinus(wrapped, half, out Output_Out);
        }

        /// <summary>
        /// Lerps on a cycle of length one (such as a hue) along the shorter way round, and wraps the result into 0..1:
        /// from 0.9 to 0.1 at half way gives 0.
        /// </summary>
        public static void LerpCyclic<T, TWitness>(T Input_In, T Input_2_In, float Scalar_In, out T Output_Out) where TWitness : struct, IAdaptiveOne<T>, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveFracSawtooth<T>
        {
            TWitness wit = default;
            wit.One(out var one);
            wit.OperatorMulitply_Scale(one, 0.5f, out var half);
            wit.OperatorMinus(Input_2_In, Input_In, out var difference);
            wit.OperatorPlus(difference, half, out var shifted);
            wit.FracSawtooth(shifted, out var _, out var wrapped);
            wit.OperatorMinus(wrapped, half, out var shortest);
            wit.OperatorMulitply_Scale(shortest, Scalar_In, out var step);
            wit.OperatorPlus(Input_In, step, out var result);
            wit.FracSawtooth(result, out var _, out Output_Out);
        }
    }
}
