/*
 * Vector3 operations for the VL core library, built on Stride's Vector3 type. Every public method
 * except CreateDefault returns its result through out parameters. Whole-vector work goes to
 * Stride's Vector3 functions or to VL.Lib.Mathematics.Vector3Nodes. Component-wise methods split
 * each input into X, Y and Z with Vector3Nodes.Vector, apply a float operation once per axis, and
 * rebuild a Vector3. Those float operations come either from Float32Extensions or from generic
 * math routines that take the nested __WITNESS__ struct as a type argument. The methods share no
 * state, so they can be called in any order.
 */
namespace _CoreLibBasics_._3D.Vector3
{
    #region PrimitivesSchema
    using global::System.Collections.Generic;
    using VL.Core;
    using global::VL.Lib.Collections;
    using VL.Lib.Mathematics;
    using Xenko = global::Stride.Core.Mathematics;
    using _S_ = global::System;
    using global::System.Linq;
    using global::System.Collections.Generic;
    #endregion PrimitivesSchema

    /// <summary>
    /// The class holds no fields, so each result depends only on the arguments and on the library
    /// routines each method calls.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Supplies float arithmetic, comparisons and constants to the generic routines in
        /// Math.Generic.Advanced and Math.Ranges.Generic.Advanced, which receive it as their second
        /// type argument. Being a struct with no fields, it costs nothing to pass. Any generic
        /// routine called with it needs the interfaces listed here, so removing one can break those
        /// calls.
        /// </summary>
        struct __WITNESS__ : global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>
            , global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveIsNaN<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveFloor_Float<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>
            
        {
            /// <summary>
            /// Forwards to the generic default factory for float, so the witness's default matches
            /// whatever that factory produces for float.
            /// </summary>
            public void CreateDefault(out float Output_Out)
            {
                float CreateDefault;
                Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out CreateDefault);
                Output_Out = CreateDefault;
                
            }
            
