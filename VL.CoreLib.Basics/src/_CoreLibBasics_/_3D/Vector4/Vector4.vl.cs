/*
 * Vector4 node operations, each taking Stride Vector4 values and handing results back through out
 * parameters; no fields or shared state exist, so calls are independent and can run in any order.
 * Whole-vector math such as add, dot, normalize and transform is forwarded to Stride's static
 * Vector4 methods or to Vector4Nodes helpers. Component-wise operations split each input into four
 * floats with Vector4Nodes.Vector, apply a scalar float operation to matching components, and
 * rebuild a Vector4 in x, y, z, w order. Methods ending in _Component encode each per-component
 * bool as 1 or 0. Generic float helpers receive the private __WITNESS__ struct as a type argument,
 * which supplies the float arithmetic and comparisons they call.
 */
using System;
using System.Collections.Generic;
using VL.Lang;
using VL.Core;
using VL.Core.CompilerServices;
using Stride.Core.Mathematics;


namespace _CoreLibBasics_._3D.Vector4
{
    using Vector2 = global::Stride.Core.Mathematics.Vector2;
    using Vector3 = global::Stride.Core.Mathematics.Vector3;
    using Vector4 = global::Stride.Core.Mathematics.Vector4;
    using Quaternion = global::Stride.Core.Mathematics.Quaternion;
    using Matrix = global::Stride.Core.Mathematics.Matrix;

