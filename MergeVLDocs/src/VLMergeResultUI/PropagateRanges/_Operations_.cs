/*
 * Resolves a from/to range for one merged item. It uses a range the item already has, or asks
 * VLMergeResultUI's PropagateRanges to derive one from the item's children. A known range is first
 * narrowed by the gap and written back through SetRange before it is split. With PropagateRanges
 * this forms a mutual recursion down the child tree that stops at items whose range is known. The
 * nested witness struct supplies the float arithmetic the generic range helpers need.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using _CoreLibBasics_.Math.Ranges.Generic.Advanced;
using _MergeVLDocs_.Main;
using _MergeVLDocs_.Main.MergedItem;
using _MergeVLDocs_.Main.RangeUtils;
using _MergeVLDocs_.Main.VLMergeResultUI;
using _MergeVLDocs_.Main.VLMergeResultUI.PropagateRanges;

namespace _MergeVLDocs_.Main.VLMergeResultUI.PropagateRanges
{
    [Element(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Outputs the item's range, narrowed by Gap when the range is known, otherwise the span of
        /// its children. Gap defaults to 0.02.
        /// </summary>
        public static void fetchOrPropagateRange(MergedItem_C Input_In, [SerializedDefaultValue("0.02", false)]  float Gap_In, out float From_Out, out float To_Out)
        {
            var __vs18 = Input_In;
            var __v18 = __vs18;
            // KnownRange yields the flag that picks between the two paths. It is tested twice
            // below: once to compute the narrowed range, and once to choose which values reach the
            // outputs.
            __v18.KnownRange(out var __v20);

            var __vs30 = !__v20;
            var __v30 = __vs30;
            var __vs32 = __v30;
            var __v32 = __vs32;
            float __v47;
            float __v57;
            float __v81;
            float __v91;
            // The known-range branch below fills these two locals; the zeros in its else branch
            // are never output, because when the range is unknown the second if takes the
            // propagated values instead.
            if (__v20)
            {
                var __vs36 = __v18.Range_(out var __v34);

                var __v36 = __vs36;
                var __vs37 = __v34;
                var __v37 = __vs37;
                // Shrinks the width by the gap but never below the gap itself. With gap 0.02,
                // width 0.5 gives 0.48, while width 0.01 gives max(-0.01, 0.02) = 0.02.
                _CoreLibBasics_.Math.Ranges.Range._Operations_.GetWidth<float, __WITNESS__>(__v37, out var __v38);

                var __vs51 = Gap_In;
                var __v51 = __vs51;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(__v38 - __v51, __v51, out var __v46);

                var __vs53 = __v34;
                var __v53 = __vs53;
                // SetWidth resizes the item's range to the narrowed width; how the ends move is
                // decided by that helper.
                _MergeVLDocs_.Main.RangeUtils._Operations_.SetWidth<float, __WITNESS__>(__v53, __v46, out var __v49);

                // Stores the narrowed range on the value that Range_ returned alongside the range.
                __v36.SetRange(__v49);

                var __vs61 = __v49;
                var __v61 = __vs61;
                // Split yields the two ends of the narrowed range, which become From and To.
                __v61.Split(out var __v62, out var __v64);

                var __vs66 = __v62;
                var __v66 = __vs66;
                var __vs82 = __v64;
                var __v82 = __vs82;
                __v81 = __v66;
                __v91 = __v82;
            }
            else
            {
                __v81 = 0f;
                __v91 = 0f;
            }
            if (__v32)
            {
                var __vs10 = Input_In;
                var __v10 = __vs10;
                var __vs24 = Gap_In;
                var __v24 = __vs24;
                // No known range, so derive it from the children. PropagateRanges calls back into
                // this method for each child, so the recursion ends at items that have a range or
                // no children.
                _MergeVLDocs_.Main.VLMergeResultUI._Operations_.PropagateRanges(__v10, __v24, out var __v23, out var __v25);

                var __vs28 = __v23;
                var __v28 = __vs28;
                var __vs41 = __v25;
                var __v41 = __vs41;
                __v47 = __v28;
                __v57 = __v41;
            }
            else
            {
                var __vs14 = __v81;
                var __v14 = __vs14;
                var __vs22 = __v91;
                var __v22 = __vs22;
                __v47 = __v14;
                __v57 = __v22;
            }
            var __vs68 = __v47;
            var __v68 = __vs68;
            From_Out = __v68;
            var __vs71 = __v57;
            var __v71 = __vs71;
            To_Out = __v71;
        }
        /// <summary>
        /// Float minus, greater-than, plus and scaling, supplied as the type argument to the
        /// generic GetWidth, Max and SetWidth calls above. Each method just applies the plain float
        /// operation.
        /// </summary>
        readonly struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<float>
        {

            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Input_2_In;
                var __v3 = __vs3;
                var __vs5 = __v2 - __v3;
                var __v5 = __vs5;
                var __vs6 = __v5;
                var __v6 = __vs6;
                Output_Out = __v6;
            }

            public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Input_2_In;
                var __v3 = __vs3;
                var __vs5 = __v2 > __v3;
                var __v5 = __vs5;
                var __vs7 = __v5;
                var __v7 = __vs7;
                Result_Out = __v7;
            }

            public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Input_2_In;
                var __v3 = __vs3;
                var __vs5 = __v2 + __v3;
                var __v5 = __vs5;
                var __vs6 = __v5;
                var __v6 = __vs6;
                Output_Out = __v6;
            }

            /// <summary>
            /// Scaling goes through VL's Float32Extensions.Scale instead of an inline multiply.
            /// </summary>
            public void OperatorMulitply_Scale(float Input_In, float Scalar_In, out float Output_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Scalar_In;
                var __v3 = __vs3;
                var __vs5 = VL.Lib.Primitive.Float32Extensions.Scale(__v2, __v3);
                var __v5 = __vs5;
                var __vs6 = __v5;
                var __v6 = __vs6;
                Output_Out = __v6;
            }
        }
    }
}
