/*
 * Evaluates uniform cubic B-spline curves over generic values, with the arithmetic supplied by
 * witness structs passed as type parameters. BSplineCubic takes four control values and a phase,
 * builds the cubic coefficients, and returns the point and optionally its derivative. BSpline maps
 * a sample position on a whole spread to a segment, fetches the four surrounding control values
 * and hands them to BSplineCubic. Each pair of overloads differs only in whether a tangent is also
 * produced; the position-only versions repeat the same steps. The nested witness supplies integer
 * comparison so the open-curve index clamping can use the generic Min and Max.
 */
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Math.Ranges.Generic.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Collections_.Collections.Spread;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Core.CompilerServices;
using VL.Core;
using VL.Lib.Primitive;

#pragma warning disable CS8019, CS0105, CS0108, CS8981, CS0162
namespace _VL_Collections_
{
    #region PublicAPI.NET

    namespace Collections.Spread.Internal
    {
        [Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
        public static class _Operations_
        {
            /// <summary>
            /// Let P1..P4 be the controls and t the fractional part of Range_In. The position is
            /// ((a·t + b)·t + c)·t + d, all divided by 6 and evaluated in Horner form, where a = P4
            /// − 3P3 + 3P2 − P1, b = 3P3 − 6P2 + 3P1, c = 3P3 − 3P1 and d = P3 + 4P2 + P1. The
            /// tangent is the derivative (3a·t² + 2b·t + c)/6 with respect to t, built from the
            /// shared partial products, so it is scaled per unit of t.
            /// </summary>
            public static void BSplineCubic<T, TWitness>(T Control_1_In, T Control_2_In, T Control_3_In, T Control_4_In, float Range_In, out T Position_Out, out T Tangent_Out)
                where TWitness : struct, IAdaptiveOperatorDivide_Scale<T> , IAdaptiveOperatorPlus<T> , IAdaptiveOperatorMulitply_Scale<T> , IAdaptiveOperatorMinus<T> 
            {
                // The struct constraint on TWitness lets a default instance serve as the provider
                // of plus, minus, scale and divide for T.
                var wit_0222 = default(TWitness);
                // 3·P3 is computed once and reused three times: in a, in b (at the 3·P3 − 6·P2
                // step) and in c.
                wit_0222.OperatorMulitply_Scale((Control_3_In) , (3.0F) , out var temp_vardef_5431);
                wit_0222.OperatorMinus((Control_4_In) , (temp_vardef_5431) , out var temp_vardef_5441);
                wit_0222.OperatorMulitply_Scale((Control_2_In) , (3.0F) , out var temp_vardef_5462);
                wit_0222.OperatorPlus((temp_vardef_5441) , (temp_vardef_5462) , out var temp_vardef_5481);
                wit_0222.OperatorMinus((temp_vardef_5481) , (Control_1_In) , out var temp_vardef_5500);
                wit_0222.OperatorMulitply_Scale((Control_2_In) , (4.0F) , out var temp_vardef_5522);
                wit_0222.OperatorPlus((Control_3_In) , (temp_vardef_5522) , out var temp_vardef_5541);
                wit_0222.OperatorMulitply_Scale((Control_2_In) , (6.0F) , out var temp_vardef_5562);
                wit_0222.OperatorMinus((temp_vardef_5431) , (temp_vardef_5562) , out var temp_vardef_5581);
                wit_0222.OperatorMulitply_Scale((Control_1_In) , (3.0F) , out var temp_vardef_3603);
                wit_0222.OperatorPlus((temp_vardef_5581) , (temp_vardef_3603) , out var temp_vardef_3622);
                // Only the fraction is used and the integer output is discarded, so for example
                // Range_In 2.25 evaluates at t = 0.25.
                VL.Lib.Primitive.Float32Extensions.Frac((Range_In), out var temp_integer_5682, out var temp_fraction_5702);
                // a·t is kept as its own value because the tangent later reuses it as 2a·t.
                wit_0222.OperatorMulitply_Scale((temp_vardef_5500) , (temp_fraction_5702) , out var temp_vardef_5722);
                wit_0222.OperatorPlus((temp_vardef_5722) , (temp_vardef_3622) , out var temp_vardef_5741);
                wit_0222.OperatorMulitply_Scale((temp_vardef_5741) , (temp_fraction_5702) , out var temp_vardef_5761);
                wit_0222.OperatorMulitply_Scale((Control_1_In) , (3.0F) , out var temp_vardef_5782);
                wit_0222.OperatorMinus((temp_vardef_5431) , (temp_vardef_5782) , out var temp_vardef_5801);
                // This value, (a·t + b)·t + c, is shared: the position multiplies it by t once
                // more, and the tangent adds it to (2a·t + b)·t to reach 3a·t² + 2b·t + c.
                wit_0222.OperatorPlus((temp_vardef_5761) , (temp_vardef_5801) , out var temp_vardef_5821);
                wit_0222.OperatorMulitply_Scale((temp_vardef_5821) , (temp_fraction_5702) , out var temp_vardef_5841);
                wit_0222.OperatorPlus((temp_vardef_5541) , (Control_1_In) , out var temp_vardef_5862);
                wit_0222.OperatorPlus((temp_vardef_5841) , (temp_vardef_5862) , out var temp_vardef_5881);
                // Worked ends: at t = 0 the point is (P1 + 4P2 + P3)/6. At t = 1 the coefficients
                // sum to P2 + 4P3 + P4, giving (P2 + 4P3 + P4)/6, which is the t = 0 point of the
                // segment one control further on, so consecutive segments join.
                wit_0222.OperatorDivide_Scale((temp_vardef_5881) , (6.0F) , out var temp_vardef_5901);
                wit_0222.OperatorMulitply_Scale((temp_vardef_5722) , (2.0F) , out var temp_out_60);
                wit_0222.OperatorPlus((temp_out_60) , (temp_vardef_3622) , out var temp_out_61);
                wit_0222.OperatorMulitply_Scale((temp_out_61) , (temp_fraction_5702) , out var temp_vardef_5981);
                wit_0222.OperatorPlus((temp_vardef_5981) , (temp_vardef_5821) , out var temp_out_62);
                // At t = 0 this reduces to c/6 = (P3 − P1)/2.
                wit_0222.OperatorDivide_Scale((temp_out_62) , (6.0F) , out var temp_out_63);
                Position_Out = temp_vardef_5901;
                Tangent_Out = temp_out_63;
                return;
            }

            /// <summary>
            /// Uses the same coefficients and Horner evaluation as the overload above, but drops
            /// the tangent steps; any change to the position math has to be made in both.
            /// </summary>
            public static void BSplineCubic<T, TWitness>(T Control_1_In, T Control_2_In, T Control_3_In, T Control_4_In, float Range_In, out T Position_Out)
                where TWitness : struct, IAdaptiveOperatorDivide_Scale<T> , IAdaptiveOperatorPlus<T> , IAdaptiveOperatorMulitply_Scale<T> , IAdaptiveOperatorMinus<T> 
            {
                var wit_0222 = default(TWitness);
                wit_0222.OperatorMulitply_Scale((Control_3_In) , (3.0F) , out var temp_vardef_5431);
                wit_0222.OperatorMinus((Control_4_In) , (temp_vardef_5431) , out var temp_vardef_5441);
                wit_0222.OperatorMulitply_Scale((Control_2_In) , (3.0F) , out var temp_vardef_5462);
                wit_0222.OperatorPlus((temp_vardef_5441) , (temp_vardef_5462) , out var temp_vardef_5481);
                wit_0222.OperatorMinus((temp_vardef_5481) , (Control_1_In) , out var temp_vardef_5500);
                wit_0222.OperatorMulitply_Scale((Control_2_In) , (4.0F) , out var temp_vardef_5522);
                wit_0222.OperatorPlus((Control_3_In) , (temp_vardef_5522) , out var temp_vardef_5541);
                wit_0222.OperatorMulitply_Scale((Control_2_In) , (6.0F) , out var temp_vardef_5562);
                wit_0222.OperatorMinus((temp_vardef_5431) , (temp_vardef_5562) , out var temp_vardef_5581);
                wit_0222.OperatorMulitply_Scale((Control_1_In) , (3.0F) , out var temp_vardef_3603);
                wit_0222.OperatorPlus((temp_vardef_5581) , (temp_vardef_3603) , out var temp_vardef_3622);
                VL.Lib.Primitive.Float32Extensions.Frac((Range_In), out var temp_integer_5682, out var temp_fraction_5702);
                wit_0222.OperatorMulitply_Scale((temp_vardef_5500) , (temp_fraction_5702) , out var temp_vardef_5722);
                wit_0222.OperatorPlus((temp_vardef_5722) , (temp_vardef_3622) , out var temp_vardef_5741);
                wit_0222.OperatorMulitply_Scale((temp_vardef_5741) , (temp_fraction_5702) , out var temp_vardef_5761);
                wit_0222.OperatorMulitply_Scale((Control_1_In) , (3.0F) , out var temp_vardef_5782);
                wit_0222.OperatorMinus((temp_vardef_5431) , (temp_vardef_5782) , out var temp_vardef_5801);
                wit_0222.OperatorPlus((temp_vardef_5761) , (temp_vardef_5801) , out var temp_vardef_5821);
                wit_0222.OperatorMulitply_Scale((temp_vardef_5821) , (temp_fraction_5702) , out var temp_vardef_5841);
                wit_0222.OperatorPlus((temp_vardef_5541) , (Control_1_In) , out var temp_vardef_5862);
                wit_0222.OperatorPlus((temp_vardef_5841) , (temp_vardef_5862) , out var temp_vardef_5881);
                wit_0222.OperatorDivide_Scale((temp_vardef_5881) , (6.0F) , out var temp_vardef_5901);
                Position_Out = temp_vardef_5901;
                return;
            }

            /// <summary>
            /// Turns Sample_Position_In into a segment index i and a phase t, reads the control
            /// slices i−1, i, i+1 and i+2, and evaluates BSplineCubic on them. With
            /// Normalized_Sampling_Range_In set, the position is first scaled by Count − 1, so 0
            /// maps to the first control and 1 to the last; otherwise it is taken as a raw control
            /// index.
            /// </summary>
            public static void BSpline<T, TWitness>(Spread<T> Control_Points_In, bool Close_In, [SerializedDefaultValue("True", false)] bool Normalized_Sampling_Range_In, [SerializedDefaultValue("1", false)] float Sample_Position_In, out T Output_Out, out T Tangent_Out)
                where TWitness : struct, IAdaptiveOperatorMinus<T> , IAdaptiveOperatorDivide_Scale<T> , IAdaptiveOperatorPlus<T> , IAdaptiveOperatorMulitply_Scale<T> , IAdaptiveCreateDefault<T> 
            {
                var wit_2377 = default(TWitness);
                _VL_Collections_.Collections.Spread._Operations_.Count((Control_Points_In), out var temp_vardef_3669);
                // The constant 1 makes the following branch always run, so temp_vardef_3683 ends
                // up as Count − 1, the last index, which serves as the upper clamp.
                var temp_vardef_3693 = 1;
                var temp_vardef_3683 = temp_vardef_3669;
                if ((temp_vardef_3693 != default))
                {
                    temp_vardef_3683 = Integer32Extensions.Dec((temp_vardef_3669));
                } //end if
                _VL_Collections_.Collections.Spread._Operations_.Count((Control_Points_In), out var temp_vardef_3749);
                var temp_vardef_3781 = Integer32Extensions.Dec((temp_vardef_3749));
                var temp_vardef_3763 = Sample_Position_In;
                if ((Normalized_Sampling_Range_In))
                {
                    // Example with five controls: Sample_Position_In 0.5 becomes 2.0, so i = 2 and
                    // t = 0, and the point is (C1 + 4·C2 + C3)/6 over slices 1, 2 and 3.
                    temp_vardef_3763 = ((Sample_Position_In) * (temp_vardef_3781));
                } //end if
                // i is the integer part and t the fraction of the scaled position; only t reaches
                // BSplineCubic as its phase.
                VL.Lib.Primitive.Float32Extensions.Frac((temp_vardef_3763), out var temp_integer_3802, out var temp_fraction_3902);
                var temp_vardef_4020 = Integer32Extensions.Inc((temp_integer_3802));
                // Clamping happens only when the curve is open. A closed curve passes raw indices
                // such as −1 or Count to GetSlice and relies on how GetSlice treats out-of-range
                // indices.
                var temp_vardef_3932 = !(Close_In);
                var temp_vardef_3942 = (temp_vardef_4020);
                if ((temp_vardef_3932))
                {
                    // Open curve: i+1 is capped at the last index, so the tail repeats the last
                    // control. For five controls at position 4.0 the slices are 3, 4, 4 and 4.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>((temp_vardef_4020) , (temp_vardef_3683) , out var temp_vardef_3958);
                    temp_vardef_3942 = (temp_vardef_3958);
                } //end if
                // CreateDefault gives the fallback value passed with each GetSlice call; a fresh
                // one is created for every lookup.
                wit_2377.CreateDefault(out var temp_vardef_4062);
                var temp_vardef_4086 = Integer32Extensions.Dec((temp_integer_3802));
                var temp_vardef_4096 = 0;
                var temp_vardef_4076 = (temp_vardef_4086);
                if ((temp_vardef_3932))
                {
                    // Open curve: i−1 is raised to 0, so at position 0 the slices are 0, 0, 1 and
                    // 2. The curve therefore starts at (5·C0 + C1)/6, near the first control but
                    // not exactly on it.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>((temp_vardef_4086) , (temp_vardef_4096) , out var temp_vardef_4112);
                    temp_vardef_4076 = (temp_vardef_4112);
                } //end if
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4062) , (temp_vardef_4076), out var temp_vardef_4135);
                wit_2377.CreateDefault(out var temp_vardef_4195);
                // Index i itself is not clamped in either mode.
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4195) , (temp_integer_3802), out var temp_vardef_4228);
                wit_2377.CreateDefault(out var temp_vardef_4248);
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4248) , (temp_vardef_3942), out var temp_vardef_4281);
                wit_2377.CreateDefault(out var temp_vardef_4301);
                // i+2 is derived from the unclamped i+1, and then clamped on its own for an open
                // curve.
                var temp_vardef_4321 = Integer32Extensions.Inc((temp_vardef_4020));
                var temp_vardef_4331 = (temp_vardef_4321);
                if ((temp_vardef_3932))
                {
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>((temp_vardef_4321) , (temp_vardef_3683) , out var temp_vardef_4347);
                    temp_vardef_4331 = (temp_vardef_4347);
                } //end if
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4301) , (temp_vardef_4331), out var temp_vardef_4364);
                // The fraction, not the scaled position, is passed as the phase, so BSplineCubic
                // always works within a single segment.
                BSplineCubic<T, TWitness>(temp_vardef_4135 , temp_vardef_4228 , temp_vardef_4281 , temp_vardef_4364 , temp_fraction_3902 ,
                    out var temp_out_58 , out var temp_out_59);
                Output_Out = temp_out_58;
                Tangent_Out = temp_out_59;
                return;
            }

            /// <summary>
            /// Position-only counterpart of the overload above, with identical index and clamping
            /// steps; keep the two in sync.
            /// </summary>
            public static void BSpline<T, TWitness>(Spread<T> Control_Points_In, bool Close_In, [SerializedDefaultValue("True", false)] bool Normalized_Sampling_Range_In, [SerializedDefaultValue("1", false)] float Sample_Position_In, out T Output_Out)
                where TWitness : struct, IAdaptiveOperatorMinus<T> , IAdaptiveOperatorDivide_Scale<T> , IAdaptiveOperatorPlus<T> , IAdaptiveOperatorMulitply_Scale<T> , IAdaptiveCreateDefault<T> 
            {
                var wit_2377 = default(TWitness);
                _VL_Collections_.Collections.Spread._Operations_.Count((Control_Points_In), out var temp_vardef_3669);
                var temp_vardef_3693 = 1;
                var temp_vardef_3683 = temp_vardef_3669;
                if ((temp_vardef_3693 != default))
                {
                    temp_vardef_3683 = Integer32Extensions.Dec((temp_vardef_3669));
                } //end if
                _VL_Collections_.Collections.Spread._Operations_.Count((Control_Points_In), out var temp_vardef_3749);
                var temp_vardef_3781 = Integer32Extensions.Dec((temp_vardef_3749));
                var temp_vardef_3763 = Sample_Position_In;
                if ((Normalized_Sampling_Range_In))
                {
                    temp_vardef_3763 = ((Sample_Position_In) * (temp_vardef_3781));
                } //end if
                VL.Lib.Primitive.Float32Extensions.Frac((temp_vardef_3763), out var temp_integer_3802, out var temp_fraction_3902);
                var temp_vardef_4020 = Integer32Extensions.Inc((temp_integer_3802));
                var temp_vardef_3932 = !(Close_In);
                var temp_vardef_3942 = (temp_vardef_4020);
                if ((temp_vardef_3932))
                {
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>((temp_vardef_4020) , (temp_vardef_3683) , out var temp_vardef_3958);
                    temp_vardef_3942 = (temp_vardef_3958);
                } //end if
                wit_2377.CreateDefault(out var temp_vardef_4062);
                var temp_vardef_4086 = Integer32Extensions.Dec((temp_integer_3802));
                var temp_vardef_4096 = 0;
                var temp_vardef_4076 = (temp_vardef_4086);
                if ((temp_vardef_3932))
                {
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>((temp_vardef_4086) , (temp_vardef_4096) , out var temp_vardef_4112);
                    temp_vardef_4076 = (temp_vardef_4112);
                } //end if
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4062) , (temp_vardef_4076), out var temp_vardef_4135);
                wit_2377.CreateDefault(out var temp_vardef_4195);
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4195) , (temp_integer_3802), out var temp_vardef_4228);
                wit_2377.CreateDefault(out var temp_vardef_4248);
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4248) , (temp_vardef_3942), out var temp_vardef_4281);
                wit_2377.CreateDefault(out var temp_vardef_4301);
                var temp_vardef_4321 = Integer32Extensions.Inc((temp_vardef_4020));
                var temp_vardef_4331 = (temp_vardef_4321);
                if ((temp_vardef_3932))
                {
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>((temp_vardef_4321) , (temp_vardef_3683) , out var temp_vardef_4347);
                    temp_vardef_4331 = (temp_vardef_4347);
                } //end if
                _VL_Collections_.Collections.Spread._Operations_.GetSlice((Control_Points_In), (temp_vardef_4301) , (temp_vardef_4331), out var temp_vardef_4364);
                BSplineCubic<T, TWitness>(temp_vardef_4135 , temp_vardef_4228 , temp_vardef_4281 , temp_vardef_4364 , temp_fraction_3902 ,
                    out var temp_out_58);
                Output_Out = temp_out_58;
                return;
            }

            /// <summary>
            /// Integer comparison witness required by the generic Min and Max calls that clamp the
            /// neighbour indices of an open curve.
            /// </summary>
            private struct __WITNESS__ : IAdaptiveOperatorLess<int> , IAdaptiveOperatorGreater<int>
            {
                public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
                {
                    Result_Out = Input_In < Input_2_In;
                }
                public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
                {
                    Result_Out = Input_In > Input_2_In;
                }
            }
        }

        #endregion PublicAPI.NET
    }
}
