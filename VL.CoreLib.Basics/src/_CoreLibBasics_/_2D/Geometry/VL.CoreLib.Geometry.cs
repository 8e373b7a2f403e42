/*
 * Turns a list of 2D points into a thick line: for each segment end it emits two vertices, one on
 * each side of the centre line at half of Width_In, and at inner corners it shifts them along the
 * segment by a miter length capped at Miter_Limit_In. It also emits a UV pair for each vertex
 * pair. PolyLine first computes one unit normal per segment, one corner offset per interior point
 * and one turn angle per interior point. It lays these out as parallel per-endpoint sequences and
 * walks them in lock step to build the vertices. ForEach_1_1 is a small VLObject that holds two
 * optional point spreads and four static constants equal to those used in the vertex loop.
 * __WITNESS__ supplies the float less-than comparison that the generic Min in that loop needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Disposables;
#nullable enable

namespace _CoreLibBasics_._2D.Geometry
{
    /// <summary>
    /// Static holder for PolyLine and its two nested helper types. It has no instance state, so
    /// PolyLine depends only on its arguments and the current node context.
    /// </summary>
    [global::VL.Core.ElementAttribute(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// Builds Vertices_Out and UVs_Out in one synchronous pass, with no state kept between
        /// calls. If Output_62 ends up with N points, N ≥ 2, every per-endpoint sequence has 2N-2
        /// entries. Each entry yields two vertices, so both outputs hold 4N-4 values, four per
        /// segment. Width_In is halved before use, so a width of 1 places each vertex 0.5 from the
        /// centre line along the segment normal. With fewer than two points there are no segments
        /// and both outputs are empty.
        /// </summary>
        public static void PolyLine(global::System.Collections.Generic.IEnumerable<global::Stride.Core.Mathematics.Vector2> Points_In, 
                                        [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute(@"1", false)] float Width_In, 
                                        float Miter_Limit_In, 
                                        out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2> Vertices_Out, 
                                        out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2> UVs_Out)
        {
            // Fixed settings that later steps read as plain values. @deprecated and @operator are
            // trim counts of 1. SegmentCount_In (0.5) turns Width_In into half width. Init_In is
            // the shift used to form corner triples. Start_In is the turn angle given to both line
            // ends. Offset_In is taken off the point count for the UV divisor. Count_In chooses
            // the point spread below.
            var @deprecated = 1;
            var SegmentCount_In = 0.5F;
            var Init_In = 1;
            var Start_In = 0F;
            var @operator = 1;
            var Offset_In = 1;
            var Count_In = false;
            // Consecutive repeated points are dropped first, so a zero-length segment never reaches the
            // Normalize calls in the segment-normal step below.
            var Output_6 = global::System.Linq.EnumerableEx.DistinctUntilChanged(Points_In);
            // Converts the deduplicated sequence into a Spread, the collection type that the
            // Spread operations below take.
            global::_VL_Collections_.Collections.Spread._Operations_.FromSequence<global::Stride.Core.Mathematics.Vector2>(Output_6, out var Output_4);
            var Output_3 = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            // First_9 is the first point, or the default vector from CreateDefault when the spread
            // is empty. Output_9 is the same spread passed through unchanged.
            global::_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, 
                                                                                            global::Stride.Core.Mathematics.Vector2>(Output_4, Output_3, out var Output_9, out var First_9);
            // Output_10 is the point spread with its first point appended again at the end, which
            // closes the ring. On empty input the appended value is the default vector.
            global::_VL_Collections_.Collections.Spread._Operations_.Add<global::Stride.Core.Mathematics.Vector2>(Output_9, First_9, out var Output_10);
            // The constant Count_In (false) alone decides whether Output_62 is Output_9 (the open
            // list) or Output_10 (the list with its first point repeated). Every later step takes
            // Output_62 as the centre-line points.
            global::_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>(Count_In, 
                                                Output_9, Output_10, out var Output_62);
            // Captures the current node context once so that both Pairwise lambdas can make it
            // current again while they run. The using declaration inside each lambda disposes that
            // scope when the call returns.
            var __nodeContext___16 = global::VL.Core.NodeContext.Current;
            
            // Maps each consecutive pair of centre-line points (a, b) to the unit normal of
            // segment a→b. The result has one normal per segment, so N points give N-1 normals and
            // fewer than two points give none. Example: a=(0,0), b=(2,0) gives b-a=(2,0), which
            // becomes (-0,2) after the swap and sign flip, and (0,1) after normalizing.
            global::_VL_Collections_.Collections.Spread._Operations_.Pairwise<global::Stride.Core.Mathematics.Vector2, 
                                                    global::Stride.Core.Mathematics.Vector2>(Output_62, 
                                                                                                    new Func<global::Stride.Core.Mathematics.Vector2, 
                                                                                                       global::Stride.Core.Mathematics.Vector2, 
                                                                                                       global::Stride.Core.Mathematics.Vector2>(
                                                                                                           (Input_1_In_18,
                                                                                                            Input_2_In_19) => {
                                                                                                            // Keeps the captured node context current for the
                                                                                                            // duration of this per-pair call.
                                                                                                            using var c = 
                                                                                                                   __nodeContext___16
                                                                                                                       .MakeCurrent();
                                                                                                           // Operator_46 is the sign flip applied to the y
                                                                                                           // component when the segment vector is turned into
                                                                                                           // its perpendicular.
                                                                                                           var Operator_46 = 
                                                                                                                    -1F;
                                                                                                           var Case_43 = 
                                                                                                                     1;
                                                                                                           var Output_42 = 
                                                                                                                    Input_2_In_19;
                                                                                                           // Every Case_ and case_ flag in this method is the
                                                                                                           // constant 1. Each guarded branch therefore runs,
                                                                                                           // and the value assigned just before it is only a
                                                                                                           // starting value that the branch overwrites.
                                                                                                           if (Case_43 != 
                                                                                                                  0)
                                                                                                           {
                                                                                                               var 
                                                                                                                  
                                                                                                                 _ = 
                                                                                                                  new 
                                                                                                                    global::Stride.Core.Mathematics.Vector2();
                                                                                                               // Segment direction, computed as Input_2 minus
                                                                                                               // Input_1 (b - a). Because of this argument order,
                                                                                                               // the (-y, x) built below is the direction rotated a
                                                                                                               // quarter turn counterclockwise in x-right, y-up
                                                                                                               // axes.
                                                                                                               global::Stride.Core.Mathematics.Vector2.Subtract(
                                                                                                                   ref Input_2_In_19, 
                                                                                                                   ref Input_1_In_18, 
                                                                                                                   out _);
                                                                                                               Output_42 = 
                                                                                                                  _;
                                                                                                           }
                                                                                                           // Splits the direction into X_28 and Y_28 so the
                                                                                                           // perpendicular can be built from swapped
                                                                                                           // components.
                                                                                                           global::VL.Lib.Mathematics.Vector2Nodes.Vector(
                                                                                                                    ref Output_42, 
                                                                                                                    out var X_28, 
                                                                                                                    out var Y_28);
                                                                                                           var case_56 = 
                                                                                                                    1;
                                                                                                           var Output_75 = 
                                                                                                                    Y_28;
                                                                                                           if (case_56 != 0)
                                                                                                           {
                                                                                                               // Negates y. Together with the swap below, this maps
                                                                                                               // (x, y) to (-y, x), a vector of the same length at
                                                                                                               // a right angle to the segment.
                                                                                                               Output_75 = 
                                                                                                                   Y_28 * 
                                                                                                                   Operator_46;
                                                                                                           }
                                                                                                           // The unnormalized perpendicular (-y, x). For the
                                                                                                           // example segment (2,0) it is (0,2).
                                                                                                           var _c = 
                                                                                                                    new global::Stride.Core.Mathematics.Vector2(
                                                                                                                        Output_75, 
                                                                                                                        X_28);
                                                                                                           var Case_78 = 
                                                                                                                    1;
                                                                                                           var Output_13 = 
                                                                                                                    _c;
                                                                                                           if (Case_78 != 
                                                                                                                  0)
                                                                                                           {
                                                                                                               var _ = 
                                                                                                                  new 
                                                                                                                    global::Stride.Core.Mathematics.Vector2();
                                                                                                               // Scales the perpendicular to unit length, so later
                                                                                                               // dot products and scaling by half width give
                                                                                                               // distances in Width_In units.
                                                                                                               global::Stride.Core.Mathematics.Vector2.Normalize(
                                                                                                                   ref _c,
                                                                                                                   out _);
                                                                                                               Output_13 = 
                                                                                                                  _;
                                                                                                           }
                                                                                                           
                                                                                                           // The unit normal of this segment. Output_39
                                                                                                           // collects them in segment order.
                                                                                                           return 
                                                                                                              Output_13;
                                                                                                            }), out var Output_39);
            // Output_35 is half the line width: Width_In times the constant 0.5. Width_In 1 gives
            // 0.5 and Width_In 3 gives 1.5. Every offset and squared length below is measured
            // against this value.
            var Case_29 = 1;
            var Output_35 = Width_In;
            if (Case_29 != 0)
            {
                var __ = Width_In * SegmentCount_In;
                Output_35 = __;
            }
            // Maps each pair of adjacent normals (n1 of the incoming segment, n2 of the outgoing
            // one) to the offset from the shared corner point out to the line edge. N-1 normals
            // give N-2 corner offsets. Example for a right-angle turn with n1=(0,1), n2=(1,0) and
            // half width 0.5: the sum is (1,1), the unit bisector (0.7071,0.7071), its dot with n1
            // 0.7071, the length 0.5/0.7071=0.7071, and the offset (0.5,0.5).
            global::_VL_Collections_.Collections.Spread._Operations_.Pairwise<global::Stride.Core.Mathematics.Vector2, 
                                global::Stride.Core.Mathematics.Vector2>(Output_39, 
                                                                                new Func<global::Stride.Core.Mathematics.Vector2, 
                                                                                    global::Stride.Core.Mathematics.Vector2, 
                                                                                    global::Stride.Core.Mathematics.Vector2>(
                                                                                        (
                                                                                          Input_1_In_38,
                                                                                          Input_2_In_39) => {
                                                                                            // Keeps the captured node context current while this
                                                                                            // corner offset is computed.
                                                                                            using var c = 
                                                                                                   __nodeContext___16
                                                                                                       .MakeCurrent();
                                                                                            var Output_60 = 
                                                                                                     Input_2_In_39;
                                                                                            var Case_57 = 1;
                                                                                            var Output_63 = Output_60;
                                                                                            if (Case_57 != 0)
                                                                                            {
                                                                                                var _ = 
                                                                                                   new 
                                                                                                       global::Stride.Core.Mathematics.Vector2();
                                                                                                // n2 + n1 points along the bisector of the two
                                                                                                // normals. For a straight continuation n1 equals n2
                                                                                                // and the sum is twice n1.
                                                                                                global::Stride.Core.Mathematics.Vector2.Add(
                                                                                                    ref Input_2_In_39,
                                                                                                    ref Input_1_In_38,
                                                                                                    out _);
                                                                                                Output_63 = _;
                                                                                            }
                                                                                            var Case_64 = 1;
                                                                                            var Output_67 = Output_63;
                                                                                            if (Case_64 != 0)
                                                                                            {
                                                                                                var _ = 
                                                                                                   new 
                                                                                                       global::Stride.Core.Mathematics.Vector2();
                                                                                                // Output_67 is the unit bisector, the direction of
                                                                                                // this corner's offset.
                                                                                                global::Stride.Core.Mathematics.Vector2.Normalize(
                                                                                                    ref Output_63,
                                                                                                    out _);
                                                                                                Output_67 = _;
                                                                                            }
                                                                                            // Dot_71 is the cosine of the angle between the
                                                                                            // bisector and n1. Because the bisector splits n1
                                                                                            // and n2 evenly, it is also the cosine toward n2, so
                                                                                            // an offset sized from it sits half a width from
                                                                                            // both segment edges.
                                                                                            global::Stride.Core.Mathematics.Vector2.Dot(
                                                                                                ref Output_67,
                                                                                                ref Input_1_In_38,
                                                                                                out var Dot_71);
                                                                                            var Case_68 = 1;
                                                                                            var Output_73 = 
                                                                                                     Output_35;
                                                                                            if (Case_68 != 0)
                                                                                            {
                                                                                                // Stretches half width by 1/cos so that the offset's
                                                                                                // projection onto the segment normals is exactly
                                                                                                // Output_35. For a straight join the dot is 1 and
                                                                                                // the length stays at half width, for example 0.5.
                                                                                                Output_73 = (float)
                                                                                                       Output_35 / 
                                                                                                    Dot_71;
                                                                                            }
                                                                                            var Case_76 = 1;
                                                                                            var Output_84 = 
                                                                                                     Output_67;
                                                                                            if (Case_76 != 0)
                                                                                            {
                                                                                                var _c = new 
                                                                                                          global::Stride.Core.Mathematics.Vector2();
                                                                                                // Offset vector = unit bisector times the stretched
                                                                                                // length. In the right-angle example this is 0.7071
                                                                                                // · (0.7071,0.7071) = (0.5,0.5).
                                                                                                global::VL.Lib.Mathematics.Vector2Nodes.Scale(
                                                                                                    ref Output_67,
                                                                                                    out _c,
                                                                                                    Output_73);
                                                                                                Output_84 = _c;
                                                                                            }
                                                                                            return Output_84;
                                                                                        }), out var Output_36);
            // Output_41 and Input_94 are the same corner-offset spread. The Zip below interleaves
            // it with itself, so each corner offset appears twice in a row: once for the end of
            // the incoming segment and once for the start of the outgoing one.
            var Output_41 = Output_36;
            var Input_94 = Output_36;
            var Skip_Last_Segment___94 = false;
            global::_VL_Collections_.Collections.Sequence._Operations_.Zip<global::Stride.Core.Mathematics.Vector2>(Output_41, Input_94, 
                                                                                            Skip_Last_Segment___94, out var Zipped_94);

            // Fallback for an empty normal list. Output_95 passes Output_39 through unchanged for
            // the end-cap lookup further down.
            var Default_95 = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            global::_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, 
                                                                                            global::Stride.Core.Mathematics.Vector2>(Output_39, Default_95, out var Output_95, out var First_95);
            var Case_96 = 1;
            var Output_96 = First_95;
            if (Case_96 != 0)
            {
                // A line end has no corner, so the start cap offset is just the first segment
                // normal times half width. For example, (0,1)·0.5 = (0,0.5).
                global::VL.Lib.Mathematics.Vector2Nodes.Scale(ref First_95, out var Scaled_96, Output_35);
                Output_96 = Scaled_96;
            }
            // Wraps the single start-cap offset in a one-element spread so it can be concatenated
            // in front of the corner offsets.
            var Builder_97 = global::VL.Core.CompilerServices.CollectionBuilders
                                .GetBuilder<global::Stride.Core.Mathematics.Vector2>(
                                    global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>(), 1);
            Builder_97.Add(Output_96);
            global::_VL_Collections_.Collections.Spread._Operations_.FromValue<global::Stride.Core.Mathematics.Vector2>(Builder_97.Commit(), out var StartCap_97);

            var Default_98 = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            // Same as the start cap, but built from the last segment normal for the line's final
            // point.
            global::_VL_Collections_.Collections.Sequence._Operations_.LastOrDefault<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, 
                                                                                            global::Stride.Core.Mathematics.Vector2>(Output_95, Default_98, out var Output_98, out var Last_98);
            var Case_99 = 1;
            var Output_99 = Last_98;
            if (Case_99 != 0)
            {
                // End cap offset: last normal times half width. It is exact for the last point
                // because no segment follows it.
                global::VL.Lib.Mathematics.Vector2Nodes.Scale(ref Last_98, out var Scaled_99, Output_35);
                Output_99 = Scaled_99;
            }
            var Builder_100 = global::VL.Core.CompilerServices.CollectionBuilders
                                .GetBuilder<global::Stride.Core.Mathematics.Vector2>(
                                    global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>(), 1);
            Builder_100.Add(Output_99);
            global::_VL_Collections_.Collections.Spread._Operations_.FromValue<global::Stride.Core.Mathematics.Vector2>(Builder_100.Commit(), out var EndCap_100);

            // Offsets_101 becomes [start cap, m1, m1, m2, m2, …, end cap], 1 + 2(N-2) + 1 = 2N-2
            // entries, one per segment endpoint in the same order as Points_102. With three points
            // it is [n0·h, m1, m1, n1·h].
            global::_VL_Collections_.Collections.Sequence._Operations_.Concat<global::Stride.Core.Mathematics.Vector2>(StartCap_97, Zipped_94, out var Offsets_101);
            global::_VL_Collections_.Collections.Sequence._Operations_.Concat<global::Stride.Core.Mathematics.Vector2>(Offsets_101, EndCap_100, out Offsets_101);

            // Points_102 lists each segment's start and end point in turn. The doubled list
            // p0,p0,p1,p1,…,p(N-1),p(N-1), minus its first and last entries, gives
            // p0,p1,p1,p2,…,p(N-2),p(N-1), which is 2N-2 entries.
            var Input_102 = Output_62;
            var Input_2_102 = Output_62;
            var Skip_Last_Segment___102 = false;
            global::_VL_Collections_.Collections.Sequence._Operations_.Zip<global::Stride.Core.Mathematics.Vector2>(Input_102, Input_2_102, 
                                                                                            Skip_Last_Segment___102, out var Zipped_102);
            global::_VL_Collections_.Collections.Sequence._Operations_.Skip<global::Stride.Core.Mathematics.Vector2>(Zipped_102, @deprecated, out var Skipped_102);
            global::_VL_Collections_.Collections.Sequence._Operations_.SkipLast<global::Stride.Core.Mathematics.Vector2>(Skipped_102, @deprecated, out var Points_102);

            // Normals_103 repeats each segment normal twice (n0,n0,n1,n1,…), so both endpoints of
            // a segment use that segment's own normal. It has 2(N-1) = 2N-2 entries.
            var Input_103 = Output_39;
            var Input_2_103 = Output_39;
            var Skip_Last_Segment___103 = false;
            global::_VL_Collections_.Collections.Sequence._Operations_.Zip<global::Stride.Core.Mathematics.Vector2>(Input_103, Input_2_103, 
                                                                                            Skip_Last_Segment___103, out var Normals_103);

            // StartAngle_104 is a one-element spread holding Start_In (0). It serves as the turn
            // angle at both line ends, which have no corner.
            var Builder_104 = global::VL.Core.CompilerServices.CollectionBuilders
                                .GetBuilder<float>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(), 1);
            Builder_104.Add(Start_In);
            global::_VL_Collections_.Collections.Spread._Operations_.FromValue<float>(Builder_104.Commit(), out var StartAngle_104);

            // Output_55 and Output_56 are Output_62 shifted by one and by two points. Index i of
            // the three spreads therefore forms the corner triple (p_i, p_i+1, p_i+2).
            global::_VL_Collections_.Collections.Spread._Operations_.Skip<global::Stride.Core.Mathematics.Vector2>(Output_62, 
                                                                                            Init_In, out var Output_55);
            global::_VL_Collections_.Collections.Spread._Operations_.Skip<global::Stride.Core.Mathematics.Vector2>(Output_55, 
                                                                                            Init_In, out var Output_56);
            // The loop below reads the three spreads through spans and stops at the shortest,
            // Output_56 with N-2 entries. It runs once per interior corner, and not at all when
            // there are fewer than three points.
            var Right_57__pinsArray_Size___172 = Output_55.Count;
            var Right_57__pinsArray_Span___172 = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan(Output_55);
            var Left_57__pinsArray_Size___172 = Output_62.Count;
            var Left_57__pinsArray_Span___172 = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan(Output_62);
            var Order_57__pinsArray_Size___172 = Output_56.Count;
            var Order_57__pinsArray_Span___172 = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan(Output_56);
            // Two float builders: Accumulator_33 collects each corner's angle and Accumulator_34
            // collects its negation.
            var Accumulator_33___172 = global::VL.Core.CompilerServices.CollectionBuilders
                                          .GetBuilder<float>((global::VL.Lib.Collections.Spread<float>?)null, 16);
            var Accumulator_34___172 = global::VL.Core.CompilerServices.CollectionBuilders
                                          .GetBuilder<float>((global::VL.Lib.Collections.Spread<float>?)null, 16);
            global::VL.Lib.Collections.Spread<float> Output_37;
            global::VL.Lib.Collections.Spread<float> Output_38;
            try
            {
              for (int i = 0; 
                i < Left_57__pinsArray_Size___172 && 
                i < Right_57__pinsArray_Size___172 && 
                i < Order_57__pinsArray_Size___172; 
                i++)
              {
                  // Pin fetch
                  var Left_57 = Left_57__pinsArray_Span___172[i];
                  var Right_57 = Right_57__pinsArray_Span___172[i];
                  var Order_57 = Order_57__pinsArray_Span___172[i];
                  
                  // Node code
                  var case_83 = 1;
                  var Output_97 = Right_57;
                  if (case_83 != 0)
                  {
                      var _ = new global::Stride.Core.Mathematics.Vector2();
                      // Output_97 is the incoming segment vector p_i+1 - p_i.
                      global::Stride.Core.Mathematics.Vector2.Subtract(ref Right_57, ref Left_57, out _);
                      Output_97 = _;
                  }
                  var Case_80 = 1;
                  var Output_25 = Order_57;
                  if (Case_80 != 0)
                  {
                      var _ = new global::Stride.Core.Mathematics.Vector2();
                      // Output_25 is the outgoing segment vector p_i+2 - p_i+1.
                      global::Stride.Core.Mathematics.Vector2.Subtract(ref Order_57, ref Right_57, out _);
                      Output_25 = _;
                  }
                  // Turn angle at this corner, as AngleBetween returns it for the incoming and
                  // outgoing directions.
                  global::_CoreLibBasics_._2D._Operations_.AngleBetween((Output_97), (Output_25), out var AngleBetween_VL_SourceCode_Fast_93);
                  // Output_2 is the negated angle. The end of the incoming segment keeps the angle
                  // and the start of the outgoing segment gets its negation. The > 0 test in the
                  // vertex loop therefore picks opposite rotations for the two endpoints meeting
                  // at a corner, unless the angle is exactly zero.
                  var Operator_1 = -AngleBetween_VL_SourceCode_Fast_93;
                  var Case_59 = 1;
                  var Output_2 = AngleBetween_VL_SourceCode_Fast_93;
                  if (Case_59 != 0)
                  {
                      Output_2 = Operator_1;
                  }
                  
                  Accumulator_33___172.Add(AngleBetween_VL_SourceCode_Fast_93);
                  Accumulator_34___172.Add(Output_2);
              }
            }
            finally
            {
                // Commits in finally, so both builders are closed even if a step in the loop
                // throws.
                Output_37 = Accumulator_33___172.Commit();
                Output_38 = Accumulator_34___172.Commit();
            }

            // Output_37 and Output_38 interleave through the Zip below as a1,-a1,a2,-a2,…, which
            // gives 2(N-2) entries.
            var Input_105 = Output_37;
            var Input_2_105 = Output_38;
            var Skip_Last_Segment___105 = false;
            global::_VL_Collections_.Collections.Sequence._Operations_.Zip<float>(Input_105, Input_2_105, 
                                                                                            Skip_Last_Segment___105, out var Zipped_105);
            // Angles_106 = [0, a1, -a1, …, 0]: Start_In at both ends, 2N-2 entries, aligned with
            // Points_102.
            global::_VL_Collections_.Collections.Sequence._Operations_.Concat<float>(StartAngle_104, Zipped_105, out var Angles_106);
            global::_VL_Collections_.Collections.Sequence._Operations_.Concat<float>(Angles_106, StartAngle_104, out Angles_106);

            // Output_68 is N, the number of centre-line points. The UV divisor below also derives
            // from it.
            global::_VL_Collections_.Collections.Spread._Operations_.Count<global::Stride.Core.Mathematics.Vector2>(Output_62, out var Output_68);
            // Output_71 is the int spread built from start 0 and count Output_68. The doubling and
            // trimming that follow mirror those used for Points_102, so each index lines up with
            // the point in the same position.
            global::_VL_Collections_.Collections.Spread.Advanced._Operations_.CreateISpread(0, Output_68, out var Output_71);
            var Skip_Last_Segment___72 = false;
            global::_VL_Collections_.Collections.Spread._Operations_.Zip<int>(Output_71, Output_71, 
                                                                                            Skip_Last_Segment___72, out var Zipped_72);
            global::_VL_Collections_.Collections.Sequence._Operations_.Skip<int>(Zipped_72, @operator, out var Skipped_73);
            global::_VL_Collections_.Collections.Sequence._Operations_.SkipLast<int>(Skipped_73, @operator, out var Indices_73);

            // The five sequences are walked in lock step, one iteration per segment endpoint. They
            // are all 2N-2 long when Output_62 has at least two points.
            var Points_Enumerator_125 = Points_102.GetEnumerator();
            var Normals_Enumerator_125 = Normals_103.GetEnumerator();
            var Offsets_Enumerator_125 = Offsets_101.GetEnumerator();
            var Angles_Enumerator_125 = Angles_106.GetEnumerator();
            var Indices_Enumerator_125 = Indices_73.GetEnumerator();
            // Accumulator_47 gathers each endpoint's two vertices and Accumulator_48 its two UVs,
            // both as two-element spreads.
            var Accumulator_47___125 = global::VL.Core.CompilerServices.CollectionBuilders
                                          .GetBuilder<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>(
                                              (global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>?)null, 16);
            var Accumulator_48___125 = global::VL.Core.CompilerServices.CollectionBuilders
                                          .GetBuilder<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>(
                                              (global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>?)null, 16);
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>> Output_54;
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>> Output_51;
            try
            {
              // The loop ends as soon as any enumerator is exhausted. When Output_62 has fewer
              // than two points, Normals_103 is empty, so no iteration runs and both outputs stay
              // empty.
              while (Points_Enumerator_125.MoveNext() && 
                          Normals_Enumerator_125.MoveNext() && 
                          Offsets_Enumerator_125.MoveNext() && 
                          Angles_Enumerator_125.MoveNext() && 
                          Indices_Enumerator_125.MoveNext())
              {
                  // Pin fetch
                  var Point_109 = Points_Enumerator_125.Current;
                  var Normal_109 = Normals_Enumerator_125.Current;
                  var Offset_109 = Offsets_Enumerator_125.Current;
                  var Angle_109 = Angles_Enumerator_125.Current;
                  var Index_109 = Indices_Enumerator_125.Current;

                  // Node code
                  var Operator_40 = 2F;
                  var Operator_48 = -0.24999999F;
                  var Operator_50 = 0.24999987F;
                  var Operator_52 = 1F;
                  var Case_69 = 1;
                  var Output_66 = Normal_109;
                  if (Case_69 != 0)
                  {
                      // Output_66 is the segment normal scaled to half width, the plain
                      // perpendicular offset at this endpoint. For example, (0,1)·0.5 = (0,0.5).
                      global::VL.Lib.Mathematics.Vector2Nodes.Scale(ref Normal_109, out var Scaled_69, Output_35);
                      Output_66 = Scaled_69;
                  }
                  var Case_72 = 1;
                  var Output_74 = Output_66;
                  if (Case_72 != 0)
                  {
                      // Unit direction used as the base for the miter shift. For a positive half
                      // width it equals the segment normal; a negative Width_In flips it.
                      global::Stride.Core.Mathematics.Vector2.Normalize(ref Output_66, out var Normalized_72);
                      Output_74 = Normalized_72;
                  }
                  var Operator_44 = 0F;
                  // Chooses between Operator_48 and Operator_50 by whether this endpoint's angle
                  // is above zero. Line ends (angle 0) and straight joins always fall on the
                  // not-above-zero side.
                  global::_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(Angle_109 > Operator_44, 
                                                                                                  Operator_48, Operator_50, out var Output_19);
                  // Output_21 is the default matrix from CreateDefault, rotated by Output_19. It
                  // turns the unit normal into the direction of the miter shift.
                  global::Stride.Core.Mathematics.Matrix Output_70 = global::_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
                  var Case_20 = 1;
                  var Output_21 = Output_70;
                  if (Case_20 != 0)
                  {
                      global::_CoreLibBasics_._2D.Transform._Operations_.Rotate(Output_70, Output_19, out Output_21);
                  }
                  var Case_23 = 1;
                  var Output_24 = Output_74;
                  if (Case_23 != 0)
                  {
                      // Output_24 is the rotated unit normal, the direction along which the
                      // Output_58 vertex is moved away.
                      global::Stride.Core.Mathematics.Vector2.TransformCoordinate(ref Output_74, ref Output_21, out var Transformed_23);
                      Output_24 = Transformed_23;
                  }
                  
                  // Output_45 is the squared length of this endpoint's corner or cap offset.
                  var X_0_40 = Offset_109.Length();
                  var case_42 = 1;
                  var Output_45 = X_0_40;
                  if (case_42 != 0)
                  {
                      Output_45 = global::VL.Lib.Primitive.Float32Extensions.Pow(X_0_40, Operator_40);
                  }
                  // Output_28 is the squared half width, because Output_66 is the normal scaled to
                  // half width.
                  var X_10_40 = Output_66.Length();
                  var Case_49 = 1;
                  var Output_28 = X_10_40;
                  if (Case_49 != 0)
                  {
                      Output_28 = global::VL.Lib.Primitive.Float32Extensions.Pow(X_10_40, Operator_40);
                  }
                  var Case_51 = 1;
                  var Output_52 = Output_45;
                  if (Case_51 != 0)
                  {
                      // Output_52 = |offset|² - h². The offset's component along the normal is h,
                      // so by Pythagoras this is the squared remaining length along the
                      // perpendicular axis. In the right-angle example it is 0.5 - 0.25 = 0.25.
                      Output_52 = Output_45 - Output_28;
                  }
                  var case_102 = 1;
                  var Output_107 = Output_52;
                  if (case_102 != 0)
                  {
                      // Rounding can make Output_52 slightly negative when the offset equals half
                      // width. Sqrt of a negative number is NaN, so the value is clamped to zero
                      // first.
                      Output_107 = global::VL.Lib.Primitive.Float32Extensions.Sqrt(global::System.Math.Max(Output_52, 0F));
                  }
                  // Output_107 is that remaining length: 0.5 in the right-angle example, and 0 for
                  // straight joins and for caps.
                  var case_103 = 1;
                  var Output_108 = Output_107;
                  if (case_103 != 0)
                  {
                      // Caps the shift length at Miter_Limit_In through the generic Min, with
                      // __WITNESS__ as its less-than. With a limit of 0.3, the right-angle shift
                      // of 0.5 becomes 0.3. A limit of 0 removes the shift, leaving plain
                      // half-width offsets.
                      global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, __WITNESS__>(Output_107, 
                                                                                                                   Miter_Limit_In, 
                                                                                                                   out Output_108);
                  }
                  var Case_22 = 1;
                  var Output_17 = Output_24;
                  if (Case_22 != 0)
                  {
                      // Output_17 is the shift vector: the rotated unit normal times the capped
                      // length.
                      global::VL.Lib.Mathematics.Vector2Nodes.Scale(ref Output_24, out var Scaled_22, Output_108);
                      Output_17 = Scaled_22;
                  }
                  // Output_58 = Point - half-width normal - shift, the vertex on the
                  // negative-normal side.
                  global::Stride.Core.Mathematics.Vector2.Subtract(ref Point_109, ref Output_66, out var Output_53);
                  global::Stride.Core.Mathematics.Vector2.Subtract(ref Output_53, ref Output_17, out var Output_58);
                  // Rebuilds the same rotation from the same Output_19 as Output_21. Output_34
                  // therefore equals Output_17, and the second vertex adds the shift where the
                  // first one subtracts it.
                  global::Stride.Core.Mathematics.Matrix Matrix_VL_SourceCode_Fast_4 = global::_CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
                  var Case_77 = 1;
                  var Output_76 = Matrix_VL_SourceCode_Fast_4;
                  if (Case_77 != 0)
                  {
                      global::_CoreLibBasics_._2D.Transform._Operations_.Rotate(Matrix_VL_SourceCode_Fast_4, Output_19, out Output_76);
                  }
                  var case_79 = 1;
                  var Output_77 = Output_74;
                  if (case_79 != 0)
                  {
                      global::Stride.Core.Mathematics.Vector2.TransformCoordinate(ref Output_74, ref Output_76, out var Transformed_79);
                      Output_77 = Transformed_79;
                  }
                  var Case_81 = 1;
                  var Output_34 = Output_77;
                  if (Case_81 != 0)
                  {
                      global::VL.Lib.Mathematics.Vector2Nodes.Scale(ref Output_77, out var Scaled_81, Output_108);
                      Output_34 = Scaled_81;
                  }
                  // Output_46 = Point + half-width normal + shift, the vertex on the
                  // positive-normal side. Example: on a straight horizontal line at point (1,0)
                  // with half width 0.5 and no shift, the vertices are (1,-0.5) and (1,0.5).
                  global::Stride.Core.Mathematics.Vector2.Add(ref Point_109, ref Output_66, out var Output_59);
                  global::Stride.Core.Mathematics.Vector2.Add(ref Output_59, ref Output_34, out var Output_46);
                  // Pairs the two vertices, negative-normal side first, as this endpoint's entry.
                  var Builder_110 = global::VL.Core.CompilerServices.CollectionBuilders
                                        .GetBuilder<global::Stride.Core.Mathematics.Vector2>(
                                            global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>(), 2);
                  Builder_110.Add(Output_58);
                  Builder_110.Add(Output_46);
                  global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::Stride.Core.Mathematics.Vector2>(Builder_110.Commit(), out var Output_111);

                  // u is Index_109 divided by N - Offset_In, that is index / (N - 1). For three
                  // points, the indices 0,1,1,2 give u = 0, 0.5, 0.5, 1, so u runs from 0 at the
                  // first point to 1 at the last.
                  float X_7_38 = Index_109;
                  var Case_38 = 1;
                  var Output_29_56 = Output_68;
                  if (Case_38 != 0)
                  {
                      Output_29_56 = Output_68 - Offset_In;
                  }
                  float Divisor_38 = Output_29_56;
                  var case_57 = 1;
                  var Output_112 = X_7_38;
                  if (case_57 != 0)
                  {
                      Output_112 = X_7_38 / Divisor_38;
                  }
                  var Operator_114 = 0F;
                  // Output_48 (u, 0) goes with the Output_58 vertex and Output_18 (u, 1) with
                  // Output_46, so v runs across the width of the line.
                  var Output_48 = new global::Stride.Core.Mathematics.Vector2(Output_112, Operator_114);
                  var Output_18 = new global::Stride.Core.Mathematics.Vector2(Output_112, Operator_52);
                  var Accumulator_7 = global::VL.Core.CompilerServices.CollectionBuilders
                                          .GetBuilder<global::Stride.Core.Mathematics.Vector2>(
                                              global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>(), 2);
                  Accumulator_7.Add(Output_48);
                  Accumulator_7.Add(Output_18);
                  global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::Stride.Core.Mathematics.Vector2>(Accumulator_7.Commit(), out var Output_115);

                  // Both builders receive one entry per iteration, so vertex pairs and UV pairs
                  // stay index-aligned.
                  Accumulator_47___125.Add(Output_111);
                  Accumulator_48___125.Add(Output_115);
              }
            }
            finally
            {
                // Disposes all five enumerators and commits both builders in finally, so none of
                // them is left open if an iteration throws.
                Points_Enumerator_125.Dispose();
                Normals_Enumerator_125.Dispose();
                Offsets_Enumerator_125.Dispose();
                Angles_Enumerator_125.Dispose();
                Indices_Enumerator_125.Dispose();
                Output_54 = Accumulator_47___125.Commit();
                Output_51 = Accumulator_48___125.Commit();
            }
                    
            // Flatten concatenates the per-endpoint pairs in order. Each segment therefore
            // contributes start-negative, start-positive, end-negative and end-positive vertices,
            // with the UVs in the same order.
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten<
                                                   global::VL.Lib.Collections.Spread<
                                                       global::VL.Lib.Collections.Spread<
                                                           global::Stride.Core.Mathematics.Vector2>>, 
                                                   global::Stride.Core.Mathematics.Vector2>(Output_54, out var Flatten_VL_SourceCode_Fast_58);
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten<
                                                 global::VL.Lib.Collections.Spread<
                                                     global::VL.Lib.Collections.Spread<
                                                         global::Stride.Core.Mathematics.Vector2>>, 
                                                 global::Stride.Core.Mathematics.Vector2>(Output_51, out var Flatten_VL_SourceCode_Fast_28);
            // Both outputs have the same length, 4N-4, or zero with fewer than two points.
            Vertices_Out = Flatten_VL_SourceCode_Fast_58;
            UVs_Out = Flatten_VL_SourceCode_Fast_28;
        }

        /// <summary>
        /// Serializable VLObject holding two optional point spreads in pin-group fields plus four
        /// static float slots. It owns no resources, so disposal does nothing beyond making its
        /// context current.
        /// </summary>
        [global::System.Serializable]
        [global::VL.Core.ElementAttribute(TracingId = 128475u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BKihjo3HqdeMvTsUQGHHw2")]
        public class ForEach_1_1 : global::VL.Core.VLObject, global::System.IDisposable
        {
            /// <summary>
            /// Static float slots that the static constructor sets once to 2, 0.24999987,
            /// -0.24999999 and 1. These are the same values the PolyLine vertex loop uses inline
            /// for its exponent, its two rotation amounts and its v coordinate.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 128577u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SPGn6TlIo5mM2xPjO5ZYBM")]
            public static float __slot_SPGn6TlIo5mM2xPjO5ZYBM;
            [global::VL.Core.ElementAttribute(TracingId = 128605u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DVGTDsFALAQN07o2wvyFCg")]
            public static float __slot_DVGTDsFALAQN07o2wvyFCg;
            [global::VL.Core.ElementAttribute(TracingId = 128634u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Kj9LomUA4vDOEOuj7x8lAx")]
            public static float __slot_Kj9LomUA4vDOEOuj7x8lAx;
            [global::VL.Core.ElementAttribute(TracingId = 128664u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Llg3fP6rwL6QXMJrXGgRXf")]
            public static float __slot_Llg3fP6rwL6QXMJrXGgRXf;
            /// <summary>
            /// Nullable pin group. The constructor and __WITH__ store whatever is passed, including
            /// null.
            /// </summary>
            [global::VL.Core.ElementAttribute(TracingId = 1006196175u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AuGbc83ineEOIbFMxtSHBbJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>? __pin_group_Input_AuGbc83ineEOIbFMxtSHBb;
            [global::VL.Core.ElementAttribute(TracingId = 1447567655u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JUaLtVMlUd9LgQiUoZfw3IJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>? __pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I;

            /// <summary>
            /// Passes context and identity to VLObject and stores both pin groups as given. Either
            /// may be omitted, in which case it stays null.
            /// </summary>
            public ForEach_1_1(global::VL.Core.NodeContext __context__, uint __identity__, 
                                   global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>? __pin_group_Input_AuGbc83ineEOIbFMxtSHBb = null, 
                                   global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>? __pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I = null) 
                : base(__context__, __identity__)
            {
                this.__pin_group_Input_AuGbc83ineEOIbFMxtSHBb = __pin_group_Input_AuGbc83ineEOIbFMxtSHBb;
                this.__pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I = __pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I;
            }

            /// <summary>
            /// Builds an updated instance from a name-to-value map. Each pin group takes the map's
            /// value under its field name, or keeps its current value, and __WITH__ then decides
            /// between copying and mutating.
            /// </summary>
            protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>(
                        values, "__pin_group_Input_AuGbc83ineEOIbFMxtSHBb", ref __pin_group_Input_AuGbc83ineEOIbFMxtSHBb),
                    global::VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>(
                        values, "__pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I", ref __pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I));
            }

            /// <summary>
            /// Under an immutable context, it returns this when both arguments are the same
            /// references as the current fields, and otherwise a new instance with the same context
            /// and identity. Under a mutable context, it overwrites the fields and returns this.
            /// The check is by reference, so a distinct spread with equal contents still produces a
            /// new instance.
            /// </summary>
            internal ForEach_1_1 __WITH__(global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>? __pin_group_Input_AuGbc83ineEOIbFMxtSHBb, 
                                              global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>? __pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if ((object?)__pin_group_Input_AuGbc83ineEOIbFMxtSHBb == (object?)this.__pin_group_Input_AuGbc83ineEOIbFMxtSHBb && 
                        (object?)__pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I == (object?)this.__pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I)
                    {
                        return this;
                    }
                    return new ForEach_1_1(base.__GetContext__(), base.__GetIdentity__(), 
                                               __pin_group_Input_AuGbc83ineEOIbFMxtSHBb, __pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I);
                }
                this.__pin_group_Input_AuGbc83ineEOIbFMxtSHBb = __pin_group_Input_AuGbc83ineEOIbFMxtSHBb;
                this.__pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I = __pin_group_Input_JUaLtVMlUd9LgQiUoZfw3I;
                return this;
            }

            /// <summary>
            /// Empty: the instance holds no resources of its own to release.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// The explicit interface path makes this instance's context current before running the
            /// public Dispose.
            /// </summary>
            void global::System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }

            /// <summary>
            /// Runs once before first use of the type and fills the four static slots with their
            /// fixed values.
            /// </summary>
            static ForEach_1_1()
            {
                __slot_SPGn6TlIo5mM2xPjO5ZYBM = 2F;
                __slot_DVGTDsFALAQN07o2wvyFCg = 0.24999987F;
                __slot_Kj9LomUA4vDOEOuj7x8lAx = -0.24999999F;
                __slot_Llg3fP6rwL6QXMJrXGgRXf = 1F;
            }
        }

        /// <summary>
        /// Supplies the float less-than comparison that the generic Min in PolyLine's vertex loop
        /// uses to compare the shift length with Miter_Limit_In.
        /// </summary>
        private struct __WITNESS__ : global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>
        {
            /// <summary>
            /// Result_Out is true only when Input_In is strictly smaller. Equal values give false,
            /// and any comparison involving NaN gives false.
            /// </summary>
            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var __ = Input_In < Input_2_In;
                Result_Out = __;
            }
        }
    }
}
