/*
 * Implements the two-component float vector operations of the VL core library: arithmetic,
 * comparisons, rounding, clamping, range mapping, constants, and conversions to and from floats,
 * 3D and 4D vectors. Most methods are stateless static calls that take vectors by value and hand
 * back their results through out parameters. Some delegate whole-vector work to Stride's Vector2
 * or to Vector2Nodes. The per-axis ones split each vector into x and y, apply a float operation to
 * each axis on its own, and build a new Vector2 from the two results. Generic float operations
 * from other _Operations_ classes are instantiated with the nested __WITNESS__ struct, which
 * supplies their float arithmetic and comparisons. No state is shared, so the calls can run in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Lib.Mathematics;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Primitive;

using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Math.Ranges.Generic.Advanced;
using _CoreLibBasics_.Math.Generic.Advanced;
using _CoreLibBasics_.Primitive.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Math.Ranges.Adaptive;

namespace _CoreLibBasics_._2D.Vector2
{
    using Vector2 = Stride.Core.Mathematics.Vector2;

    /// <summary>
    /// Several methods come in variants of one operation. The _Component ones return a Vector2 mask
    /// of 1 or 0 per axis instead of a single bool, _Scale ones take one float instead of a second
    /// vector, and _Range takes a Range&lt;Vector2&gt; instead of separate bounds.
    /// </summary>
    [VL.Core.Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {

        /// <summary>
        /// Stride's Subtract takes ref arguments, so the by-value parameter copies are what get
        /// passed, and the caller's vectors are never changed. The result lands in a local before
        /// the out parameter is set, a pattern that recurs throughout this class.
        /// </summary>
        public static void OperatorMinus(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            Vector2.Subtract(ref Input_In, ref Input_2_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Flips the sign of both components: (2, -3) becomes (-2, 3).
        /// </summary>
        public static void OperatorMinus_Negate(Vector2 Input_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            Vector2.Negate(ref Input_In, out output_Out);
            Output_Out = output_Out;
        }
        
        /// <summary>
        /// Gives one bool for the whole vector, using Stride's inequality operator; NE_Component
        /// gives a per-axis answer instead.
        /// </summary>
        public static void NE(Vector2 Input_In, Vector2 Input_2_In, out bool Result_Out)
        {
            var result_Out = Input_In != Input_2_In;
            Result_Out = result_Out;
        }

        /// <summary>
        /// Compares x and y with exact float equality, negates each result and stores it as 1 or 0
        /// through Convert.ToSingle: (1, 2) against (1, 3) gives (0, 1). A NaN component never
        /// equals anything, so that axis always gives 1.
        /// </summary>
        public static void NE_Component(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            var x_Result = !(_Input_In_X==_Input_2_In_X);
            var y_Value = Convert.ToSingle(!(_Input_In_Y==_Input_2_In_Y));
            var x_Value = Convert.ToSingle(x_Result);
            var result_Out = new Stride.Core.Mathematics.Vector2(x_Value, y_Value);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Takes a second vector and passes both to Vector2Nodes.Multiply; OperatorMulitply_Scale
        /// below is the overload for a single float factor.
        /// </summary>
        public static void OperatorMulitply(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref Input_In, ref Input_2_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Scalar_In carries a serialized default of 1 for when the input is left unset.
        /// </summary>
        public static void OperatorMulitply_Scale(Vector2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Scalar_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            VL.Lib.Mathematics.Vector2Nodes.Scale(ref Input_In, out output_Out, Scalar_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Stride's vector division operator divides per component, so (6, 8) / (2, 4) gives (3,
        /// 2). Under IEEE float rules, a zero divisor component yields an infinity, or NaN when the
        /// matching dividend component is zero as well.
        /// </summary>
        public static void OperatorDivide(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            var output_Out = Input_In / Input_2_In;
            Output_Out = output_Out;
        }

        /// <summary>
        /// Divides by a single float through Vector2Nodes.DivScale; like the scale overload of
        /// multiply, Scalar_In defaults to 1.
        /// </summary>
        public static void OperatorDivide_Scale(Vector2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float Scalar_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            VL.Lib.Mathematics.Vector2Nodes.DivScale(ref Input_In, out output_Out, Scalar_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Adds the two vectors: (1, 2) + (3, 4) gives (4, 6).
        /// </summary>
        public static void OperatorPlus(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            Vector2.Add(ref Input_In, ref Input_2_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Strict less-than per axis, stored as 1 or 0: (1, 5) against (2, 3) gives (1, 0). A NaN
        /// on either side makes that axis 0.
        /// </summary>
        public static void OperatorLess_Component(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            var x_Result = _Input_In_X<_Input_2_In_X;
            var y_Value = Convert.ToSingle(_Input_In_Y<_Input_2_In_Y);
            var x_Value = Convert.ToSingle(x_Result);
            var result_Out = new Stride.Core.Mathematics.Vector2(x_Value, y_Value);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Despite sharing the Less prefix, this uses less-or-equal, so equal components give 1:
        /// (2, 3) against (2, 1) gives (1, 0).
        /// </summary>
        public static void OperatorLessThan_Component(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            var x_Result = _Input_In_X<=_Input_2_In_X;
            var y_Value = Convert.ToSingle(_Input_In_Y<=_Input_2_In_Y);
            var x_Value = Convert.ToSingle(x_Result);
            var result_Out = new Stride.Core.Mathematics.Vector2(x_Value, y_Value);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Whole-vector equality through Vector2Nodes.Equals, returned as one bool.
        /// </summary>
        public static void OperatorEquals(Vector2 Input_In, Vector2 Input_2_In, out bool Result_Out)
        {
            var result_Out = VL.Lib.Mathematics.Vector2Nodes.Equals(ref Input_In, ref Input_2_In);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Exact per-axis equality as 1 or 0: (1, 2) against (1, 3) gives (1, 0).
        /// </summary>
        public static void OperatorEquals_Component(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            var x_Result = _Input_In_X==_Input_2_In_X;
            var y_Value = Convert.ToSingle(_Input_In_Y==_Input_2_In_Y);
            var x_Value = Convert.ToSingle(x_Result);
            var result_Out = new Stride.Core.Mathematics.Vector2(x_Value, y_Value);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Strict greater-than per axis. The second input is split before the first, but both
        /// splits are pure, so the order has no effect on the result: (3, 1) against (2, 1) gives
        /// (1, 0).
        /// </summary>
        public static void OperatorGreater_Component(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Result_Out)
        {
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var x_Result = _Input_In_X>_Input_2_In_X;
            var y_Value = Convert.ToSingle(_Input_In_Y>_Input_2_In_Y);
            var x_Value = Convert.ToSingle(x_Result);
            var result_Out = new Stride.Core.Mathematics.Vector2(x_Value, y_Value);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Greater-or-equal per axis, so equal components give 1: (2, 0) against (2, 1) gives (1,
        /// 0).
        /// </summary>
        public static void OperatorGreaterThan_Component(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            var x_Result = _Input_In_X>=_Input_2_In_X;
            var y_Value = Convert.ToSingle(_Input_In_Y>=_Input_2_In_Y);
            var x_Value = Convert.ToSingle(x_Result);
            var result_Out = new Stride.Core.Mathematics.Vector2(x_Value, y_Value);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Applies the generic Abs to each axis, with __WITNESS__ supplying the float operations it
        /// needs.
        /// </summary>
        public static void Abs(Vector2 Input_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, _Operations_.__WITNESS__>(_Input_In_X, out var output_Out_X);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, _Operations_.__WITNESS__>(_Input_In_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// True only when both components differ from zero: (1, 0) gives false. NaN is not equal to
        /// zero, so it counts as set. Negative zero compares equal to 0f, so it counts as unset.
        /// </summary>
        public static void All(Vector2 Input_In, out bool Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var x_Zero = 0f;
            var x_NotZero = !(_Input_In_X==x_Zero);
            var y_Zero = 0f;
            var y_NotZero = !(_Input_In_Y==y_Zero);
            var result_Out = x_NotZero&&y_NotZero;
            Result_Out = result_Out;
        }

        /// <summary>
        /// True when at least one component differs from zero: (1, 0) gives true and (0, 0) gives
        /// false. NaN and negative zero behave as they do in All.
        /// </summary>
        public static void Any(Vector2 Input_In, out bool Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var x_Zero = 0f;
            var x_NotZero = !(_Input_In_X==x_Zero);
            var y_Zero = 0f;
            var y_NotZero = !(_Input_In_Y==y_Zero);
            var result_Out = x_NotZero||y_NotZero;
            Result_Out = result_Out;
        }

        /// <summary>
        /// Each axis is checked against the matching axis of Default_In. One axis can therefore be
        /// replaced while the other keeps its input value.
        /// </summary>
        public static void AvoidNaN(Vector2 Input_In, Vector2 Default_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Default_In, out var _Default_In_X, out var _Default_In_Y);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, _Operations_.__WITNESS__>(_Input_In_X, _Default_In_X, out var output_Out_X);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, _Operations_.__WITNESS__>(_Input_In_Y, _Default_In_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Rounds each axis up on its own with Float32Extensions.Ceil.
        /// </summary>
        public static void Ceil_Float(Vector2 Input_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var output_Out_X = VL.Lib.Primitive.Float32Extensions.Ceil(_Input_In_X);
            var output_Out_Y = VL.Lib.Primitive.Float32Extensions.Ceil(_Input_In_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Each axis is clamped between the same axis of Minimum_In and Maximum_In, so the bounds
        /// may differ per axis. The bounds are not checked or swapped here, so crossed bounds are
        /// handled however the generic Clamp handles them.
        /// </summary>
        public static void Clamp(Vector2 Input_In, Vector2 Minimum_In, Vector2 Maximum_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Minimum_In, out var _Minimum_In_X, out var _Minimum_In_Y);
            Vector2Nodes.Vector(ref Maximum_In, out var _Maximum_In_X, out var _Maximum_In_Y);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, _Operations_.__WITNESS__>(_Input_In_X, _Minimum_In_X, _Maximum_In_X, out var output_Out_X);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, _Operations_.__WITNESS__>(_Input_In_Y, _Minimum_In_Y, _Maximum_In_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Splits the range into its minimum and maximum vectors, then clamps per axis exactly as
        /// Clamp does.
        /// </summary>
        public static void Clamp_Range(Vector2 Input_In, Range<Vector2> Range_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Range_In.Split(out var _Range_In_Minimum, out var _Range_In_Maximum);
            Vector2Nodes.Vector(ref _Range_In_Minimum, out var __Range_In_Minimum_X, out var __Range_In_Minimum_Y);
            Vector2Nodes.Vector(ref _Range_In_Maximum, out var __Range_In_Maximum_X, out var __Range_In_Maximum_Y);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, _Operations_.__WITNESS__>(_Input_In_X, __Range_In_Minimum_X, __Range_In_Maximum_X, out var output_Out_X);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, _Operations_.__WITNESS__>(_Input_In_Y, __Range_In_Minimum_Y, __Range_In_Maximum_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Applies the generic Clamp_UnitRange to each axis. MapClamp reuses this method for its
        /// clamping step.
        /// </summary>
        public static void Clamp_UnitRange(Vector2 Input_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, _Operations_.__WITNESS__>(_Input_In_X, out var output_Out_X);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, _Operations_.__WITNESS__>(_Input_In_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Supplies Vector2.Zero as the default Vector2 value.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Vector2 CreateDefault()
        {
            return Vector2.Zero;
        }

        /// <summary>
        /// Returns a single float rather than a vector, computed by Vector2Nodes.Cross.
        /// </summary>
        public static void Cross(Vector2 Input_In, Vector2 Input_2_In, out float Result_Out)
        {
            var result_Out = VL.Lib.Mathematics.Vector2Nodes.Cross(ref Input_In, ref Input_2_In);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Scalar dot product: (1, 2) with (3, 4) gives 1*3 + 2*4 = 11.
        /// </summary>
        public static void Dot(Vector2 Input_In, Vector2 Input_2_In, out float Result_Out)
        {
            var result_Out = default(float);
            Vector2.Dot(ref Input_In, ref Input_2_In, out result_Out);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Rounds each axis down on its own with Float32Extensions.Floor.
        /// </summary>
        public static void Floor_Float(Vector2 Input_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var output_Out_X = VL.Lib.Primitive.Float32Extensions.Floor(_Input_In_X);
            var output_Out_Y = VL.Lib.Primitive.Float32Extensions.Floor(_Input_In_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// FracFloat splits each axis into a whole part and a fractional part. The locals named _Z
        /// and _W hold the fractional parts of x and y; they are not vector components. Each kind
        /// of part is then packed into its own output vector.
        /// </summary>
        public static void Frac_Float(Vector2 Input_In, out Vector2 Whole_Part_Out, out Vector2 Fractional_Part_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            VL.Lib.Primitive.Float32Extensions.FracFloat(_Input_In_X, out var output_Out_X, out var output_Out_Z);
            VL.Lib.Primitive.Float32Extensions.FracFloat(_Input_In_Y, out var output_Out_Y, out var output_Out_W);
            var whole_Part_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            var fractional_Part_Out = new Stride.Core.Mathematics.Vector2(output_Out_Z, output_Out_W);
            Whole_Part_Out = whole_Part_Out;
            Fractional_Part_Out = fractional_Part_Out;
        }

        /// <summary>
        /// Same layout as Frac_Float, but each axis is split with FracFloatSawtooth instead.
        /// </summary>
        public static void FracSawtooth_Float(Vector2 Input_In, out Vector2 Whole_Part_Out, out Vector2 Fractional_Part_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            VL.Lib.Primitive.Float32Extensions.FracFloatSawtooth(_Input_In_X, out var output_Out_X, out var output_Out_Z);
            VL.Lib.Primitive.Float32Extensions.FracFloatSawtooth(_Input_In_Y, out var output_Out_Y, out var output_Out_W);
            var whole_Part_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            var fractional_Part_Out = new Stride.Core.Mathematics.Vector2(output_Out_Z, output_Out_W);
            Whole_Part_Out = whole_Part_Out;
            Fractional_Part_Out = fractional_Part_Out;
        }

        /// <summary>
        /// Builds the vector from a float sequence. How sequences with fewer or more than two
        /// values are treated is decided by Vector2Nodes.FromValues.
        /// </summary>
        public static void FromValues(IEnumerable<float> Values_In, out Vector2 Result_Out)
        {
            var result_Out = VL.Lib.Mathematics.Vector2Nodes.FromValues(Values_In);
            Result_Out = result_Out;
        }

        /// <summary>
        /// True when either component is NaN, so one NaN axis is enough.
        /// </summary>
        public static void IsNaN(Vector2 Input_In, out bool Result_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, _Operations_.__WITNESS__>(_Input_In_X, out var x_IsNaN);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, _Operations_.__WITNESS__>(_Input_In_Y, out var y_IsNaN);
            var result_Out = x_IsNaN||y_IsNaN;
            Result_Out = result_Out;
        }

        /// <summary>
        /// Per-axis NaN mask: (NaN, 2) gives (1, 0).
        /// </summary>
        public static void IsNaN_Component(Vector2 Input_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, _Operations_.__WITNESS__>(_Input_In_X, out var x_IsNaN);
            var x_Value = Convert.ToSingle(x_IsNaN);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, _Operations_.__WITNESS__>(_Input_In_Y, out var y_IsNaN);
            var y_Value = Convert.ToSingle(y_IsNaN);
            var output_Out = new Stride.Core.Mathematics.Vector2(x_Value, y_Value);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Euclidean length: (3, 4) gives 5.
        /// </summary>
        public static void Length(Vector2 Input_In, out float Result_Out)
        {
            var result_Out = Input_In.Length();
            Result_Out = result_Out;
        }

        /// <summary>
        /// Squared length: (3, 4) gives 25. It skips the square root, yet still orders vectors the
        /// same way Length does.
        /// </summary>
        public static void LengthSquared(Vector2 Input_In, out float Result_Out)
        {
            var result_Out = Input_In.LengthSquared();
            Result_Out = result_Out;
        }

        /// <summary>
        /// Blends the two inputs by Scalar_In through Vector2Nodes.Lerp. Unlike the scale nodes,
        /// Scalar_In has no serialized default.
        /// </summary>
        public static void Lerp(Vector2 Input_In, Vector2 Input_2_In, float Scalar_In, out Vector2 Output_Out)
        {
            var output_Out = VL.Lib.Mathematics.Vector2Nodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Maps Input_In from the input range to the output range per axis, clamping through
        /// Clamp_UnitRange. Example: input (5, 25), input range (0, 10)..(10, 20), output range (0,
        /// 0)..(100, 200). The offsets are (5, 15), the span is (10, 10), and the ratio is (0.5,
        /// 1.5). If Clamp_UnitRange limits that to (0.5, 1), the result is (50, 200).
        /// </summary>
        public static void MapClamp(Vector2 Input_In, Vector2 Input_Minimum_In, Vector2 Input_Maximum_In, Vector2 Output_Minimum_In, Vector2 Output_Maximum_In, out Vector2 Output_Out)
        {
            var input_In_Minimum = default(Vector2);
            // Offset of the input from the input minimum, per axis.
            Vector2.Subtract(ref Input_In, ref Input_Minimum_In, out input_In_Minimum);
            var input_Maximum_Minimum = default(Vector2);
            // Width of the input range per axis. If the minimum and maximum are equal on an axis,
            // this is zero there.
            Vector2.Subtract(ref Input_Maximum_In, ref Input_Minimum_In, out input_Maximum_Minimum);
            // Component-wise ratio. A zero width turns that axis into an infinity or NaN, and the
            // clamp step decides what comes out.
            Clamp_UnitRange(input_In_Minimum / input_Maximum_Minimum, out var clamped);
            var output_Minimum_Maximum = default(Vector2);
            // Width of the output range. It may be negative, which maps the input in reverse.
            Vector2.Subtract(ref Output_Maximum_In, ref Output_Minimum_In, out output_Minimum_Maximum);
            var output_Out = default(Vector2);
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref clamped, ref output_Minimum_Maximum, out output_Out);
            var output_In_Minimum = default(Vector2);
            // Shifts the scaled ratio back up by the output minimum. The sum, not the local named
            // output_Out, is what gets returned.
            Vector2.Add(ref Output_Minimum_In, ref output_Out, out output_In_Minimum);
            Output_Out = output_In_Minimum;
        }

        /// <summary>
        /// Picks the larger value per axis, so the result can match neither input: (1, 5) and (3,
        /// 2) give (3, 5).
        /// </summary>
        public static void Max(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(_Input_In_X, _Input_2_In_X, out var output_Out_X);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(_Input_In_Y, _Input_2_In_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Picks the smaller value per axis: (1, 5) and (3, 2) give (1, 2).
        /// </summary>
        public static void Min(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, _Operations_.__WITNESS__>(_Input_In_X, _Input_2_In_X, out var output_Out_X);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, _Operations_.__WITNESS__>(_Input_In_Y, _Input_2_In_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Modulo handled entirely by Vector2Nodes.MOD. ZMOD below is a separate operation applied
        /// per axis.
        /// </summary>
        public static void MOD(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            var output_Out = VL.Lib.Mathematics.Vector2Nodes.MOD(ref Input_In, ref Input_2_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Scales the vector to unit length using Stride's Vector2.Normalize: (3, 4) gives (0.6,
        /// 0.8).
        /// </summary>
        public static void Normalize(Vector2 Input_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            Vector2.Normalize(ref Input_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Constant (1, 1).
        /// </summary>
        public static void One(out Vector2 One_Out)
        {
            var one_Out = Stride.Core.Mathematics.Vector2.One;
            One_Out = one_Out;
        }

        /// <summary>
        /// Quantizes each axis with the step size from the same axis of Step_Size_In, so x and y
        /// can snap to different grids.
        /// </summary>
        public static void Quantize(Vector2 Input_In, Vector2 Step_Size_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Step_Size_In, out var _Step_Size_In_X, out var _Step_Size_In_Y);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, _Operations_.__WITNESS__>(_Input_In_X, _Step_Size_In_X, out var output_Out_X);
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, _Operations_.__WITNESS__>(_Input_In_Y, _Step_Size_In_Y, out var output_Out_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Draws the vector through Noise.Random between From_In and To_In.
        /// </summary>
        public static void Random(Vector2 From_In, Vector2 To_In, out Vector2 Output_Out)
        {
            var output_Out = VL.Lib.Mathematics.Noise.Random(From_In, To_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Stride reflects with v - 2*dot(v, n)*n, which is a true mirror only when Normal_In has
        /// unit length. For example, (1, -1) with normal (0, 1) has a dot of -1 and gives (1, 1).
        /// </summary>
        public static void Reflect(Vector2 Vector_In, Vector2 Normal_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            Vector2.Reflect(ref Vector_In, ref Normal_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Rotates the vector by the quaternion through Stride's Vector2.Transform overload, and
        /// keeps the result as a 2D vector.
        /// </summary>
        public static void Rotate_Quaternion(Vector2 Input_In, Stride.Core.Mathematics.Quaternion Rotation_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            Vector2.Transform(ref Input_In, ref Rotation_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Rounds each axis on its own with Float32Extensions.Round.
        /// </summary>
        public static void Round_Float(Vector2 Input_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var output_Out_X = VL.Lib.Primitive.Float32Extensions.Round(_Input_In_X);
            var output_Out_Y = VL.Lib.Primitive.Float32Extensions.Round(_Input_In_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Replaces the component chosen by Index_In with Value_In through Vector2Nodes.SetSlice.
        /// How an index outside the two components is treated is up to that method.
        /// </summary>
        public static void SetSlice(Vector2 Input_In, float Value_In, int Index_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            VL.Lib.Mathematics.Vector2Nodes.SetSlice(ref Input_In, Value_In, Index_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Extends to 3D with Z_In as the third component, via Vector2Nodes.ToVector3.
        /// </summary>
        public static void ToVector3(Vector2 Input_In, float Z_In, out Stride.Core.Mathematics.Vector3 Result_Out)
        {
            var result_Out = VL.Lib.Mathematics.Vector2Nodes.ToVector3(ref Input_In, Z_In);
            Result_Out = result_Out;
        }

        /// <summary>
        /// W_In defaults to 1 through its serialized default, while Z_In has none.
        /// </summary>
        public static void ToVector4(Vector2 Input_In, float Z_In, [VL.Core.CompilerServices.SerializedDefaultValue("1", false)] float W_In, out Stride.Core.Mathematics.Vector4 Result_Out)
        {
            var result_Out = VL.Lib.Mathematics.Vector2Nodes.ToVector4(ref Input_In, Z_In, W_In);
            Result_Out = result_Out;
        }

        /// <summary>
        /// TransformCoordinate treats the input as a point with w = 1, so the matrix translation
        /// applies, and divides by the resulting w. This differs from a plain direction transform.
        /// </summary>
        public static void Transform(Vector2 Input_In, Stride.Core.Mathematics.Matrix Transform_In, out Vector2 Output_Out)
        {
            var output_Out = default(Vector2);
            Vector2.TransformCoordinate(ref Input_In, ref Transform_In, out output_Out);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Constant (1, 0).
        /// </summary>
        public static void UnitX(out Vector2 Unit_X_Out)
        {
            var unit_X_Out = Stride.Core.Mathematics.Vector2.UnitX;
            Unit_X_Out = unit_X_Out;
        }

        /// <summary>
        /// Constant (0, 1).
        /// </summary>
        public static void UnitY(out Vector2 Unit_Y_Out)
        {
            var unit_Y_Out = Stride.Core.Mathematics.Vector2.UnitY;
            Unit_Y_Out = unit_Y_Out;
        }

        /// <summary>
        /// Builds a vector from two floats, the inverse of Vector_Split.
        /// </summary>
        public static void Vector_Join(float X_In, float Y_In, out Vector2 Output_Out)
        {
            var output_Out = new Vector2(X_In, Y_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Splits a vector into its two floats, the inverse of Vector_Join.
        /// </summary>
        public static void Vector_Split(Vector2 Input_In, out float X_Out, out float Y_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            X_Out = _Input_In_X;
            Y_Out = _Input_In_Y;
        }

        public static void X(Vector2 Input_In, out float X_Out)
        {
            var x_Out = Input_In.X;
            X_Out = x_Out;
        }

        public static void Y(Vector2 Input_In, out float Y_Out)
        {
            var y_Out = Input_In.Y;
            Y_Out = y_Out;
        }

        public static void Zero(out Vector2 Zero_Out)
        {
            var zero_Out = Stride.Core.Mathematics.Vector2.Zero;
            Zero_Out = zero_Out;
        }

        /// <summary>
        /// Per-axis ZMOD with Float32Extensions.ZMOD, each axis using the divisor from the same
        /// axis of Input_2_In.
        /// </summary>
        public static void ZMOD(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            Vector2Nodes.Vector(ref Input_2_In, out var _Input_2_In_X, out var _Input_2_In_Y);
            var output_Out_X = VL.Lib.Primitive.Float32Extensions.ZMOD(_Input_In_X, _Input_2_In_X);
            var output_Out_Y = VL.Lib.Primitive.Float32Extensions.ZMOD(_Input_In_Y, _Input_2_In_Y);
            var output_Out = new Stride.Core.Mathematics.Vector2(output_Out_X, output_Out_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Returns the components as a Spread&lt;float&gt; built by Vector2Nodes.ToValues.
        /// </summary>
        public static void ToValues(Vector2 Input_In, out Spread<float> Result_Out)
        {
            var result_Out = VL.Lib.Mathematics.Vector2Nodes.ToValues(ref Input_In);
            Result_Out = result_Out;
        }

        /// <summary>
        /// Keeps x and y in place and adds Z_In last: (1, 2) with 3 gives (1, 2, 3).
        /// </summary>
        public static void XYz(Vector2 Input_In, float Z_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var output_Out = new Stride.Core.Mathematics.Vector3(_Input_In_X, _Input_In_Y, Z_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Inserts Y_In in the middle and moves the input's y to z: (1, 2) with 3 gives (1, 3, 2).
        /// </summary>
        public static void XyZ(Vector2 Input_In, float Y_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var output_Out = new Stride.Core.Mathematics.Vector3(_Input_In_X, Y_In, _Input_In_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Puts X_In first and shifts the input to y and z: 3 with (1, 2) gives (3, 1, 2).
        /// </summary>
        public static void xYZ(float X_In, Vector2 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Vector2Nodes.Vector(ref Input_In, out var _Input_In_X, out var _Input_In_Y);
            var output_Out = new Stride.Core.Mathematics.Vector3(X_In, _Input_In_X, _Input_In_Y);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Writes the single float into both components: 3 gives (3, 3).
        /// </summary>
        public static void ToVector2_Float32(float Value_In, out Vector2 Output_Out)
        {
            var output_Out = new Vector2(Value_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Both vectors default to (1, 1) and the mode defaults to FitIn. The actual correction is
        /// done by AspectRatioUtils.FixAspectRatio.
        /// </summary>
        public static void FixAspectRatio([VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Vector2 Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("1, 1", false)] Vector2 Reference_Size_In, [VL.Core.CompilerServices.SerializedDefaultValue("FitIn", false)] SizeMode Aspect_Ratio_Correction_Mode_In, out Vector2 Output_Out)
        {
            var output_Out = VL.Lib.Mathematics.AspectRatioUtils.FixAspectRatio(Input_In, Reference_Size_In, Aspect_Ratio_Correction_Mode_In);
            Output_Out = output_Out;
        }

        /// <summary>
        /// Stateless value type passed as the second type argument of the generic float operations
        /// above. Through its interface methods it gives them float versions of default, zero, one,
        /// arithmetic, comparison, floor and NaN checks. It has no fields, so any instance behaves
        /// the same.
        /// </summary>
        struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveIsNaN<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveFloor_Float<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>
        {

            /// <summary>
            /// Gets the float default from the generic CreateDefault_Generic rather than from a
            /// literal.
            /// </summary>
            public void CreateDefault(out float Output_Out)
            {
                var output_Out = default(float);
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out output_Out);
                Output_Out = output_Out;
            }

            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var output_Out = Input_In - Input_2_In;
                Output_Out = output_Out;
            }

            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var result_Out = Input_In < Input_2_In;
                Result_Out = result_Out;
            }

            /// <summary>
            /// Forwards to the generic IsNaN, instantiated with this same witness type.
            /// </summary>
            public void IsNaN(float Input_In, out bool Result_Out)
            {
                var result_Out = default(bool);
                _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, _Operations_.__WITNESS__>(Input_In, out result_Out);
                Result_Out = result_Out;
            }

            public void NE(float Input_In, float Input_2_In, out bool Result_Out)
            {
                // Written as a negated equality, so any NaN input reports not equal.
                var result_Out = !(Input_In == Input_2_In);
                Result_Out = result_Out;
            }

            /// <summary>
            /// Forwards to the generic Min, instantiated with this same witness type.
            /// </summary>
            public void Min(float Input_In, float Input_2_In, out float Output_Out)
            {
                var output_Out = default(float);
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, _Operations_.__WITNESS__>(Input_In, Input_2_In, out output_Out);
                Output_Out = output_Out;
            }

            /// <summary>
            /// Forwards to the generic Max, instantiated with this same witness type.
            /// </summary>
            public void Max(float Input_In, float Input_2_In, out float Output_Out)
            {
                var output_Out = default(float);
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, _Operations_.__WITNESS__>(Input_In, Input_2_In, out output_Out);
                Output_Out = output_Out;
            }

            public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var result_Out = Input_In > Input_2_In;
                Result_Out = result_Out;
            }

            public void Zero(out float Zero_Out)
            {
                // Takes the zero constant from Float32Extensions.Zero, the float counterpart of
                // the Zero node above.
                var zero_Out = VL.Lib.Primitive.Float32Extensions.Zero;
                Zero_Out = zero_Out;
            }

            public void One(out float One_Out)
            {
                var one_Out = VL.Lib.Primitive.Float32Extensions.One;
                One_Out = one_Out;
            }

            /// <summary>
            /// Uses FloorFloat, the float-returning floor, so generic code stays in float.
            /// </summary>
            public void Floor_Float(float Input_In, out float Output_Out)
            {
                var output_Out = VL.Lib.Primitive.Float32Extensions.FloorFloat(Input_In);
                Output_Out = output_Out;
            }

            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
            {
                var output_Out = Input_In * Input_2_In;
                Output_Out = output_Out;
            }

            /// <summary>
            /// Plain float division, so a zero divisor gives an infinity, or NaN for 0 / 0, rather
            /// than an exception.
            /// </summary>
            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
            {
                var output_Out = Input_In / Input_2_In;
                Output_Out = output_Out;
            }

        }
    }
}
