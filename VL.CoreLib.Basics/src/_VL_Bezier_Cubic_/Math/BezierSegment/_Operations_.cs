/*
 * Cubic Bézier segment operations, generic over a point type T whose arithmetic (plus, minus,
 * lerp, length, default creation) comes from a struct witness TWitness that each method creates
 * with default. Every method reads a segment's four points through Split (start, first control,
 * second control, end) and builds each result segment by calling Join on a fresh CreateDefault
 * segment. Sample evaluates one point with de Casteljau's nested lerps; BezierSegmentSpread calls
 * it at evenly spaced parameters, BezierSegmentLength sums the chords between those samples, and
 * NearestPointOnBezierSegment compares samples across several segments. Append, Prepend and
 * Connect build new segments whose control points mirror a neighbour's control through a shared
 * end point, and BezierSegmentsFromBezierKnots chains consecutive knots into segments, using
 * If_10_1 only to hold the spread its builder starts from.
 */
#pragma warning disable 109

namespace _VL_Bezier_Cubic_.Math.BezierSegment {

/// <summary>
/// Static container for the segment nodes; it declares no fields of its own, so each method's
/// result depends only on its arguments and the witness.
/// </summary>
[VL.Core.ElementAttribute(TracingId = 21707u, DocumentId = "Ve9QvEWam1QMhGjejnDn64")]
public static class _Operations_
  {
/// <summary>
/// Returns a segment that starts at Input_In's end. Its first control is Input_In's second control
/// reflected through that end, so the two curves meet along one straight tangent line. Control_3_In
/// and Control_4_In become the second control and the end. Example: End (2,0) and Control_2 (1,0)
/// give End − Control_2 = (1,0), so the new first control is (2,0) + (1,0) = (3,0).
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "Pfc1fCJPglPReXnXJEVP7r", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "Append", Category = "Bezier.Segment", Help = "Appends another Control point to the end", 
         Tags = "", EditorHint = "", ShowInToolbox = true, IsVariadic = false, TracingId = 21901u)]
public static void Append<T, 
TWitness>(BezierSegment_R<T> Input_In,T Control_3_In,T Control_4_In,out BezierSegment_R<T> Output_Out) where TWitness : struct, 
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
 {
{
    TWitness opt;
    opt = default;
    T Start_1, Control_1, Control_2, End_1;
    Input_In.Split(out Start_1, out Control_1, out Control_2, out End_1);
    // Every tick variable in this file is set to 1, so each guarded block always runs. The value
    // assigned just before the block is only its starting value.
    int tick_0000 = 1; T Start_Control_1_0001 = End_1;
    if(tick_0000 > 0)
    {
    // The operand order End − Control_2 matters. Reversing it would give a vector whose sum with
    // End lands back on Control_2 instead of its mirror image.
    opt.OperatorMinus(End_1, Control_2, out Start_Control_1_0001);
    }
    BezierSegment_R<T> return_Output_0002 = BezierSegment_R<T>.CreateDefault<TWitness>();
    int tick_0003 = 1; T Control_2_New_0004 = End_1;
    if(tick_0003 > 0)
    {
    opt.OperatorPlus(End_1, Start_Control_1_0001, out Control_2_New_0004);
    }
    int tick_0005 = 1; BezierSegment_R<T> Output_Out_0006 = return_Output_0002;
    if(tick_0005 > 0)
    {
    // The input's end is the new start, so Output_Out shares exactly one point with Input_In.
    Output_Out_0006 = return_Output_0002.Join(End_1, Control_2_New_0004, Control_3_In, Control_4_In);
    }
    Output_Out = Output_Out_0006;
}}
/// <summary>
/// Evaluates the point at parameter Scalar_In with de Casteljau's construction. Three lerps run
/// along the control polygon, then two lerps between those results, then one final lerp. Scalar_In
/// is passed unchanged to every lerp, and nothing here clamps it. Worked in one dimension with
/// points 0, 0, 1, 1 and t 0.5: the first round gives 0, 0.5, 1; the second gives 0.25, 0.75; the
/// final lerp gives 0.5.
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "LCMvmfBt9fjLZgcjpqrDMR", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "Sample", Category = "Bezier.Segment", Help = "Sample the Position on the BezierSegment along the passed Scalar", 
         Tags = "", ExplicitlyNoInteractive = true, EditorHint = "", ShowInToolbox = true, TracingId = 21966u)]
