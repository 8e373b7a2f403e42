// The adaptive interfaces: each names one operation that a generic node needs on its type
// argument T. A node asks for them as constraints on its TWitness struct and calls them on
// default(TWitness); the __WITNESS__ structs beside the callers implement them for concrete types.

namespace _CoreLibBasics_.Math.Adaptive
{
    /// <summary>
    /// Every member in these interfaces is void and hands its results back through out parameters.
    /// A generic caller reads them as locals after the call, as FrameDifference's Update does with
    /// Difference_Out.
    /// </summary>
    public interface IAdaptiveAbs<T>
    {
        /// <summary>
        /// Abs keeps its input's type T, unlike Length, LengthSquared, Distance and Dot, which
        /// reduce their T inputs to a float.
        /// </summary>
        void Abs(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveDistance<T>
    {
        /// <summary>
        /// The result is a float whatever T is, so a witness for a compound T has to reduce the two
        /// inputs to one number.
        /// </summary>
        void Distance(T Input_In, T Input_2_In, out float Output_Out);
    }

    public interface IAdaptiveDistanceSquared<T>
    {
        void DistanceSquared(T Input_In, T Input_2_In, out float Output_Out);
    }

    public interface IAdaptiveDot<T>
    {
        void Dot(T Input_In, T Input_2_In, out float Output_Out);
    }

    public interface IAdaptiveFloor<T>
    {
        /// <summary>
        /// Floor and Round give an int, while Floor_Float and Round_Float give back a T. A node
        /// picks the interface by the result type it needs.
        /// </summary>
        void Floor(T Input_In, out int Result_Out);
    }

    public interface IAdaptiveFloor_Float<T>
    {
        void Floor_Float(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveFracSawtooth<T>
    {
        /// <summary>
        /// The input is split in two: Whole_Out as an int and Fraction_Out as a T.
        /// FracSawtooth_Float below returns the whole part as a T instead.
        /// </summary>
        void FracSawtooth(T Input_In, out int Whole_Out, out T Fraction_Out);
    }

    public interface IAdaptiveFracSawtooth_Float<T>
    {
        void FracSawtooth_Float(T Input_In, out T Whole_Out, out T Fraction_Out);
    }

    public interface IAdaptiveHalf<T>
    {
        /// <summary>
        /// Half, One and Zero take no input, so the witness alone supplies the constant. A generic
        /// node can get these values for any T that has a witness.
        /// </summary>
        void Half(out T Half_Out);
    }

    public interface IAdaptiveIsNaN<T>
    {
        void IsNaN(T Input_In, out bool Result_Out);
    }

    public interface IAdaptiveLength<T>
    {
        void Length(T Input_In, out float Output_Out);
    }

    public interface IAdaptiveLengthSquared<T>
    {
        void LengthSquared(T Input_In, out float Output_Out);
    }

    public interface IAdaptiveLerp<T>
    {
        /// <summary>
        /// Only the two endpoints are of type T; the blend factor Scalar_In is a float for every T.
        /// </summary>
        void Lerp(T Input_In, T Input_2_In, float Scalar_In, out T Output_Out);
    }

    public interface IAdaptiveMax<T>
    {
        void Max(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveMin<T>
    {
        void Min(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveNE<T>
    {
        void NE(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveNormalize<T>
    {
        void Normalize(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveOne<T>
    {
        void One(out T One_Out);
    }

    public interface IAdaptiveOperatorDivide<T>
    {
        /// <summary>
        /// OperatorDivide takes a second T. OperatorDivide_Scale and OperatorMulitply_Scale take a
        /// float scalar in its place.
        /// </summary>
        void OperatorDivide(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorDivide_Scale<T>
    {
        void OperatorDivide_Scale(T Input_In, float Scalar_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorEquals<T>
    {
        /// <summary>
        /// Equality, NE and the ordering comparisons give a bool rather than a T, so a generic node
        /// can branch on them.
        /// </summary>
        void OperatorEquals(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorGreater<T>
    {
        void OperatorGreater(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorGreaterThan<T>
    {
        void OperatorGreaterThan(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorLess<T>
    {
        void OperatorLess(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorLessThan<T>
    {
        void OperatorLessThan(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorMinus<T>
    {
        /// <summary>
        /// FrameDifference's Update calls this with the new input as Input_In and the stored
        /// previous value as Input_2_In. It passes Output_Out straight out as its difference.
        /// </summary>
        void OperatorMinus(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMinus_Negate<T>
    {
        void OperatorMinus_Negate(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMulitply<T>
    {
        void OperatorMulitply(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMulitply_Scale<T>
    {
        void OperatorMulitply_Scale(T Input_In, float Scalar_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorPlus<T>
    {
        void OperatorPlus(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveRandom<T>
    {
        void Random(T From_In, T To_In, out T Output_Out);
    }

    public interface IAdaptiveRound<T>
    {
        void Round(T Input_In, out int Result_Out);
    }

    public interface IAdaptiveRound_Float<T>
    {
        void Round_Float(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveSubtractCyclic<T>
    {
        void SubtractCyclic(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveZero<T>
    {
        void Zero(out T Zero_Out);
    }

    public interface IAdaptiveZMOD<T>
    {
        void ZMOD(T Input_In, T Input_2_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Math.Advanced.Adaptive
{
    public interface IAdaptiveCos<T>
    {
        void Cos(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveLn<T>
    {
        void Ln(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveSimplex<T>
    {
        void Simplex(T Input_In, out float Output_Out);
    }

    public interface IAdaptiveSin<T>
    {
        void Sin(T Input_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Math.Ranges.Adaptive
{
    public interface IAdaptiveClamp<T>
    {
        void Clamp(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out);
    }

    public interface IAdaptiveClamp_Range<T>
    {
        /// <summary>
        /// The bounds come as a VL.Lib.Mathematics.Range of the same T as the value, so value and
        /// range are handled by one witness type.
        /// </summary>
        void Clamp_Range(T Input_In, global::VL.Lib.Mathematics.Range<T> Range_In, out T Output_Out);
    }

    public interface IAdaptiveClamp_UnitRange<T>
    {
        void Clamp_UnitRange(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveMirror<T>
    {
        void Mirror(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out);
    }

    public interface IAdaptiveMirror_UnitRange<T>
    {
        void Mirror_UnitRange(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveUnitRange<T>
    {
        /// <summary>
        /// UnitRange takes no input and hands out a Range of T, which the witness alone decides.
        /// </summary>
        void UnitRange(out global::VL.Lib.Mathematics.Range<T> Output_Out);
    }

    public interface IAdaptiveWrap<T>
    {
        void Wrap(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Math.Ranges.Advanced.Adaptive
{
    public interface IAdaptiveMap_Range<T>
    {
        /// <summary>
        /// Input_Range_In and Output_Range_In are both Range of T, so the value stays in T from
        /// input to output.
        /// </summary>
        void Map_Range(T Input_In, global::VL.Lib.Mathematics.Range<T> Input_Range_In, global::VL.Lib.Mathematics.Range<T> Output_Range_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Primitive.Advanced.Adaptive
{
    public interface IAdaptiveCreateDefault<T>
    {
        /// <summary>
        /// FrameDifference's Create and CreateDefault call this to seed their stored previous
        /// value. The first difference is therefore taken against whatever the witness supplies
        /// here, not against default(T).
        /// </summary>
        void CreateDefault(out T Output_Out);
    }
}

namespace _CoreLibBasics_.System.Conversion.Adaptive
{
    public interface IAdaptiveToFloat32<T>
    {
        void ToFloat32(T Input_In, out float Result_Out);
    }

    public interface IAdaptiveToInt32<T>
    {
        void ToInt32(T Input_In, out int Result_Out);
    }

    public interface IAdaptiveToString<T>
    {
        void ToString(T Input_In, out string Result_Out);
    }

    public interface IAdaptiveToString_Format<T>
    {
        void ToString_Format(T Input_In, string Format_In, out string Result_Out);
    }

    public interface IAdaptiveTryParse<T>
    {
        /// <summary>
        /// The value and a success flag come back together, so a failed parse is reported through
        /// Success_Out rather than through the return, which is void.
        /// </summary>
        void TryParse(string String_In, out T Value_Out, out bool Success_Out);
    }
}

namespace _CoreLibBasics_.System.Conversion.Advanced.Adaptive
{
    public interface IAdaptiveToFloat64<T>
    {
        void ToFloat64(T Input_In, out double Result_Out);
    }
}

namespace _System_Memory_.System
{
    /// <summary>
    /// There are two type parameters: T2 is the input type, and T is the element type of the
    /// ReadOnlyMemory that comes out.
    /// </summary>
    public interface IAdaptiveAsReadOnlyMemory<T2, T>
    {
        void AsReadOnlyMemory(T2 Input_In, out global::System.ReadOnlyMemory<T> Output_Out);
    }
}

namespace _VL_Collections_.Collections.Spread.ResampleHermite
{
    public interface IAdaptiveHermite2<T>
    {
        /// <summary>
        /// Four samples, Y_0 to Y_3, of type T go in along with three float controls (phase,
        /// tension and bias), and one T comes out.
        /// </summary>
        void Hermite2(T Y_0_In, T Y_1_In, T Y_2_In, T Y_3_In, float Phase_In, float Tension_In, float Bias_In, out T Output_Out);
    }
}
