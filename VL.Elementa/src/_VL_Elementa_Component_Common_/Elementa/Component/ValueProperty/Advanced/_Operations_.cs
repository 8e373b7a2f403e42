/*
 * Keeps a value property's values and ranges inside a permitted range, and finds the value
 * property component of an element. A scalar is either wrapped (cyclic) or clamped. A range is
 * either shifted to fit with its width kept, or has each end clamped on its own. Every arithmetic
 * step goes through a TWitness struct made with default(TWitness), so the same code serves any T
 * that a witness supports. The IElementum variant only fetches the component dictionary and passes
 * it to the dictionary variant.
 */
using System;
using VL.Core;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Lib.Collections;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using VL.Lib.Mathematics;
using VL.Lib.Primitive.CacheRegion;
using VL.Lib.Primitive;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Math.Ranges;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Math.Ranges.Adaptive;
using _CoreLibBasics_.Primitive.Object.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal;
namespace _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced
{
    #region PublicStaticClassAffix
    [Element(TracingId=194448, DocumentId="BVi7VB7VelzMOyn3KqIBel")]
    #endregion
    public static class _Operations_
    {
        /// <summary>
        /// Moves the range inside Value_Range without changing its width. The center is clamped
        /// between Min + W/2 and Max - W/2, then the range is rebuilt from that center and the
        /// original width. Example: input [8,12] with value range [0,10] gives C=10 and W=4, so the
        /// bounds are 2 and 8; C clamps to 8 and the output is [6,10].
        /// </summary>
        public static void ValidateRangeWithWidth<T, TWitness>(Range<T> Input_In, Range<T> Value_Range_In, out Range<T> Output_Out) where TWitness : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMulitply_Scale<T>, IAdaptiveClamp<T>, IAdaptiveOperatorMinus<T>
        {
            var __withedW = default(TWitness);
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetCenter<T, TWitness>(Input_In, out var __C);
            Value_Range_In.Split(out var Min_Out, out var Max_Out);
            _CoreLibBasics_.Math.Ranges.Range._Operations_.GetWidth<T, TWitness>(Input_In, out var __W);
            var __S = 0.5f;
            __withedW.OperatorMulitply_Scale(__W, __S, out var __SW_Out);
            // __Max_Out receives Min plus half the width, which is the lower clamp bound for the
            // center; __Min_Out on the next line receives the upper bound.
            __withedW.OperatorPlus(Min_Out, __SW_Out, out var __Max_Out);
            __withedW.OperatorMinus(Max_Out, __SW_Out, out var __Min_Out);
            __withedW.Clamp(__C, __Max_Out, __Min_Out, out var __C__Clamp_Out);
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<T, TWitness>(__C__Clamp_Out, __W, out var node_output);
            Output_Out = node_output;
        }

        /// <summary>
        /// Wrapping takes priority over clamping: the clamp runs only when Do_Clamp is set and
        /// Is_Cyclic is not. With both serialized defaults True, the value is wrapped and never
        /// clamped; with both False, Input passes through unchanged.
        /// </summary>
        public static void ValidateValue<T, TWitness>(T Input_In, Range<T> Value_Range_In, [SerializedDefaultValue("True", false)] Boolean Do_Clamp_In, [SerializedDefaultValue("True", false)] Boolean Is_Cyclic_In, out T Output_Out) where TWitness : struct, IAdaptiveClamp_Range<T>, IAdaptiveWrap<T>
        {
            var __withedW = default(TWitness);
            Value_Range_In.Split(out var Max_Out, out var Min_Out);
            T __IsCyclic_BRANCH_Out;
            if(Is_Cyclic_In) __withedW.Wrap(Input_In, Max_Out, Min_Out, out __IsCyclic_BRANCH_Out); else __IsCyclic_BRANCH_Out = Input_In;
            var __Cyclic_Is_BRANCH_Out = !Is_Cyclic_In;
            T __DoCleanup_BRANCH_Out;
            if(Do_Clamp_In && __Cyclic_Is_BRANCH_Out) __withedW.Clamp_Range(__IsCyclic_BRANCH_Out, Value_Range_In, out __DoCleanup_BRANCH_Out); else __DoCleanup_BRANCH_Out = __IsCyclic_BRANCH_Out;
            Output_Out = __DoCleanup_BRANCH_Out; return;
        }

        /// <summary>
        /// Clamps each end of Input separately into Min_Max_Range, so unlike ValidateRangeWithWidth
        /// the width can shrink. Example: input [-5,3] within [0,10] gives [0,3].
        /// </summary>
        public static void ValidateRangeWithMinMax<T, TWitness>(Range<T> Input_In, Range<T> Min_Max_Range_In, out Range<T> Output_Out) where TWitness : struct, IAdaptiveClamp<T>
        {
            var __withedW = default(TWitness);
            Input_In.Split(out var Min_Out, out var Max_Out);
            Min_Max_Range_In.Split(out var Min_In, out var Max_In);
            __withedW.Clamp(Min_Out, Min_In, Max_In, out var __Min_Out__Min__Max_Max_Out);
            __withedW.Clamp(Max_Out, Min_In, Max_In, out var __Max_Out__Min__Max_Max_Out);
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join<T>(__Min_Out__Min__Max_Max_Out, __Max_Out__Min__Max_Max_Out, out var node_output);
            Output_Out = node_output;
        }

        /// <summary>
        /// Reads the entry stored under the key "IValueProperty" and casts it to T. Found reports
        /// only whether the key exists, not whether the cast to T worked.
        /// </summary>
        public static void GetValuePropertyComponent<T, TWitness>(ImmutableDictionary<string, IComponent_I> Input_In, out T Output_Out, out Boolean Found_Out) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            var __withedW = default(TWitness);
            var __TKey__IValueProperty_TValue = "IValueProperty";
            // When the key is missing, TryGetValue leaves the out value null, and that null is
            // what CastAs receives.
            var __Found_Out = Input_In.TryGetValue(__TKey__IValueProperty_TValue, out var __Found_Out__TryGetValue_Out);
            // A default T is created on every call, found or not, and given to CastAs as its
            // fallback; CastAs's second result is not used.
            __withedW.CreateDefault(out var __Default_Out__CreateDefault_Out);
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<T>((object)__Found_Out__TryGetValue_Out, __Default_Out__CreateDefault_Out, out var __Result_Out__As_Out__As_Out, out var __Result_Out__As_Out);
            var node_output = __Result_Out__As_Out__As_Out;
            Output_Out = node_output;
            Found_Out = __Found_Out;
        }

        /// <summary>
        /// Gets the element's component dictionary and runs the dictionary lookup on it, passing
        /// its value and Found flag back unchanged.
        /// </summary>
        public static void GetValuePropertyComponent_IElementum<T, TWitness>(IElementum_I Input_In, out T Output_Out, out Boolean Found_Out) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            Input_In.GetComponents(out var __Components__Get_Out);
            { GetValuePropertyComponent<T, TWitness>(Input_In: __Components__Get_Out, Output_Out: out var __Output_Out, Found_Out: out var __Found_Out); Output_Out = __Output_Out; Found_Out = __Found_Out; }
        }
    }
}