public static void Sample<T, 
TWitness>(BezierSegment_R<T> Input_In,float Scalar_In,out T Output_Out) where TWitness : struct, 
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
 {
{
    TWitness opt;
    opt = default;
    T Start_1, Control_1, Control_2, End_1;
    Input_In.Split(out Start_1, out Control_1, out Control_2, out End_1);
    int tick_0000 = 1; T l1l1_0001 = Start_1;
    if(tick_0000 > 0)
    {
    // First round, on the leg from Start to Control_1.
    opt.Lerp(Start_1, Control_1, Scalar_In, out l1l1_0001);
    }
    T lt22_0002 = Control_1;
    // First round, middle leg. Its result feeds both second-round lerps, so it must be computed
    // before them.
    opt.Lerp(Control_1, Control_2, Scalar_In, out lt22_0002);
    int tick_0003 = 1; T l2l2_0004 = Control_2;
    if(tick_0003 > 0)
    {
    opt.Lerp(Control_2, End_1, Scalar_In, out l2l2_0004);
    }
    int tick_0005 = 1; T l221_0006 = lt22_0002;
    if(tick_0005 > 0)
    {
    // Second round, right pair: it combines the middle and last first-round results.
    opt.Lerp(lt22_0002, l2l2_0004, Scalar_In, out l221_0006);
    }
    int tick_0007 = 1; T l1_0008 = l1l1_0001;
    if(tick_0007 > 0)
    {
    // Second round, left pair: it combines the first and middle first-round results.
    opt.Lerp(l1l1_0001, lt22_0002, Scalar_In, out l1_0008);
    }
    int tick_0009 = 1; T s_0010 = l1_0008;
    if(tick_0009 > 0)
    {
    // The last lerp between the two second-round points yields the curve point.
    opt.Lerp(l1_0008, l221_0006, Scalar_In, out s_0010);
    }
    Output_Out = s_0010;
}}
/// <summary>
/// Returns a segment that ends at Input_In's start. Its second control is Input_In's first control
/// reflected through that start. Control_1_In and Control_2_In become the new start and first
/// control. Example: Start (0,0) and Control_1 (1,0) give Start − Control_1 = (−1,0), so the new
/// second control is (−1,0).
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "GYf0HLV3VGtQCNKBRa8HBV", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "Prepend", Category = "Bezier.Segment", Help = "Inserts another Control point at the Start", 
         Tags = "", EditorHint = "", ShowInToolbox = true, IsVariadic = false, TracingId = 22031u)]
public static void Prepend<T, 
TWitness>(T Control_1_In,T Control_2_In,BezierSegment_R<T> Input_In,out BezierSegment_R<T> Output_Out) where TWitness : struct, 
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
 {
{
    TWitness opt;
    opt = default;
    BezierSegment_R<T> return_Output_0000 = BezierSegment_R<T>.CreateDefault<TWitness>();
    T Start_1, Control_1, Control_2, End_1;
    Input_In.Split(out Start_1, out Control_1, out Control_2, out End_1);
    int tick_0001 = 1; T Control_2_1_0002 = Start_1;
    if(tick_0001 > 0)
    {
    opt.OperatorMinus(Start_1, Control_1, out Control_2_1_0002);
    }
    int tick_0003 = 1; T Start_New_0004 = Start_1;
    if(tick_0003 > 0)
    {
    opt.OperatorPlus(Start_1, Control_2_1_0002, out Start_New_0004);
    }
    int tick_0005 = 1; BezierSegment_R<T> Output_Out_0006 = return_Output_0000;
    if(tick_0005 > 0)
    {
    // The new segment's end equals Input_In's start, so the two curves join there with a collinear
    // tangent.
    Output_Out_0006 = return_Output_0000.Join(Control_1_In, Control_2_In, Start_New_0004, Start_1);
    }
    Output_Out = Output_Out_0006;
}}
/// <summary>
/// Splits the segment at Scalar_In with de Casteljau subdivision. The output spread holds two
/// segments: index 0 runs from Start to the split point and index 1 from the split point to End.
/// Worked in one dimension with points 0, 0, 1, 1 at t 0.5: the intermediate points are 0, 0.5, 1,
/// then 0.25, 0.75, then 0.5. The halves are (0, 0, 0.25, 0.5) and (0.5, 0.75, 1, 1).
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "DUEHmurIiA1NPluxtarGuE", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "Slice", Category = "Bezier.Segment", Help = "Splits the Segment in two and returns the two new BezierSegments", 
         Tags = "", ExplicitlyNoInteractive = true, EditorHint = "", ShowInToolbox = true, IsVariadic = false, TracingId = 22096u)]
