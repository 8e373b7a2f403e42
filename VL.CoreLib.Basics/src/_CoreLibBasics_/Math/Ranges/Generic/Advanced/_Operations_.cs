/*
 * Generic range arithmetic for any number-like T: clamping, mapping one range onto another,
 * mirroring, wrapping, confining a moving value with velocity reflection, containment tests and
 * ordering a pair of bounds. Each method creates a default TWitness struct, and the interface
 * methods it implements supply every comparison and arithmetic step for T, so one body serves all
 * types that have a matching witness. Most operations come in two forms: one takes explicit
 * minimum and maximum values, and a _Range form splits a Range<T> into its two ends and then runs
 * the same steps. The Map family normalizes the input to a unit value, optionally shapes that
 * value (clamp, mirror, sawtooth or delegate), then scales it onto the output bounds. No method
 * holds state between calls.
 */
using System;

using _CoreLibBasics_.Math.Adaptive;

using _CoreLibBasics_.Math.Ranges.Range;

using _CoreLibBasics_.Primitive.TypeHelpers;

namespace _CoreLibBasics_.Math.Ranges.Generic.Advanced 
{
    [VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Raises Input to at least Minimum with Max, then lowers it to at most Maximum with Min,
        /// so Maximum wins when the bounds are reversed. Example: Input 5, Minimum 0, Maximum 3
        /// gives Max(5,0)=5 then Min(5,3)=3; Input 3 with Minimum 4 and Maximum 2 gives 4 then 2.
        /// </summary>
        public static void Clamp<T, TWitness>(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<T>
        {
            // The witness is only a default struct value that routes calls to the operations
            // TWitness implements for T; every method below opens the same way.
            var Adaptive_NumberWitness = default(TWitness);
            
            T _adaptive_2_out;
            // Order matters: doing the Min step first would let Minimum win for reversed bounds
            // instead of Maximum.
            Adaptive_NumberWitness.Max(Input_In, Minimum_In, out _adaptive_2_out);
            T _adaptive_1_out;
            Adaptive_NumberWitness.Min(_adaptive_2_out, Maximum_In, out _adaptive_1_out);
            
            Output_Out = _adaptive_1_out;
        }
        /// <summary>
        /// Same two steps as Clamp, with the range's first end as lower bound and its second as
        /// upper; a range whose first end lies above its second yields the second end for every
        /// input.
        /// </summary>
        public static void Clamp_Range<T, TWitness>(T Input_In, VL.Lib.Mathematics.Range<T> Range_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split1;
            T _Split2;
            Range_In.Split(out _Split1, out _Split2);
            T _adaptive_2_out;
            Adaptive_NumberWitness.Max(Input_In, _Split1, out _adaptive_2_out);
            T _adaptive_1_out;
            Adaptive_NumberWitness.Min(_adaptive_2_out, _Split2, out _adaptive_1_out);
            
            Output_Out = _adaptive_1_out;
        }
        /// <summary>
        /// Keeps Input inside 0..1 with at most two comparisons: values not below One return One,
        /// values below Zero return Zero, anything else passes through. Example: -0.2 gives 0, 0.4
        /// stays 0.4, 1.5 gives 1; exactly 1 takes the outer else branch and returns One.
        /// </summary>
        public static void Clamp_UnitRange<T, TWitness>(T Input_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _adaptive_2_out;
            Adaptive_NumberWitness.One(out _adaptive_2_out);
            bool _OperatorLess_out;
            // Testing against One first lets values at or above the top skip the Zero lookup
            // entirely.
            Adaptive_NumberWitness.OperatorLess(Input_In, _adaptive_2_out, out _OperatorLess_out);
            T _If;
            if (_OperatorLess_out)
            {
               T _adaptive_1_out;
               Adaptive_NumberWitness.Zero(out _adaptive_1_out);
               bool _OperatorLess_out2;
               Adaptive_NumberWitness.OperatorLess(Input_In, _adaptive_1_out, out _OperatorLess_out2);
               T _Switch;
               // Only reached for inputs already below One, so this inner test needs no upper
               // check.
               if (_OperatorLess_out2) {
                    _Switch = _adaptive_1_out;              // just pass value from 0
               } else {
                    _Switch = Input_In;              // just pass value from input_in
               }
               
               _If = _Switch;
            }
            else
            {
               _If = _adaptive_2_out;
            }
            
            
            Output_Out = _If;
        }
        /// <summary>
        /// Keeps a position inside Min..Max, flips the velocity each time the position is pushed
        /// back to a bound, and reports whether any push happened. Velocity has its own type T2 and
        /// only needs negation, while the position needs comparisons. Example: Input 12, Velocity
        /// 3, Min 0, Max 10: 12 is not below 0 but is above 10, so Output is 10, Velocity -3 and
        /// Got_Reflected true.
        /// </summary>
        public static void Confine<T, T2, TWitness>(T Input_In, T2 Velocity_In, T Min_In, T Max_In, out T Output_Out, out T2 Velocity_Out, out bool Got_Reflected_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<T2>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            bool _OperatorLess_out;
            Adaptive_NumberWitness.OperatorLess(Input_In, Min_In, out _OperatorLess_out);
            T _Switch;
            T2 _Switch2;
            if (_OperatorLess_out) {
            T2 _OperatorMinus_Negate_out;
            // Below Min: the position snaps to Min and the velocity is negated once.
            Adaptive_NumberWitness.OperatorMinus_Negate(Velocity_In, out _OperatorMinus_Negate_out);
                _Switch2 = _OperatorMinus_Negate_out;     
                _Switch = Min_In;              // just pass value from Min_In
            } else {
                _Switch = Input_In;    // just pass on previous value
                _Switch2 = Velocity_In;    // just pass on previous value
            }
            
            
            bool _OperatorGreater_out;
            // The upper test uses the position after the lower step, not the raw Input; if Min is
            // above Max, an input below Min becomes Min, is then above Max, and the velocity is
            // negated twice, keeping its original sign while Output ends at Max.
            Adaptive_NumberWitness.OperatorGreater(_Switch, Max_In, out _OperatorGreater_out);
            bool _OR_bool;
            // Reflected is true if either bound was crossed; it comes from the two comparisons,
            // not from whether the velocity sign changed overall.
            _OR_bool = _OperatorLess_out || _OperatorGreater_out;
            T _Switch3;
            T2 _Switch4;
            if (_OperatorGreater_out) {
            T2 _OperatorMinus_Negate_out2;
            Adaptive_NumberWitness.OperatorMinus_Negate(_Switch2, out _OperatorMinus_Negate_out2);
                _Switch4 = _OperatorMinus_Negate_out2;     
                _Switch3 = Max_In;              // just pass value from Max_In
            } else {
                _Switch3 = _Switch;    // just pass on previous value
                _Switch4 = _Switch2;    // just pass on previous value
            }
            
            
            Output_Out = _Switch3;
            Velocity_Out = _Switch4;
            Got_Reflected_Out = _OR_bool;
        }
        /// <summary>
        /// Rescales linearly: (Input - InMin) / (InMax - InMin) gives the position in the input
        /// range, which is multiplied by (OutMax - OutMin) and added to OutMin. Example: 5 in 0..10
        /// onto 100..200 gives 0.5 * 100 + 100 = 150. Results are not limited, so 15 gives 250;
        /// equal input bounds make the divisor zero and the result is whatever T's division yields
        /// there.
        /// </summary>
        public static void Map<T, TWitness>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _OperatorMinus_out;
            // Normalizing numerator: the distance from the input minimum, which is 0 at InMin and
            // equals the input width at InMax.
            Adaptive_NumberWitness.OperatorMinus(Input_In, Input_Minimum_In, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_OperatorDivide_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            // Adding OutMin last means a reversed output range, with OutMin above OutMax, maps the
            // input in the opposite direction without special handling.
            Adaptive_NumberWitness.OperatorPlus(Output_Minimum_In, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Same formula as Map with each Range split into its ends, the first end acting as minimum
        /// and the second as maximum; To is split first, but its ends are only used in the last two
        /// steps.
        /// </summary>
        public static void Map_Range<T, TWitness>(T Input_In, VL.Lib.Mathematics.Range<T> From_In, VL.Lib.Mathematics.Range<T> To_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split;
            T _Split2;
            To_In.Split(out _Split, out _Split2);
            T _Split3;
            T _Split4;
            From_In.Split(out _Split3, out _Split4);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, _Split3, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(_Split4, _Split3, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_OperatorDivide_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Like Map, but the normalized value passes through the witness's Clamp_UnitRange before
        /// scaling, so the output stays between the two output bounds. Example: 15 in 0..10
        /// normalizes to 1.5, clamps to 1 and lands on OutMax.
        /// </summary>
        public static void MapClamp<T, TWitness>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp_UnitRange<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, Input_Minimum_In, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _adaptive_1_out;
            // Clamping happens on the unit value rather than on the output, so it works the same
            // whether the output range is ascending or reversed.
            Adaptive_NumberWitness.Clamp_UnitRange(_OperatorDivide_out, out _adaptive_1_out);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_adaptive_1_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(Output_Minimum_In, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Range form of MapClamp: From gives the normalizing ends and To the target ends; To is
        /// split only after the clamp step, which does not change the result.
        /// </summary>
        public static void MapClamp_Range<T, TWitness>(T Input_In, VL.Lib.Mathematics.Range<T> From_In, VL.Lib.Mathematics.Range<T> To_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp_UnitRange<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split;
            T _Split2;
            From_In.Split(out _Split, out _Split2);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, _Split, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _adaptive_1_out;
            Adaptive_NumberWitness.Clamp_UnitRange(_OperatorDivide_out, out _adaptive_1_out);
            T _Split3;
            T _Split4;
            To_In.Split(out _Split3, out _Split4);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(_Split4, _Split3, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_adaptive_1_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split3, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Normalizes Input over its own type T2, hands that unit value to Delegate_In to get a T,
        /// then scales it onto the output bounds of type T, so the delegate can both shape the
        /// curve and change the type. Example: with a delegate that squares its argument, Input 5
        /// in 0..10 and output 0..100 give 0.5, then 0.25, then 25.
        /// </summary>
        public static void MapDelegate<T2, T, TWitness>(T2 Input_In, T2 Input_Minimum_In, T2 Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, global::System.Func<T2, T> Delegate_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T2>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T2>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T2 _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, Input_Minimum_In, out _OperatorMinus_out);
            T2 _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out _OperatorMinus_out2);
            T2 _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            
            // The delegate runs through the shared Invoke helper and its result is used as given,
            // so a delegate returning values outside 0..1 sends the output beyond the output
            // bounds.
            _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Delegate_In, _OperatorDivide_out, out T result);
T _Delegate__1_MG_1_out = result;
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_Delegate__1_MG_1_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(Output_Minimum_In, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Range form of MapDelegate; From is a range over T2 and To a range over T, matching the
        /// delegate's input and output types.
        /// </summary>
        public static void MapDelegate_Range<T2, T, TWitness>(T2 Input_In, VL.Lib.Mathematics.Range<T2> From_In, VL.Lib.Mathematics.Range<T> To_In, global::System.Func<T2, T> Delegate_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T2>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T2>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T2 _Split;
            T2 _Split2;
            From_In.Split(out _Split, out _Split2);
            T2 _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, _Split, out _OperatorMinus_out);
            T2 _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out2);
            T2 _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            
            _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke(Delegate_In, _OperatorDivide_out, out T result);
T _Delegate__1_MG_1_out = result;
            T _Split3;
            T _Split4;
            To_In.Split(out _Split3, out _Split4);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(_Split4, _Split3, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_Delegate__1_MG_1_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split3, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Like Map, but the normalized value goes through the witness's Mirror_UnitRange, so
        /// inputs past either input bound fold back instead of running on.
        /// </summary>
        public static void MapMirror<T, TWitness>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveMirror_UnitRange<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, Input_Minimum_In, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _adaptive_1_out;
            // This calls the witness's Mirror_UnitRange, not the generic one in this class, so the
            // folding is whatever T's witness provides.
            Adaptive_NumberWitness.Mirror_UnitRange(_OperatorDivide_out, out _adaptive_1_out);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_adaptive_1_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(Output_Minimum_In, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Range form of MapMirror: From supplies the normalizing ends and To the output ends.
        /// </summary>
        public static void MapMirror_Range<T, TWitness>(T Input_In, VL.Lib.Mathematics.Range<T> From_In, VL.Lib.Mathematics.Range<T> To_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveMirror_UnitRange<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split;
            T _Split2;
            To_In.Split(out _Split, out _Split2);
            T _Split3;
            T _Split4;
            From_In.Split(out _Split3, out _Split4);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, _Split3, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(_Split4, _Split3, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _adaptive_1_out;
            Adaptive_NumberWitness.Mirror_UnitRange(_OperatorDivide_out, out _adaptive_1_out);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_adaptive_1_out, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Like Map, but the normalized value goes through the witness's FracSawtooth_Float, and
        /// only its second output is scaled onto the output bounds.
        /// </summary>
        public static void MapWrap<T, TWitness>(T Input_In, T Input_Minimum_In, T Input_Maximum_In, T Output_Minimum_In, T Output_Maximum_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveFracSawtooth_Float<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, Input_Minimum_In, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _FracSawtooth_Float_out;
            T _FracSawtooth_Float_out2;
            // The first output of FracSawtooth_Float is discarded; swapping the two would change
            // what gets scaled.
            Adaptive_NumberWitness.FracSawtooth_Float(_OperatorDivide_out, out _FracSawtooth_Float_out, out _FracSawtooth_Float_out2);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_FracSawtooth_Float_out2, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(Output_Minimum_In, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Range form of MapWrap with the same FracSawtooth_Float step; From normalizes and To
        /// scales.
        /// </summary>
        public static void MapWrap_Range<T, TWitness>(T Input_In, VL.Lib.Mathematics.Range<T> From_In, VL.Lib.Mathematics.Range<T> To_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveFracSawtooth_Float<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split;
            T _Split2;
            From_In.Split(out _Split, out _Split2);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, _Split, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _FracSawtooth_Float_out;
            T _FracSawtooth_Float_out2;
            Adaptive_NumberWitness.FracSawtooth_Float(_OperatorDivide_out, out _FracSawtooth_Float_out, out _FracSawtooth_Float_out2);
            T _Split3;
            T _Split4;
            To_In.Split(out _Split3, out _Split4);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(_Split4, _Split3, out _OperatorMinus_out3);
            T _OperatorMulitply_out;
            Adaptive_NumberWitness.OperatorMulitply(_FracSawtooth_Float_out2, _OperatorMinus_out3, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split3, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Returns Input when it compares greater than Input_2, otherwise Input_2, so equal inputs
        /// return Input_2; only OperatorGreater is required.
        /// </summary>
        public static void Max<T, TWitness>(T Input_In, T Input_2_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            bool _OperatorGreater_out;
            Adaptive_NumberWitness.OperatorGreater(Input_In, Input_2_In, out _OperatorGreater_out);
            T _Switch;
            if (_OperatorGreater_out) {
                _Switch = Input_In;              // just pass value from Input_In
            } else {
                _Switch = Input_2_In;              // just pass value from Input_2_In
            }
            
            
            Output_Out = _Switch;
        }
        /// <summary>
        /// Returns Input when it compares less than Input_2, otherwise Input_2; ties also return
        /// Input_2.
        /// </summary>
        public static void Min<T, TWitness>(T Input_In, T Input_2_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            bool _OperatorLess_out;
            Adaptive_NumberWitness.OperatorLess(Input_In, Input_2_In, out _OperatorLess_out);
            T _Switch;
            if (_OperatorLess_out) {
                _Switch = Input_In;              // just pass value from Input_In
            } else {
                _Switch = Input_2_In;              // just pass value from Input_2_In
            }
            
            
            Output_Out = _Switch;
        }
        /// <summary>
        /// Reflects Input back and forth between Minimum and Maximum. With d = Input - Minimum and
        /// w = Maximum - Minimum it computes z = ZMOD(d, 2w) and returns Minimum + (w - |z - w|).
        /// For z between 0 and 2w, w - |z - w| rises from 0 to w and falls back to 0. Example:
        /// Minimum 0, Maximum 10 and z = 13 give 10 - 3 = 7.
        /// </summary>
        public static void Mirror<T, TWitness>(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveAbs<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, Minimum_In, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(Maximum_In, Minimum_In, out _OperatorMinus_out2);
            T _OperatorPlus_out;
            // The period is twice the width: one pass up and one pass down.
            Adaptive_NumberWitness.OperatorPlus(_OperatorMinus_out2, _OperatorMinus_out2, out _OperatorPlus_out);
            T _ZMOD_out;
            Adaptive_NumberWitness.ZMOD(_OperatorMinus_out, _OperatorPlus_out, out _ZMOD_out);
            T _OperatorMinus_out3;
            Adaptive_NumberWitness.OperatorMinus(_ZMOD_out, _OperatorMinus_out2, out _OperatorMinus_out3);
            T _Abs_out;
            Adaptive_NumberWitness.Abs(_OperatorMinus_out3, out _Abs_out);
            T _OperatorMinus_out4;
            // Subtracting from w turns the triangle so that z = 0 maps to Minimum rather than
            // Maximum.
            Adaptive_NumberWitness.OperatorMinus(_OperatorMinus_out2, _Abs_out, out _OperatorMinus_out4);
            T _OperatorPlus_out2;
            Adaptive_NumberWitness.OperatorPlus(Minimum_In, _OperatorMinus_out4, out _OperatorPlus_out2);
            
            Output_Out = _OperatorPlus_out2;
        }
        /// <summary>
        /// Mirrors by a different route than Mirror: it normalizes Input over the range, folds it
        /// with the witness's Mirror_UnitRange, then multiplies back by the width and adds the
        /// first end.
        /// </summary>
        public static void Mirror_Range<T, TWitness>(T Input_In, VL.Lib.Mathematics.Range<T> Range_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<T>,
             _CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveMirror_UnitRange<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split;
            T _Split2;
            Range_In.Split(out _Split, out _Split2);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(Input_In, _Split, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(_Split2, _Split, out _OperatorMinus_out2);
            T _OperatorDivide_out;
            Adaptive_NumberWitness.OperatorDivide(_OperatorMinus_out, _OperatorMinus_out2, out _OperatorDivide_out);
            T _adaptive_1_out;
            Adaptive_NumberWitness.Mirror_UnitRange(_OperatorDivide_out, out _adaptive_1_out);
            T _OperatorMulitply_out;
            // The width from the normalizing step is reused as the scale, so the result lies on
            // the same range the input was measured against.
            Adaptive_NumberWitness.OperatorMulitply(_adaptive_1_out, _OperatorMinus_out2, out _OperatorMulitply_out);
            T _OperatorPlus_out;
            Adaptive_NumberWitness.OperatorPlus(_Split, _OperatorMulitply_out, out _OperatorPlus_out);
            
            Output_Out = _OperatorPlus_out;
        }
        /// <summary>
        /// Folds any value into 0..1 as a triangle wave of period 2: s = Input + 1, then |s -
        /// 2*Floor(s*0.5) - 1|. Example: 1.5 gives s = 2.5, Floor(1.25) = 1, 2.5 - 2 - 1 = -0.5,
        /// result 0.5; -0.3 gives s = 0.7, Floor(0.35) = 0, 0.7 - 1 = -0.3, result 0.3.
        /// </summary>
        public static void Mirror_UnitRange<T, TWitness>(T Input_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveFloor_Float<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveAbs<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            // The 0.5 and 2.0 factors are plain floats applied through OperatorMulitply_Scale, so
            // T only needs scaling by a float, not division.
            float _FN = 0.5f;
            float _FN2 = 2.0f;
            T _adaptive_1_out;
            Adaptive_NumberWitness.One(out _adaptive_1_out);
            T _OperatorPlus_out;
            // Shifting by One before halving puts the period boundaries at odd values such as -1,
            // 1 and 3, so 0 maps to 0 and 1 maps to 1.
            Adaptive_NumberWitness.OperatorPlus(Input_In, _adaptive_1_out, out _OperatorPlus_out);
            T _OperatorMulitply_Scale_out;
            Adaptive_NumberWitness.OperatorMulitply_Scale(_OperatorPlus_out, _FN, out _OperatorMulitply_Scale_out);
            T _Floor_Float_out;
            Adaptive_NumberWitness.Floor_Float(_OperatorMulitply_Scale_out, out _Floor_Float_out);
            T _OperatorMulitply_Scale_out2;
            Adaptive_NumberWitness.OperatorMulitply_Scale(_Floor_Float_out, _FN2, out _OperatorMulitply_Scale_out2);
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(_OperatorPlus_out, _OperatorMulitply_Scale_out2, out _OperatorMinus_out);
            T _OperatorMinus_out2;
            Adaptive_NumberWitness.OperatorMinus(_OperatorMinus_out, _adaptive_1_out, out _OperatorMinus_out2);
            T _Abs_out;
            Adaptive_NumberWitness.Abs(_OperatorMinus_out2, out _Abs_out);
            
            Output_Out = _Abs_out;
        }
        /// <summary>
        /// Tests whether Value lies between Minimum and Maximum. With Exclude_Borders set it
        /// requires Value greater than Minimum and less than Maximum through OperatorGreater and
        /// OperatorLess; otherwise it uses OperatorGreaterThan and OperatorLessThan, the pair that
        /// decides whether the bounds themselves count. Exactly one pair of comparisons runs, and
        /// with Minimum above Maximum no value passes the excluding test.
        /// </summary>
        public static void RangeContainsValue<T, TWitness>(T Minimum_In, T Maximum_In, T Value_In, bool Exclude_Borders_In, out bool Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            bool _Not_bool_out;
            _Not_bool_out = !Exclude_Borders_In;
            bool _If;
            if (Exclude_Borders_In)
            {
               bool _OperatorLess_out;
               Adaptive_NumberWitness.OperatorLess(Value_In, Maximum_In, out _OperatorLess_out);
               bool _OperatorGreater_out;
               Adaptive_NumberWitness.OperatorGreater(Value_In, Minimum_In, out _OperatorGreater_out);
               _If = _OperatorGreater_out && _OperatorLess_out;
            }
            else
            {
               // When borders are included this value is not used; the second branch computes the
               // result instead.
               _If = false;
            }
            
            
            bool _If2;
            if (_Not_bool_out)
            {
               bool _OperatorLessThan_out;
               Adaptive_NumberWitness.OperatorLessThan(Value_In, Maximum_In, out _OperatorLessThan_out);
               bool _OperatorGreaterThan_out;
               Adaptive_NumberWitness.OperatorGreaterThan(Value_In, Minimum_In, out _OperatorGreaterThan_out);
               _If2 = _OperatorGreaterThan_out && _OperatorLessThan_out;
            }
            else
            {
               // With borders excluded, the result from the first branch passes through unchanged.
               _If2 = _If;
            }
            
            
            Output_Out = _If2;
        }
        /// <summary>
        /// Range form of RangeContainsValue; the range is split inside whichever branch runs, with
        /// the first end as minimum and the second as maximum.
        /// </summary>
        public static void RangeContainsValue_Range<T, TWitness>(VL.Lib.Mathematics.Range<T> Range_In, T Value_In, bool Exclude_Borders_In, out bool Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            bool _Not_bool_out;
            _Not_bool_out = !Exclude_Borders_In;
            bool _If;
            if (Exclude_Borders_In)
            {
               T _Split;
               T _Split2;
               Range_In.Split(out _Split, out _Split2);
               bool _OperatorLess_out;
               Adaptive_NumberWitness.OperatorLess(Value_In, _Split2, out _OperatorLess_out);
               bool _OperatorGreater_out;
               Adaptive_NumberWitness.OperatorGreater(Value_In, _Split, out _OperatorGreater_out);
               _If = _OperatorGreater_out && _OperatorLess_out;
            }
            else
            {
               _If = false;
            }
            
            
            bool _If2;
            if (_Not_bool_out)
            {
               T _Split3;
               T _Split4;
               Range_In.Split(out _Split3, out _Split4);
               bool _OperatorLessThan_out;
               Adaptive_NumberWitness.OperatorLessThan(Value_In, _Split4, out _OperatorLessThan_out);
               bool _OperatorGreaterThan_out;
               Adaptive_NumberWitness.OperatorGreaterThan(Value_In, _Split3, out _OperatorGreaterThan_out);
               _If2 = _OperatorGreaterThan_out && _OperatorLessThan_out;
            }
            else
            {
               _If2 = _If;
            }
            
            
            Output_Out = _If2;
        }
        /// <summary>
        /// Returns the smaller of the pair as Minimum and the larger as Maximum, so callers can
        /// pass bounds in either order. Example: 7 and 2 give 2 and 7; an ordered pair comes back
        /// unchanged.
        /// </summary>
        public static void SortMinMax<T, TWitness>(T Minimum_In, T Maximum_In, out T Minimum_Out, out T Maximum_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _adaptive_1_out;
            Adaptive_NumberWitness.Min(Minimum_In, Maximum_In, out _adaptive_1_out);
            T _adaptive_2_out;
            Adaptive_NumberWitness.Max(Minimum_In, Maximum_In, out _adaptive_2_out);
            
            Minimum_Out = _adaptive_1_out;
            Maximum_Out = _adaptive_2_out;
        }
        /// <summary>
        /// Builds the range from Zero to One through Range_Join.
        /// </summary>
        public static void UnitRange<T, TWitness>(out VL.Lib.Mathematics.Range<T> Range_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _adaptive_1_out;
            Adaptive_NumberWitness.One(out _adaptive_1_out);
            T _adaptive_2_out;
            Adaptive_NumberWitness.Zero(out _adaptive_2_out);
            VL.Lib.Mathematics.Range<T> _Range_Join_out;
            // Zero goes first because Range_Join takes From then To.
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join(_adaptive_2_out, _adaptive_1_out, out _Range_Join_out);
            
            Range_Out = _Range_Join_out;
        }
        /// <summary>
        /// Wraps Input into the span that starts at Minimum. When IsInteger reports Maximum as an
        /// integer, the span end is Maximum + 1, so integer bounds 0..3 count four positions rather
        /// than three; otherwise the span end is Maximum itself. The result is ZMOD(Input -
        /// Minimum, span) + Minimum.
        /// </summary>
        public static void Wrap<T, TWitness>(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            bool _IsInteger_out;
            // Only Maximum is examined; since all three values share type T, that decides the
            // widening for the whole call.
            _CoreLibBasics_.Primitive.TypeHelpers.Advanced._Operations_.IsInteger(Maximum_In, out _IsInteger_out);
            T _If;
            if (_IsInteger_out)
            {
               T _adaptive_1_out;
               Adaptive_NumberWitness.One(out _adaptive_1_out);
               T _OperatorPlus_out;
               Adaptive_NumberWitness.OperatorPlus(Maximum_In, _adaptive_1_out, out _OperatorPlus_out);
               _If = _OperatorPlus_out;
            }
            else
            {
               _If = Maximum_In;
            }
            
            
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(_If, Minimum_In, out _OperatorMinus_out);
            T _adaptive_2_out;
            Adaptive_NumberWitness.Zero(out _adaptive_2_out);
            bool _NE_out;
            // A zero span, such as Minimum 5 and Maximum 5 for a non-integer or Minimum 4 and
            // Maximum 3 for integers, returns Minimum directly, so ZMOD never receives a zero
            // span.
            Adaptive_NumberWitness.NE(_adaptive_2_out, _OperatorMinus_out, out _NE_out);
            T _If2;
            if (_NE_out)
            {
               T _OperatorMinus_out2;
               Adaptive_NumberWitness.OperatorMinus(Input_In, Minimum_In, out _OperatorMinus_out2);
               T _ZMOD_out;
               Adaptive_NumberWitness.ZMOD(_OperatorMinus_out2, _OperatorMinus_out, out _ZMOD_out);
               T _OperatorPlus_out2;
               Adaptive_NumberWitness.OperatorPlus(_ZMOD_out, Minimum_In, out _OperatorPlus_out2);
               _If2 = _OperatorPlus_out2;
            }
            else
            {
               _If2 = Minimum_In;
            }
            
            
            Output_Out = _If2;
        }
        /// <summary>
        /// Range form of Wrap: the first end acts as Minimum and the second as Maximum, with the
        /// same integer widening and zero-span fallback.
        /// </summary>
        public static void Wrap_Range<T, TWitness>(T Input_In, VL.Lib.Mathematics.Range<T> Range_In, out T Output_Out) 
            where TWitness : struct,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<T>,
             _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
        {
            var Adaptive_NumberWitness = default(TWitness);
            
            T _Split;
            T _Split2;
            Range_In.Split(out _Split, out _Split2);
            bool _IsInteger_out;
            _CoreLibBasics_.Primitive.TypeHelpers.Advanced._Operations_.IsInteger(_Split2, out _IsInteger_out);
            T _adaptive_2_out;
            // Zero is fetched before the branch here but is only used in the span test below.
            Adaptive_NumberWitness.Zero(out _adaptive_2_out);
            T _If;
            if (_IsInteger_out)
            {
               T _adaptive_1_out;
               Adaptive_NumberWitness.One(out _adaptive_1_out);
               T _OperatorPlus_out;
               Adaptive_NumberWitness.OperatorPlus(_Split2, _adaptive_1_out, out _OperatorPlus_out);
               _If = _OperatorPlus_out;
            }
            else
            {
               _If = _Split2;
            }
            
            
            T _OperatorMinus_out;
            Adaptive_NumberWitness.OperatorMinus(_If, _Split, out _OperatorMinus_out);
            bool _NE_out;
            Adaptive_NumberWitness.NE(_adaptive_2_out, _OperatorMinus_out, out _NE_out);
            T _If2;
            if (_NE_out)
            {
               T _OperatorMinus_out2;
               Adaptive_NumberWitness.OperatorMinus(Input_In, _Split, out _OperatorMinus_out2);
               T _ZMOD_out;
               Adaptive_NumberWitness.ZMOD(_OperatorMinus_out2, _OperatorMinus_out, out _ZMOD_out);
               T _OperatorPlus_out2;
               Adaptive_NumberWitness.OperatorPlus(_ZMOD_out, _Split, out _OperatorPlus_out2);
               _If2 = _OperatorPlus_out2;
            }
            else
            {
               _If2 = _Split;
            }
            
            
            Output_Out = _If2;
        }
    }
}