    /// <summary>
    /// Holds every node as a static method; the attribute carries the element's tracing and
    /// document identifiers.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Subtracts Input_2 from Input, so (5,4,3,2) minus (1,1,1,1) gives (4,3,2,1). Both vectors
        /// arrive by value, so passing them by ref to Subtract cannot alter the caller's copies.
        /// </summary>
        public static void OperatorMinus(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            // The default value is overwritten by the out argument of the next call; the same
            // pattern recurs in most methods below.
            Vector4 _PasteTracer1 = default(Vector4);
            Vector4.Subtract(ref Input_In, ref Input_2_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Flips the sign of all four components through Stride's Negate, e.g. (1,-2,3,4) becomes
        /// (-1,2,-3,-4).
        /// </summary>
        public static void OperatorMinus_Negate(Vector4 Input_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            Vector4.Negate(ref Input_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Yields one bool for the whole vector using the Vector4 inequality operator, unlike
        /// NE_Component, which compares each float with != and returns a vector.
        /// </summary>
        public static void NE(Vector4 Input_In, Vector4 Input_2_In, out bool Result_Out)
        {
            bool _PasteTracer7 = Input_In != Input_2_In;
            Result_Out = _PasteTracer7;
        }

        /// <summary>
        /// Per-component inequality as 1 or 0, e.g. (1,2,3,4) against (1,0,3,5) gives (0,1,0,1).
        /// Because NaN != NaN is true for floats, a NaN component yields 1 even when both inputs
        /// hold NaN there.
        /// </summary>
        public static void NE_Component(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            // The x and y results stay bool and are converted afterwards while z and w are
            // converted at once; the constructor below still places them back in x, y, z, w order.
            bool _PasteTracer16 = (_PasteTracer4 != _PasteTracer10);
            bool _PasteTracer17 = (_PasteTracer5 != _PasteTracer11);
            // Convert.ToSingle on a bool gives 1 for true and 0 for false, which is how every
            // _Component comparison encodes its result.
            float _PasteTracer18 = (float)Convert.ToSingle((_PasteTracer6 != _PasteTracer12));
            float _PasteTracer19 = (float)Convert.ToSingle(_PasteTracer16);
            float _PasteTracer20 = (float)Convert.ToSingle(_PasteTracer17);
            float _PasteTracer21 = (float)Convert.ToSingle((_PasteTracer7 != _PasteTracer13));
            Vector4 _PasteTracer22 = new Vector4(_PasteTracer19, _PasteTracer20, _PasteTracer18, _PasteTracer21);
            Result_Out = _PasteTracer22;
        }

        /// <summary>
        /// Forwards both vectors to Vector4Nodes.Multiply; MapClamp uses the same call to scale its
        /// unit-range fraction by the output span.
        /// </summary>
        public static void OperatorMulitply(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            VL.Lib.Mathematics.Vector4Nodes.Multiply(ref Input_In, ref Input_2_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Scales the vector by one float via Vector4Nodes.Scale; the output argument sits before
        /// the scalar in that call, unlike the parameter order of this method.
        /// </summary>
        public static void OperatorMulitply_Scale(Vector4 Input_In, [SerializedDefaultValue("1", false)]float Scalar_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            VL.Lib.Mathematics.Vector4Nodes.Scale(ref Input_In, out _PasteTracer1, Scalar_In);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Uses the Vector4 division operator, which divides matching components; a zero divisor
        /// component gives positive or negative infinity, or NaN when the dividend component is
        /// also zero, following float rules.
        /// </summary>
        public static void OperatorDivide(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            _PasteTracer1 = (Input_In / Input_2_In);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Divides the vector by a single float through Vector4Nodes.DivScale, with the same
        /// argument order as OperatorMulitply_Scale.
        /// </summary>
        public static void OperatorDivide_Scale(Vector4 Input_In, [SerializedDefaultValue("1", false)]float Scalar_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            VL.Lib.Mathematics.Vector4Nodes.DivScale(ref Input_In, out _PasteTracer1, Scalar_In);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Adds matching components through Stride's Add, e.g. (1,2,3,4) plus (1,1,1,1) gives
        /// (2,3,4,5).
        /// </summary>
        public static void OperatorPlus(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            Vector4.Add(ref Input_In, ref Input_2_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Per-component test Input &lt; Input_2 encoded as 1 or 0; a comparison involving NaN is
        /// false and yields 0.
        /// </summary>
        public static void OperatorLess_Component(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            // Input_2 is split first into the lower-numbered locals, so the comparisons below read
            // the Input locals on the left to keep Input as the left operand.
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            // Example: (1,5,2,2) against (3,3,2,4) gives (1,0,0,1), since equal components such as
            // the z pair fail a strict less-than.
            bool _PasteTracer16 = (_PasteTracer10 < _PasteTracer4);
            float _PasteTracer17 = (float)Convert.ToSingle((_PasteTracer11 < _PasteTracer5));
            float _PasteTracer18 = (float)Convert.ToSingle(_PasteTracer16);
            float _PasteTracer19 = (float)Convert.ToSingle((_PasteTracer12 < _PasteTracer6));
            float _PasteTracer20 = (float)Convert.ToSingle((_PasteTracer13 < _PasteTracer7));
            Vector4 _PasteTracer21 = new Vector4(_PasteTracer18, _PasteTracer17, _PasteTracer19, _PasteTracer20);
            Result_Out = _PasteTracer21;
        }

        /// <summary>
        /// Per-component comparison using &lt;=, so equal components yield 1; the example (1,5,2,2)
        /// against (3,3,2,4) gives (1,0,1,1).
        /// </summary>
        public static void OperatorLessThan_Component(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            // Here Input is split into the lower-numbered locals, the reverse of
            // OperatorLess_Component, so these locals sit on the left of each comparison.
            bool _PasteTracer16 = (_PasteTracer4 <= _PasteTracer10);
            float _PasteTracer17 = (float)Convert.ToSingle((_PasteTracer5 <= _PasteTracer11));
            float _PasteTracer18 = (float)Convert.ToSingle(_PasteTracer16);
            float _PasteTracer19 = (float)Convert.ToSingle((_PasteTracer6 <= _PasteTracer12));
            float _PasteTracer20 = (float)Convert.ToSingle((_PasteTracer7 <= _PasteTracer13));
            Vector4 _PasteTracer21 = new Vector4(_PasteTracer18, _PasteTracer17, _PasteTracer19, _PasteTracer20);
            Result_Out = _PasteTracer21;
        }

        /// <summary>
        /// Yields one bool for the whole vector using the Vector4 equality operator, not the
        /// per-float == used by OperatorEquals_Component.
        /// </summary>
        public static void OperatorEquals(Vector4 Input_In, Vector4 Input_2_In, out bool Result_Out)
        {
            bool _PasteTracer7 = Input_In == Input_2_In;
            Result_Out = _PasteTracer7;
        }

        /// <summary>
        /// Per-component equality as 1 or 0, e.g. (1,2,3,4) against (1,0,3,5) gives (1,0,1,0). A
        /// NaN component yields 0 even against another NaN, since NaN == NaN is false.
        /// </summary>
        public static void OperatorEquals_Component(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            // The w comparison is computed first and x second, but the constructor below reads the
            // locals so the result stays in x, y, z, w order.
            bool _PasteTracer16 = (_PasteTracer7 == _PasteTracer13);
            bool _PasteTracer17 = (_PasteTracer4 == _PasteTracer10);
            float _PasteTracer18 = (float)Convert.ToSingle((_PasteTracer5 == _PasteTracer11));
            float _PasteTracer19 = (float)Convert.ToSingle(_PasteTracer17);
            float _PasteTracer20 = (float)Convert.ToSingle((_PasteTracer6 == _PasteTracer12));
            float _PasteTracer21 = (float)Convert.ToSingle(_PasteTracer16);
            Vector4 _PasteTracer22 = new Vector4(_PasteTracer19, _PasteTracer18, _PasteTracer20, _PasteTracer21);
            Result_Out = _PasteTracer22;
        }

        /// <summary>
        /// Per-component test Input &gt; Input_2 as 1 or 0, with Input_2 split first as in
        /// OperatorLess_Component; (1,5,2,2) against (3,3,2,4) gives (0,1,0,0).
        /// </summary>
        public static void OperatorGreater_Component(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            bool _PasteTracer16 = (_PasteTracer10 > _PasteTracer4);
            float _PasteTracer17 = (float)Convert.ToSingle((_PasteTracer11 > _PasteTracer5));
            float _PasteTracer18 = (float)Convert.ToSingle(_PasteTracer16);
            float _PasteTracer19 = (float)Convert.ToSingle((_PasteTracer12 > _PasteTracer6));
            float _PasteTracer20 = (float)Convert.ToSingle((_PasteTracer13 > _PasteTracer7));
            Vector4 _PasteTracer21 = new Vector4(_PasteTracer18, _PasteTracer17, _PasteTracer19, _PasteTracer20);
            Result_Out = _PasteTracer21;
        }

        /// <summary>
        /// Per-component comparison using &gt;=, so equal components yield 1; (1,5,2,2) against
        /// (3,3,2,4) gives (0,1,1,0).
        /// </summary>
        public static void OperatorGreaterThan_Component(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            bool _PasteTracer16 = (_PasteTracer10 >= _PasteTracer4);
            float _PasteTracer17 = (float)Convert.ToSingle((_PasteTracer11 >= _PasteTracer5));
            float _PasteTracer18 = (float)Convert.ToSingle(_PasteTracer16);
            float _PasteTracer19 = (float)Convert.ToSingle((_PasteTracer12 >= _PasteTracer6));
            float _PasteTracer20 = (float)Convert.ToSingle((_PasteTracer13 >= _PasteTracer7));
            Vector4 _PasteTracer21 = new Vector4(_PasteTracer18, _PasteTracer17, _PasteTracer19, _PasteTracer20);
            Result_Out = _PasteTracer21;
        }

        /// <summary>
        /// Runs the generic Abs on each of the four components separately, with float as the
        /// element type and __WITNESS__ supplying the float operations it needs.
        /// </summary>
        public static void Abs(Vector4 Input_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(_PasteTracer4, out _PasteTracer10);
            float _PasteTracer11 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(_PasteTracer5, out _PasteTracer11);
            float _PasteTracer12 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(_PasteTracer6, out _PasteTracer12);
            float _PasteTracer13 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(_PasteTracer7, out _PasteTracer13);
            Vector4 _PasteTracer14 = new Vector4(_PasteTracer10, _PasteTracer11, _PasteTracer12, _PasteTracer13);
            Output_Out = _PasteTracer14;
        }

        /// <summary>
        /// True only when all four components differ from zero, so (1,2,0,4) gives false. NaN
        /// counts as non-zero because NaN != 0 is true, while -0 compares equal to 0 and counts as
        /// zero.
        /// </summary>
        public static void All(Vector4 Input_In, out bool Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            // Each component is compared against its own zero constant; the values are identical,
            // so the comparisons differ only in which component they read.
            float _PasteTracer20 = (float)0.0f;
            bool _PasteTracer27 = (_PasteTracer4 != _PasteTracer20);
            float _PasteTracer23 = (float)0.0f;
            bool _PasteTracer28 = (_PasteTracer5 != _PasteTracer23);
            float _PasteTracer24 = (float)0.0f;
            bool _PasteTracer29 = (_PasteTracer6 != _PasteTracer24);
            float _PasteTracer25 = (float)0.0f;
            bool _PasteTracer30 = (_PasteTracer7 != _PasteTracer25);
            // The non-short-circuit & combines the four bools, which are already computed anyway,
            // so the order of evaluation has no effect.
            bool _PasteTracer31 = _PasteTracer27 & _PasteTracer28 & _PasteTracer29 & _PasteTracer30;
            Result_Out = _PasteTracer31;
        }

        /// <summary>
        /// True when at least one component differs from zero, so (0,0,0,0) gives false and
        /// (0,0,0,NaN) gives true because NaN != 0 holds.
        /// </summary>
        public static void Any(Vector4 Input_In, out bool Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer20 = (float)0.0f;
            bool _PasteTracer27 = (_PasteTracer4 != _PasteTracer20);
            float _PasteTracer23 = (float)0.0f;
            bool _PasteTracer28 = (_PasteTracer5 != _PasteTracer23);
            float _PasteTracer24 = (float)0.0f;
            bool _PasteTracer29 = (_PasteTracer6 != _PasteTracer24);
            float _PasteTracer25 = (float)0.0f;
            bool _PasteTracer30 = (_PasteTracer7 != _PasteTracer25);
            bool _PasteTracer31 = _PasteTracer27 | _PasteTracer28 | _PasteTracer29 | _PasteTracer30;
            Result_Out = _PasteTracer31;
        }

        /// <summary>
        /// Pairs each component of Input with the same component of Default and runs the generic
        /// AvoidNaN on each pair; one axis never affects another.
        /// </summary>
        public static void AvoidNaN(Vector4 Input_In, Vector4 Default_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Default_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            float _PasteTracer16 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __WITNESS__>(_PasteTracer4, _PasteTracer10, out _PasteTracer16);
            float _PasteTracer17 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __WITNESS__>(_PasteTracer5, _PasteTracer11, out _PasteTracer17);
            float _PasteTracer18 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __WITNESS__>(_PasteTracer6, _PasteTracer12, out _PasteTracer18);
            float _PasteTracer19 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.AvoidNaN<float, __WITNESS__>(_PasteTracer7, _PasteTracer13, out _PasteTracer19);
            Vector4 _PasteTracer20 = new Vector4(_PasteTracer16, _PasteTracer17, _PasteTracer18, _PasteTracer19);
            Output_Out = _PasteTracer20;
        }

        /// <summary>
        /// Each component passes through an int local before returning to float, so any fractional
        /// part the Ceil call leaves is cut toward zero by the cast. Ints above 2^24 in size can
        /// lose precision when widened back to float.
        /// </summary>
        public static void Ceil_Float(Vector4 Input_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            int _PasteTracer8 = (int)VL.Lib.Primitive.Float32Extensions.Ceil(_PasteTracer4);
            int _PasteTracer9 = (int)VL.Lib.Primitive.Float32Extensions.Ceil(_PasteTracer5);
            // Only x goes through an explicit float local; y, z and w are widened implicitly by
            // the Vector4 constructor, which gives the same value.
            float _PasteTracer10 = (_PasteTracer8);
            int _PasteTracer11 = (int)VL.Lib.Primitive.Float32Extensions.Ceil(_PasteTracer6);
            int _PasteTracer12 = (int)VL.Lib.Primitive.Float32Extensions.Ceil(_PasteTracer7);
            Vector4 _PasteTracer13 = new Vector4(_PasteTracer10, _PasteTracer9, _PasteTracer11, _PasteTracer12);
            Output_Out = _PasteTracer13;
        }

        /// <summary>
        /// Clamps each component of Input between the matching components of Minimum and Maximum,
        /// so each axis can use its own bounds.
        /// </summary>
        public static void Clamp(Vector4 Input_In, Vector4 Minimum_In, Vector4 Maximum_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Minimum_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            float _PasteTracer16 = 0.0f;
            float _PasteTracer17 = 0.0f;
            float _PasteTracer18 = 0.0f;
            float _PasteTracer19 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Maximum_In, out _PasteTracer16, out _PasteTracer17, out _PasteTracer18, out _PasteTracer19);
            float _PasteTracer22 = 0.0f;
            // The generic Clamp takes the value first, then the lower bound, then the upper bound.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer4, _PasteTracer10, _PasteTracer16, out _PasteTracer22);
            float _PasteTracer23 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer5, _PasteTracer11, _PasteTracer17, out _PasteTracer23);
            float _PasteTracer24 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer6, _PasteTracer12, _PasteTracer18, out _PasteTracer24);
            float _PasteTracer25 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer7, _PasteTracer13, _PasteTracer19, out _PasteTracer25);
            Vector4 _PasteTracer26 = new Vector4(_PasteTracer22, _PasteTracer23, _PasteTracer24, _PasteTracer25);
            Output_Out = _PasteTracer26;
        }

        /// <summary>
        /// Same per-component clamp as Clamp, except the bounds come from a Range of vectors
        /// instead of two separate inputs.
        /// </summary>
        public static void Clamp_Range(Vector4 Input_In, VL.Lib.Mathematics.Range<Vector4> Range_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            Vector4 _PasteTracer8 = default(Vector4);
            Vector4 _PasteTracer9 = default(Vector4);
            // Split yields the two vectors of the range; the first is used as the minimum and the
            // second as the maximum in the clamps below.
            Range_In.Split(out _PasteTracer8, out _PasteTracer9);
            float _PasteTracer14 = 0.0f;
            float _PasteTracer15 = 0.0f;
            float _PasteTracer16 = 0.0f;
            float _PasteTracer17 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref _PasteTracer8, out _PasteTracer14, out _PasteTracer15, out _PasteTracer16, out _PasteTracer17);
            float _PasteTracer20 = 0.0f;
            float _PasteTracer21 = 0.0f;
            float _PasteTracer22 = 0.0f;
            float _PasteTracer23 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref _PasteTracer9, out _PasteTracer20, out _PasteTracer21, out _PasteTracer22, out _PasteTracer23);
            float _PasteTracer26 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer4, _PasteTracer14, _PasteTracer20, out _PasteTracer26);
            float _PasteTracer27 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer5, _PasteTracer15, _PasteTracer21, out _PasteTracer27);
            float _PasteTracer28 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer6, _PasteTracer16, _PasteTracer22, out _PasteTracer28);
            float _PasteTracer29 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(_PasteTracer7, _PasteTracer17, _PasteTracer23, out _PasteTracer29);
            Vector4 _PasteTracer30 = new Vector4(_PasteTracer26, _PasteTracer27, _PasteTracer28, _PasteTracer29);
            Output_Out = _PasteTracer30;
        }

        /// <summary>
        /// Applies the generic unit-range clamp to each component; MapClamp relies on this method
        /// to bound its normalised fraction.
        /// </summary>
        public static void Clamp_UnitRange(Vector4 Input_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __WITNESS__>(_PasteTracer4, out _PasteTracer10);
            float _PasteTracer11 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __WITNESS__>(_PasteTracer5, out _PasteTracer11);
            float _PasteTracer12 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __WITNESS__>(_PasteTracer6, out _PasteTracer12);
            float _PasteTracer13 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __WITNESS__>(_PasteTracer7, out _PasteTracer13);
            Vector4 _PasteTracer14 = new Vector4(_PasteTracer10, _PasteTracer11, _PasteTracer12, _PasteTracer13);
            Output_Out = _PasteTracer14;
        }

        /// <summary>
        /// Returns UnitW, i.e. (0,0,0,1), so the value this attribute-marked creator yields differs
        /// from the all-zero default(Vector4) and from Zero.
        /// </summary>
        [CreateDefault()]
        public static Vector4 CreateDefault()
        {
            return Vector4.UnitW;
        }

        /// <summary>
        /// Sums the products of matching components through Stride's Dot, e.g. (1,2,3,4) with
        /// (1,0,1,0) gives 1 + 3 = 4.
        /// </summary>
        public static void Dot(Vector4 Input_In, Vector4 Input_2_In, out float Result_Out)
        {
            float _PasteTracer1 = 0.0f;
            Vector4.Dot(ref Input_In, ref Input_2_In, out _PasteTracer1);
            Result_Out = _PasteTracer1;
        }

        /// <summary>
        /// Mirrors Ceil_Float with Floor: each result is cut toward zero by the int cast and
        /// widened back to float. The witness Floor_Float instead calls FloorFloat and keeps a
        /// float with no int step.
        /// </summary>
        public static void Floor_Float(Vector4 Input_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            int _PasteTracer8 = (int)VL.Lib.Primitive.Float32Extensions.Floor(_PasteTracer4);
            int _PasteTracer9 = (int)VL.Lib.Primitive.Float32Extensions.Floor(_PasteTracer5);
            float _PasteTracer10 = (_PasteTracer8);
            int _PasteTracer11 = (int)VL.Lib.Primitive.Float32Extensions.Floor(_PasteTracer6);
            int _PasteTracer12 = (int)VL.Lib.Primitive.Float32Extensions.Floor(_PasteTracer7);
            Vector4 _PasteTracer13 = new Vector4(_PasteTracer10, _PasteTracer9, _PasteTracer11, _PasteTracer12);
            Output_Out = _PasteTracer13;
        }

        /// <summary>
        /// Splits each component into a whole and a fractional part with one FracFloat call, then
        /// gathers the four whole parts into one vector and the four fractions into the other.
        /// </summary>
        public static void Frac_Float(Vector4 Input_In, out Vector4 Whole_Part_Out, out Vector4 Fractional_Part_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer8 = 0.0f;
            float _PasteTracer10 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracFloat(_PasteTracer4, out _PasteTracer8, out _PasteTracer10);
            float _PasteTracer9 = 0.0f;
            float _PasteTracer11 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracFloat(_PasteTracer5, out _PasteTracer9, out _PasteTracer11);
            float _PasteTracer12 = 0.0f;
            float _PasteTracer14 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracFloat(_PasteTracer6, out _PasteTracer12, out _PasteTracer14);
            float _PasteTracer13 = 0.0f;
            float _PasteTracer15 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracFloat(_PasteTracer7, out _PasteTracer13, out _PasteTracer15);
            // Whole parts are the first out of each call and fractions the second; the local
            // numbering interleaves, so _PasteTracer12 and _PasteTracer13 are the z and w whole
            // parts, not fractions.
            Vector4 _PasteTracer16 = new Vector4(_PasteTracer8, _PasteTracer9, _PasteTracer12, _PasteTracer13);
            Vector4 _PasteTracer17 = new Vector4(_PasteTracer10, _PasteTracer11, _PasteTracer14, _PasteTracer15);
            Whole_Part_Out = _PasteTracer16;
            Fractional_Part_Out = _PasteTracer17;
        }

        /// <summary>
        /// Like Frac_Float, but FracSawtooth delivers the whole part as an int, which is widened to
        /// float before being packed into Whole_Part_Out.
        /// </summary>
        public static void FracSawtooth_Float(Vector4 Input_In, out Vector4 Whole_Part_Out, out Vector4 Fractional_Part_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            int _PasteTracer8 = 0;
            float _PasteTracer10 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracSawtooth(_PasteTracer4, out _PasteTracer8, out _PasteTracer10);
            float _PasteTracer9 = (_PasteTracer8);
            int _PasteTracer11 = 0;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracSawtooth(_PasteTracer5, out _PasteTracer11, out _PasteTracer13);
            float _PasteTracer12 = (_PasteTracer11);
            int _PasteTracer14 = 0;
            float _PasteTracer16 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracSawtooth(_PasteTracer6, out _PasteTracer14, out _PasteTracer16);
            float _PasteTracer15 = (_PasteTracer14);
            int _PasteTracer17 = 0;
            float _PasteTracer19 = 0.0f;
            VL.Lib.Primitive.Float32Extensions.FracSawtooth(_PasteTracer7, out _PasteTracer17, out _PasteTracer19);
            float _PasteTracer18 = (_PasteTracer17);
            Vector4 _PasteTracer20 = new Vector4(_PasteTracer9, _PasteTracer12, _PasteTracer15, _PasteTracer18);
            Vector4 _PasteTracer21 = new Vector4(_PasteTracer10, _PasteTracer13, _PasteTracer16, _PasteTracer19);
            Whole_Part_Out = _PasteTracer20;
            Fractional_Part_Out = _PasteTracer21;
        }

        /// <summary>
        /// Builds a vector from a sequence of floats by forwarding to Vector4Nodes.FromValues;
        /// ToValues is its counterpart.
        /// </summary>
        public static void FromValues(IEnumerable<float> Values_In, out Vector4 Result_Out)
        {
            Vector4 _PasteTracer4 = default(Vector4);
            _PasteTracer4 = VL.Lib.Mathematics.Vector4Nodes.FromValues(Values_In);
            Result_Out = _PasteTracer4;
        }

        /// <summary>
        /// True when at least one component is NaN according to the generic IsNaN; all four checks
        /// run before the || combines them, so short-circuiting saves no work here.
        /// </summary>
        public static void IsNaN(Vector4 Input_In, out bool Result_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            bool _PasteTracer8 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer4, out _PasteTracer8);
            bool _PasteTracer9 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer5, out _PasteTracer9);
            bool _PasteTracer10 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer6, out _PasteTracer10);
            bool _PasteTracer11 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer7, out _PasteTracer11);
            bool _PasteTracer19 = _PasteTracer8 || _PasteTracer9 || _PasteTracer10 || _PasteTracer11;
            Result_Out = _PasteTracer19;
        }

        /// <summary>
        /// Per-component NaN test encoded as 1 or 0, e.g. (1,NaN,3,NaN) gives (0,1,0,1), using the
        /// same generic IsNaN as IsNaN.
        /// </summary>
        public static void IsNaN_Component(Vector4 Input_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            bool _PasteTracer11 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer4, out _PasteTracer11);
            float _PasteTracer16 = (float)Convert.ToSingle(_PasteTracer11);
            bool _PasteTracer12 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer5, out _PasteTracer12);
            float _PasteTracer17 = (float)Convert.ToSingle(_PasteTracer12);
            bool _PasteTracer13 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer6, out _PasteTracer13);
            float _PasteTracer18 = (float)Convert.ToSingle(_PasteTracer13);
            bool _PasteTracer14 = false;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(_PasteTracer7, out _PasteTracer14);
            float _PasteTracer19 = (float)Convert.ToSingle(_PasteTracer14);
            Vector4 _PasteTracer20 = new Vector4(_PasteTracer16, _PasteTracer17, _PasteTracer18, _PasteTracer19);
            Output_Out = _PasteTracer20;
        }

        /// <summary>
        /// Euclidean length from Stride, e.g. (1,2,2,4) gives sqrt(1+4+4+16) = 5; the float cast
        /// leaves the value unchanged.
        /// </summary>
        public static void Length(Vector4 Input_In, out float Result_Out)
        {
            float _PasteTracer1 = (float)Input_In.Length();
            Result_Out = _PasteTracer1;
        }

        /// <summary>
        /// Squared length without the square root, e.g. (1,2,2,4) gives 25; comparing squared
        /// lengths orders vectors the same way as Length does.
        /// </summary>
        public static void LengthSquared(Vector4 Input_In, out float Result_Out)
        {
            float _PasteTracer1 = (float)Input_In.LengthSquared();
            Result_Out = _PasteTracer1;
        }

        /// <summary>
        /// Forwards both endpoints and the scalar to Vector4Nodes.Lerp; this method neither clamps
        /// nor checks the scalar.
        /// </summary>
        public static void Lerp(Vector4 Input_In, Vector4 Input_2_In, float Scalar_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            _PasteTracer1 = VL.Lib.Mathematics.Vector4Nodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Maps Input from the input range to the output range per component and clamps the result:
        /// with input range 0..10 and output 100..200, an x of 5 gives 0.5, then 50, then 150,
        /// while an x of 15 gives 1.5, which the clamp reduces to 1, yielding 200.
        /// </summary>
        public static void MapClamp(Vector4 Input_In, Vector4 Input_Minimum_In, Vector4 Input_Maximum_In, Vector4 Output_Minimum_In, Vector4 Output_Maximum_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            // Offset of the input from the input minimum, for example 5 - 0 = 5.
            Vector4.Subtract(ref Input_In, ref Input_Minimum_In, out _PasteTracer1);
            Vector4 _PasteTracer3 = default(Vector4);
            // Width of the input range per component; where a component's maximum equals its
            // minimum this width is zero and the division below yields infinity or NaN before the
            // clamp.
            Vector4.Subtract(ref Input_Maximum_In, ref Input_Minimum_In, out _PasteTracer3);
            // Component-wise division gives the normalised position, for example 5 / 10 = 0.5.
            Vector4 _PasteTracer5 = _PasteTracer1 / _PasteTracer3;
            Vector4 _PasteTracer6 = default(Vector4);
            // Clamping the fraction to the unit range is what keeps the output inside the output
            // bounds.
            Clamp_UnitRange(_PasteTracer5, out _PasteTracer6);
            Vector4 _PasteTracer8 = default(Vector4);
            Vector4.Subtract(ref Output_Maximum_In, ref Output_Minimum_In, out _PasteTracer8);
            Vector4 _PasteTracer10 = default(Vector4);
            // Scales the clamped fraction by the output width, for example 0.5 * (200 - 100) = 50.
            VL.Lib.Mathematics.Vector4Nodes.Multiply(ref _PasteTracer6, ref _PasteTracer8, out _PasteTracer10);
            Vector4 _PasteTracer11 = default(Vector4);
            // Shifting by the output minimum finishes the mapping, for example 100 + 50 = 150.
            Vector4.Add(ref Output_Minimum_In, ref _PasteTracer10, out _PasteTracer11);
            Output_Out = _PasteTracer11;
        }

        /// <summary>
        /// Takes the larger of each component pair through the generic Max, so the result can mix
        /// components from both inputs, e.g. (1,5,2,8) and (3,3,3,3) give (3,5,3,8).
        /// </summary>
        public static void Max(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            float _PasteTracer16 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(_PasteTracer4, _PasteTracer10, out _PasteTracer16);
            float _PasteTracer17 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(_PasteTracer5, _PasteTracer11, out _PasteTracer17);
            float _PasteTracer18 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(_PasteTracer6, _PasteTracer12, out _PasteTracer18);
            float _PasteTracer19 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(_PasteTracer7, _PasteTracer13, out _PasteTracer19);
            Vector4 _PasteTracer20 = new Vector4(_PasteTracer16, _PasteTracer17, _PasteTracer18, _PasteTracer19);
            Output_Out = _PasteTracer20;
        }

        /// <summary>
        /// Takes the smaller of each component pair through the generic Min; (1,5,2,8) and
        /// (3,3,3,3) give (1,3,2,3).
        /// </summary>
        public static void Min(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            float _PasteTracer16 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(_PasteTracer4, _PasteTracer10, out _PasteTracer16);
            float _PasteTracer17 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(_PasteTracer5, _PasteTracer11, out _PasteTracer17);
            float _PasteTracer18 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(_PasteTracer6, _PasteTracer12, out _PasteTracer18);
            float _PasteTracer19 = 0.0f;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(_PasteTracer7, _PasteTracer13, out _PasteTracer19);
            Vector4 _PasteTracer20 = new Vector4(_PasteTracer16, _PasteTracer17, _PasteTracer18, _PasteTracer19);
            Output_Out = _PasteTracer20;
        }

        /// <summary>
        /// Passes both whole vectors to Vector4Nodes.MOD, unlike ZMOD, which calls a scalar
        /// function once per component.
        /// </summary>
        public static void MOD(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            _PasteTracer1 = VL.Lib.Mathematics.Vector4Nodes.MOD(ref Input_In, ref Input_2_In);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Scales the vector to unit length through Stride's Normalize, e.g. (0,3,0,4) of length 5
        /// becomes (0,0.6,0,0.8).
        /// </summary>
        public static void Normalize(Vector4 Input_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            Vector4.Normalize(ref Input_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Returns Stride's One, with all four components set to 1.
        /// </summary>
        public static void One(out Vector4 One_Out)
        {
            Vector4 _PasteTracer1 = Vector4.One;
            One_Out = _PasteTracer1;
        }

        /// <summary>
        /// Quantizes each component with its own step size from the matching component of
        /// Step_Size, so each axis can use a different grid.
        /// </summary>
        public static void Quantize(Vector4 Input_In, Vector4 Step_Size_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Step_Size_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            float _PasteTracer16 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __WITNESS__>(_PasteTracer4, _PasteTracer10, out _PasteTracer16);
            float _PasteTracer17 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __WITNESS__>(_PasteTracer5, _PasteTracer11, out _PasteTracer17);
            float _PasteTracer18 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __WITNESS__>(_PasteTracer6, _PasteTracer12, out _PasteTracer18);
            float _PasteTracer19 = 0.0f;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Quantize<float, __WITNESS__>(_PasteTracer7, _PasteTracer13, out _PasteTracer19);
            Vector4 _PasteTracer20 = new Vector4(_PasteTracer16, _PasteTracer17, _PasteTracer18, _PasteTracer19);
            Output_Out = _PasteTracer20;
        }

        /// <summary>
        /// Forwards both bounds to Noise.Random and returns its vector unchanged.
        /// </summary>
        public static void Random(Vector4 From_In, Vector4 To_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            _PasteTracer1 = VL.Lib.Mathematics.Noise.Random(From_In, To_In);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Rotates the vector by the quaternion through the Stride Transform overload for
        /// quaternions.
        /// </summary>
        public static void Rotate_Quaternion(Vector4 Input_In, Quaternion Rotation_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            Vector4.Transform(ref Input_In, ref Rotation_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Rounds each component with Float32Extensions.Round and keeps the float result directly,
        /// without the int step used by Ceil_Float and Floor_Float.
        /// </summary>
        public static void Round_Float(Vector4 Input_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer8 = 0.0f;
            _PasteTracer8 = VL.Lib.Primitive.Float32Extensions.Round(_PasteTracer4);
            float _PasteTracer9 = 0.0f;
            _PasteTracer9 = VL.Lib.Primitive.Float32Extensions.Round(_PasteTracer5);
            float _PasteTracer10 = 0.0f;
            _PasteTracer10 = VL.Lib.Primitive.Float32Extensions.Round(_PasteTracer6);
            float _PasteTracer11 = 0.0f;
            _PasteTracer11 = VL.Lib.Primitive.Float32Extensions.Round(_PasteTracer7);
            Vector4 _PasteTracer12 = new Vector4(_PasteTracer8, _PasteTracer9, _PasteTracer10, _PasteTracer11);
            Output_Out = _PasteTracer12;
        }

        /// <summary>
        /// Replaces the component chosen by Index with Value through Vector4Nodes.SetSlice; how an
        /// out-of-range index is handled is left to that call.
        /// </summary>
        public static void SetSlice(Vector4 Input_In, float Value_In, int Index_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            VL.Lib.Mathematics.Vector4Nodes.SetSlice(ref Input_In, Value_In, Index_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// The explicit conversion keeps x and y and drops z and w.
        /// </summary>
        public static void ToVector2(Vector4 Input_In, out Vector2 Result_Out)
        {
            Vector2 _PasteTracer1 = (Vector2)Input_In;
            Result_Out = _PasteTracer1;
        }

        /// <summary>
        /// The explicit conversion keeps x, y and z and drops w.
        /// </summary>
        public static void ToVector3(Vector4 Input_In, out Vector3 Result_Out)
        {
            Vector3 _PasteTracer1 = (Vector3)Input_In;
            Result_Out = _PasteTracer1;
        }

        /// <summary>
        /// Multiplies the 4D vector by the full matrix, so w takes part: with w = 1 the matrix
        /// translation affects the result, with w = 0 it does not.
        /// </summary>
        public static void Transform(Vector4 Input_In, Matrix Transform_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = default(Vector4);
            Vector4.Transform(ref Input_In, ref Transform_In, out _PasteTracer1);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Returns (0,0,0,1), the same value CreateDefault produces.
        /// </summary>
        public static void UnitW(out Vector4 Unit_W_Out)
        {
            Vector4 _PasteTracer1 = Vector4.UnitW;
            Unit_W_Out = _PasteTracer1;
        }

        /// <summary>
        /// Returns (1,0,0,0).
        /// </summary>
        public static void UnitX(out Vector4 Unit_X_Out)
        {
            Vector4 _PasteTracer1 = Vector4.UnitX;
            Unit_X_Out = _PasteTracer1;
        }

        /// <summary>
        /// Returns (0,1,0,0).
        /// </summary>
        public static void UnitY(out Vector4 Unit_Y_Out)
        {
            Vector4 _PasteTracer1 = Vector4.UnitY;
            Unit_Y_Out = _PasteTracer1;
        }

        /// <summary>
        /// Returns (0,0,1,0).
        /// </summary>
        public static void UnitZ(out Vector4 Unit_Z_Out)
        {
            Vector4 _PasteTracer1 = Vector4.UnitZ;
            Unit_Z_Out = _PasteTracer1;
        }

        /// <summary>
        /// Packs four floats into a vector in x, y, z, w order; Vector_Split undoes it.
        /// </summary>
        public static void Vector_Join(float X_In, float Y_In, float Z_In, float W_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer5 = new Vector4(X_In, Y_In, Z_In, W_In);
            Output_Out = _PasteTracer5;
        }

        /// <summary>
        /// Exposes the same Vector4Nodes.Vector split that the component-wise methods above use
        /// internally.
        /// </summary>
        public static void Vector_Split(Vector4 Input_In, out float X_Out, out float Y_Out, out float Z_Out, out float W_Out)
        {
            float _PasteTracer9 = 0.0f;
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer9, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12);
            X_Out = _PasteTracer9;
            Y_Out = _PasteTracer10;
            Z_Out = _PasteTracer11;
            W_Out = _PasteTracer12;
        }

        /// <summary>
        /// Reads one component directly from the struct field, without the four-way split.
        /// </summary>
        public static void W(Vector4 Input_In, out float W_Out)
        {
            float _PasteTracer1 = Input_In.W;
            W_Out = _PasteTracer1;
        }

        public static void X(Vector4 Input_In, out float X_Out)
        {
            float _PasteTracer1 = Input_In.X;
            X_Out = _PasteTracer1;
        }

        public static void Y(Vector4 Input_In, out float Y_Out)
        {
            float _PasteTracer1 = Input_In.Y;
            Y_Out = _PasteTracer1;
        }

        public static void Z(Vector4 Input_In, out float Z_Out)
        {
            float _PasteTracer1 = Input_In.Z;
            Z_Out = _PasteTracer1;
        }

        /// <summary>
        /// Returns (0,0,0,0), which equals default(Vector4) but not CreateDefault's (0,0,0,1).
        /// </summary>
        public static void Zero(out Vector4 Zero_Out)
        {
            Vector4 _PasteTracer1 = Vector4.Zero;
            Zero_Out = _PasteTracer1;
        }

        /// <summary>
        /// Applies Float32Extensions.ZMOD to each component pair, with Input as the dividend and
        /// Input_2 as the divisor.
        /// </summary>
        public static void ZMOD(Vector4 Input_In, Vector4 Input_2_In, out Vector4 Output_Out)
        {
            float _PasteTracer4 = 0.0f;
            float _PasteTracer5 = 0.0f;
            float _PasteTracer6 = 0.0f;
            float _PasteTracer7 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_In, out _PasteTracer4, out _PasteTracer5, out _PasteTracer6, out _PasteTracer7);
            float _PasteTracer10 = 0.0f;
            float _PasteTracer11 = 0.0f;
            float _PasteTracer12 = 0.0f;
            float _PasteTracer13 = 0.0f;
            VL.Lib.Mathematics.Vector4Nodes.Vector(ref Input_2_In, out _PasteTracer10, out _PasteTracer11, out _PasteTracer12, out _PasteTracer13);
            float _PasteTracer16 = 0.0f;
            _PasteTracer16 = VL.Lib.Primitive.Float32Extensions.ZMOD(_PasteTracer4, _PasteTracer10);
            float _PasteTracer17 = 0.0f;
            _PasteTracer17 = VL.Lib.Primitive.Float32Extensions.ZMOD(_PasteTracer5, _PasteTracer11);
            float _PasteTracer18 = 0.0f;
            _PasteTracer18 = VL.Lib.Primitive.Float32Extensions.ZMOD(_PasteTracer6, _PasteTracer12);
            float _PasteTracer19 = 0.0f;
            _PasteTracer19 = VL.Lib.Primitive.Float32Extensions.ZMOD(_PasteTracer7, _PasteTracer13);
            Vector4 _PasteTracer20 = new Vector4(_PasteTracer16, _PasteTracer17, _PasteTracer18, _PasteTracer19);
            Output_Out = _PasteTracer20;
        }

        /// <summary>
        /// Turns the vector into a Spread of floats through Vector4Nodes.ToValues, the counterpart
        /// of FromValues.
        /// </summary>
        public static void ToValues(Vector4 Input_In, out VL.Lib.Collections.Spread<float> Result_Out)
        {
            VL.Lib.Collections.Spread<float> _PasteTracer5 = VL.Lib.Mathematics.Vector4Nodes.ToValues(ref Input_In);
            Result_Out = _PasteTracer5;
        }

        /// <summary>
        /// The single-value constructor copies Value into all four components, so 2 gives
        /// (2,2,2,2).
        /// </summary>
        public static void ToVector4_Float32(float Value_In, out Vector4 Output_Out)
        {
            Vector4 _PasteTracer1 = new Vector4(Value_In);
            Output_Out = _PasteTracer1;
        }

        /// <summary>
        /// Stateless struct passed as the witness type argument to the generic helpers; each
        /// interface it implements gives those helpers one float operation, so the helpers run
        /// plain float math.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveIsNaN<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveFloor_Float<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>
        {
            /// <summary>
            /// Produces the float default by way of the generic CreateDefault_Generic and copies it
            /// through a temporary into the out parameter.
            /// </summary>
            public void CreateDefault(out float Output_Out)
            {
                float _PasteTracer1 = 0.0f;
                float temp1;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out temp1);
                _PasteTracer1 = temp1;
                Output_Out = _PasteTracer1;
            }

            /// <summary>
            /// Plain float subtraction for generic helpers that need OperatorMinus.
            /// </summary>
            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                float _PasteTracer1 = (Input_In - Input_2_In);
                Output_Out = _PasteTracer1;
            }

            /// <summary>
            /// Strict float less-than; a NaN operand makes it false.
            /// </summary>
            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool _PasteTracer1 = Input_In < Input_2_In;
                Result_Out = _PasteTracer1;
            }

            /// <summary>
            /// Delegates to the generic IsNaN, passing this struct as its own witness type.
            /// </summary>
            public void IsNaN(float Input_In, out bool Result_Out)
            {
                bool _PasteTracer1 = false;
                _CoreLibBasics_.Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(Input_In, out _PasteTracer1);
                Result_Out = _PasteTracer1;
            }

            /// <summary>
            /// Float inequality; true whenever either operand is NaN.
            /// </summary>
            public void NE(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool _PasteTracer1 = (Input_In != Input_2_In);
                Result_Out = _PasteTracer1;
            }

            /// <summary>
            /// Delegates to the generic Min with this struct as the witness, the same helper the
            /// outer Min calls per component.
            /// </summary>
            public void Min(float Input_In, float Input_2_In, out float Output_Out)
            {
                float _PasteTracer1 = 0.0f;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(Input_In, Input_2_In, out _PasteTracer1);
                Output_Out = _PasteTracer1;
            }

            /// <summary>
            /// Delegates to the generic Max with this struct as the witness, like the outer Max.
            /// </summary>
            public void Max(float Input_In, float Input_2_In, out float Output_Out)
            {
                float _PasteTracer1 = 0.0f;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(Input_In, Input_2_In, out _PasteTracer1);
                Output_Out = _PasteTracer1;
            }

            /// <summary>
            /// Strict float greater-than; a NaN operand makes it false.
            /// </summary>
            public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
            {
                bool _PasteTracer1 = Input_In > Input_2_In;
                Result_Out = _PasteTracer1;
            }

            /// <summary>
            /// Supplies the float zero constant from Float32Extensions.Zero.
            /// </summary>
            public void Zero(out float Zero_Out)
            {
                float _PasteTracer1 = VL.Lib.Primitive.Float32Extensions.Zero;
                Zero_Out = _PasteTracer1;
            }

            /// <summary>
            /// Supplies the float one constant from Float32Extensions.One.
            /// </summary>
            public void One(out float One_Out)
            {
                float _PasteTracer1 = VL.Lib.Primitive.Float32Extensions.One;
                One_Out = _PasteTracer1;
            }

            /// <summary>
            /// Floors through FloorFloat and returns a float directly, without the int cast the
            /// outer Floor_Float applies.
            /// </summary>
            public void Floor_Float(float Input_In, out float Output_Out)
            {
                float _PasteTracer1 = VL.Lib.Primitive.Float32Extensions.FloorFloat(Input_In);
                Output_Out = _PasteTracer1;
            }

            /// <summary>
            /// Plain float multiplication for generic helpers that need OperatorMulitply.
            /// </summary>
            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
            {
                float _PasteTracer1 = (Input_In * Input_2_In);
                Output_Out = _PasteTracer1;
            }

            /// <summary>
            /// Plain float division; a zero divisor gives infinity, or NaN when the dividend is
            /// also zero.
            /// </summary>
            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
            {
                float _PasteTracer1 = (Input_In / Input_2_In);
                Output_Out = _PasteTracer1;
            }

        }
    }
}