public static void Slice<T, 
TWitness>(BezierSegment_R<T> Input_In,float Scalar_In,out global::VL.Lib.Collections.Spread<BezierSegment_R<T>> Output_Out) where TWitness : struct, 
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
 {
{
    TWitness opt;
    opt = default;
    T Start_1, Control_1, Control_2, End_1;
    Input_In.Split(out Start_1, out Control_1, out Control_2, out End_1);
    int tick_0000 = 1; T Control_1_1_0001 = Start_1;
    if(tick_0000 > 0)
    {
    // First-round lerps on the three control-polygon legs; these match the first steps of Sample.
    opt.Lerp(Start_1, Control_1, Scalar_In, out Control_1_1_0001);
    }
    T Control_1_2_0002 = Control_1;
    opt.Lerp(Control_1, Control_2, Scalar_In, out Control_1_2_0002);
    int tick_0003 = 1; T Control_2_1_0004 = Control_2;
    if(tick_0003 > 0)
    {
    opt.Lerp(Control_2, End_1, Scalar_In, out Control_2_1_0004);
    }
    BezierSegment_R<T> return_Output_0005 = BezierSegment_R<T>.CreateDefault<TWitness>();
    int tick_0006 = 1; T Control_1_3_0007 = Control_1_1_0001;
    if(tick_0006 > 0)
    {
    // Second round. Control_1_3 becomes the first half's second control and Control_2_3 the second
    // half's first control.
    opt.Lerp(Control_1_1_0001, Control_1_2_0002, Scalar_In, out Control_1_3_0007);
    }
    T Control_2_3_0008 = Control_1_2_0002;
    int tick_0009 = 1;  if(tick_0009 > 0)
    {
    opt.Lerp(Control_1_2_0002, Control_2_1_0004, Scalar_In, out Control_2_3_0008);
    }
    T Control_1_5_0010 = Control_1_3_0007;
    // The final lerp gives the split point, which both halves share as an end point.
    opt.Lerp(Control_1_3_0007, Control_2_3_0008, Scalar_In, out Control_1_5_0010);
    int tick_0011 = 1; BezierSegment_R<T> Item_1_0012 = return_Output_0005;
    if(tick_0011 > 0)
    {
    // Second half: it starts at the split point and keeps the original End.
    Item_1_0012 = return_Output_0005.Join(Control_1_5_0010, Control_2_3_0008, Control_2_1_0004, End_1); }
    BezierSegment_R<T> return_Output_0013 = BezierSegment_R<T>.CreateDefault<TWitness>();
    int tick_0014 = 1; BezierSegment_R<T> Item_2_0015 = return_Output_0013;
    if(tick_0014 > 0)
    {
    // First half: it keeps the original Start and ends at the split point.
    Item_2_0015 = return_Output_0013.Join(Start_1, Control_1_1_0001, Control_1_3_0007, Control_1_5_0010); }
    // The builder starts from an empty default spread with capacity for the two halves.
    global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<BezierSegment_R<T>> tmp_0016 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<BezierSegment_R<T>>(), 2);
    // The first half is added before the second, which fixes the index order described above.
    tmp_0016.Add(Item_2_0015);
    tmp_0016.Add(Item_1_0012);
    global::VL.Lib.Collections.Spread<BezierSegment_R<T>> Item_0017;
    _VL_Collections_.Collections.Spread._Operations_.Cons(tmp_0016.Commit(), out Item_0017);
    Output_Out = Item_0017;
}}
/// <summary>
/// Builds only the bridge segment from Input_In's end to Input_2_In's start; neither input segment
/// appears in the result. The bridge's first control mirrors Input_In's second control through its
/// end, and its second control mirrors Input_2_In's first control through its start, so the bridge
/// lines up with the tangents on both sides.
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "EdeTIdDqPG6MrdxGrd8OhR", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "Connect", Category = "Bezier.Segment", Help = "Connects the two Segments with the shared tangent logic", 
         Tags = "", EditorHint = "", ShowInToolbox = true, IsVariadic = false, TracingId = 22128u)]
