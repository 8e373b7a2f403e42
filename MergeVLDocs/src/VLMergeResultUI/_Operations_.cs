/*
 * Builds the data behind the merge result view: placing items on an ellipse, colouring by message
 * severity, and laying merged items out on a 0..1 axis. Element items that pass
 * HasMessagesOfMinSeverity get equal consecutive slices of 0..1. Parents then take the min/max
 * span of their children through PropagateRanges, which recurses via fetchOrPropagateRange.
 * PropagateSeverity walks the child tree and stores each item's own-plus-children maximum.
 * FetchAllRelevantLeaves collects tree nodes whose compound severity passes the Info threshold and
 * whose second severity is the default.
 */
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lang;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using _CoreLibBasics_.Math.Ranges.Generic.Advanced;
using _CoreLibBasics_._2D;
using _MergeVLDocs_.Main;
using _MergeVLDocs_.Main.MergedItem;
using _MergeVLDocs_.Main.RangeUtils;
using _MergeVLDocs_.Main.VLMergeResultUI.PropagateRanges;

namespace _MergeVLDocs_.Main.VLMergeResultUI
{
    [Element(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// These three severities are compared against in Colorize, and each match becomes a
        /// separate 0/1 flag.
        /// </summary>
        readonly static MessageSeverity __Input_20 = CompilationHelper.DeserializeString<MessageSeverity>("Info");

        readonly static MessageSeverity __Input_21 = CompilationHelper.DeserializeString<MessageSeverity>("Warning");

        readonly static MessageSeverity __Input_22 = CompilationHelper.DeserializeString<MessageSeverity>("Error");

        /// <summary>
        /// Threshold passed to IsSevere when FetchAllRelevantLeaves picks nodes.
        /// </summary>
        readonly static MessageSeverity __Threshold3 = CompilationHelper.DeserializeString<MessageSeverity>("Info");

        /// <summary>
        /// Places item Index of Count on an ellipse. The angle Index / Count * Factor + Phase is
        /// turned into a unit vector by FromPolar, scaled per axis by half of Size, and offset by
        /// Center. Count is converted to float before dividing, so Count 0 gives an infinite or NaN
        /// angle rather than an exception.
        /// </summary>
        public static void CircularItem(Vector2 Center_In, [SerializedDefaultValue("1, 1", false)]  Vector2 Size_In, [SerializedDefaultValue("1", false)]  float Factor_In, float Phase_In, [SerializedDefaultValue("1", false)]  int Count_In, float Index_In, out Vector2 Output_Out)
        {
            var __vs17 = 1f;
            var __v17 = __vs17;
            // Just under 0.5, so the radii are half of Size: size (2, 1) gives radii of about (1,
            // 0.5).
            var __vs18 = 0.49999994f;
            var __v18 = __vs18;
            var __vs19 = Count_In;
            var __v19 = __vs19;
            // For example, Index 1, Count 4, Factor 1 and Phase 0 give 0.25. Factor scales the
            // whole angular span in proportion.
            var __vs20 = (float)Index_In / __v19 * Factor_In + Phase_In;
            var __v20 = __vs20;
            _CoreLibBasics_._2D._Operations_.FromPolar(__v20, __v17, out var __v16);

            VL.Lib.Mathematics.Vector2Nodes.Scale(ref Size_In, out var __vs21, __v18);
            var __v21 = __vs21;
            VL.Lib.Mathematics.Vector2Nodes.Multiply(ref __v16, ref __v21, out var __vs22);
            var __v22 = __vs22;
            var __vs24 = Vector2.Add(__v22, Center_In);
            var __v24 = __vs24;
            Output_Out = __v24;
        }

        /// <summary>
        /// Maps a severity to a colour by handing the shared Colorize three 0/1 flags for Info,
        /// Warning and Error. A severity equal to none of them sends 0, 0, 0 together with the
        /// fallback colour.
        /// </summary>
        public static void Colorize(MessageSeverity Input_In, Color4 Fallback_Color_In, out Color4 Output_Out)
        {
            var __vs4 = __Input_20;
            var __v4 = __vs4;
            var __vs3 = Input_In;
            var __v3 = __vs3;
            var __vs6 = Convert.ToInt32(__v3 == __v4);
            var __v6 = __vs6;
            var __vs7 = __Input_21;
            var __v7 = __vs7;
            var __vs9 = Convert.ToInt32(__v3 == __v7);
            var __v9 = __vs9;
            var __vs10 = __Input_22;
            var __v10 = __vs10;
            var __vs12 = Convert.ToInt32(__v3 == __v10);
            var __v12 = __vs12;
            _MergeVLDocs_.Main._Operations_.Colorize(__v6, __v9, __v12, Fallback_Color_In, out var __v2);

            var __vs13 = __v2;
            var __v13 = __vs13;
            var __vs15 = __v13;
            var __v15 = __vs15;
            Output_Out = __v15;
        }

        /// <summary>
        /// Works in two passes. The first keeps element items whose messages meet Min Severity. The
        /// second gives the i-th of the n kept items the range [i/n, (i+1)/n], so with n = 4 the
        /// second item gets [0.25, 0.5]. Order follows All Items, and an empty selection yields an
        /// empty spread.
        /// </summary>
        public static void SetRangesOnElementsWithElementSeverity(IEnumerable<MergedItem_C> All_Items_In, MessageSeverity Min_Severity_In, out Spread<MergedItem_C> Output_Out)
        {
            Spread<MergedItem_C> __v3 = default;
            var __vs43 = 1f;
            var __v43 = __vs43;
            var __builder0 = CollectionBuilders.GetBuilder<MergedItem_C>(default(Spread<MergedItem_C>), 16);
            try
            {
                var __i0 = 0;
                foreach (var __item_i0 in All_Items_In)
                {
                    var __vs2 = __item_i0;
                    var __v2 = __vs2;
                    // IsElement returns the value that gets kept, plus the flag that decides,
                    // together with the severity test, whether it is kept.
                    var __vs4 = __v2.IsElement(out var __v4);
                    var __v5 = __vs4;
                    __v5.ElementMessages(out var __v7);
                    var __vs15 = Min_Severity_In;
                    var __v15 = __vs15;
                    _MergeVLDocs_.Main.MergedItem._Operations_.HasMessagesOfMinSeverity(__v7, __v15, out var __v13);

                    var __vs31 = __v13;
                    var __v31 = __vs31;
                    var __vs33 = __v4 && __v31;
                    var __v33 = __vs33;
                    if (__v33)
                    {
                        __builder0.Add(__v5);
                    }
                    ++__i0;
                }
            }
            finally
            {
                // Committing in finally closes the builder even if enumerating All Items throws.
                __v3 = __builder0.Commit();
            }
            _VL_Collections_.Collections.Spread._Operations_.Count<MergedItem_C>(__v3, out var __v34);
            // The kept count, as a float, is the upper end of the input range for Map below.
            float __v36 = __v34;

            Spread<MergedItem_C> __v80 = default;
            var __builder2 = CollectionBuilders.GetBuilder<MergedItem_C>(default(Spread<MergedItem_C>), 16);
            try
            {
                var __i2 = 0;
                foreach (var __item_i2 in __v3)
                {
                    var __vs38 = __i2;
                    var __v39 = __vs38;
                    float __v41 = __v39;
                    var __vs40 = 0f;
                    var __vs41 = 0f;
                    // Maps index i from 0..n onto 0..1 to get the slice start. Below, i + 1 gives
                    // the end, so neighbouring slices share an edge.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(__v41, __vs40, __v36, __vs41, __v43, out var __v40);

                    var __vs58 = 1;
                    float __v64 = __v39 + __vs58;
                    var __vs60 = 0f;
                    var __vs61 = 0f;
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<float, __WITNESS__>(__v64, __vs60, __v36, __vs61, __v43, out var __v63);

                    _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join<float>(__v40, __v63, out var __v71);

                    // SetRange returns the updated item, and that returned item is what the output
                    // collects.
                    var __vs78 = __item_i2.SetRange(__v71);
                    var __v79 = __vs78;
                    __builder2.Add(__v79);
                    ++__i2;
                }
            }
            finally
            {
                __v80 = __builder2.Commit();
            }
            var __vs82 = __v80;
            var __v82 = __vs82;
            Output_Out = __v82;
        }

        /// <summary>
        /// Sets an item's range to the smallest start and largest end among its children's ranges,
        /// and returns that span. Children without a known range are resolved first through
        /// fetchOrPropagateRange, which calls back here, so this recurses down the tree.
        /// </summary>
        public static void PropagateRanges(MergedItem_C Input_In, [SerializedDefaultValue("0.02", false)]  float Gap_In, out float From_Out, out float To_Out)
        {
            // From starts at 1 and To at 0, so any child start below 1 or end above 0 replaces
            // them. An item with no children gets the inverted range 1..0.
            var __vs76 = 1f;
            var __v76 = __vs76;
            var __vs77 = 0f;
            var __v77 = __vs77;
            var __vs2 = Input_In;
            var __v2 = __vs2;
            var __vs5 = __v2.ChildElements(out var __v4);
            var __v5 = __vs5;
            var __vs12 = __v76;
            var __v12 = __vs12;
            var __vs13 = __v77;
            var __v13 = __vs13;
            var __vs49 = 0;
            int __i11 = __vs49;
            foreach (var __item_i7 in VL.Core.CompilerServices.CollectionExtensions.AsSpan(__v4))
            {
                var __vs9 = __item_i7;
                var __v9 = __vs9;
                _MergeVLDocs_.Main.VLMergeResultUI.PropagateRanges._Operations_.fetchOrPropagateRange(__v9, Gap_In, out var __v15, out var __v16);

                // Keeps a running min of starts and max of ends: children [0.1, 0.3] and [0.5,
                // 0.9] give [0.1, 0.9].
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(__v15, __v12, out var __v7);

                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float, __WITNESS__>(__v16, __v13, out var __v8);

                __v12 = __v7;
                __v13 = __v8;
                ++__i11;
            }
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join<float>(__v12, __v13, out var __v47);

            // The joined range is set on the value ChildElements returned alongside the children.
            __v5.SetRange(__v47);

            var __vs55 = __v12;
            var __v55 = __vs55;
            var __vs57 = __v55;
            var __v57 = __vs57;
            From_Out = __v57;
            var __vs58 = __v13;
            var __v58 = __vs58;
            var __vs60 = __v58;
            var __v60 = __vs60;
            To_Out = __v60;
        }


        /// <summary>
        /// Computes an item's severity as the maximum of its own element severity and its
        /// children's results, recursing depth first. It stores both the total and the children's
        /// maximum through SetCompoundSeverity. Severities are compared as their int values, so the
        /// enum's numeric order decides which is higher.
        /// </summary>
        public static void PropagateSeverity(MergedItem_C Input_In, out MergedItem_C Output_Out, out MessageSeverity Result_Out)
        {
            // The children's maximum starts at 0, and a childless item passes that 0 on as its
            // children's severity.
            var __vs90 = 0;
            var __v90 = __vs90;
            var __vs2 = Input_In;
            var __v2 = __vs2;
            var __vs5 = __v2.ChildElements(out var __v4);
            var __v5 = __vs5;
            var __vs16 = __v90;
            var __v16 = __vs16;
            var __vs17 = __v16;
            var __v17 = __vs17;
            var __vs85 = 0;
            int __i25 = __vs85;
            foreach (var __item_i16 in VL.Core.CompilerServices.CollectionExtensions.AsSpan(__v4))
            {
                var __vs9 = __item_i16;
                var __v9 = __vs9;
                PropagateSeverity(__v9, out var __v7, out var __v8);

                // For example, children resolving to 1 and 2 with an own severity of 1 give a
                // children's maximum of 2 and a total of 2.
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast<int>(__v8, out var __v14);

                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>(__v14, __v17, out var __v19);

                __v17 = __v19;
                ++__i25;
            }
            __v5.ElementSeverity(out var __v71);

            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast<int>(__v71, out var __v72);

            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>(__v72, __v17, out var __v73);

            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast<MessageSeverity>(__v17, out var __v43);

            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast<MessageSeverity>(__v73, out var __v44);

            // Passes the total first and the children's maximum second; the item this returns is
            // the Output.
            var __vs54 = __v5.SetCompoundSeverity(__v44, __v43);

            var __v54 = __vs54;
            var __vs57 = __v54;
            var __v57 = __vs57;
            Output_Out = __v57;
            var __vs60 = __v44;
            var __v60 = __vs60;
            Result_Out = __v60;
        }

        /// <summary>
        /// Walks the whole tree below Input. It appends every node whose first compound severity
        /// passes IsSevere at the Info threshold and whose second one equals the enum's default
        /// value. The builder is returned without a commit.
        /// </summary>
        public static void FetchAllRelevantLeaves(MergedItem_C Input_In, out SpreadBuilder<MergedItem_C> Output_Out)
        {
            // The builder is created before the traversal because the callback below adds to it.
            _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Create<MergedItem_C>(NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "UGeRENEsTfIOPdQxZBxxU0", 126801u, typeof(_Operations_.__WITNESS__)), 0, out var Output_2);

            // The node context is captured here and made current around each callback's work.
            var __nodeContext___3 = NodeContext.Current;
            var __vs58 = Input_In;
            var __v58 = __vs58;
            _VL_Collections_.Collections.Trees.IReadOnlyTree.Experimental._Operations_.Traverse<MergedItem_C>(__v58, __Traverse_11B0A24A, out var __v57, out var __v59);
            var __vs65 = Output_2;
            var __v65 = __vs65;
            var __vs67 = __v65;
            var __v67 = __vs67;
            Output_Out = __v67;

            VL.Lib.Collections.Trees.ITraverseCommand __Traverse_11B0A24A(MergedItem_C Input_In_5)
            {
                using (var __currentNodeContext = __nodeContext___3.MakeCurrent())
                {
                    var __vs9 = Input_In_5;
                    var __v9 = __vs9;
                    __v9.CompoundSeverity(out var __v11, out var __v13);

                    var __vs17 = __Threshold3;
                    var __v17 = __vs17;
                    _MergeVLDocs_.Main.MergedItem._Operations_.IsSevere(__v11, __v17, out var __v22);

                    var __v24 = __v22;
                    // default(MessageSeverity) is the enum's zero value. PropagateSeverity passes
                    // 0 as the children's maximum for childless items.
                    var __vs14 = default(MessageSeverity);
                    var __v14 = __vs14;
                    var __vs15 = __v13 == __v14;
                    var __v15 = __vs15;
                    var __vs29 = __v24 && __v15;
                    var __v29 = __vs29;
                    if (__v29)
                    {
                        _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.Add<MergedItem_C>(Output_2, __v9, out var __v31);
                    }
                    // Always continues into children, so nodes below a match are visited and can
                    // be added too.
                    return VL.Lib.Collections.Trees.TraverseAllChilds;
                }
            }
        }


        /// <summary>
        /// Float arithmetic and comparisons plus an int greater-than, supplied as the type argument
        /// to the generic Map, Min and Max helpers in this class.
        /// </summary>
        readonly struct __WITNESS__ : _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<int>
        {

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

            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Input_2_In;
                var __v3 = __vs3;
                var __vs5 = __v2 * __v3;
                var __v5 = __vs5;
                var __vs6 = __v5;
                var __v6 = __vs6;
                Output_Out = __v6;
            }

            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Input_2_In;
                var __v3 = __vs3;
                // Float division: a zero divisor gives infinity or NaN, not an exception.
                var __vs5 = (float)__v2 / __v3;
                var __v5 = __vs5;
                var __vs7 = __v5;
                var __v7 = __vs7;
                Output_Out = __v7;
            }

            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Input_2_In;
                var __v3 = __vs3;
                var __vs5 = __v2 - __v3;
                var __v5 = __vs5;
                var __vs7 = __v5;
                var __v7 = __vs7;
                Output_Out = __v7;
            }

            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var __vs2 = Input_In;
                var __v2 = __vs2;
                var __vs3 = Input_2_In;
                var __v3 = __vs3;
                var __vs5 = __v2 < __v3;
                var __v5 = __vs5;
                var __vs7 = __v5;
                var __v7 = __vs7;
                Result_Out = __v7;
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

            /// <summary>
            /// Int comparison used by Max over severity values in PropagateSeverity.
            /// </summary>
            public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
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
        }
    }
}
