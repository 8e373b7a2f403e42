/*
 * Provides patch operations for cubic Bezier patches by viewing each patch, through GetCurves, as
 * a cubic Bezier segment whose control points are themselves Bezier segments. Slice, Sample,
 * Append, Prepend, Connect and SamplePoint unwrap that outer curve and forward to the segment
 * operations with BezierSegment_R<T> as element type. The generic TWitness therefore supplies
 * lerp, plus, minus or default creation for whole segments. SamplePoint and BezierPatchSpread
 * evaluate in two stages: the outer parameter selects a segment running across the patch, then the
 * inner parameter selects a point on it. BezierPatchSpread does this for Vector3 on a regular grid
 * through the private __WITNESS__ struct and derives a normal per grid point from neighbouring
 * samples.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Bezier_Cubic_.Math.BezierSegment;
using _VL_Bezier_Cubic_;
using _CoreLibBasics_;

namespace _VL_Bezier_Cubic_.Math.BezierPatch
{
    [global::VL.Core.ElementAttribute(TracingId = 21707u, DocumentId = "Ve9QvEWam1QMhGjejnDn64")]
    public static partial class _Operations_
    {
        /// <summary>
        /// Cuts the patch along the outer parameter only. The segment Slice splits the outer curve
        /// of segments at Scalar_In, and each resulting piece is turned back into a patch, so the
        /// inner direction of every piece is left as it was.
        /// </summary>
        public static void Slice<T, TWitness>(global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Input_In, float Scalar_In, out global::VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T>> Output_Out) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            BezierSegment_R<BezierSegment_R<T> >  _local_curves;
            // The outer view: a cubic whose four control points are whole segments; every
            // operation in this class starts from it.
            Input_In.GetCurves(out _local_curves);
            VL.Lib.Collections.Spread<BezierSegment_R<BezierSegment_R<T> > >  _local_sliced;
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Slice <BezierSegment_R<T> , TWitness>(_local_curves, Scalar_In, out _local_sliced);
            
            // Builder starts with capacity 16 and no previous spread to reuse; it is committed in
            // the finally block, so a throw inside the loop still closes it.
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T>> _local_output = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T>>((VL.Lib.Collections.Spread<global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T>>)null, 16);
            try
            {
                int _localI = 0;
                var _spread = VL.Core.CompilerServices.CollectionExtensions.AsSpan(_local_sliced);
                for (int i = 0; i < _spread.Length; i++)
                {
                    var element = _spread[i];
                    // A default patch from TWitness serves as the carrier and SetCurves puts the
                    // sliced piece into it, which is why Slice needs IAdaptiveCreateDefault
                    // besides lerp.
                    BezierPatch_R<T>  _local_patch = global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> .CreateDefault<TWitness>().SetCurves(element);
                    _local_output.Add(_local_patch);
                    _localI++;
                }
            }
            finally
            {
                  Output_Out =  _local_output.Commit();
            }
            
        }
        
        /// <summary>
        /// Evaluates the outer curve at Scalar_In with TWitness blending whole segments, giving the
        /// curve that runs across the patch at that outer position, for example the middle
        /// cross-section for 0.5.
        /// </summary>
        public static void Sample<T, TWitness>(global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Input_In, float Scalar_In, out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Output_Out) where TWitness : struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            BezierSegment_R<BezierSegment_R<T> >  _local_curves;
            Input_In.GetCurves(out _local_curves);
            BezierSegment_R<T>  _local_sampled;
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Sample <BezierSegment_R<T> , TWitness>(_local_curves, Scalar_In, out _local_sampled);
            Output_Out =  _local_sampled;
        }
        
        /// <summary>
        /// Extends the outer curve with two further control segments through the segment Append.
        /// The result is the bare curve of segments rather than a patch; a patch is obtained by
        /// passing it to SetCurves, as Slice does.
        /// </summary>
        public static void Append<T, TWitness>(global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Input_In, global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_3_In, global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_4_In, out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Output_Out) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            BezierSegment_R<BezierSegment_R<T> >  _local_curves;
            Input_In.GetCurves(out _local_curves);
            BezierSegment_R<BezierSegment_R<T> >  _local_output;
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Append <BezierSegment_R<T> , TWitness>(_local_curves, Control_3_In, Control_4_In, out _local_output);
            Output_Out =  _local_output;
        }
        
        /// <summary>
        /// Counterpart of Append that places Control_1_In and Control_2_In before the outer curve;
        /// the argument order follows the segment Prepend, controls first and patch last.
        /// </summary>
        public static void Prepend<T, TWitness>(global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_1_In, global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_2_In, global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Input_In, out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Output_Out) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            BezierSegment_R<BezierSegment_R<T> >  _local_curves;
            Input_In.GetCurves(out _local_curves);
            BezierSegment_R<BezierSegment_R<T> >  _local_output;
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Prepend <BezierSegment_R<T> , TWitness>(Control_1_In, Control_2_In, _local_curves, out _local_output);
            Output_Out =  _local_output;
        }
        
        /// <summary>
        /// Joins the outer curves of both patches through the segment Connect, with Input_In first;
        /// like Append and Prepend it returns a curve of segments, not a patch.
        /// </summary>
        public static void Connect<T, TWitness>(global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Input_In, global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Input_2_In, out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Output_Out) where TWitness : struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            BezierSegment_R<BezierSegment_R<T> >  _local_curves;
            Input_In.GetCurves(out _local_curves);
            BezierSegment_R<BezierSegment_R<T> >  _local_curves_2;
            Input_2_In.GetCurves(out _local_curves_2);
            
            BezierSegment_R<BezierSegment_R<T> >  _local_output;
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Connect <BezierSegment_R<T> , TWitness>(_local_curves, _local_curves_2, out _local_output);
            Output_Out =  _local_output;
        }
        
        /// <summary>
        /// Two-stage evaluation: Outer_In picks the cross-section segment exactly as Sample does,
        /// then Inner_In picks the point on that segment, so TWitness has to lerp both segments and
        /// T.
        /// </summary>
        public static void SamplePoint<T, TWitness>(global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Input_In, float Outer_In, float Inner_In, out T Output_Out) where TWitness : struct, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
        {
            BezierSegment_R<BezierSegment_R<T> >  _local_curves;
            Input_In.GetCurves(out _local_curves);
            BezierSegment_R<T>  _local_point;
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Sample <BezierSegment_R<T> , TWitness>(_local_curves, Outer_In, out _local_point);
            T _local_sampled;
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Sample <T, TWitness>(_local_point, Inner_In, out _local_sampled);
            Output_Out =  _local_sampled;
        }
        
        /// <summary>
        /// Samples a Vector3 patch on a grid of Outer_In rows by Inner_In columns, both parameters
        /// running evenly from 0 to 1, and returns row-major positions plus one normal per
        /// position. Example: Outer_In 3 and Inner_In 4 give rows at outer t 0, 0.5 and 1 and
        /// columns at inner t 0, 1/3, 2/3 and 1, so 12 positions and 12 normals.
        /// </summary>
        public static void BezierPatchSpread(global::_VL_Bezier_Cubic_.Math.BezierPatch_R<global::Stride.Core.Mathematics.Vector3> Bezier_In, int Outer_In, int Inner_In, out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Positions_Out, out global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Normals_Out)
        {
            // one extra row is sampled so that every row has a successor for the normals
            int _local_outer_size = Outer_In + 1;
            // Row i sits at i / (Outer_In - 1) and column j at j / (Inner_In - 1), so the last
            // regular row and column land exactly on 1. Both counts need to be at least 2 for
            // these divisors to be nonzero.
            float _outerF = Outer_In - 1;
            float _innerF = Inner_In - 1;
            
            // Two nested spreads are built in parallel, one of position rows and one of tangent
            // rows, with identical indexing so the later steps can zip them.
            var _local_patchBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>((global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>)null, 16);
            var _local_tangentBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>((global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>)null, 16);
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> _local_rows;
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> _local_tangentRows;
            
            // Outer loop
            try
            {
                for (int i = 0; i < _local_outer_size; i++)
                {
                    // For the extra row i = Outer_In the parameter exceeds 1, for example 3/2 with
                    // Outer_In 3, so the outer curve is evaluated one step past its end.
                    float _local_outer_t = i / _outerF;
                    
                    BezierSegment_R<global::Stride.Core.Mathematics.Vector3> _local_curve;
                    // Calls this class's Sample with the Vector3 witness, giving the cross-section
                    // curve for this row.
                    Sample<global::Stride.Core.Mathematics.Vector3, __WITNESS__>(Bezier_In, _local_outer_t, out _local_curve);
                    
                    // Within a row, each tangent is the step from the previous position. The first
                    // column has no predecessor and is measured from a point sampled one column
                    // step before the start of the curve instead.
                    global::Stride.Core.Mathematics.Vector3 _local_origin;
                    // With Inner_In 4 this evaluates the row curve at t = -1/3, outside the 0..1
                    // range.
                    global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Sample<global::Stride.Core.Mathematics.Vector3, __WITNESS__>(_local_curve, -1f / _innerF, out _local_origin);
                    
                    // Inner loop
                    var _local_spread = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector3>((global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>)null, 16);
                    var _local_tangents = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector3>((global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>)null, 16);
                    global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> tempSpreadResult;
                    global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> tempTangentsResult;
                    try
                    {
                        for (int j = 0; j < Inner_In; j++)
                        {
                            float _local_inner_t = j / _innerF;
                            
                            global::Stride.Core.Mathematics.Vector3 _local_position;
                            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Sample<global::Stride.Core.Mathematics.Vector3, __WITNESS__>(_local_curve, _local_inner_t, out _local_position);
                            
                            global::Stride.Core.Mathematics.Vector3 _local_tangent;
                            // The tangent is the chord from the previous sample, not a derivative,
                            // and stays unnormalized, so its length scales with the column
                            // spacing.
                            global::Stride.Core.Mathematics.Vector3.Subtract(ref _local_position, ref _local_origin, out _local_tangent);
                            
                            _local_spread.Add(_local_position);
                            _local_tangents.Add(_local_tangent);
                            // Carries the current position forward so the next column measures
                            // from it; doing this before the Subtract would make every later
                            // tangent zero.
                            _local_origin = _local_position;
                        }
                    }
                    finally
                    {
                        // Both inner builders are committed even if sampling throws; on normal
                        // completion each row holds exactly Inner_In positions and Inner_In
                        // tangents.
                        tempSpreadResult = _local_spread.Commit();
                        tempTangentsResult = _local_tangents.Commit();
                    }
                    _local_patchBuilder.Add(tempSpreadResult);
                    _local_tangentBuilder.Add(tempTangentsResult);
                }
            }
            finally
            {
                _local_rows = _local_patchBuilder.Commit();
                _local_tangentRows = _local_tangentBuilder.Commit();
            }
            
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> _local_nextRows;
            // Called with start 1 and count Outer_In, this gives the rows shifted by one, so the
            // k-th next row is the outer neighbour of the k-th current row; the extra sampled row
            // is what gives the last real row such a neighbour.
            global::_VL_Collections_.Collections.Spread._Operations_.GetSpread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>(_local_rows, 1, Outer_In, out _local_nextRows);
            
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> _local_currentRows;
            // The first Outer_In rows form the real grid; the extra row only serves as a neighbour
            // and never reaches Positions_Out.
            global::_VL_Collections_.Collections.Spread._Operations_.GetSpread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>(_local_rows, 0, Outer_In, out _local_currentRows);
            
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> _local_positions;
            // Flattening keeps row-major order: index i * Inner_In + j holds row i, column j.
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>, global::Stride.Core.Mathematics.Vector3>(_local_currentRows, out _local_positions);
            
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> _local_currentTangents;
            // Tangent rows are cut to the same range so they stay aligned with the current rows.
            global::_VL_Collections_.Collections.Spread._Operations_.GetSpread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>(_local_tangentRows, 0, Outer_In, out _local_currentTangents);
            
            var _local_tangentRowEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>(_local_currentTangents).GetEnumerator();
            var _local_rowEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>(_local_currentRows).GetEnumerator();
            var _local_nextRowEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>(_local_nextRows).GetEnumerator();
            
            var _local_normalBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>((global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>)null, 16);
            global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>> _local_normalRows;
            try
            {
                // Lockstep iteration stops at the shortest of the three sequences; all three hold
                // Outer_In rows here, so every real row gets its normals.
                while (_local_tangentRowEnumerator.MoveNext() && _local_rowEnumerator.MoveNext() && _local_nextRowEnumerator.MoveNext())
                {
                    var _local_tangentEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Stride.Core.Mathematics.Vector3>(_local_tangentRowEnumerator.Current).GetEnumerator();
                    var _local_positionEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Stride.Core.Mathematics.Vector3>(_local_rowEnumerator.Current).GetEnumerator();
                    var _local_nextPositionEnumerator = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Stride.Core.Mathematics.Vector3>(_local_nextRowEnumerator.Current).GetEnumerator();
                    
                    var _local_rowNormals = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector3>((global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>)null, 16);
                    global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> _localTempSpreadResult_normal;
                    try
                    {
                        // Each row holds Inner_In entries in all three sequences, so this yields
                        // one normal per position.
                        while (_local_tangentEnumerator.MoveNext() && _local_positionEnumerator.MoveNext() && _local_nextPositionEnumerator.MoveNext())
                        {
                            global::Stride.Core.Mathematics.Vector3 _local_tangent = _local_tangentEnumerator.Current;
                            global::Stride.Core.Mathematics.Vector3 _local_position = _local_positionEnumerator.Current;
                            global::Stride.Core.Mathematics.Vector3 _local_next = _local_nextPositionEnumerator.Current;
                            
                            global::Stride.Core.Mathematics.Vector3 _local_direction;
                            // Direction across rows, from this point to the point at the same
                            // column in the next row.
                            global::Stride.Core.Mathematics.Vector3.Subtract(ref _local_next, ref _local_position, out _local_direction);
                            
                            global::Stride.Core.Mathematics.Vector3 _local_normal;
                            // Cross product of the row-to-row direction and the in-row tangent;
                            // swapping the operands would flip every normal. The result is not
                            // normalized, so its length depends on both step sizes and becomes
                            // zero where either vector vanishes.
                            global::Stride.Core.Mathematics.Vector3.Cross(ref _local_direction, ref _local_tangent, out _local_normal);
                            
                            _local_rowNormals.Add(_local_normal);
                        }
                    }
                    finally
                    {
                        _localTempSpreadResult_normal = _local_rowNormals.Commit();
                    }
                    _local_normalBuilder.Add(_localTempSpreadResult_normal);
                }
            }
            finally
            {
                // Committed in finally like the other builders, so the outer builder is closed
                // even if a row throws.
                _local_normalRows = _local_normalBuilder.Commit();
            }
            
            // Flatten stream to collectible output
            global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> _locals_output;
            // Flattened in the same row-major order as the positions, so Normals_Out[k] belongs to
            // Positions_Out[k].
            global::_VL_Collections_.Collections.Spread._Operations_.Flatten<global::VL.Lib.Collections.Spread<global::VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>, global::Stride.Core.Mathematics.Vector3>(_local_normalRows, out _locals_output);
            
            Positions_Out =  _local_positions;
            Normals_Out =  _locals_output;
        }
        
        /// <summary>
        /// Supplies the adaptive operations that BezierPatchSpread passes as TWitness: lerp between
        /// whole Vector3 segments for the outer sample, lerp between points for the inner sample,
        /// and a default Vector3.
        /// </summary>
        private struct __WITNESS__ : global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<BezierSegment_R<global::Stride.Core.Mathematics.Vector3>>, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<global::Stride.Core.Mathematics.Vector3>
        {
            public void Lerp(BezierSegment_R<global::Stride.Core.Mathematics.Vector3> Input_In, BezierSegment_R<global::Stride.Core.Mathematics.Vector3> Input_2_In, float Scalar_In, out BezierSegment_R<global::Stride.Core.Mathematics.Vector3> Output_Out)
            {
                BezierSegment_R<global::Stride.Core.Mathematics.Vector3> _local_output;
                // Delegates to the segment Lerp and passes this same struct as its witness, which
                // makes the Vector3 Lerp below available to it.
                global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Lerp<global::Stride.Core.Mathematics.Vector3, __WITNESS__>(Input_In, Input_2_In, Scalar_In, out _local_output);
                Output_Out = _local_output;
            }
            
            public void CreateDefault(out global::Stride.Core.Mathematics.Vector3 Output_Out)
            {
                // Default Vector3 comes from the core library's Vector3 CreateDefault, which
                // satisfies the IAdaptiveCreateDefault<Vector3> constraint.
                Output_Out = global::_CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            }
            
            public void Lerp(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
            {
                // Blends the two points by Scalar_In; nothing here clamps the scalar, so the
                // out-of-range parameters used for the extra row and the first-column origin reach
                // Vector3Nodes.Lerp unchanged.
                Output_Out = global::VL.Lib.Mathematics.Vector3Nodes.Lerp(ref Input_In, ref Input_2_In, Scalar_In);
            }
        }
    }
}