public static void Connect<T, 
TWitness>(BezierSegment_R<T> Input_In,BezierSegment_R<T> Input_2_In,out BezierSegment_R<T> Output_Out) where TWitness : struct, 
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
 {
{
    TWitness opt;
    opt = default;
    T Start_1, Control_1, Control_2, End_1;
    Input_In.Split(out Start_1, out Control_1, out Control_2, out End_1);
    int tick_0000 = 1; T Start_Control_1_0001 = End_1;
    if(tick_0000 > 0)
    {
    opt.OperatorMinus(End_1, Control_2, out Start_Control_1_0001);
    }
    BezierSegment_R<T> return_Output_0002 = BezierSegment_R<T>.CreateDefault<TWitness>();
    int tick_0003 = 1; T Control_2_0004 = End_1;
    if(tick_0003 > 0)
    {
    opt.OperatorPlus(End_1, Start_Control_1_0001, out Control_2_0004);
    }
    T Start_2_0005, Control_1_0006, Control_2_0007, End_0008;
    Input_2_In.Split(out Start_2_0005, out Control_1_0006, out Control_2_0007, out End_0008);
    int tick_0009 = 1; T Start_Control_1_2_0010 = Start_2_0005;
    if(tick_0009 > 0)
    {
    // Start_2 − Control_1 of the second segment; adding it to Start_2 reflects that control to the
    // side facing the bridge.
    opt.OperatorMinus(Start_2_0005, Control_1_0006, out Start_Control_1_2_0010);
    }
    int tick_0011 = 1; T Control_1_New_0012 = Start_2_0005;
    if(tick_0011 > 0)
    {
    opt.OperatorPlus(Start_2_0005, Start_Control_1_2_0010, out Control_1_New_0012);
    }
    int tick_0013 = 1; BezierSegment_R<T> Output_Out_0014 = return_Output_0002;
    if(tick_0013 > 0)
    {
    // The argument order is end of the first segment, mirrored control, mirrored control, start of
    // the second segment.
    Output_Out_0014 = return_Output_0002.Join(End_1, Control_2_0004, Control_1_New_0012, Start_2_0005); }
    Output_Out = Output_Out_0014;
}}
/// <summary>
/// Interpolates the two segments point by point: start with start, each control with its
/// counterpart, end with end, all at the same Scalar_In. With the usual lerp, Scalar 0 reproduces
/// Input_In and Scalar 1 reproduces Input_2_In.
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "Htf9mQg2Ph5OVtIkEcVjp7", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "Lerp", Category = "Bezier.Segment", Help = "Interpolates two BezierSegments", 
         Tags = "", ExplicitlyNoInteractive = true, EditorHint = "", ShowInToolbox = true, IsVariadic = false, TracingId = 22153u)]
