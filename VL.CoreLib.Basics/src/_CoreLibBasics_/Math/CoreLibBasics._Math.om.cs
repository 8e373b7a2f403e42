/*
 * Scalar waveform shapes over a phase, a linear-system solve, tweening, integer combining,
 * projection onto a line and generic scalar helpers, each written as a static method that hands
 * results back through out parameters. The generic methods never do arithmetic on T directly. They
 * create a default TWitness struct and call its interface methods (minus, dot, lerp, one and so
 * on), so each concrete type brings its own operators. The wave methods take a phase and return
 * values between -1 and 1 when the phase lies in [0, 1]. TriangleWave and RectangleWave use the
 * private float witness to clamp their shape parameter.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using System;

namespace _CoreLibBasics_.Math
{
    using VL.Lib.Primitive;
    using VL.Lib.Mathematics;
    
    
    /// <summary>
    /// Non-generic float operations; every method is stateless and can be called in any order.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=79152u, DocumentId="Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        /// <summary>
        /// The phase goes through CyclesToRadians before Sin, so the phase is read in cycles rather
        /// than radians.
        /// </summary>
        public static void SineWave(global::System.Single Phase_In, out global::System.Single Output_Out)
        {
            global::System.Single c = VL.Lib.Primitive.Float32Extensions.CyclesToRadians(Phase_In);
            global::System.Single c1 = VL.Lib.Primitive.Float32Extensions.Sin(c);
            Output_Out = c1;
        }
        
        /// <summary>
        /// Passes the matrix rows and right-hand side straight to LinearEquationSolver.Solve; X_Out
        /// and Success_Out are exactly what that solver reports.
        /// </summary>
        public static void Solve(VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<global::System.Single>> A_In, VL.Lib.Collections.Spread<global::System.Single> B_In, out VL.Lib.Collections.Spread<global::System.Single> X_Out, out global::System.Boolean Success_Out)
        {
            VL.Lib.Collections.Spread<global::System.Single> c;
            global::System.Boolean c1;
            VL.Lib.LinearEquationSolver.Solve(A_In, B_In, out c, out c1);
            X_Out = c;
            Success_Out = c1;
        }
        
        /// <summary>
        /// Thin forward to TweenerFloat32.Tween, which applies the chosen transition curve and
        /// in/out mode to the value.
        /// </summary>
        public static void Tween(global::System.Single Value_In, VL.Lib.Mathematics.TweenerTransition Transition_In, VL.Lib.Mathematics.TweenerMode Mode_In, out global::System.Single Output_Out)
        {
            global::System.Single c = VL.Lib.Mathematics.TweenerFloat32.Tween(Value_In, Transition_In, Mode_In);
            Output_Out = c;
        }
        
        /// <summary>
        /// Builds a triangle that rises from -1 to 1 while the phase goes from 0 to the slope, then
        /// falls back to -1 at phase 1; for example, slope 0.5 and phase 0.25 gives 0.25*4-1 = 0.
        /// </summary>
        public static void TriangleWave(global::System.Single Phase_In, [SerializedDefaultValue("0.5", false)] global::System.Single Slope_In, out global::System.Single Output_Out)
        {
            global::System.Single c;
            // The slope is clamped through Clamp_UnitRange using the float witness, so every later
            // division uses the clamped value rather than the raw input.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<global::System.Single, __WITNESS__>(Slope_In, out c);
            global::System.Boolean c1 = ( Phase_In < c );
            global::System.Single c2;
            if (c1)
            {
                global::System.Single c3 = 2f;
                global::System.Single c4 = 1f;
                global::System.Single c5 = ( c3 / c );
                // Rising segment: maps [0, slope) linearly onto [-1, 1) by scaling with 2/slope
                // and shifting down by one.
                c2 = ( ( Phase_In * c5 ) - c4 );
            }
            else
            {
                // On the falling side c2 keeps the raw phase, which the second branch below
                // measures against the slope.
                c2 = Phase_In;
            }
            global::System.Single c6;
            if (!c1)
            {
                global::System.Single c7 = 1f;
                global::System.Single c8 = 2f;
                global::System.Single c9 = 1f;
                // Falling segment: distance past the slope, scaled by 2/(1-slope) and taken from
                // 1; for example, slope 0.5 and phase 0.75 gives 1 - 0.25*4 = 0, and phase 1 gives
                // -1.
                global::System.Single c10 = ( c2 - c );
                global::System.Single c11 = ( c9 - c );
                global::System.Single c12 = ( c8 / c11 );
                global::System.Single c13 = ( c10 * c12 );
                global::System.Single c14 = ( c7 - c13 );
                c6 = c14;
            }
            else
            {
                c6 = c2;
            }
            Output_Out = c6;
        }
        
        /// <summary>
        /// Returns -1 while the phase is below the clamped pulse width and 1 from there on; for
        /// example, width 0.5 gives -1 at phase 0.3 and 1 at phase 0.5.
        /// </summary>
        public static void RectangleWave(global::System.Single Phase_In, [SerializedDefaultValue("0.5", false)] global::System.Single Pulse_Width_In, out global::System.Single Output_Out)
        {
            global::System.Single c = 1f;
            global::System.Single c1;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<global::System.Single, __WITNESS__>(Pulse_Width_In, out c1);
            global::System.Single c2;
            if (( Phase_In < c1 ))
            {
                c2 = -1f;
            }
            else
            {
                c2 = c;
            }
            Output_Out = c2;
        }
        
        /// <summary>
        /// Maps the phase linearly as phase*2-1, so phase 0.25 gives -0.5 and the default phase 1
        /// gives 1; Inverse negates the result, which turns the ramp into a falling one.
        /// </summary>
        public static void SawtoothWave([SerializedDefaultValue("1", false)] global::System.Single Phase_In, global::System.Boolean Inverse_In, out global::System.Single Output_Out)
        {
            global::System.Single c = 2f;
            global::System.Single c1 = 1f;
            global::System.Single c2 = ( ( Phase_In * c ) - c1 );
            global::System.Single c3;
            if (Inverse_In)
            {
                c3 = -c2;
            }
            else
            {
                c3 = c2;
            }
            Output_Out = c3;
        }
        
        /// <summary>
        /// Same as SineWave with Cos in place of Sin, so the output is the sine shape shifted by a
        /// quarter cycle.
        /// </summary>
        public static void CosineWave(global::System.Single Phase_In, out global::System.Single Output_Out)
        {
            global::System.Single c = VL.Lib.Primitive.Float32Extensions.CyclesToRadians(Phase_In);
            global::System.Single c1 = VL.Lib.Primitive.Float32Extensions.Cos(c);
            Output_Out = c1;
        }
        
        public static void Radix(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out)
        {
            global::System.Int32 c = 1;
            // Shifts the first input left by one bit (doubling it) and adds the second, so inputs
            // 3 and 1 give 7.
            global::System.Int32 c1 = ( (Input_In << c) + Input_2_In );
            Output_Out = c1;
        }
        
        /// <summary>
        /// Projects the input onto the infinite line through the two points and also returns the
        /// projection parameter, which is 0 at Line_From and 1 at Line_To and is not clamped, so
        /// points past either end give values outside [0, 1].
        /// </summary>
        public static void ClosestPointOnLine<T, TWitness>(T Input_In, T Line_From_In, T Line_To_In, out T Output_Out, out global::System.Single Parameter_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveDot<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLengthSquared<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            TWitness wit = default;
            T c;
            wit.OperatorMinus(Line_To_In, Line_From_In, out c);
            T c1;
            wit.OperatorMinus(Input_In, Line_From_In, out c1);
            global::System.Single c2;
            wit.Dot(c1, c, out c2);
            global::System.Single c3;
            wit.LengthSquared(c, out c3);
            // The parameter is dot(input-from, to-from) / |to-from|²; for example, from (0,0), to
            // (2,0), input (1,1) gives 2/4 = 0.5 and the output point (1,0).
            global::System.Single c4 = ( c2 / c3 );
            T c5;
            wit.OperatorMulitply_Scale(c, c4, out c5);
            T c6;
            wit.OperatorPlus(Line_From_In, c5, out c6);
            Output_Out = c6;
            Parameter_Out = c4;
        }
        
        /// <summary>
        /// Float witness that supplies zero, one and less-than. It is passed as TWitness to
        /// Clamp_UnitRange, which needs exactly these three operations.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<global::System.Single>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<global::System.Single>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<global::System.Single>
        {
            public void Zero(out global::System.Single Zero_Out)
            {
                global::System.Single c = VL.Lib.Primitive.Float32Extensions.Zero;
                Zero_Out = c;
            }
            
            public void One(out global::System.Single One_Out)
            {
                global::System.Single c = VL.Lib.Primitive.Float32Extensions.One;
                One_Out = c;
            }
            
            public void OperatorLess(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Boolean Result_Out)
            {
                global::System.Boolean c = ( Input_In < Input_2_In );
                Result_Out = c;
            }
        }
    }
}

namespace _CoreLibBasics_.Math.Generic
{
    using VL.Lib.Primitive;
    
    
    /// <summary>
    /// Generic helpers whose arithmetic depends entirely on the operations the caller's TWitness
    /// provides for T.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=79152u, DocumentId="Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        
        /// <summary>
        /// Blends between neighbouring entries of the spread, using the integer part of the scalar
        /// as the index and its fractional part as the lerp amount.
        /// </summary>
        public static void Morph<T, TWitness>(global::System.Single Scalar_In, VL.Lib.Collections.Spread<T> Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
        {
            TWitness wit = default;
            global::System.Single c = 1f;
            T c1;
            wit.CreateDefault(out c1);
            // Floor and Ceil choose the two slices. For a whole-number scalar they are equal, so
            // the lerp returns that single slice. GetSlice also receives a CreateDefault value of
            // T.
            global::System.Int32 c2 = VL.Lib.Primitive.Float32Extensions.Floor(Scalar_In);
            T c3;
            _VL_Collections_.Collections.Spread._Operations_.GetSlice(Input_In, c1, c2, out c3);
            global::System.Int32 c4 = VL.Lib.Primitive.Float32Extensions.Ceil(Scalar_In);
            T c5;
            wit.CreateDefault(out c5);
            T c6;
            _VL_Collections_.Collections.Spread._Operations_.GetSlice(Input_In, c5, c4, out c6);
            // ZMOD by 1 gives the lerp amount; for example, scalar 2.25 reads slices 2 and 3 and
            // blends them by 0.25.
            global::System.Single c7 = VL.Lib.Primitive.Float32Extensions.ZMOD(Scalar_In, c);
            T c8;
            wit.Lerp(c3, c6, c7, out c8);
            Output_Out = c8;
        }
        
        /// <summary>
        /// Turns center and width into a range through Range_Join_Center_Width, splits it into its
        /// two bounds and draws a random value between them using the witness's Random.
        /// </summary>
        public static void Random_Centered<T, TWitness>(T Center_In, T Width_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveRandom<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            TWitness wit = default;
            VL.Lib.Mathematics.Range<T> c;
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<T, TWitness>(Center_In, Width_In, out c);
            T c1;
            T c2;
            c.Split(out c1, out c2);
            T c3;
            wit.Random(c1, c2, out c3);
            Output_Out = c3;
        }
        
        /// <summary>
        /// Computes One divided by the input through the witness, so the division rules are those
        /// of T's OperatorDivide.
        /// </summary>
        public static void OneOver<T, TWitness>(T Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>
        {
            TWitness wit = default;
            T c;
            wit.One(out c);
            T c1;
            wit.OperatorDivide(c, Input_In, out c1);
            Output_Out = c1;
        }
        
        /// <summary>
        /// Subtracts the input from One; for a float input of 0.25 this gives 0.75.
        /// </summary>
        public static void OneMinus<T, TWitness>(T Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            TWitness wit = default;
            T c;
            wit.One(out c);
            T c1;
            wit.OperatorMinus(c, Input_In, out c1);
            Output_Out = c1;
        }
        
        /// <summary>
        /// Multiplies by the witness's Half value rather than dividing, so T only needs
        /// multiplication.
        /// </summary>
        public static void ByHalf<T, TWitness>(T Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveHalf<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>
        {
            TWitness wit = default;
            T c;
            wit.Half(out c);
            T c1;
            wit.OperatorMulitply(Input_In, c, out c1);
            Output_Out = c1;
        }
        
        /// <summary>
        /// The constant comes from Advanced.Two, built from the One and Plus operations the witness
        /// must supply, and is then multiplied with the input.
        /// </summary>
        public static void ByTwo<T, TWitness>(T Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
        {
            TWitness wit = default;
            T c;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.Two<T, TWitness>(out c);
            T c1;
            wit.OperatorMulitply(Input_In, c, out c1);
            Output_Out = c1;
        }
        
        /// <summary>
        /// Multiplies the input by the MinusHalf constant; the witness needs scaling,
        /// multiplication and One to supply the operations that helper relies on.
        /// </summary>
        public static void ByMinusHalf<T, TWitness>(T Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
        {
            TWitness wit = default;
            T c;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.MinusHalf<T, TWitness>(out c);
            T c1;
            wit.OperatorMulitply(Input_In, c, out c1);
            Output_Out = c1;
        }
        
        /// <summary>
        /// Multiplies the input by the MinusTwo constant, whose helper relies on the negate, plus
        /// and one operations required here.
        /// </summary>
        public static void ByMinusTwo<T, TWitness>(T Input_In, out T Output_Out) where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
        {
            TWitness wit = default;
            T c;
            _CoreLibBasics_.Math.Generic.Advanced._Operations_.MinusTwo<T, TWitness>(out c);
            T c1;
            wit.OperatorMulitply(Input_In, c, out c1);
            Output_Out = c1;
        }
    }
}