            /// <summary>
            /// Plain float subtraction: overflow yields infinity rather than an exception, and a
            /// NaN operand gives NaN.
            /// </summary>
            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var @return = Input_In - Input_2_In;
                Output_Out = @return;
                return;
            }
            
            /// <summary>
            /// Strict float comparison, so any comparison involving NaN yields false.
            /// </summary>
            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var @return = Input_In < Input_2_In;
                Result_Out = @return;
                return;
            }
            
            /// <summary>
            /// Forwards back into the generic IsNaN with this same struct as witness, so the test
            /// comes from the generic routine rather than from float.IsNaN.
            /// </summary>
            public void IsNaN(float Input_In, out bool Result_Out)
            {
                Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(Input_In, out bool @return);
                Result_Out = @return;
                return;
            }
            
            /// <summary>
            /// Uses float inequality, under which NaN != NaN is true and 0.0f != -0.0f is false.
            /// </summary>
            public void NE(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var @return = Input_In != Input_2_In;
                Result_Out = @return;
                return;
            }
            
            /// <summary>
            /// Delegates to the generic Min with this witness, so float minimum handling, NaN
            /// included, is whatever that routine defines.
            /// </summary>
            public void Min(float Input_In, float Input_2_In, out float Output_Out)
            {
                Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(Input_In, Input_2_In, out float @return);
                Output_Out = @return;
                return;
            }
            
            /// <summary>
            /// Mirrors Min through the generic Max routine.
            /// </summary>
            public void Max(float Input_In, float Input_2_In, out float Output_Out)
            {
                Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(Input_In, Input_2_In, out float @return);
                Output_Out = @return;
                return;
            }
            
            /// <summary>
            /// Strict float comparison. It is false when either side is NaN and also false for
            /// equal values.
            /// </summary>
            public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var @return = Input_In > Input_2_In;
                Result_Out = @return;
                return;
            }
            
            /// <summary>
            /// Takes the additive identity from Float32Extensions rather than a literal.
            /// </summary>
            public void Zero(out float Zero_Out)
            {
                float @return = VL.Lib.Primitive.Float32Extensions.Zero;
                Zero_Out = @return;
                return;
            }
            
            /// <summary>
            /// Takes the multiplicative identity from Float32Extensions.
            /// </summary>
            public void One(out float One_Out)
            {
                float @return = VL.Lib.Primitive.Float32Extensions.One;
                One_Out = @return;
                return;
            }
            
            /// <summary>
            /// Uses Float32Extensions.FloorFloat, a different function from the
            /// Float32Extensions.Floor used by the public Vector3 Floor_Float.
            /// </summary>
            public void Floor_Float(float Input_In, out float Output_Out)
            {
                float @return = VL.Lib.Primitive.Float32Extensions.FloorFloat(Input_In);
                Output_Out = @return;
                return;
            }
            
            /// <summary>
            /// Plain float multiply. Results too large for float become infinity.
            /// </summary>
            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
            {
                var @return = Input_In * Input_2_In;
                Output_Out = @return;
                return;
            }
            
            /// <summary>
            /// Float division never throws: x/0 gives positive or negative infinity, and 0/0 gives
            /// NaN.
            /// </summary>
            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
            {
                var @return = Input_In / Input_2_In;
                Output_Out = @return;
                return;
            }
            
        }

        /// <summary>
        /// Component-wise difference via Stride. For example, (5,3,1) minus (1,1,1) gives (4,2,0).
        /// </summary>
        public static void OperatorMinus(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            Xenko.Vector3.Subtract(ref Input_In, ref Input_2_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Flips the sign of every component, so (1,-2,0) becomes (-1,2,-0).
        /// </summary>
        public static void OperatorMinus_Negate(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            Xenko.Vector3.Negate(ref Input_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Compares whole vectors and yields one bool. NE_Component gives a per-axis mask instead.
        /// </summary>
        public static void NE(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out bool Result_Out)
        {
            var @return = Input_In != Input_2_In;
            Result_Out = @return;
        }
        
        /// <summary>
        /// Produces a 1/0 mask per axis rather than one bool, since Convert.ToSingle maps true to 1
        /// and false to 0. For example, (1,2,3) against (1,5,3) yields (0,1,0).
        /// </summary>
        public static void NE_Component(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            bool NotEqual = X_Out != X_Out1;
            float ToSingle = _S_.Convert.ToSingle(Y_Out != Y_Out1);
            float ToSingle1 = _S_.Convert.ToSingle(NotEqual);
            float ToSingle2 = _S_.Convert.ToSingle(Z_Out != Z_Out1);
            // The constructor takes ToSingle1 for X and ToSingle for Y, because ToSingle1 holds
            // the X comparison. Keep this pairing if the locals are renamed.
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ToSingle1, ToSingle, ToSingle2);
            Result_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Delegates the vector-by-vector product to Vector3Nodes.Multiply. MapClamp uses the same
        /// call to scale its normalized ratio by the output span.
        /// </summary>
        public static void OperatorMulitply(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            VL.Lib.Mathematics.Vector3Nodes.Multiply(ref Input_In, ref Input_2_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Scales all three components by one float. The attribute records 1 as the scalar's
        /// default, which leaves the vector unchanged.
        /// </summary>
        public static void OperatorMulitply_Scale(global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]float Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            VL.Lib.Mathematics.Vector3Nodes.Scale(ref Input_In, out @return, Scalar_In);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Stride's Vector3 division operator divides component by component. A zero component in
        /// the divisor gives infinity, or NaN when the dividend is also zero.
        /// </summary>
        public static void OperatorDivide(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var @return = Input_In / Input_2_In;
            Output_Out = @return;
        }
        
        /// <summary>
        /// Delegates division by a single float to Vector3Nodes.DivScale. The attribute makes 1 the
        /// default divisor.
        /// </summary>
        public static void OperatorDivide_Scale(global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]float Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            VL.Lib.Mathematics.Vector3Nodes.DivScale(ref Input_In, out @return, Scalar_In);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Component-wise sum via Stride. For example, (1,2,3) plus (4,5,6) gives (5,7,9).
        /// </summary>
        public static void OperatorPlus(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            Xenko.Vector3.Add(ref Input_In, ref Input_2_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Per-axis strict less-than mask. For example, (1,5,3) against (2,5,1) yields (1,0,0),
        /// because equal Y values fail a strict comparison.
        /// </summary>
        public static void OperatorLess_Component(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            bool LessThan = X_Out < X_Out1;
            float ToSingle = _S_.Convert.ToSingle((bool)(Y_Out < Y_Out1));
            float ToSingle1 = _S_.Convert.ToSingle(LessThan);
            float ToSingle2 = _S_.Convert.ToSingle((bool)(Z_Out < Z_Out1));
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ToSingle1, ToSingle, ToSingle2);
            Result_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Same as OperatorLess_Component but with &lt;=, so equal components give 1. For example,
        /// (1,5,3) against (2,5,1) yields (1,1,0).
        /// </summary>
        public static void OperatorLessThan_Component(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            bool X = X_Out <= X_Out1;
            float ToSingle = _S_.Convert.ToSingle((bool)(Y_Out <= Y_Out1));
            float ToSingle1 = _S_.Convert.ToSingle(X);
            float ToSingle2 = _S_.Convert.ToSingle((bool)(Z_Out <= Z_Out1));
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ToSingle1, ToSingle, ToSingle2);
            Result_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Whole-vector equality as one bool, using Stride's == operator on Vector3.
        /// </summary>
        public static void OperatorEquals(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out bool Result_Out)
        {
            var @return = Input_In == Input_2_In;
            Result_Out = @return;
        }
        
        /// <summary>
        /// Per-axis equality mask. A component that is NaN in either input always gives 0, since
        /// NaN == NaN is false.
        /// </summary>
        public static void OperatorEquals_Component(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            bool Equal = X_Out == X_Out1;
            float ToSingle = _S_.Convert.ToSingle(Y_Out == Y_Out1);
            float ToSingle1 = _S_.Convert.ToSingle(Equal);
            float ToSingle2 = _S_.Convert.ToSingle(Z_Out == Z_Out1);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ToSingle1, ToSingle, ToSingle2);
            Result_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Input_2_In is unpacked first into the unsuffixed locals, and Input_In into the ...1
        /// locals. The comparison X_Out1 &gt; X_Out therefore still tests Input_In &gt; Input_2_In.
        /// For example, (3,1,2) against (1,1,5) yields (1,0,0).
        /// </summary>
        public static void OperatorGreater_Component(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            bool Greater = X_Out1 > X_Out;
            float ToSingle = _S_.Convert.ToSingle((bool)(Y_Out1 > Y_Out));
            float ToSingle1 = _S_.Convert.ToSingle(Greater);
            float ToSingle2 = _S_.Convert.ToSingle((bool)(Z_Out1 > Z_Out));
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ToSingle1, ToSingle, ToSingle2);
            Result_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Per-axis &gt;= mask, so equal components give 1. For example, (3,1,2) against (1,1,5)
        /// yields (1,1,0).
        /// </summary>
        public static void OperatorGreaterThan_Component(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            bool X = X_Out >= X_Out1;
            float ToSingle = _S_.Convert.ToSingle((bool)(Y_Out >= Y_Out1));
            float ToSingle1 = _S_.Convert.ToSingle(X);
            float ToSingle2 = _S_.Convert.ToSingle((bool)(Z_Out >= Z_Out1));
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ToSingle1, ToSingle, ToSingle2);
            Result_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Applies the generic Abs to each float with the witness and rebuilds the vector. The axes
        /// do not interact.
        /// </summary>
        public static void Abs(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(X_Out, out float @return);
            Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(Y_Out, out float @return1);
            Math.Generic.Advanced._Operations_.Abs<float, __WITNESS__>(Z_Out, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// True only when all three components differ from default(float), which is 0. For example,
        /// (1,2,0) gives false. NaN counts as nonzero, and -0.0f equals 0, so (-0,1,1) also gives
        /// false.
        /// </summary>
        public static void All(global::Stride.Core.Mathematics.Vector3 Input_In, out bool Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            float X_Out1 = default;
            bool NotEqual = X_Out != X_Out1;
            float Y_Out1 = default;
            bool NotEqual1 = Y_Out != Y_Out1;
            float Z_Out1 = default;
            bool NotEqual2 = Z_Out != Z_Out1;
            // The non-short-circuit & simply combines three booleans that are already computed.
            // The result is the same as with &&.
            bool IsTrue = NotEqual & NotEqual1 & NotEqual2;
            Result_Out = IsTrue;
        }
        
        /// <summary>
        /// True when at least one component differs from 0. For example, (0,0,0.5) gives true and
        /// (0,-0,0) gives false. A NaN component also makes it true.
        /// </summary>
        public static void Any(global::Stride.Core.Mathematics.Vector3 Input_In, out bool Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            float X_Out1 = default;
            bool NotEqual = X_Out != X_Out1;
            float Y_Out1 = default;
            bool NotEqual1 = Y_Out != Y_Out1;
            float Z_Out1 = default;
            bool NotEqual2 = Z_Out != Z_Out1;
            bool IsTrue = NotEqual | NotEqual1 | NotEqual2;
            Result_Out = IsTrue;
        }
        
        /// <summary>
        /// Runs the generic AvoidNaN separately on each axis, pairing each input component with the
        /// same axis of Default_In. One NaN axis can be replaced while the other two pass through.
        /// </summary>
        public static void AvoidNaN(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Default_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Default_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            Math.Generic.Advanced._Operations_.AvoidNaN<float, __WITNESS__>(X_Out, X_Out1, out float @return);
            Math.Generic.Advanced._Operations_.AvoidNaN<float, __WITNESS__>(Y_Out, Y_Out1, out float @return1);
            Math.Generic.Advanced._Operations_.AvoidNaN<float, __WITNESS__>(Z_Out, Z_Out1, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Rounds each axis up with Float32Extensions.Ceil, so (1.2,-1.2,3) becomes (2,-1,3).
        /// </summary>
        public static void Ceil_Float(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            float X = VL.Lib.Primitive.Float32Extensions.Ceil(X_Out);
            float Y = VL.Lib.Primitive.Float32Extensions.Ceil(Y_Out);
            float Z = VL.Lib.Primitive.Float32Extensions.Ceil(Z_Out);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(X, Y, Z);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Clamps each axis against the same axis of Minimum_In and Maximum_In. The bounds can
        /// differ per axis. How a minimum larger than its maximum is handled depends on the generic
        /// Clamp.
        /// </summary>
        public static void Clamp(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Minimum_In, global::Stride.Core.Mathematics.Vector3 Maximum_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Minimum_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Maximum_In, out float X_Out2, out float Y_Out2, out float Z_Out2);
            Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(X_Out, X_Out1, X_Out2, out float @return);
            Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(Y_Out, Y_Out1, Y_Out2, out float @return1);
            Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(Z_Out, Z_Out1, Z_Out2, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Same per-axis clamp as Clamp, but the bounds come from a Range split into its minimum
        /// and maximum vectors.
        /// </summary>
        public static void Clamp_Range(global::Stride.Core.Mathematics.Vector3 Input_In, global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector3> Range_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            global::Stride.Core.Mathematics.Vector3 Minimum;
            global::Stride.Core.Mathematics.Vector3 Maximum;
            Range_In.Split(out Minimum, out Maximum);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Minimum, out float X_Out1, out float Y_Out1, out float Z_Out1);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Maximum, out float X_Out2, out float Y_Out2, out float Z_Out2);
            Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(X_Out, X_Out1, X_Out2, out float @return);
            Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(Y_Out, Y_Out1, Y_Out2, out float @return1);
            Math.Ranges.Generic.Advanced._Operations_.Clamp<float, __WITNESS__>(Z_Out, Z_Out1, Z_Out2, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Applies the generic unit-range clamp per axis. MapClamp relies on this to bound its
        /// normalized ratio.
        /// </summary>
        public static void Clamp_UnitRange(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __WITNESS__>(X_Out, out float @return);
            Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __WITNESS__>(Y_Out, out float @return1);
            Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, __WITNESS__>(Z_Out, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Returns Stride's zero vector, so a default Vector3 here is (0,0,0), the same value Zero
        /// produces.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static global::Stride.Core.Mathematics.Vector3 CreateDefault()
        {
            return Xenko.Vector3.Zero;
        }
        
        /// <summary>
        /// Stride's right-handed cross product formula. For example, UnitX × UnitY gives UnitZ.
        /// Swapping the inputs negates the result.
        /// </summary>
        public static void Cross(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            Xenko.Vector3.Cross(ref Input_In, ref Input_2_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Sum of component products. For example, (1,2,3)·(4,5,6) = 4+10+18 = 32, and
        /// perpendicular vectors give 0.
        /// </summary>
        public static void Dot(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out float Result_Out)
        {
            float @return;
            Xenko.Vector3.Dot(ref Input_In, ref Input_2_In, out @return);
            Result_Out = @return;
        }
        
        /// <summary>
        /// Rounds each axis down with Float32Extensions.Floor, so (1.7,-1.2,3) becomes (1,-2,3).
        /// </summary>
        public static void Floor_Float(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            float X = VL.Lib.Primitive.Float32Extensions.Floor(X_Out);
            float Y = VL.Lib.Primitive.Float32Extensions.Floor(Y_Out);
            float Z = VL.Lib.Primitive.Float32Extensions.Floor(Z_Out);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(X, Y, Z);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Splits every axis with FracFloat and gathers the whole parts into one vector and the
        /// fractional parts into another, keeping the axis order X, Y, Z in both.
        /// </summary>
        public static void Frac_Float(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Whole_Part_Out, out global::Stride.Core.Mathematics.Vector3 Fractional_Part_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Primitive.Float32Extensions.FracFloat(X_Out, out float WholePart_Out, out float FractionalPart_Out);
            VL.Lib.Primitive.Float32Extensions.FracFloat(Y_Out, out float WholePart_Out1, out float FractionalPart_Out1);
            VL.Lib.Primitive.Float32Extensions.FracFloat(Z_Out, out float WholePart_Out2, out float FractionalPart_Out2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(WholePart_Out, WholePart_Out1, WholePart_Out2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector1 = new global::Stride.Core.Mathematics.Vector3(FractionalPart_Out, FractionalPart_Out1, FractionalPart_Out2);
            Whole_Part_Out = global_Stride_Core_Mathematics_Vector;
            Fractional_Part_Out = global_Stride_Core_Mathematics_Vector1;
        }
        
        /// <summary>
        /// FracSawtooth returns an int whole part per axis. The int is widened to float when the
        /// vector is built, and magnitudes above 2^24 can then lose exactness.
        /// </summary>
        public static void FracSawtooth_Float(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Whole_Part_Out, out global::Stride.Core.Mathematics.Vector3 Fractional_Part_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Primitive.Float32Extensions.FracSawtooth(X_Out, out int WholePart_Out, out float FractionalPart_Out);
            VL.Lib.Primitive.Float32Extensions.FracSawtooth(Y_Out, out int WholePart_Out1, out float FractionalPart_Out1);
            VL.Lib.Primitive.Float32Extensions.FracSawtooth(Z_Out, out int WholePart_Out2, out float FractionalPart_Out2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(WholePart_Out, WholePart_Out1, WholePart_Out2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector1 = new global::Stride.Core.Mathematics.Vector3(FractionalPart_Out, FractionalPart_Out1, FractionalPart_Out2);
            Whole_Part_Out = global_Stride_Core_Mathematics_Vector;
            Fractional_Part_Out = global_Stride_Core_Mathematics_Vector1;
        }
        
        /// <summary>
        /// Delegates to Vector3Nodes.FromValues. How sequences shorter or longer than three values
        /// are handled is decided there.
        /// </summary>
        public static void FromValues(global::System.Collections.Generic.IEnumerable<float> Values_In, out global::Stride.Core.Mathematics.Vector3 Result_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;

            @return = VL.Lib.Mathematics.Vector3Nodes.FromValues(Values_In);
            Result_Out = @return;

        }
        
        /// <summary>
        /// Reports true if any single axis is NaN, so one NaN component is enough to flag the whole
        /// vector.
        /// </summary>
        public static void IsNaN(global::Stride.Core.Mathematics.Vector3 Input_In, out bool Result_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(X_Out, out bool NaN);
            Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(Y_Out, out bool NaN1);
            Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(Z_Out, out bool NaN2);
            var @return = NaN | NaN1 | NaN2;
            Result_Out = @return;
        }
        
        /// <summary>
        /// Per-axis NaN mask of 1/0. Unlike the comparison masks, each ToSingle here sits in its
        /// own axis position in order: X, Y, Z.
        /// </summary>
        public static void IsNaN_Component(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(X_Out, out bool NaN);
            float ToSingle = _S_.Convert.ToSingle(NaN);
            Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(Y_Out, out bool NaN1);
            float ToSingle1 = _S_.Convert.ToSingle(NaN1);
            Math.Generic.Advanced._Operations_.IsNaN<float, __WITNESS__>(Z_Out, out bool NaN2);
            float ToSingle2 = _S_.Convert.ToSingle(NaN2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ToSingle, ToSingle1, ToSingle2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Euclidean length, which includes a square root. For example, (1,2,2) gives 3.
        /// </summary>
        public static void Length(global::Stride.Core.Mathematics.Vector3 Input_In, out float Result_Out)
        {
            var @return = Input_In.Length();
            Result_Out = @return;
        }
        
        /// <summary>
        /// Squared length with no square root, cheaper when only comparing magnitudes. For example,
        /// (1,2,2) gives 9.
        /// </summary>
        public static void LengthSquared(global::Stride.Core.Mathematics.Vector3 Input_In, out float Result_Out)
        {
            var @return = Input_In.LengthSquared();
            Result_Out = @return;
        }
        
        /// <summary>
        /// Delegates the interpolation between the two vectors to Vector3Nodes.Lerp with one shared
        /// scalar for all axes.
        /// </summary>
        public static void Lerp(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            @return = VL.Lib.Mathematics.Vector3Nodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Maps Input from the input range into the output range, per axis. First it takes the
        /// ratio (Input−InMin)/(InMax−InMin), then clamps that ratio with Clamp_UnitRange, then
        /// computes OutMin + ratio·(OutMax−OutMin). Example on one axis: Input 5, InMin 0, InMax 10
        /// gives ratio 0.5. With OutMin 100 and OutMax 200 that yields 100 + 0.5·100 = 150.
        /// </summary>
        public static void MapClamp(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_Minimum_In, global::Stride.Core.Mathematics.Vector3 Input_Maximum_In, global::Stride.Core.Mathematics.Vector3 Output_Minimum_In, global::Stride.Core.Mathematics.Vector3 Output_Maximum_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 Subtract;
            Xenko.Vector3.Subtract(ref Input_In, ref Input_Minimum_In, out Subtract);
            global::Stride.Core.Mathematics.Vector3 Subtract1;
            Xenko.Vector3.Subtract(ref Input_Maximum_In, ref Input_Minimum_In, out Subtract1);
            global::Stride.Core.Mathematics.Vector3 Result_Out;
            // Component-wise division. If an axis has InMax equal to InMin, its divisor is 0,
            // giving infinity or, when Input also equals InMin, NaN before the clamp.
            global::Stride.Core.Mathematics.Vector3 ANON_8_In = Subtract / Subtract1;
            Clamp_UnitRange(ANON_8_In, out Result_Out);
            global::Stride.Core.Mathematics.Vector3 ANON_9_In = Result_Out;
            global::Stride.Core.Mathematics.Vector3 Subtract2;
            Xenko.Vector3.Subtract(ref Output_Maximum_In, ref Output_Minimum_In, out Subtract2);
            global::Stride.Core.Mathematics.Vector3 Multiply;
            // Scales the clamped ratio by the output span (OutMax − OutMin) before the offset is
            // added.
            VL.Lib.Mathematics.Vector3Nodes.Multiply(ref ANON_9_In, ref Subtract2, out Multiply);
            global::Stride.Core.Mathematics.Vector3 Add;
            // Adding OutMin last means a ratio of 0 lands exactly on OutMin and a ratio of 1 on
            // OutMax. This holds even when OutMin is larger than OutMax, which inverts the
            // mapping.
            Xenko.Vector3.Add(ref Output_Minimum_In, ref Multiply, out Add);
            Output_Out = Add;
        }
        
        /// <summary>
        /// Per-axis maximum through the generic Max. The result can mix axes from both inputs, so
        /// (1,5,0) and (3,2,0) give (3,5,0).
        /// </summary>
        public static void Max(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(X_Out, X_Out1, out float @return);
            Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(Y_Out, Y_Out1, out float @return1);
            Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(Z_Out, Z_Out1, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Per-axis minimum, so (1,5,0) and (3,2,0) give (1,2,0).
        /// </summary>
        public static void Min(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(X_Out, X_Out1, out float @return);
            Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(Y_Out, Y_Out1, out float @return1);
            Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(Z_Out, Z_Out1, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Delegates the whole-vector modulo to Vector3Nodes.MOD. ZMOD instead works per axis
        /// through Float32Extensions.ZMOD.
        /// </summary>
        public static void MOD(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            @return = VL.Lib.Mathematics.Vector3Nodes.MOD(ref Input_In, ref Input_2_In);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Stride's Normalize scales the vector to unit length. For example, (0,3,4) becomes
        /// (0,0.6,0.8).
        /// </summary>
        public static void Normalize(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            Xenko.Vector3.Normalize(ref Input_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Returns Stride's (1,1,1) vector.
        /// </summary>
        public static void One(out global::Stride.Core.Mathematics.Vector3 One_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return = Xenko.Vector3.One;
            One_Out = @return;
        }
        
        /// <summary>
        /// Quantizes each axis with its own step size taken from the same axis of Step_Size_In,
        /// using the generic Quantize.
        /// </summary>
        public static void Quantize(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Step_Size_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Step_Size_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            Math.Generic.Advanced._Operations_.Quantize<float, __WITNESS__>(X_Out, X_Out1, out float @return);
            Math.Generic.Advanced._Operations_.Quantize<float, __WITNESS__>(Y_Out, Y_Out1, out float @return1);
            Math.Generic.Advanced._Operations_.Quantize<float, __WITNESS__>(Z_Out, Z_Out1, out float @return2);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(@return, @return1, @return2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Delegates to Noise.Random for a vector between From and To. Results come from that
        /// routine, so repeated calls with the same inputs need not match.
        /// </summary>
        public static void Random(global::Stride.Core.Mathematics.Vector3 From_In, global::Stride.Core.Mathematics.Vector3 To_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            @return = VL.Lib.Mathematics.Noise.Random(From_In, To_In);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Stride's reflection computes v − 2·dot(v,n)·n. The formula gives a true mirror image
        /// only when Normal_In has unit length. For example, (1,-1,0) with normal (0,1,0) gives
        /// (1,1,0).
        /// </summary>
        public static void Reflect(global::Stride.Core.Mathematics.Vector3 Vector_In, global::Stride.Core.Mathematics.Vector3 Normal_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 Result_Out = default;
            Xenko.Vector3.Reflect(ref Vector_In, ref Normal_In, out Result_Out);
            Output_Out = Result_Out;
        }
        
        /// <summary>
        /// Rotates the vector by the quaternion through Stride's Vector3.Transform overload.
        /// </summary>
        public static void Rotate_Quaternion(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Quaternion Rotation_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            Xenko.Vector3.Transform(ref Input_In, ref Rotation_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// Rounds each axis with Float32Extensions.Round. Tie handling at .5 is defined there.
        /// </summary>
        public static void Round_Float(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            float X = VL.Lib.Primitive.Float32Extensions.Round(X_Out);
            float Y = VL.Lib.Primitive.Float32Extensions.Round(Y_Out);
            float Z = VL.Lib.Primitive.Float32Extensions.Round(Z_Out);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(X, Y, Z);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Delegates replacing one component by index to Vector3Nodes.SetSlice. The range of
        /// Index_In is handled there.
        /// </summary>
        public static void SetSlice(global::Stride.Core.Mathematics.Vector3 Input_In, float Value_In, int Index_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 Setted_Vector;
            VL.Lib.Mathematics.Vector3Nodes.SetSlice(ref Input_In, Value_In, Index_In, out Setted_Vector);
            Output_Out = Setted_Vector;
        }
        
        /// <summary>
        /// Stride's explicit Vector3-to-Vector2 conversion keeps X and Y and drops Z.
        /// </summary>
        public static void ToVector2(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector2 Result_Out)
        {
            var @return = (Xenko.Vector2)Input_In;
            Result_Out = @return;
        }
        
        /// <summary>
        /// Delegates to Vector3Nodes.ToVector4 to append a fourth component. The attribute makes W
        /// default to 1, the usual value for a position.
        /// </summary>
        public static void ToVector4(global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("1", false)]float W_In, out global::Stride.Core.Mathematics.Vector4 Result_Out)
        {
            global::Stride.Core.Mathematics.Vector4 @return;
            @return = VL.Lib.Mathematics.Vector3Nodes.ToVector4(ref Input_In, W_In);
            Result_Out = @return;
        }
        
        /// <summary>
        /// TransformCoordinate treats the input as a point with w = 1, applies the matrix, and
        /// divides by the resulting w. Translation and projection therefore both affect the result.
        /// </summary>
        public static void Transform(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Matrix Transform_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return;
            Xenko.Vector3.TransformCoordinate(ref Input_In, ref Transform_In, out @return);
            Output_Out = @return;
        }
        
        /// <summary>
        /// UnitX, UnitY and UnitZ return Stride's axis vectors (1,0,0), (0,1,0) and (0,0,1).
        /// </summary>
        public static void UnitX(out global::Stride.Core.Mathematics.Vector3 Unit_X_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return = Xenko.Vector3.UnitX;
            Unit_X_Out = @return;
        }
        
        public static void UnitY(out global::Stride.Core.Mathematics.Vector3 Unit_Y_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return = Xenko.Vector3.UnitY;
            Unit_Y_Out = @return;
        }
        
        public static void UnitZ(out global::Stride.Core.Mathematics.Vector3 Unit_Z_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return = Xenko.Vector3.UnitZ;
            Unit_Z_Out = @return;
        }
        
        /// <summary>
        /// Builds the vector directly from the three floats in X, Y, Z order.
        /// </summary>
        public static void Vector_Join(float X_In, float Y_In, float Z_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Output_Out = new global::Stride.Core.Mathematics.Vector3(X_In, Y_In, Z_In);
        }
        
        /// <summary>
        /// Unpacks with Vector3Nodes.Vector into temporaries, then copies them to the outputs, the
        /// inverse of Vector_Join.
        /// </summary>
        public static void Vector_Split(global::Stride.Core.Mathematics.Vector3 Input_In, out float X_Out, out float Y_Out, out float Z_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            X_Out = X_Out1;
            Y_Out = Y_Out1;
            Z_Out = Z_Out1;
        }
        
        /// <summary>
        /// X, Y and Z each read one field straight from the struct without unpacking the other two.
        /// </summary>
        public static void X(global::Stride.Core.Mathematics.Vector3 Input_In, out float X_Out)
        {
            var @return = Input_In.X;
            X_Out = @return;
        }
        
        public static void Y(global::Stride.Core.Mathematics.Vector3 Input_In, out float Y_Out)
        {
            var @return = Input_In.Y;
            Y_Out = @return;
        }
        
        public static void Z(global::Stride.Core.Mathematics.Vector3 Input_In, out float Z_Out)
        {
            var @return = Input_In.Z;
            Z_Out = @return;
        }
        
        /// <summary>
        /// Returns the same (0,0,0) value as CreateDefault, but through an out parameter like the
        /// other nodes.
        /// </summary>
        public static void Zero(out global::Stride.Core.Mathematics.Vector3 Zero_Out)
        {
            global::Stride.Core.Mathematics.Vector3 @return = Xenko.Vector3.Zero;
            Zero_Out = @return;
        }
        
        /// <summary>
        /// Applies Float32Extensions.ZMOD per axis, each axis taking its divisor from the same axis
        /// of Input_2_In.
        /// </summary>
        public static void ZMOD(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_2_In, out float X_Out1, out float Y_Out1, out float Z_Out1);
            float ZMOD = VL.Lib.Primitive.Float32Extensions.ZMOD(X_Out, X_Out1);
            float ZMOD1 = VL.Lib.Primitive.Float32Extensions.ZMOD(Y_Out, Y_Out1);
            float ZMOD2 = VL.Lib.Primitive.Float32Extensions.ZMOD(Z_Out, Z_Out1);
            global::Stride.Core.Mathematics.Vector3 global_Stride_Core_Mathematics_Vector = new global::Stride.Core.Mathematics.Vector3(ZMOD, ZMOD1, ZMOD2);
            Output_Out = global_Stride_Core_Mathematics_Vector;
        }
        
        /// <summary>
        /// Delegates to Vector3Nodes.ToValues to turn the three components into a Spread of floats,
        /// the reverse direction of FromValues.
        /// </summary>
        public static void ToValues(global::Stride.Core.Mathematics.Vector3 Input_In, out VL.Lib.Collections.Spread<float> Result_Out)
        {
            VL.Lib.Collections.Spread<float> @return;

            @return = VL.Lib.Mathematics.Vector3Nodes.ToValues(ref Input_In);
            Result_Out = @return;

        }
        
        /// <summary>
        /// Keeps X and Y in that order and drops Z, giving the same result as ToVector2 without the
        /// cast.
        /// </summary>
        public static void XY(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            global::Stride.Core.Mathematics.Vector2 global_Stride_Core_Mathematics_Vector2 = new global::Stride.Core.Mathematics.Vector2(X_Out, Y_Out);
            Output_Out = global_Stride_Core_Mathematics_Vector2;
        }
        
        /// <summary>
        /// Keeps X and Z, so the Vector2's Y holds the source Z. For example, (1,2,3) becomes
        /// (1,3).
        /// </summary>
        public static void XZ(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            global::Stride.Core.Mathematics.Vector2 global_Stride_Core_Mathematics_Vector2 = new global::Stride.Core.Mathematics.Vector2(X_Out, Z_Out);
            Output_Out = global_Stride_Core_Mathematics_Vector2;
        }
        
        /// <summary>
        /// Keeps Y and Z, so the Vector2's X holds the source Y. For example, (1,2,3) becomes
        /// (2,3).
        /// </summary>
        public static void YZ(global::Stride.Core.Mathematics.Vector3 Input_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            VL.Lib.Mathematics.Vector3Nodes.Vector(ref Input_In, out float X_Out, out float Y_Out, out float Z_Out);
            global::Stride.Core.Mathematics.Vector2 global_Stride_Core_Mathematics_Vector2 = new global::Stride.Core.Mathematics.Vector2(Y_Out, Z_Out);
            Output_Out = global_Stride_Core_Mathematics_Vector2;
        }
        
        /// <summary>
        /// Stride's single-value constructor copies the scalar into all three axes, so 2 becomes
        /// (2,2,2).
        /// </summary>
        public static void ToVector3_Float32(float Value_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Output_Out = new global::Stride.Core.Mathematics.Vector3(Value_In);
        }
    }
}