public static void Lerp<T, 
TWitness>(BezierSegment_R<T> Input_In,BezierSegment_R<T> Input_2_In,float Scalar_In,out BezierSegment_R<T> Output_Out) where TWitness : struct, 
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
 {
{
    TWitness opt;
    opt = default;
    T Start_1, Control_1, Control_2, End_1;
    Input_In.Split(out Start_1, out Control_1, out Control_2, out End_1);
    T Start_2_0000, Control_1_0001, Control_2_0002, End_0003;
    Input_2_In.Split(out Start_2_0000, out Control_1_0001, out Control_2_0002, out End_0003);
    int tick_0004 = 1; T StartNew_0005 = Start_1;
    if(tick_0004 > 0)
    {
    opt.Lerp(Start_1, Start_2_0000, Scalar_In, out StartNew_0005);
    }
    int tick_0006 = 1; T Control_1_New_0007 = Control_1;
    if(tick_0006 > 0)
    {
    opt.Lerp(Control_1, Control_1_0001, Scalar_In, out Control_1_New_0007);
    }
    int tick_0008 = 1; T EndNew_0009 = End_1;
    if(tick_0008 > 0)
    {
    opt.Lerp(End_1, End_0003, Scalar_In, out EndNew_0009);
    }
    BezierSegment_R<T> return_Output_0010 = BezierSegment_R<T>.CreateDefault<TWitness>();
    int tick_0011 = 1; T Control_2_New_0012 = Control_2;
    if(tick_0011 > 0)
    {
    opt.Lerp(Control_2, Control_2_0002, Scalar_In, out Control_2_New_0012);
    }
    // The points are passed to Join in segment order, even though Control_2 is interpolated last.
    BezierSegment_R<T> Output_Out_0013 = return_Output_0010.Join(StartNew_0005, Control_1_New_0007, Control_2_New_0012, EndNew_0009);
    Output_Out = Output_Out_0013;
}}
/// <summary>
/// Samples Count_In points at parameters t = i / (Count_In − 1), so both ends are included.
/// Example: Count 5 gives t 0, 0.25, 0.5, 0.75, 1. With Count 1 the divisor is zero and the single
/// t is 0f/0f, which is NaN in float arithmetic. A Count of 0 or less gives an empty spread.
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "BHYPPEmYXyVMvKcVtPXipn", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "BezierSegmentSpread", Category = "Shape.Bezier", Help = "Roughly samples points along the BezierSegment", Tags = "", EditorHint = "", ExplicitlyNoInteractive = true, ShowInToolbox = true, IsVariadic = false, TracingId = 22179u)]
public static void BezierSegmentSpread<T, TWitness>(BezierSegment_R<T> Bezier_Segment_In,int Count_In,out global::VL.Lib.Collections.Spread<T> Positions_Out) where TWitness : struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
 {
{
    // The divisor is computed once as a float, so the division in the loop is floating-point and
    // not integer division. The builder starts from a default spread with capacity 16, and Commit
    // sits in finally so Positions_Out is assigned on every path out of the loop.
    int tick_0000 = 1; int partialTick_0001 = 1; int subtractOperand1_0002 = Count_In; if(partialTick_0001 > 0){subtractOperand1_0002 = Count_In - tick_0000;} float DivisorFloat_0003 = subtractOperand1_0002; global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T> tmp_0004 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>(default(global::VL.Lib.Collections.Spread<T>), 16); try{
    for(int i = 0; i < Count_In; i++)
    {
    // The loop index is converted to float before dividing, which gives fractional parameters.
    float t_0006 = i; int tick_0007 = 1; float opSubst_0005 = t_0006; if(tick_0007 > 0){opSubst_0005 = t_0006 / DivisorFloat_0003;}
    T item_0008;
    Sample<T, TWitness>(Bezier_Segment_In, opSubst_0005, out item_0008);
    tmp_0004.Add(item_0008);
    }}finally{Positions_Out = tmp_0004.Commit();}
}}
/// <summary>
/// Approximates the curve length by a polyline through BezierSegmentSpread's samples.
/// Partial_Lengths_Out holds each chord's own length after a leading zero, not running sums; only
/// Total_Length_Out accumulates them. Example: samples (0,0), (3,4), (6,8) give chords 5 and 5,
/// partial lengths [0, 5, 5] and a total of 10. With Count 0 or 1 the loop does not run, the total
/// is 0, and partial lengths is [0].
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "BV26YPVoBn3LR3hGMgQcQC", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "BezierSegmentLength", Category = "Shape.Bezier", Help = "Sampled Points", Tags = "", EditorHint = "", ExplicitlyNoInteractive = true, ShowInToolbox = true, IsVariadic = false, TracingId = 22211u)]
public static void BezierSegmentLength<T, TWitness>(BezierSegment_R<T> Bezier_Segment_In,int Count_In,out global::VL.Lib.Collections.Spread<T> Sampled_Points_Out,out global::VL.Lib.Collections.Spread<float> Partial_Lengths_Out,out float Total_Length_Out) where TWitness : struct, 
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
 {
{
    TWitness opt;
    opt = default;
    global::VL.Lib.Collections.Spread<T> Positions_0000;
    BezierSegmentSpread<T, 
TWitness>(Bezier_Segment_In, Count_In, out Positions_0000);
    int Count_1_0002;
    // The loop bound uses the actual number of positions returned, not Count_In.
    _VL_Collections_.Collections.Spread._Operations_.Count(Positions_0000, out Count_1_0002);
    float Partial_Length_0005 = 0f;
    global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<float> tmp_0004 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<float>(default(global::VL.Lib.Collections.Spread<float>), 16);
    global::VL.Lib.Collections.Spread<float> item_0042;
    try{
    // The loop runs over every sample but the last and reads the slice at index plus one, so
    // each step measures one chord between neighbouring samples.
    for (int l_0006 = 0; l_0006 < Count_1_0002 - 1; l_0006++)
    {
    T l_0026;
    opt.CreateDefault(out l_0026);
    T item_0012;
    _VL_Collections_.Collections.Spread._Operations_.GetSlice(Positions_0000, l_0026, l_0006, out item_0012);
    T l_0031;
    opt.CreateDefault(out l_0031);
    // Index of the neighbouring sample; it stays within range because the loop stops one short of
    // the count.
    int tick_0029 = 1; int opSubst_0028 = l_0006; if(tick_0029 > 0){opSubst_0028 = l_0006 + 1;}
    T item_1_0013;
    _VL_Collections_.Collections.Spread._Operations_.GetSlice(Positions_0000, l_0031, opSubst_0028, out item_1_0013);
    int tick_0035 = 1; T bar_0014 = item_0012;
    if(tick_0035 > 0)
    {
    // The difference's direction does not matter, because only its length is used.
    opt.OperatorMinus(item_0012, item_1_0013, out bar_0014);
    }
    float Point_Distance_0015;
    opt.Length(bar_0014, out Point_Distance_0015);
    int tick_0036 = 1; float s_0016 = Point_Distance_0015;
    if(tick_0036 > 0)
    {
    s_0016 = Point_Distance_0015 + Partial_Length_0005;
    }
    // The single chord length is added here, not the running sum s.
    tmp_0004.Add(Point_Distance_0015);
    // The running sum carries into the next step and ends up as the total.
    Partial_Length_0005 = s_0016;
    }}finally{item_0042 = tmp_0004.Commit();}
    int index_0039 = 0; float subresult_0040 = 0f;
    int tick_0038 = 1; global::VL.Lib.Collections.Spread<float> item_3_0021 = item_0042;
    if(tick_0038 > 0)
    {
    // A zero is inserted at index 0, so the output spread is as long as the sample count.
    _VL_Collections_.Collections.Spread._Operations_.InsertSlice(item_0042, index_0039, subresult_0040, out item_3_0021);
    }
    // The positions are returned exactly as sampled, so callers can pair each point with its
    // partial-length entry.
    Sampled_Points_Out = Positions_0000;
    Partial_Lengths_Out = item_3_0021;
    Total_Length_Out = Partial_Length_0005;
}}
/// <summary>
/// Finds, by brute force, the sample nearest to Point_In across every segment in enumeration order.
/// Each segment is sampled Iteration_Count_In times at t = it / Iteration_Count_In, which runs from
/// 0 up to but not including 1; count 4 gives 0, 0.25, 0.5, 0.75. Position_on_BezierSegment_Out is
/// the t within the winning segment. An empty sequence or a count of 0 returns a default point, 0,
/// and a default segment.
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "FQJzuiaHQB5OfhxvCNyZ4Y", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "NearestPointOnBezierSegment", Category = "Shape.Bezier", Help = "Nearest Position along a Line Segment on a Bezier", Tags = "", EditorHint = "", ExplicitlyNoInteractive = true, ShowInToolbox = true, IsVariadic = false, TracingId = 22276u)]
public static void NearestPointOnBezierSegment<T2, T, 
TWitness>(T2 BezierSegment_In,T Point_In,int Iteration_Count_In,out T Point_on_BezierSegment_Out,out float Position_on_BezierSegment_Out,out BezierSegment_R<T> BezierSegment_Out) where T2 : global::System.Collections.Generic.IEnumerable<BezierSegment_R<T>> where TWitness : struct, 
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>,
 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>,
 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
 {
{
    TWitness opt;
    opt = default;
    // The best distance starts at float.MaxValue, so the first finite distance is smaller. The
    // four best-so-far values then persist across segments, which makes the result a global
    // minimum.
    float Smallest_Distance_0000 = float.MaxValue; T Closest_Point_0001; opt.CreateDefault(out Closest_Point_0001); BezierSegment_R<T> SelectedSegment_0002 = BezierSegment_R<T>.CreateDefault<TWitness>(); float Tick_Distance_0003 = Iteration_Count_In; float Smallest_Distance_4_0004 = Smallest_Distance_0000; T Closest_Point_1_0005 = Closest_Point_0001; float Out_0006 = 0f; BezierSegment_R<T> Out_1_0007 = SelectedSegment_0002; int Iteraitons_0008 = 0;
    foreach (var Segment_0012 in BezierSegment_In)
    {
    // Per-segment copies of the running best. They are written back after the inner loop, so the
    // next segment competes against everything seen so far.
    float Smallest_Distance_3_0016 = Smallest_Distance_4_0004; T Closest_Point_2_0020 = Closest_Point_1_0005; float Out_2_0024 = Out_0006; BezierSegment_R<T> Out_3_0028 = Out_1_0007;
    for (int it_0031 = 0; it_0031 < Iteration_Count_In; it_0031++)
    {
    // This divides by Iteration_Count_In, not Iteration_Count_In − 1 as BezierSegmentSpread does,
    // so t = 1 is never sampled.
    int tick_0048 = 1; float subtractOperand1_0040 = it_0031; if(tick_0048 > 0){subtractOperand1_0040 = it_0031 / Tick_Distance_0003;}
    T sample_0041;
    Sample<T,
TWitness>(Segment_0012, subtractOperand1_0040, out sample_0041);
    int subtractOperand1_0049 = 1; T diff_0044 = Point_In;
    if(subtractOperand1_0049 > 0)
    {
    opt.OperatorMinus(Point_In, sample_0041, out diff_0044);
    }
    float currentDistance_0045;
    opt.Length(diff_0044, out currentDistance_0045);
    // Strict less-than means a later sample at an equal distance does not replace an earlier one.
    bool IsCloser_0046 = currentDistance_0045 < Smallest_Distance_3_0016;
    float foo_0050;
    // All four Switch_Boolean calls share IsCloser, so distance, point, t and segment always
    // change together and stay consistent with each other.
    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(IsCloser_0046, Out_2_0024, subtractOperand1_0040, out foo_0050);
    T foo_1_0051;
    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<T>(IsCloser_0046, Closest_Point_2_0020, sample_0041, out foo_1_0051);
    float foo_2_0052;
    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<float>(IsCloser_0046, Smallest_Distance_3_0016, currentDistance_0045, out foo_2_0052);
    BezierSegment_R<T> foo_3_0053;
    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<BezierSegment_R<T>>(IsCloser_0046, Out_3_0028, Segment_0012, out foo_3_0053);
    Smallest_Distance_3_0016 = foo_2_0052;
    Closest_Point_2_0020 = foo_1_0051;
    Out_2_0024 = foo_0050;
    Out_3_0028 = foo_3_0053;
    }
    // The inner-loop results become the state the next segment compares against.
    Smallest_Distance_4_0004 = Smallest_Distance_3_0016;
    Closest_Point_1_0005 = Closest_Point_2_0020;
    Out_0006 = Out_2_0024;
    Out_1_0007 = Out_3_0028;
    Iteraitons_0008 += 1;
    }
    // These are the best values over all segments, or the initial defaults if no sample was taken.
    Point_on_BezierSegment_Out = Closest_Point_1_0005;
    Position_on_BezierSegment_Out = Out_0006;
    BezierSegment_Out = Out_1_0007;
}}
/// <summary>
/// Chains a spread of knots into segments, one for each consecutive pair. Each segment runs from a
/// knot's position, through that knot's outgoing tangent and the next knot's incoming tangent, to
/// the next knot's position. Example: 3 knots give segments (k0,k1) and (k1,k2). Segment_Count_Out
/// is the knot count minus 1 in every case, so it is 0 for one knot and −1 for none.
/// </summary>
[VL.Core.ElementAttribute(PersistentId = "FxQE8JMjHGhOwhyxtvbjOl", MutableIfWrapped = true, Variadic = true, IsPure = true, Name = "BezierSegmentsFromBezierKnots", Category = "Shape.Bezier", Help = "Creates Segments from the knots", Tags = "", EditorHint = "Advanced", ExplicitlyNoInteractive = true, ShowInToolbox = true, IsVariadic = false, 
         TracingId = 22358u)]
