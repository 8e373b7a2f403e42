/*
 * Basic operations on Range<T>: joining two ends into a range, building one from a center and
 * width, reading back center and width, and creating a default range. Arithmetic goes through a
 * default TWitness struct as in the generic range operations, while Range_Join needs none. The
 * first end plays the lower role and the second the upper, so width is second minus first and
 * turns negative for reversed ranges.
 */
using System;

using _CoreLibBasics_.Math.Adaptive;

using _CoreLibBasics_.Primitive.Advanced.Adaptive;

namespace _CoreLibBasics_.Math.Ranges.Range 
{
    [VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// The center is (first + second) * 0.5, with the half applied as a float scale; for
        /// example, 2..6 gives 4.
        /// </summary>
        public static void GetCenter<T, TWitness>(VL.Lib.Mathematics.Range<T> Input_In, out T Center_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            float _FN = 0.5f;
            T _Split;
            T _Split2;
            Input_In.Split(out _Split, out _Split2);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split, _Split2, out _OperatorPlus_out);
            T _OperatorMulitply_Scale_out;
            Adaptive_NumberWitness.OperatorMulitply_Scale(_OperatorPlus_out, _FN, out _OperatorMulitply_Scale_out);
            
            Center_Out = _OperatorMulitply_Scale_out;
        }
        /// <summary>
        /// Returns both values from one split: the center as in GetCenter and the width as second
        /// minus first. For example, 2..6 gives center 4 and width 4, while 6..2 gives width -4.
        /// </summary>
        public static void GetCenterWidth<T, TWitness>(VL.Lib.Mathematics.Range<T> Input_In, out T Center_Out, out T Width_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            float _FN = 0.5f;
            T _Split;
            T _Split2;
            Input_In.Split(out _Split, out _Split2);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split, _Split2, out _OperatorPlus_out);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out);
            T _OperatorMulitply_Scale_out;
            Adaptive_NumberWitness.OperatorMulitply_Scale(_OperatorPlus_out, _FN, out _OperatorMulitply_Scale_out);
            
            Center_Out = _OperatorMulitply_Scale_out;
            Width_Out = _OperatorMinus_out;
        }
        /// <summary>
        /// The width is the second end minus the first, and it is negative when the range is
        /// reversed.
        /// </summary>
        public static void GetWidth<T, TWitness>(VL.Lib.Mathematics.Range<T> Input_In, out T Width_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split;
            T _Split2;
            Input_In.Split(out _Split, out _Split2);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out);
            
            Width_Out = _OperatorMinus_out;
        }
        /// <summary>
        /// Places half the width on each side of Center: Center 5 and Width 4 give 3..7. A negative
        /// Width gives a reversed range such as 7..3, which GetCenterWidth reads back as center 5
        /// and width -4.
        /// </summary>
        public static void Range_Join_Center_Width<T, TWitness>(T Center_In, T Width_In, out VL.Lib.Mathematics.Range<T> Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            float _FN = 0.5f;
            T _OperatorMulitply_Scale_out;
            Adaptive_NumberWitness.OperatorMulitply_Scale(Width_In, _FN, out _OperatorMulitply_Scale_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(Center_In, _OperatorMulitply_Scale_out, out _OperatorPlus_out);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Center_In, _OperatorMulitply_Scale_out, out _OperatorMinus_out);
            VL.Lib.Mathematics.Range<T> _Range_Join_out;
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join(_OperatorMinus_out, _OperatorPlus_out, out _Range_Join_out);
            
            Output_Out = _Range_Join_out;
        }
        /// <summary>
        /// Puts From_In first and To_In second; no ordering is enforced.
        /// </summary>
        public static void Range_Join<T>(T From_In, T To_In, out VL.Lib.Mathematics.Range<T> Output_Out) 
        {
            
            Output_Out = new VL.Lib.Mathematics.Range<T>(From_In, To_In);
        }
        /// <summary>
        /// CreateDefault is called once for each end rather than once for both, so each end gets
        /// its own default value.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL.Lib.Mathematics.Range<T> CreateDefault_H<T, TWitness>() 
            where TWitness : struct,
             _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _CreateDefault_out;
            Adaptive_NumberWitness.CreateDefault(out _CreateDefault_out);
            T _CreateDefault_out2;
            Adaptive_NumberWitness.CreateDefault(out _CreateDefault_out2);
            
            return new VL.Lib.Mathematics.Range<T>(_CreateDefault_out, _CreateDefault_out2);
        }
    }
}
