using System;
using VL.Core;
using _CoreLibBasics_.Math.Adaptive;

namespace _VL_Animation_.Animation.Functions.OscillatorFunction.Internal
{
    /// <summary>
    /// A curve over time (in seconds from its start) with its first and second derivative.
    /// </summary>
    public interface IInternalOscillatorFunction_I<T, TTime>
    {
        void Sample(TTime Time_In, out T Value_Out, out T Derivative_Out, out T Second_Derivative_Out);
    }

    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14")]
    public static class _Operations_
    {
        /// <summary>
        /// The motion of a damped spring that starts at Value0 with the velocity Derivative0 and settles at Value1:
        /// Damping is its decay rate (per second), Cycles the oscillations per second (0 settles without overshooting).
        /// With Cyclic the values lie on a circle of length 1 (such as a hue), and the spring takes the shorter way round.
        /// </summary>
        public static void SelectFunction<T, TWitness>(T Value0_In, T Derivative0_In, T Value1_In, float Damping_In, float Cycles_In, bool Cyclic_In, out IInternalOscillatorFunction_I<T, float> Function_Out)
            where TWitness : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveRound_Float<T>
        {
            var wit = default(TWitness);
            wit.OperatorMinus(Value0_In, Value1_In, out var offset);
            if (Cyclic_In)
            {
                wit.Round_Float(offset, out var turns);
                wit.OperatorMinus(offset, turns, out offset);
            }
            Function_Out = new DampedSpring<T, TWitness>(Value1_In, offset, Derivative0_In, global::System.Math.Max(Damping_In, 0f), (float)(2 * global::System.Math.PI * global::System.Math.Abs(Cycles_In)));
        }

        /// <summary>
        /// x(t) = target + e^(-d t) (A cos wt + B sin wt), or target + e^(-d t) (A + C t) when w is 0; A is the start
        /// offset from the target and B, C follow from the start velocity.
        /// </summary>
        sealed class DampedSpring<T, TWitness> : IInternalOscillatorFunction_I<T, float>
            where TWitness : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMulitply_Scale<T>
        {
            readonly T target, a, b;
            readonly float d, w;

            public DampedSpring(T target, T offset, T velocity, float damping, float omega)
            {
                var wit = default(TWitness);
                this.target = target;
                a = offset;
                d = damping;
                w = omega;
                // B = (v0 + d A) / w, or C = v0 + d A for the critically damped case.
                wit.OperatorMulitply_Scale(offset, damping, out var dA);
                wit.OperatorPlus(velocity, dA, out var c);
                if (omega > 0f)
                    wit.OperatorMulitply_Scale(c, 1f / omega, out b);
                else
                    b = c;
            }

            // p cos + q sin (or p + q t), both scaled by e^(-d t).
            T Combine(T p, float fp, T q, float fq, float t)
            {
                var wit = default(TWitness);
                var e = (float)global::System.Math.Exp(-d * t);
                wit.OperatorMulitply_Scale(p, fp * e, out var x);
                wit.OperatorMulitply_Scale(q, fq * e, out var y);
                wit.OperatorPlus(x, y, out var r);
                return r;
            }

            T Lin(T p, float fp, T q, float fq)
            {
                var wit = default(TWitness);
                wit.OperatorMulitply_Scale(p, fp, out var x);
                wit.OperatorMulitply_Scale(q, fq, out var y);
                wit.OperatorPlus(x, y, out var r);
                return r;
            }

            public void Sample(float Time_In, out T Value_Out, out T Derivative_Out, out T Second_Derivative_Out)
            {
                var wit = default(TWitness);
                var t = global::System.Math.Max(Time_In, 0f);
                T p1, q1, p2, q2;
                if (w > 0f)
                {
                    var cos = (float)global::System.Math.Cos(w * t);
                    var sin = (float)global::System.Math.Sin(w * t);
                    // x' = e^(-dt) ((-d A + w B) cos + (-d B - w A) sin), and the same step again for x''.
                    p1 = Lin(a, -d, b, w);
                    q1 = Lin(b, -d, a, -w);
                    p2 = Lin(p1, -d, q1, w);
                    q2 = Lin(q1, -d, p1, -w);
                    wit.OperatorPlus(target, Combine(a, cos, b, sin, t), out Value_Out);
                    Derivative_Out = Combine(p1, cos, q1, sin, t);
                    Second_Derivative_Out = Combine(p2, cos, q2, sin, t);
                }
                else
                {
                    // x = e^(-dt) (A + C t): x' = e^(-dt) ((C - d A) - d C t), x'' = e^(-dt) ((d d A - 2 d C) + d d C t).
                    p1 = Lin(b, 1f, a, -d);
                    q1 = Lin(b, -d, b, 0f);
                    p2 = Lin(a, d * d, b, -2f * d);
                    q2 = Lin(b, d * d, b, 0f);
                    wit.OperatorPlus(target, Combine(a, 1f, b, t, t), out Value_Out);
                    Derivative_Out = Combine(p1, 1f, q1, t, t);
                    Second_Derivative_Out = Combine(p2, 1f, q2, t, t);
                }
            }
        }
    }
}