public static void BezierSegmentsFromBezierKnots<T, 
TWitness>(global::VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> BezierKnots_In,out global::VL.Lib.Collections.Spread<BezierSegment_R<T>> Result_Out,out int Segment_Count_Out) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
 {
{
    int tick_0000 = 1; int Count_0001;
    _VL_Collections_.Collections.Spread._Operations_.Count(BezierKnots_In, out Count_0001);
    // Value is true only when there are at least two knots, meaning at least one segment exists.
    int partialTick_0002 = 1; int subtractOperand1_0003 = Count_0001; if(partialTick_0002 > 0){subtractOperand1_0003 = Count_0001 - tick_0000;} int tick_0004 = 0; bool Value_0005 = subtractOperand1_0003 > tick_0004;
    global::VL.Lib.Collections.Spread<BezierSegment_R<T>> Else_Out_0016 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<BezierSegment_R<T>>();
    // Then_In is null at the start of every call, so the branch below always creates a new If_10_1
    // holding an empty spread.
    If_10_1<T> Then_In_0021 = null;
    global::VL.Lib.Collections.Spread<BezierSegment_R<T>> Result_0017;
    if(Value_0005)
    {
    if((object)Then_In_0021 == null)
    {
    global::VL.Lib.Collections.Spread<BezierSegment_R<T>> splicer_0018 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<BezierSegment_R<T>>();
    Then_In_0021 = new If_10_1<T>(global::VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity(), splicer_0018);
    }
    int i_0007 = 1;
    int tick_0006 = 1; global::VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> Spread_Out_0008 = BezierKnots_In;
    if(tick_0006 > 0)
    {
    // Skipping the first knot leaves the knots that follow each previous one.
    _VL_Collections_.Collections.Spread._Operations_.Skip(BezierKnots_In, i_0007, out Spread_Out_0008);
    }
    global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> defaultKnot_0009 = global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>.Create<TWitness>(global::VL.Core.NodeContext.Current.CreateSubContext("Ve9QvEWam1QMhGjejnDn64", "NaVhQGs9eJ6NKmO25jyDWr", 35066u, typeof(TWitness)));
    global::VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> default_Out_0010;
    global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> preKnot_0011;
    // preKnot is the first knot. This branch only runs with two or more knots, so the first knot
    // exists here.
    _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<global::VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>, global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>(BezierKnots_In, defaultKnot_0009, out default_Out_0010, out preKnot_0011);
    global::_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> Item_0019 = preKnot_0011; global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<BezierSegment_R<T>> tmp_0020 = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder(Then_In_0021.__splicer_L2hD23BMtgBNusWQozeS5Z, 16); try{
    // Skip(1) of n knots leaves n − 1, which equals the loop count, so each iteration reads
    // Spread_Out_0008[i] directly.
    int SpreadCount_0022 = Spread_Out_0008.Count; bool BroadcastSizes_0023 = SpreadCount_0022 >= subtractOperand1_0003;
    for (int i_0024 = 0; i_0024 < subtractOperand1_0003; i_0024++)
    {
    _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> Item_2_0025 = BroadcastSizes_0023 ? Spread_Out_0008[i_0024] : SpreadCount_0022 > 0 ? Spread_Out_0008[i_0024 % SpreadCount_0022] : null;
    T Position_0026, Tangent_in_0027, Tangent_out_0028; int Up_0029;
    Item_0019.Split(out Position_0026, out Tangent_in_0027, out Tangent_out_0028, out Up_0029);
    T Position_1_0030, Tangent_in_1_0031, Tangent_out_1_0032; int Up_1_0033;
    Item_2_0025.Split(out Position_1_0030, out Tangent_in_1_0031, out Tangent_out_1_0032, out Up_1_0033);
    BezierSegment_R<T> return_Output_0034 = BezierSegment_R<T>.CreateDefault<TWitness>();
    int tick_0035 = 1; BezierSegment_R<T> Item_1_0036 = return_Output_0034;
    if(tick_0035 > 0)
    {
    // The tangent values go straight into the control-point slots of the segment.
    Item_1_0036 = return_Output_0034.Join(Position_0026, Tangent_out_0028, Tangent_in_1_0031, Position_1_0030); }
    tmp_0020.Add(Item_1_0036);
    // The knot just used as the end becomes the start of the next segment.
    Item_0019 = Item_2_0025;
    }}finally{Result_0017 = tmp_0020.Commit();}
    }
    else
    {
    // With fewer than two knots the result is an empty spread.
    Result_0017 = Else_Out_0016;
    }
    Result_Out = Result_0017;
    Segment_Count_Out = subtractOperand1_0003;
}}
/// <summary>
/// Object that carries a single spread for BezierSegmentsFromBezierKnots, which uses that spread as
/// the starting collection of its segment builder.
/// </summary>
[System.Serializable]
[VL.Core.ElementAttribute(TracingId = 34926u, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "VBEUW6piNqtPgzbf2did8H")]
public class If_10_1<T> : VL.Core.VLObject, System.IDisposable
{
  [VL.Core.ElementAttribute(TracingId = 34956u, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "IlFGrj81EsYPaSGPxkJOJm")] public static int __slot_IlFGrj81EsYPaSGPxkJOJm = 1;

  /// <summary>
  /// The spread handed to GetBuilder as the builder's base collection.
  /// </summary>
  [VL.Core.ElementAttribute(TracingId = 35122u, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "L2hD23BMtgBNusWQozeS5Z", IsAutoGenerated = true)]
  public VL.Lib.Collections.Spread<BezierSegment_R<T>> __splicer_L2hD23BMtgBNusWQozeS5Z;


  /// <summary>
  /// The spread argument defaults to null when omitted; BezierSegmentsFromBezierKnots always passes
  /// an empty spread.
  /// </summary>
  public If_10_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<BezierSegment_R<T>> __splicer_L2hD23BMtgBNusWQozeS5Z = null) : base(__context__, __identity__)
  {
    this.__splicer_L2hD23BMtgBNusWQozeS5Z = __splicer_L2hD23BMtgBNusWQozeS5Z;
  }

  /// <summary>
  /// Reads the new spread from the dictionary under the field's name, falling back to the current
  /// value when that key is absent, then delegates to __WITH__.
  /// </summary>
  protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
  {
    return __WITH__
        (VL.Core.CompilationHelper.GetValueOrExisting(values, "__splicer_L2hD23BMtgBNusWQozeS5Z", ref __splicer_L2hD23BMtgBNusWQozeS5Z)
        );
  }

  internal global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.If_10_1<T> __WITH__(VL.Lib.Collections.Spread<BezierSegment_R<T>> __splicer_L2hD23BMtgBNusWQozeS5Z)
  {
    // In an immutable context, an unchanged reference returns this and any other value yields a
    // copy with the same context and identity. In a mutable context the field is overwritten in
    // place.
    if (__GetContext__().IsImmutable)
    {
      if (object.ReferenceEquals(__splicer_L2hD23BMtgBNusWQozeS5Z, this.__splicer_L2hD23BMtgBNusWQozeS5Z))
          return this;
      return new global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.If_10_1<T>(__GetContext__(), __GetIdentity__(), __splicer_L2hD23BMtgBNusWQozeS5Z);
    }
    else
    {
      this.__splicer_L2hD23BMtgBNusWQozeS5Z = __splicer_L2hD23BMtgBNusWQozeS5Z; return this;
    }
  }

  /// <summary>
  /// Releases nothing, since the object owns no resources beyond its spread reference.
  /// </summary>
  public void Dispose()
  {

  }

  void System.IDisposable.Dispose()
  {
    // The node context is made current before the public Dispose runs.
    __GetContext__().MakeCurrent();
    Dispose();
  }
}
  }

}
