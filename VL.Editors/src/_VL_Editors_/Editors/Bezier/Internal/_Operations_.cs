/*
 * Static operations that edit spreads of editable cubic Bezier knots (a point, two control points
 * and an integer mode per knot) and hand back every result through out parameters. Mode commands
 * such as MakeSmoothKnot or MakeCornerWithHandlesKnot act only on knots with something selected.
 * They recompute controls from neighbouring knots through SmoothControls, CalculateControls,
 * CreateControlsForCorner and ControlForCorner. Hit-testing and insertion convert knots with
 * ToBezierKnot, build segments and split one with NewBezierKnotOnSegment. Dragged points return as
 * flat triples through UpdateBezierKnots, HoverWithKeys and CorrectSelection reshuffle hover and
 * selection flags, and the rest serializes to JSON lines or parses knots from XML.
 */
#pragma warning disable 612 // Type or member is obsolete

namespace _VL_Editors_.Editors.Bezier.Internal
{
	/// <summary>
	/// _Operations_ declares no fields of its own: each method works only on its arguments, and the
	/// nested If_ classes and the Witness struct are the only other types it holds.
	/// </summary>
	[VL.Core.Element(TracingId = 37232u, DocumentId = "RMDMfKmnIrVPStLdWe8u30")]
	public static class _Operations_
	{
		/// <summary>
		/// Appends the first element to the end of the spread, so the curve returns to its start;
		/// for [A, B, C] the output is [A, B, C, A]. For an empty input, FirstOrDefault is given
		/// the default T that TWitness creates as its fallback, and that fallback is what gets
		/// appended.
		/// </summary>
		public static void CloseBezierCurve<T, TWitness>(VL.Lib.Collections.Spread<T> Input_In, out VL.Lib.Collections.Spread<T> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			// TWitness is a struct, so default(TWitness) is already a usable instance that
			// supplies the CreateDefault implementation for T without any construction.
			var default_value = default(TWitness);
			T fallback;
			default_value.CreateDefault(out fallback);
			VL.Lib.Collections.Spread<T> input;
			T first;
			_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<VL.Lib.Collections.Spread<T>, T>(Input_In, fallback, out input, out first);
			VL.Lib.Collections.Spread<T> output;
			_VL_Collections_.Collections.Spread._Operations_.Add<T>(Input_In, first, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Gives one knot smooth controls derived from its two neighbours in Knots_In. The knots at
		/// Index_In - 1 and Index_In + 1 are read with fresh default knots as fallbacks,
		/// CalculateControls turns the three point positions into two control positions, and
		/// SetSmoothControls applies them to Input_In. Input_In is passed separately from Knots_In,
		/// so a caller can hand in a knot whose mode it already changed while the neighbours still
		/// come from the unchanged spread. For the first or last knot the neighbour index is -1 or
		/// the count, and what comes back is up to GetSlice.
		/// </summary>
		public static void SmoothControls<T, TWitness>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Knots_In, int Index_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			var previousOffset = 1;
			var nextOffset = 1;
			var previousDefault = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			var previousIndex = Index_In - previousOffset;
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> previousKnot;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Knots_In, previousDefault, previousIndex, out previousKnot);
			var nextDefault = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			var nextIndex = Index_In + nextOffset;
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> nextKnot;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Knots_In, nextDefault, nextIndex, out nextKnot);
			T control1;
			T control2;
			// Only the point positions of the three knots matter to CalculateControls; their
			// controls, flags and modes play no part in the result.
			CalculateControls<T, TWitness>(previousKnot, Input_In, nextKnot, out control1, out control2);
			Output_Out = Input_In.SetSmoothControls(control1, control2);
		}

		/// <summary>
		/// Finds which segment of the curve lies nearest to Point_In and where on that segment.
		/// When Sample_In is false nothing is computed and the outputs are segment 0 at position 0.
		/// Otherwise the editable knots are turned into plain Bezier knots,
		/// BezierSegmentsFromBezierKnots builds the segments, NearestPointOnBezierSegment searches
		/// them with Iteration_Count_In iterations, and the index of the nearest segment is found
		/// again with IndexOf. The position output is the float that the nearest-point search
		/// reports for that segment.
		/// </summary>
		public static void FindPositionOnSegment<T2, T, TWitness>(T2 EditableBezierKnots_In, T Point_In, int Iteration_Count_In, bool Sample_In, out int Segment_Index_Out, out float Position_on_Segment_Out)
			where T2 : System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			// Stays at its default unless the sampling branch commits the builder into it.
			var bezierKnots = default(VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>);
			_Operations_.If_26_1<T> region = null;
			int segmentIndex;
			float positionOnSegment;
			if (Sample_In)
			{
				// region is set to null just above, so this check passes on every call that
				// samples and a new If_26_1 is made each time; its splicer field, an empty spread,
				// is the only thing taken from it.
				if ((object)region == null)
				{
					var splicerDefault = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>();
					region = new _Operations_.If_26_1<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), splicerDefault);
				}
				// The builder starts from the region's splicer spread; each converted knot is
				// added in input order, so knot i of bezierKnots matches knot i of
				// EditableBezierKnots_In.
				var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>(region.__splicer_TPpQjYDC8ezOsBrPuCPo2b, 16);
				// Commit sits in finally, so bezierKnots receives whatever was added even if
				// enumeration or conversion throws part-way; the exception still propagates to the
				// caller.
				try
				{
					var index = 0;
					using (var enumerator = EditableBezierKnots_In.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> knot;
							// ToBezierKnot keeps only the three positions and the mode, so
							// selection, lock and hover state of the editable points have no
							// effect on the search.
							ToBezierKnot<T, TWitness>(enumerator.Current, out knot);
							builder.Add(knot);
							++index;
						}
					}
				}
				finally
				{
					bezierKnots = builder.Commit();
				}
				VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> segments;
				int segmentCount;
				_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.BezierSegmentsFromBezierKnots<T, TWitness>(bezierKnots, out segments, out segmentCount);
				T nearestPoint;
				float nearestPosition;
				_VL_Bezier_Cubic_.Math.BezierSegment_R<T> nearestSegment;
				// The search reports the nearest segment as a value rather than as an index, which
				// is why IndexOf has to look it up afterwards.
				_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.NearestPointOnBezierSegment<VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, T, TWitness>(segments, Point_In, Iteration_Count_In, out nearestPoint, out nearestPosition, out nearestSegment);
				int nearestIndex;
				// IndexOf looks the segment value up again in the same spread; if two segments
				// compare equal, which of their indices comes back is decided by IndexOf.
				_VL_Collections_.Collections.Spread._Operations_.IndexOf<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>(segments, nearestSegment, out nearestIndex);
				segmentIndex = nearestIndex;
				positionOnSegment = nearestPosition;
			}
			else
			{
				// Without sampling the outputs are fixed at segment 0 and position 0.
				segmentIndex = 0;
				positionOnSegment = 0.0f;
			}
			Segment_Index_Out = segmentIndex;
			Position_on_Segment_Out = positionOnSegment;
		}

		/// <summary>
		/// Places a control point on the straight line from Knot_Position_In towards
		/// Other_Knot_Position_In, half the distance along it, which is the midpoint of the two
		/// positions. Worked example: knot (0,0) and other (4,0) give direction (4,0), length 4,
		/// half length 2, normalized direction (1,0), offset (2,0), so the control lands at (2,0).
		/// The length is measured on the unnormalized direction, so the offset is in the same units
		/// as the input positions.
		/// </summary>
		public static void ControlForCorner<T, TWitness>(T Knot_Position_In, T Other_Knot_Position_In, out T Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
		{
			var default_value = default(TWitness);
			var divisor = 2f;
			T direction;
			// The direction points from the knot to the other knot, so the offset added below
			// moves the control towards the neighbour rather than away from it.
			default_value.OperatorMinus(Other_Knot_Position_In, Knot_Position_In, out direction);
			T normalizedDirection;
			default_value.Normalize(direction, out normalizedDirection);
			float length;
			default_value.Length(direction, out length);
			var halfLength = length / divisor;
			T offset;
			default_value.OperatorMulitply_Scale(normalizedDirection, halfLength, out offset);
			T output;
			// Adding the offset to the knot's own position, not the other position, anchors the
			// control at the knot it belongs to.
			default_value.OperatorPlus(offset, Knot_Position_In, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Projects every knot of the curve into 2D by asking each of its three editable points for
		/// GetProjectedPosition. Each projected position is wrapped in a new EditablePoint of
		/// Vector2 built from a default point, with all four booleans false and both integers 0, so
		/// none of the source points' flag or integer fields are carried over. The new knot is
		/// joined with mode 0 rather than the mode read from the source knot. Output order matches
		/// input order.
		/// </summary>
		public static void ProjectPointsToScreen<T2, T>(T2 BezierPoints_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>> Output_Out)
			where T2 : System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>
		{
			var output = default(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>>);
			// The builder starts from a null spread; Commit in the finally block turns whatever
			// was added into the output, even if enumeration throws.
			var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>>((VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>>)null, 16);
			try
			{
				var index = 0;
				using (var enumerator = BezierPoints_In.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
						int mode;
						enumerator.Current.Split(out point, out control1, out control2, out mode);
						Stride.Core.Mathematics.Vector2 projectedPoint;
						point.GetProjectedPosition(out projectedPoint);
						// A fresh default point is created for each of the three projections, with
						// the Witness struct supplying the Vector2 default.
						var pointDefault = _VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>.CreateDefault<_Operations_.Witness>();
						var screenPoint = pointDefault.Join(projectedPoint, false, false, false, false, 0, 0);
						Stride.Core.Mathematics.Vector2 projectedControl1;
						control1.GetProjectedPosition(out projectedControl1);
						var control1Default = _VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>.CreateDefault<_Operations_.Witness>();
						var screenControl1 = control1Default.Join(projectedControl1, false, false, false, false, 0, 0);
						Stride.Core.Mathematics.Vector2 projectedControl2;
						control2.GetProjectedPosition(out projectedControl2);
						var control2Default = _VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>.CreateDefault<_Operations_.Witness>();
						var screenControl2 = control2Default.Join(projectedControl2, false, false, false, false, 0, 0);
						var knotDefault = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>.CreateDefault<_Operations_.Witness>();
						var screenKnot = knotDefault.Join(screenPoint, screenControl1, screenControl2, 0);
						builder.Add(screenKnot);
						++index;
					}
				}
			}
			finally
			{
				output = builder.Commit();
			}
			Output_Out = output;
		}

		/// <summary>
		/// Combines two independent switches. Sample_Point_In evaluates the curve at
		/// Segment_Index_In and Position_on_Segment_In and reports that position as
		/// Sampled_Point_Out; otherwise the sampled point is the default T. Add_Knot_In splits the
		/// chosen segment with NewBezierKnotOnSegment, deselects every existing knot, adjusts the
		/// outer controls of the two knots bounding the segment and inserts the new knot between
		/// them. The segment for splitting comes from the sampling branch, so with Sample_Point_In
		/// false the add branch works on a default segment. Next_Id_Out advances by three when a
		/// knot is added and equals Next_Id_In otherwise.
		/// </summary>
		public static void InsertKnot<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, int Segment_Index_In, float Position_on_Segment_In, bool Add_Knot_In, bool Sample_Point_In, int Next_Id_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out, out T Sampled_Point_Out, out int Next_Id_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
		{
			var default_value = default(TWitness);
			T defaultPoint;
			default_value.CreateDefault(out defaultPoint);
			var defaultSegment = _VL_Bezier_Cubic_.Math.BezierSegment_R<T>.CreateDefault<TWitness>();
			_Operations_.If_29_2<T> sampleRegion = null;
			T sampledPoint;
			_VL_Bezier_Cubic_.Math.BezierSegment_R<T> segment;
			_Operations_.If_29_1<T> addRegion;
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			int nextId;
			if (Sample_Point_In)
			{
				// sampleRegion is null at this point, so sampling always builds a new If_29_2;
				// only its splicer spread is used, as the starting point of the knot builder.
				if ((object)sampleRegion == null)
				{
					var splicerDefault = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>();
					sampleRegion = new _Operations_.If_29_2<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), splicerDefault);
				}
				var knotBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>(sampleRegion.__splicer_PE74IOwhuzCQdCyxcfE4f6, 16);
				VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> bezierKnots;
				try
				{
					var index = 0;
					// The conversion matches the one in FindPositionOnSegment, so for the same
					// knots a segment index reported there addresses the same segment here.
					var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
					for (int i = 0; i < knots.Length; i++)
					{
						_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> bezierKnot;
						ToBezierKnot<T, TWitness>(knots[i], out bezierKnot);
						knotBuilder.Add(bezierKnot);
						++index;
					}
				}
				finally
				{
					bezierKnots = knotBuilder.Commit();
				}
				VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> segments;
				int segmentCount;
				_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.BezierSegmentsFromBezierKnots<T, TWitness>(bezierKnots, out segments, out segmentCount);
				var segmentFallback = _VL_Bezier_Cubic_.Math.BezierSegment_R<T>.CreateDefault<TWitness>();
				_VL_Bezier_Cubic_.Math.BezierSegment_R<T> selectedSegment;
				_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>(segments, segmentFallback, Segment_Index_In, out selectedSegment);
				T sample;
				// Position_on_Segment_In is passed unchanged both to Sample here and to the split
				// in NewBezierKnotOnSegment.
				_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Sample<T, TWitness>(selectedSegment, Position_on_Segment_In, out sample);
				// The same segment value is kept for the add branch, so the split below happens on
				// exactly the curve piece that was sampled.
				segment = selectedSegment;
				sampledPoint = sample;
			}
			else
			{
				// Without sampling, the add branch below receives the default segment created at
				// the top of the method.
				sampledPoint = defaultPoint;
				segment = defaultSegment;
			}
			addRegion = null;
			if (Add_Knot_In)
			{
				// addRegion is reset to null right before this check, so entering the add branch
				// always builds a new If_29_1 whose splicer spread seeds the deselect builder.
				if ((object)addRegion == null)
				{
					var splicerDefault = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>();
					addRegion = new _Operations_.If_29_1<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), splicerDefault);
				}
				var nextOffset = 1;
				var deselectBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(addRegion.__splicer_RJSEqo2v0QoN60aKGWEZ92, 16);
				VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> deselected;
				try
				{
					var index = 0;
					var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
					for (int i = 0; i < knots.Length; i++)
					{
						var knot = knots[i];
						// Each existing knot passes through DeselectPoinAndControls before the
						// insert, while the new knot arrives with its point selected by
						// NewBezierKnotOnSegment.
						var deselectedKnot = knot.DeselectPoinAndControls();
						deselectBuilder.Add(deselectedKnot);
						++index;
					}
				}
				finally
				{
					deselected = deselectBuilder.Commit();
				}
				var previousFallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
				_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> previousKnot;
				// The previous knot is the one at Segment_Index_In, the start of the split
				// segment; it is read from the deselected spread so the deselection is kept when
				// it is written back.
				_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(deselected, previousFallback, Segment_Index_In, out previousKnot);
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> previousControl2;
				previousKnot.GetControl2(out previousControl2);
				T control2PreviousPosition;
				_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> newKnot;
				T control1NextPosition;
				int newNextId;
				// NewBezierKnotOnSegment returns three results that belong together: a new
				// control2 position for the knot before the split, the new knot, and a new
				// control1 position for the knot after it.
				NewBezierKnotOnSegment<T, TWitness>(segment, Position_on_Segment_In, Next_Id_In, out control2PreviousPosition, out newKnot, out control1NextPosition, out newNextId);
				// Only the position of the previous knot's control2 is replaced; the control
				// object itself is the one taken from the deselected knot.
				var movedPreviousControl2 = previousControl2.SetPosition(control2PreviousPosition);
				var updatedPreviousKnot = previousKnot.SetControl2(movedPreviousControl2);
				VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> withPrevious;
				// Both neighbours are written back before InsertSlice runs; inserting first would
				// push the next knot from nextIndex to nextIndex + 1, and the GetSlice below would
				// then read the new knot instead.
				_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(deselected, updatedPreviousKnot, Segment_Index_In, out withPrevious);
				var nextFallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
				var nextIndex = Segment_Index_In + nextOffset;
				_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> nextKnot;
				// Reading and writing on withPrevious chains the two updates, so withNext holds
				// both changed neighbours.
				_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(withPrevious, nextFallback, nextIndex, out nextKnot);
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> nextControl1;
				nextKnot.GetControl1(out nextControl1);
				var movedNextControl1 = nextControl1.SetPosition(control1NextPosition);
				var updatedNextKnot = nextKnot.SetControl1(movedNextControl1);
				VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> withNext;
				_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(withPrevious, updatedNextKnot, nextIndex, out withNext);
				VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> inserted;
				// Worked example: knots [K0, K1, K2] with Segment_Index_In 1 update K1's control2
				// and K2's control1, then insert the new knot N at index 2, giving [K0, K1, N,
				// K2].
				_VL_Collections_.Collections.Spread._Operations_.InsertSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(withNext, nextIndex, newKnot, out inserted);
				output = inserted;
				nextId = newNextId;
			}
			else
			{
				// Without adding, the input spread and the id counter pass through unchanged, even
				// when a point was sampled.
				output = Input_In;
				nextId = Next_Id_In;
			}
			Output_Out = output;
			Sampled_Point_Out = sampledPoint;
			Next_Id_Out = nextId;
		}

		/// <summary>
		/// Builds the next knot list in three steps, in this order: Clear_In replaces Input_In with
		/// an empty spread, Add_In appends Knots_to_Add_In when it is not empty, and
		/// Remove_Selected_In then drops every knot whose point is selected. Because removal comes
		/// last, selected knots that were just added are removed in the same call. With Smooth_In,
		/// each added knot first has its controls set to its point, and the join between old and
		/// new knots is then smoothed by SmoothAddedPoints. Add_In and Smooth_In carry a serialized
		/// default of True.
		/// </summary>
		public static void AddRemoveBezierKnots<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Knots_to_Add_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Add_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Smooth_In, bool Clear_In, bool Remove_Selected_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			var emptyKnots = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> existing;
			// Switch_Boolean yields the empty spread when Clear_In is true and Input_In otherwise,
			// so clearing and adding in one call leaves only the added knots.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>>(Clear_In, Input_In, emptyKnots, out existing);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> knotsToAdd;
			// Turning Knots_to_Add_In into a spread means the emptiness test, the loop and the
			// count below all read the same items.
			_VL_Collections_.Collections.Spread._Operations_.FromSequence<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Knots_to_Add_In, out knotsToAdd);
			bool isEmpty;
			_VL_Collections_.Collections.Spread._Operations_.IsEmpty<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(knotsToAdd, out isEmpty);
			var hasKnotsToAdd = !isEmpty;
			// An empty Knots_to_Add_In skips the add branch even with Add_In true, and Smooth_In
			// then has no effect.
			var add = hasKnotsToAdd & Add_In;
			_Operations_.If_30_1<T> region = null;
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> afterAdd;
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			if (add)
			{
				// As elsewhere, region was just set to null, so a new If_30_1 is made on every
				// add; it supplies the starting spreads for both builders used below.
				if ((object)region == null)
				{
					var pinGroupDefault = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>>();
					var splicerDefault = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>();
					region = new _Operations_.If_30_1<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), pinGroupDefault, splicerDefault);
				}
				System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> existingSequence = existing;
				var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(region.__splicer_Ll4WdyGvksoQMYzBFWXzlH, 16);
				VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> preparedKnots;
				try
				{
					var index = 0;
					var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(knotsToAdd);
					for (int i = 0; i < knots.Length; i++)
					{
						var knot = knots[i];
						var preparedKnot = knot;
						if (Smooth_In)
						{
							// SetControlsToPoint runs before SmoothAddedPoints, and
							// SmoothAddedPoints never touches the last added knot, so that knot
							// keeps the controls set here.
							preparedKnot = knot.SetControlsToPoint();
						}
						builder.Add(preparedKnot);
						++index;
					}
				}
				finally
				{
					preparedKnots = builder.Commit();
				}
				System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> preparedSequence = preparedKnots;
				var emptySequence = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>();
				// The concat input is a group of three sequences: the existing knots, the prepared
				// knots and an empty sequence, which adds nothing to the result.
				var inputsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>>(region.__pin_group_Input_UnPBFPjhrbJPunItVKTnPX, 3);
				inputsBuilder.Add(existingSequence);
				inputsBuilder.Add(preparedSequence);
				inputsBuilder.Add(emptySequence);
				VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> concatenated;
				_VL_Collections_.Collections.Spread._Operations_.Concat<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(inputsBuilder.Commit(), out concatenated);
				int addedCount;
				// The count of knotsToAdd equals the number of prepared knots, because the loop
				// adds exactly one knot per input item.
				_VL_Collections_.Collections.Spread._Operations_.Count<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(knotsToAdd, out addedCount);
				var smoothed = concatenated;
				if (Smooth_In)
				{
					// Worked example: three existing knots plus two added give five;
					// SmoothAddedPoints with a count of 2 then recomputes controls at indices 2
					// and 3, the last old knot and the first new one, and leaves index 4 alone.
					SmoothAddedPoints<T, TWitness>(concatenated, addedCount, out smoothed);
				}
				afterAdd = smoothed;
			}
			else
			{
				afterAdd = existing;
			}
			if (Remove_Selected_In)
			{
				// The node context is captured here and made current inside the lambda, so each
				// knot is read under the same node context as the call itself.
				var nodeContext = VL.Core.NodeContext.Current;
				VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> remaining;
				// Only the main point's selection decides removal; a knot whose controls alone are
				// selected is kept.
				_VL_Collections_.Collections.Spread._Operations_.Where<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(afterAdd, (knot, index) => { using (nodeContext.MakeCurrent()) { _VL_Editors_.Editors.Advanced.EditablePoint_R<T> point; knot.GetPoint(out point); bool selected; point.GetSelected(out selected); return !selected; } }, out remaining);
				output = remaining;
			}
			else
			{
				output = afterAdd;
			}
			Output_Out = output;
		}

		/// <summary>
		/// Gives a corner knot two controls that each point at a neighbour: control1 sits halfway
		/// to the previous knot's point and control2 halfway to the next knot's point, both
		/// computed by ControlForCorner and applied with SetSmoothControls. Neighbours come from
		/// Knots_In at the indices just before and after Index_In, with default knots as fallbacks.
		/// Worked example: previous (0,0), current (4,0) and next (4,6) give control1 (2,0) and
		/// control2 (4,3). MakeCornerWithHandlesKnot calls this only for inner knots, so both
		/// neighbours exist there.
		/// </summary>
		public static void CreateControlsForCorner<T, TWitness>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Knots_In, int Index_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
		{
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			Input_In.GetPoint(out point);
			T position;
			point.GetPosition(out position);
			var previousFallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			var previousIndex = VL.Lib.Primitive.Integer32Extensions.Dec(Index_In);
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> previousKnot;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Knots_In, previousFallback, previousIndex, out previousKnot);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> previousPoint;
			previousKnot.GetPoint(out previousPoint);
			T previousPosition;
			previousPoint.GetPosition(out previousPosition);
			T control1;
			ControlForCorner<T, TWitness>(position, previousPosition, out control1);
			var nextFallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			var nextIndex = VL.Lib.Primitive.Integer32Extensions.Inc(Index_In);
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> nextKnot;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Knots_In, nextFallback, nextIndex, out nextKnot);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> nextPoint;
			nextKnot.GetPoint(out nextPoint);
			T nextPosition;
			nextPoint.GetPosition(out nextPosition);
			T control2;
			ControlForCorner<T, TWitness>(position, nextPosition, out control2);
			var output = Input_In.SetSmoothControls(control1, control2);
			Output_Out = output;
		}

		/// <summary>
		/// Moves keyboard hover along the curve and between a knot's controls. A scan first finds
		/// the last knot with anything hovered and the last knot with anything selected, each -1
		/// when there is none; the hovered one wins as the active index. Next, previous or a mouse
		/// press clears hover on the hovered knot; next or previous then key-hovers the point at
		/// the active index plus or minus one; Hover_Control_In finally flips key hover between the
		/// two controls of the active knot. Next and previous together land back on the active
		/// index.
		/// </summary>
		public static void HoverWithKeys<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Hover_Next_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Hover_Previous_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Hover_Control_In, bool Mouse_Pressed_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			int hoverIndex;
			// -1 marks that nothing was found; it survives the scan only if no knot reports hover
			// or selection.
			int selectedIndex = hoverIndex = -1;
			var counter = 0;
			var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
			for (int i = 0; i < knots.Length; i++)
			{
				var knot = knots[i];
				var knotIndex = counter;
				bool hovered;
				IsSmthHovered<T>(knot, out hovered);
				int newHoverIndex;
				// A hovered knot replaces the earlier candidate, so after the loop hoverIndex
				// holds the last hovered knot in spread order; selectedIndex below is tracked the
				// same way.
				_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<int>(hovered, hoverIndex, knotIndex, out newHoverIndex);
				bool selected;
				IsSmthSelected<T>(knot, out selected);
				int newSelectedIndex;
				_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<int>(selected, selectedIndex, knotIndex, out newSelectedIndex);
				hoverIndex = newHoverIndex;
				selectedIndex = newSelectedIndex;
				counter++;
			}
			var zero = 0;
			int activeIndex;
			// Hover beats selection: with knot 3 hovered and knot 1 selected the active index is
			// 3, with nothing hovered it is 1, and with neither it stays -1.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<int>((hoverIndex >= zero), selectedIndex, hoverIndex, out activeIndex);
			var moveHover = Hover_Next_In | Hover_Previous_In;
			// Mouse_Pressed_In only clears hover; it never moves it.
			var clearHover = Hover_Next_In | Hover_Previous_In | Mouse_Pressed_In;
			var cleared = Input_In;
			if (clearHover)
			{
				// Hover is removed at hoverIndex rather than activeIndex, since only a hovered
				// knot has hover flags to clear; when nothing is hovered the index is -1 and
				// RemoveHover hands that to GetSlice and SetSlice.
				RemoveHover<T, TWitness>(Input_In, hoverIndex, out cleared);
			}
			var afterNext = activeIndex;
			if (Hover_Next_In)
			{
				// Worked example: five knots with knot 2 hovered, Hover_Next_In true and
				// Hover_Previous_In false clear hover on knot 2 and make 3 the target, whose point
				// gets key hover. With no hover or selection at all, -1 plus one makes the first
				// knot the target.
				afterNext = VL.Lib.Primitive.Integer32Extensions.Inc(activeIndex);
			}
			var targetIndex = afterNext;
			if (Hover_Previous_In)
			{
				targetIndex = VL.Lib.Primitive.Integer32Extensions.Dec(afterNext);
			}
			var keyHovered = cleared;
			if (moveHover)
			{
				// SetPointKeyHover works on the already cleared spread, so the knot that lost
				// hover and the knot that gains it are both updated in the output.
				SetPointKeyHover<T, TWitness>(cleared, targetIndex, out keyHovered);
			}
			var output = keyHovered;
			if (Hover_Control_In)
			{
				// FlipControlHover uses activeIndex from before the move, so it acts on the knot
				// that was active when the call began, not on the new target.
				FlipControlHover<T, TWitness>(keyHovered, activeIndex, out output);
			}
			Output_Out = output;
		}

		/// <summary>
		/// Clears both hover flags, the ones set through SetHovered and SetKeyHovered, on the point
		/// and both controls of the knot at Index_In, keeps its mode and writes the knot back with
		/// SetSlice. Other knots are untouched.
		/// </summary>
		public static void RemoveHover<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, int Index_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var value = false;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> knot;
			// A default knot is the GetSlice fallback; the same Index_In is used for reading and
			// writing back, so the cleared knot replaces the one it was read from.
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, Index_In, out knot);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			int mode;
			knot.Split(out point, out control1, out control2, out mode);
			var newPoint = point.SetHovered(value).SetKeyHovered(value);
			var newControl1 = control1.SetHovered(value).SetKeyHovered(value);
			var newControl2 = control2.SetHovered(value).SetKeyHovered(value);
			var newKnot = knot.Join(newPoint, newControl1, newControl2, mode);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, newKnot, Index_In, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Sets key hover on the main point of the knot at Index_In and nothing else; the controls'
		/// flags and all other knots stay as they are. HoverWithKeys calls it after RemoveHover, so
		/// the previously hovered knot is already cleared.
		/// </summary>
		public static void SetPointKeyHover<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, int Index_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var value = true;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> knot;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, Index_In, out knot);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			knot.GetPoint(out point);
			var newPoint = point.SetKeyHovered(value);
			var newKnot = knot.SetPoint(newPoint);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, newKnot, Index_In, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Cycles keyboard hover between the two controls of the knot at Index_In and drops key
		/// hover from its point. If neither control has any hover, control1 gets key hover;
		/// otherwise control1 takes control2's hover state and control2 takes control1's, so the
		/// hover swaps sides. Traced over three calls: none, then control1, then control2, then
		/// control1 again. The test reads both GetHovered and GetKeyHovered, but only key hover is
		/// written.
		/// </summary>
		public static void FlipControlHover<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, int Index_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var value_false = false;
			var value_true = true;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> knot;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, Index_In, out knot);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			int mode;
			knot.Split(out point, out control1, out control2, out mode);
			var newPoint = point.SetKeyHovered(value_false);
			bool control1KeyHovered;
			control1.GetKeyHovered(out control1KeyHovered);
			bool control1Hovered;
			control1.GetHovered(out control1Hovered);
			var control1AnyHover = control1KeyHovered | control1Hovered;
			var control1NotHovered = !control1AnyHover;
			bool control2KeyHovered;
			control2.GetKeyHovered(out control2KeyHovered);
			bool control2Hovered;
			control2.GetHovered(out control2Hovered);
			var control2AnyHover = control2KeyHovered | control2Hovered;
			var control2NotHovered = !control2AnyHover;
			bool newControl1Hover;
			// Switch_Boolean yields true when neither control is hovered and control2's hover
			// state otherwise.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<bool>(control1NotHovered & control2NotHovered, control2AnyHover, value_true, out newControl1Hover);
			var newControl1 = control1.SetKeyHovered(newControl1Hover);
			var newControl2 = control2.SetKeyHovered(control1AnyHover);
			var newKnot = knot.Join(newPoint, newControl1, newControl2, mode);
			bool control1Locked;
			control1.GetLocked(out control1Locked);
			bool control2Locked;
			control2.GetLocked(out control2Locked);
			// If either control is locked the input spread is returned as it is, so in that case
			// the point also keeps its key hover.
			var unlocked = !(control1Locked | control2Locked);
			var output = Input_In;
			if (unlocked)
			{
				_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, newKnot, Index_In, out output);
			}
			Output_Out = output;
		}

		/// <summary>
		/// If any knot's point is selected or carries a selection modifier above 0, every knot in
		/// the spread gets both controls deselected and their modifier reset to 0, while the main
		/// points stay as they are. If no point qualifies, the input comes back unchanged.
		/// </summary>
		public static void CorrectSelection<T>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
		{
			var nodeContext = VL.Core.NodeContext.Current;
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> selectedKnots;
			// A knot counts here when its point is selected or its point's selection modifier is
			// above 0; the controls' own flags are not checked. The filtered spread only feeds
			// Any, so it serves as a yes/no test.
			_VL_Collections_.Collections.Spread._Operations_.Where<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, (knot, index) => { using (nodeContext.MakeCurrent()) { _VL_Editors_.Editors.Advanced.EditablePoint_R<T> point; _VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1; _VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2; int mode; knot.Split(out point, out control1, out control2, out mode); bool selected; point.GetSelected(out selected); int selectionModifier; point.GetSelectionModifier(out selectionModifier); var noModifier = 0; var hasModifier = selectionModifier > noModifier; return selected | hasModifier; } }, out selectedKnots);
			bool anySelected;
			_VL_Collections_.Collections.Sequence._Operations_.Any<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(selectedKnots, out anySelected);
			_Operations_.If_36_1<T> region = null;
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			if (anySelected)
			{
				if ((object)region == null)
				{
					var splicerDefault = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>();
					region = new _Operations_.If_36_1<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), splicerDefault);
				}
				// region was set to null above, so a new If_36_1 is made each time and its splicer
				// spread starts the builder.
				var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(region.__splicer_CusKTEMRGC3NXyy6hOVMbD, 16);
				try
				{
					var index = 0;
					var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
					for (int i = 0; i < knots.Length; i++)
					{
						var knot = knots[i];
						// apply is a constant true, so each of the four conditional steps below
						// always runs; the knot's mode and its point pass through to Join
						// unchanged.
						var apply = true;
						var noModifier = 0;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
						int mode;
						knot.Split(out point, out control1, out control2, out mode);
						var deselectedControl1 = control1;
						if (apply)
						{
							deselectedControl1 = control1.DeSelect();
						}
						var resetControl1 = deselectedControl1;
						if (apply)
						{
							resetControl1 = deselectedControl1.SetSelectionModifier(noModifier);
						}
						var deselectedControl2 = control2;
						if (apply)
						{
							deselectedControl2 = control2.DeSelect();
						}
						var resetControl2 = deselectedControl2;
						if (apply)
						{
							resetControl2 = deselectedControl2.SetSelectionModifier(noModifier);
						}
						var newKnot = knot.Join(point, resetControl1, resetControl2, mode);
						builder.Add(newKnot);
						++index;
					}
				}
				finally
				{
					output = builder.Commit();
				}
			}
			else
			{
				output = Input_In;
			}
			Output_Out = output;
		}

		/// <summary>
		/// Computes smooth control positions for the current knot from neighbouring point
		/// positions. m1 is the midpoint from previous to current and m2 from current to next; the
		/// pivot divides m1 to m2 in the ratio of the two segment lengths, and both midpoints are
		/// shifted by current minus pivot. The controls therefore lie on one line through the
		/// current point, at distances proportional to the adjacent segments. Worked example:
		/// previous (0,0), current (2,2), next (4,0) give m1 (1,1), m2 (3,1), ratio 1, pivot (2,1),
		/// shift (0,1), control1 (1,2), control2 (3,2).
		/// </summary>
		public static void CalculateControls<T, TWitness>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Previous_Knot_In, _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Current_In, _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Next_Knot_In, out T Control1_Position_Out, out T Control2_Position_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			var default_value = default(TWitness);
			var one = 1f;
			var two = 2f;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> previousPoint;
			Previous_Knot_In.GetPoint(out previousPoint);
			T previousPosition;
			previousPoint.GetPosition(out previousPosition);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> currentPoint;
			Current_In.GetPoint(out currentPoint);
			T currentPosition;
			currentPoint.GetPosition(out currentPosition);
			T toCurrent;
			default_value.OperatorMinus(currentPosition, previousPosition, out toCurrent);
			T halfToCurrent;
			default_value.OperatorDivide_Scale(toCurrent, two, out halfToCurrent);
			T firstMidpoint;
			default_value.OperatorPlus(previousPosition, halfToCurrent, out firstMidpoint);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> nextPoint;
			Next_Knot_In.GetPoint(out nextPoint);
			T nextPosition;
			nextPoint.GetPosition(out nextPosition);
			T toNext;
			default_value.OperatorMinus(nextPosition, currentPosition, out toNext);
			T halfToNext;
			default_value.OperatorDivide_Scale(toNext, two, out halfToNext);
			T secondMidpoint;
			default_value.OperatorPlus(currentPosition, halfToNext, out secondMidpoint);
			float nextLength;
			default_value.Length(toNext, out nextLength);
			float previousLength;
			default_value.Length(toCurrent, out previousLength);
			// lengthRatio is next over previous; if the current point sits on the previous one,
			// previousLength is 0 and the float division gives positive infinity, or NaN when the
			// next length is 0 as well.
			var lengthRatio = nextLength / previousLength;
			var ratioPlusOne = lengthRatio + one;
			T midpointSpan;
			default_value.OperatorMinus(secondMidpoint, firstMidpoint, out midpointSpan);
			T scaledSpan;
			// Dividing by ratio plus one keeps the divisor at least 1 for non-negative lengths, so
			// the pivot stays on the stretch between m1 and m2.
			default_value.OperatorDivide_Scale(midpointSpan, ratioPlusOne, out scaledSpan);
			T pivot;
			default_value.OperatorPlus(firstMidpoint, scaledSpan, out pivot);
			T shift;
			default_value.OperatorMinus(currentPosition, pivot, out shift);
			T control2;
			// Both controls receive the same shift, so the line through them keeps the direction
			// of m2 minus m1, which equals half of next minus previous.
			default_value.OperatorPlus(secondMidpoint, shift, out control2);
			T control1;
			default_value.OperatorPlus(firstMidpoint, shift, out control1);
			Control1_Position_Out = control1;
			Control2_Position_Out = control2;
		}

		/// <summary>
		/// Flattens the editable points of all knots into one spread, in knot order, with each
		/// knot's own points in the order GetEditablePoints returns them. The selector runs with
		/// the node context captured at the start made current. UpdateBezierKnots reads its
		/// New_Positions_In spread in groups of three per knot: point, control1, control2.
		/// </summary>
		public static void GetAllEditablePoints<T>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> BezierPoint_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>> Points_Out)
		{
			var nodeContext = VL.Core.NodeContext.Current;
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>> points;
			_VL_Collections_.Collections.Spread._Operations_.Select_Many<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>, _VL_Editors_.Editors.Advanced.EditablePoint_R<T>>(BezierPoint_In, (knot) => { using (nodeContext.MakeCurrent()) { VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>> knotPoints; knot.GetEditablePoints(out knotPoints); return knotPoints; } }, out points);
			Points_Out = points;
		}

		/// <summary>
		/// Splits knots into parallel spreads for drawing. Points, Locked and SelectedPoints get
		/// one entry per knot; Controls, SelectedControls and VisibleControls get two per knot,
		/// control1 then control2. A control counts as selected when it or its knot's point is
		/// selected, and as visible when it is not locked. Worked example: three knots give three
		/// points and six controls, with controls 2k and 2k + 1 belonging to knot k. The knot mode
		/// appears in no output.
		/// </summary>
		public static void SplitBezierPoints<T2, T>(T2 BezierPoints_In, out VL.Lib.Collections.Spread<T> Points_Out, out VL.Lib.Collections.Spread<T> Controls_Out, out VL.Lib.Collections.Spread<bool> Locked_Out, out VL.Lib.Collections.Spread<bool> SelectedPoints_Out, out VL.Lib.Collections.Spread<bool> SelectedControls_Out, out VL.Lib.Collections.Spread<bool> VisibleControls_Out)
			where T2 : System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>
		{
			var points = default(VL.Lib.Collections.Spread<T>);
			var locked = default(VL.Lib.Collections.Spread<bool>);
			var selectedPoints = default(VL.Lib.Collections.Spread<bool>);
			var controls = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<T>();
			var visibleControls = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
			var selectedControls = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
			var pointsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<T>((VL.Lib.Collections.Spread<T>)null, 16);
			var lockedBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>((VL.Lib.Collections.Spread<bool>)null, 16);
			var selectedPointsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>((VL.Lib.Collections.Spread<bool>)null, 16);
			try
			{
				var index = 0;
				using (var enumerator = BezierPoints_In.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
						int mode;
						enumerator.Current.Split(out point, out control1, out control2, out mode);
						T pointPosition;
						point.GetPosition(out pointPosition);
						bool pointSelected;
						point.GetSelected(out pointSelected);
						bool control2Selected;
						control2.GetSelected(out control2Selected);
						var control2Highlighted = control2Selected | pointSelected;
						T control2Position;
						control2.GetPosition(out control2Position);
						T control1Position;
						control1.GetPosition(out control1Position);
						VL.Lib.Collections.Spread<T> controlsWith1;
						// Controls are collected by chained Add calls rather than a builder;
						// adding control1 before control2 puts control1 at even and control2 at
						// odd indices.
						_VL_Collections_.Collections.Spread._Operations_.Add<T>(controls, control1Position, out controlsWith1);
						VL.Lib.Collections.Spread<T> controlsWith2;
						_VL_Collections_.Collections.Spread._Operations_.Add<T>(controlsWith1, control2Position, out controlsWith2);
						bool control1Selected;
						control1.GetSelected(out control1Selected);
						var control1Highlighted = control1Selected | pointSelected;
						VL.Lib.Collections.Spread<bool> selectedWith1;
						_VL_Collections_.Collections.Spread._Operations_.Add<bool>(selectedControls, control1Highlighted, out selectedWith1);
						VL.Lib.Collections.Spread<bool> selectedWith2;
						_VL_Collections_.Collections.Spread._Operations_.Add<bool>(selectedWith1, control2Highlighted, out selectedWith2);
						bool control1Locked;
						control1.GetLocked(out control1Locked);
						// Visibility is just the inverse of the control's lock flag; the point's
						// own lock goes to Locked_Out instead.
						var control1Visible = !control1Locked;
						VL.Lib.Collections.Spread<bool> visibleWith1;
						_VL_Collections_.Collections.Spread._Operations_.Add<bool>(visibleControls, control1Visible, out visibleWith1);
						bool control2Locked;
						control2.GetLocked(out control2Locked);
						var control2Visible = !control2Locked;
						VL.Lib.Collections.Spread<bool> visibleWith2;
						_VL_Collections_.Collections.Spread._Operations_.Add<bool>(visibleWith1, control2Visible, out visibleWith2);
						bool pointLocked;
						point.GetLocked(out pointLocked);
						pointsBuilder.Add(pointPosition);
						lockedBuilder.Add(pointLocked);
						selectedPointsBuilder.Add(pointSelected);
						controls = controlsWith2;
						visibleControls = visibleWith2;
						selectedControls = selectedWith2;
						++index;
					}
				}
			}
			finally
			{
				// The three builders are committed in finally, so the per-knot outputs hold what
				// was added even after an exception; the Add-based spreads need no commit.
				points = pointsBuilder.Commit();
				locked = lockedBuilder.Commit();
				selectedPoints = selectedPointsBuilder.Commit();
			}
			Points_Out = points;
			Controls_Out = controls;
			Locked_Out = locked;
			SelectedPoints_Out = selectedPoints;
			SelectedControls_Out = selectedControls;
			VisibleControls_Out = visibleControls;
		}

		/// <summary>
		/// Mirrors Control2_In through Point_In and sets the result as Input_In's position:
		/// reflected = point - (control - point) = 2 * point - control. Worked example: point (1,1)
		/// and control (3,2) give offset (2,1) and reflected (-1,0). The returned point is Input_In
		/// with the new position, not a copy of Control2_In.
		/// </summary>
		public static void ReflectControl<T, TWitness>(_VL_Editors_.Editors.Advanced.EditablePoint_R<T> Input_In, _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Control2_In, _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Point_In, out _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			var default_value = default(TWitness);
			T pointPosition;
			Point_In.GetPosition(out pointPosition);
			T controlPosition;
			Control2_In.GetPosition(out controlPosition);
			T offset;
			default_value.OperatorMinus(controlPosition, pointPosition, out offset);
			T reflected;
			default_value.OperatorMinus(pointPosition, offset, out reflected);
			Output_Out = Input_In.SetPosition(reflected);
		}

		/// <summary>
		/// Wraps a plain Bezier knot as an editable one and hands out three consecutive ids: the
		/// point gets Next_Id_In, control1 Next_Id_In + 1, control2 Next_Id_In + 2, and Next_Id_Out
		/// is Next_Id_In + 3. Worked example: Next_Id_In 5 gives ids 5, 6 and 7 and returns 8. The
		/// first boolean of each control's Join is true when that control sits exactly on the
		/// point, as compared by OperatorEquals; every other flag starts false and the knot keeps
		/// the input mode.
		/// </summary>
		public static void ToEditableBezierKnot<T, TWitness>(_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> BezierKnot_In, int Next_Id_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> EditableBezierKnot_Out, out int Next_Id_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>
		{
			var default_value = default(TWitness);
			var control1IdOffset = 1;
			var control2IdOffset = 1;
			var nextIdOffset = 1;
			T pointPosition;
			T control1Position;
			T control2Position;
			int mode;
			BezierKnot_In.Split(out pointPosition, out control1Position, out control2Position, out mode);
			var pointDefault = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.CreateDefault<TWitness>();
			var point = pointDefault.Join(pointPosition, false, false, false, false, 0, Next_Id_In);
			var control1Id = Next_Id_In + control1IdOffset;
			var control1Default = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.CreateDefault<TWitness>();
			bool control1AtPoint;
			default_value.OperatorEquals(pointPosition, control1Position, out control1AtPoint);
			var control1 = control1Default.Join(control1Position, control1AtPoint, false, false, false, 0, control1Id);
			var knotDefault = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			var control2Default = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.CreateDefault<TWitness>();
			bool control2AtPoint;
			default_value.OperatorEquals(pointPosition, control2Position, out control2AtPoint);
			var control2Id = control1Id + control2IdOffset;
			var control2 = control2Default.Join(control2Position, control2AtPoint, false, false, false, 0, control2Id);
			var knot = knotDefault.Join(point, control1, control2, mode);
			var nextId = control2Id + nextIdOffset;
			EditableBezierKnot_Out = knot;
			Next_Id_Out = nextId;
		}

		/// <summary>
		/// Reverse of ToEditableBezierKnot for positions only: each editable point is split into
		/// its position, four booleans and two integers, and just the three positions plus the mode
		/// go into the plain Bezier knot. The flags and integers are dropped, so a round trip
		/// through ToEditableBezierKnot issues fresh ids instead of restoring the old ones.
		/// </summary>
		public static void ToBezierKnot<T, TWitness>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> EditableBezierKnot_In, out _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T> BezierKnot_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			int mode;
			EditableBezierKnot_In.Split(out point, out control1, out control2, out mode);
			T pointPosition;
			bool pointFlag1, pointFlag2, pointFlag3, pointFlag4;
			int pointValue1, pointValue2;
			point.Split(out pointPosition, out pointFlag1, out pointFlag2, out pointFlag3, out pointFlag4, out pointValue1, out pointValue2);
			var knotDefault = _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>.CreateDefault<TWitness>();
			T control1Position;
			bool control1Flag1, control1Flag2, control1Flag3, control1Flag4;
			int control1Value1, control1Value2;
			control1.Split(out control1Position, out control1Flag1, out control1Flag2, out control1Flag3, out control1Flag4, out control1Value1, out control1Value2);
			T control2Position;
			bool control2Flag1, control2Flag2, control2Flag3, control2Flag4;
			int control2Value1, control2Value2;
			control2.Split(out control2Position, out control2Flag1, out control2Flag2, out control2Flag3, out control2Flag4, out control2Value1, out control2Value2);
			BezierKnot_Out = knotDefault.Join<TWitness>(pointPosition, control1Position, control2Position, mode);
		}

		/// <summary>
		/// True when Index_In is the first or the last index of Spread_In. Worked example: with
		/// five items, 0 and 4 give true and 1 to 3 give false; with one item, 0 is both first and
		/// last. With an empty spread the last index is -1, so both 0 and -1 report true.
		/// </summary>
		public static void FirstOrLast<T>(VL.Lib.Collections.Spread<T> Spread_In, int Index_In, out bool Output_Out)
		{
			var one = 1;
			var firstIndex = 0;
			int count;
			_VL_Collections_.Collections.Spread._Operations_.Count<T>(Spread_In, out count);
			var lastIndex = count - one;
			var isLast = (Index_In == lastIndex);
			var isFirst = (Index_In == firstIndex);
			Output_Out = isFirst | isLast;
		}

		/// <summary>
		/// Places a control on the side of Point_In opposite to Moving_Control_In. With
		/// Is_Symmetric_In true the result is the exact mirror of the moving control, point -
		/// (moving - point); with it false only the direction is mirrored and the distance is kept
		/// from Input_In, the control's current position. Worked example: point (0,0), input (0,-3)
		/// and moving (2,0) give (-2,0) when symmetric and (-3,0) otherwise.
		/// </summary>
		public static void RotateControlAroundPoint<T, TWitness>(T Input_In, T Point_In, T Moving_Control_In, bool Is_Symmetric_In, out T Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
		{
			var default_value = default(TWitness);
			T inputOffset;
			default_value.OperatorMinus(Input_In, Point_In, out inputOffset);
			T movingOffset;
			default_value.OperatorMinus(Moving_Control_In, Point_In, out movingOffset);
			T movingDirection;
			// When the moving control sits on the point, the offset is the zero vector, and the
			// non-symmetric result then depends on what Normalize returns for it.
			default_value.Normalize(movingOffset, out movingDirection);
			T oppositeDirection;
			default_value.OperatorMinus_Negate(movingDirection, out oppositeDirection);
			float inputLength;
			default_value.Length(inputOffset, out inputLength);
			T keptLengthOffset;
			default_value.OperatorMulitply_Scale(oppositeDirection, inputLength, out keptLengthOffset);
			T mirroredOffset;
			default_value.OperatorMinus_Negate(movingOffset, out mirroredOffset);
			T offset;
			// Switch_Boolean picks mirroredOffset when symmetric and keptLengthOffset otherwise.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<T>(Is_Symmetric_In, keptLengthOffset, mirroredOffset, out offset);
			T output;
			default_value.OperatorPlus(Point_In, offset, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Switches the last knot to smooth mode, but only when the spread has more than one knot;
		/// with zero or one knot the input comes back unchanged. LastOrDefault reads the knot with
		/// a default knot as fallback, and SetSlice receives -1 as the index to write it back.
		/// </summary>
		public static void MakeLastKnotSmooth<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var lastIndex = -1;
			var minimumCount = 1;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> input;
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> lastKnot;
			_VL_Collections_.Collections.Sequence._Operations_.LastOrDefault<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>, _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, out input, out lastKnot);
			var smoothKnot = lastKnot.SetSmoothMode();
			int count;
			_VL_Collections_.Collections.Spread._Operations_.Count<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, out count);
			var hasSeveralKnots = (count > minimumCount);
			var output = Input_In;
			if (hasSeveralKnots)
			{
				_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, smoothKnot, lastIndex, out output);
			}
			Output_Out = output;
		}

		/// <summary>
		/// Same steps as MakeLastKnotSmooth with corner mode instead, and without the count check,
		/// so a single-knot spread is converted too and an empty spread still reaches SetSlice with
		/// the default knot.
		/// </summary>
		public static void MakeLastKnotCorner<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var lastIndex = -1;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> input;
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> lastKnot;
			_VL_Collections_.Collections.Sequence._Operations_.LastOrDefault<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>, _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, out input, out lastKnot);
			var cornerKnot = lastKnot.SetCornerMode();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, cornerKnot, lastIndex, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Sets corner mode on the first knot, read with FirstOrDefault and written back at index
		/// 0. There is no count check, so for an empty spread SetSlice receives the default knot.
		/// </summary>
		public static void MakeFirstKnotCorner<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var firstIndex = 0;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> input;
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> firstKnot;
			_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>, _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, out input, out firstKnot);
			var cornerKnot = firstKnot.SetCornerMode();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, cornerKnot, firstIndex, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Recomputes smooth controls around the place where new knots were appended, starting at
		/// the last knot that existed before. With count knots of which New_Points_Count_In are
		/// new, indices from count - New_Points_Count_In - 1 up to count - 2 are processed in
		/// order, each getting CalculateControls from its neighbours and then smooth mode. The
		/// final knot is never processed. Worked example: count 5 with 2 new processes indices 2
		/// and 3. Spreads of two or fewer knots are returned unchanged.
		/// </summary>
		public static void SmoothAddedPoints<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, int New_Points_Count_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			var minimumCount = 2;
			int count;
			_VL_Collections_.Collections.Spread._Operations_.Count<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, out count);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			if (count > minimumCount)
			{
				var one = 1;
				// If every knot is new, as after Clear_In in AddRemoveBezierKnots, this is -1 and
				// the first iteration reads indices -2, -1 and 0.
				var lastOldPointIndex = count - New_Points_Count_In - one;
				var knots = Input_In;
				for (int counter = 0; counter < New_Points_Count_In; counter++)
				{
					var nextOffset = 1;
					var previousOffset = 1;
					var currentIndex = lastOldPointIndex + counter;
					var nextIndex = currentIndex + nextOffset;
					var nextFallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
					_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> nextKnot;
					// Neighbours are read from knots, which already holds the result of earlier
					// iterations, so each step sees the smoothing done before it.
					_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(knots, nextFallback, nextIndex, out nextKnot);
					var previousFallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
					var previousIndex = currentIndex - previousOffset;
					_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> previousKnot;
					_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(knots, previousFallback, previousIndex, out previousKnot);
					var currentFallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
					_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> currentKnot;
					_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(knots, currentFallback, currentIndex, out currentKnot);
					T control1;
					T control2;
					CalculateControls<T, TWitness>(previousKnot, currentKnot, nextKnot, out control1, out control2);
					// SetSmoothControls runs before SetSmoothMode, so the mode is changed on a
					// knot that already carries the new controls.
					var smoothedKnot = currentKnot.SetSmoothControls(control1, control2).SetSmoothMode();
					VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> updated;
					_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(knots, smoothedKnot, currentIndex, out updated);
					knots = updated;
				}
				output = knots;
			}
			else
			{
				output = Input_In;
			}
			Output_Out = output;
		}

		/// <summary>
		/// Optionally mirrors control1 through the point using control2, then control2 through the
		/// point using control1, unlocking each mirrored control. The second step splits the knot
		/// produced by the first, so with both flags true control2 is mirrored from the already
		/// mirrored control1: 2p - (2p - c2) = c2, which leaves control2 where it was but unlocked.
		/// </summary>
		public static void ReflectControls<T, TWitness>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, bool Reflect_Control1_In, bool Reflect_Control2_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> control1_reflected;
			if (Reflect_Control1_In)
			{
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
				int mode;
				Input_In.Split(out point, out control1, out control2, out mode);
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> reflected;
				// ReflectControl takes the point that receives the new position, then the control
				// to mirror from, then the knot's point.
				ReflectControl<T, TWitness>(control1, control2, point, out reflected);
				var unlocked = reflected.Unlock();
				control1_reflected = Input_In.SetControl1(unlocked);
			}
			else
			{
				control1_reflected = Input_In;
			}
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> control2_reflected;
			if (Reflect_Control2_In)
			{
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
				int mode;
				control1_reflected.Split(out point, out control1, out control2, out mode);
				_VL_Editors_.Editors.Advanced.EditablePoint_R<T> reflected;
				ReflectControl<T, TWitness>(control2, control1, point, out reflected);
				var unlocked = reflected.Unlock();
				control2_reflected = control1_reflected.SetControl2(unlocked);
			}
			else
			{
				control2_reflected = control1_reflected;
			}
			Output_Out = control2_reflected;
		}

		/// <summary>
		/// Puts each selected knot into smooth symmetric mode; knots with nothing selected are
		/// copied as they are. For a selected knot that was not smooth, or that is first or last,
		/// the controls are first recomputed from the neighbours with SmoothControls; then
		/// ReflectControls mirrors control1 when control2 is selected and control2 when control1 or
		/// the point is selected. Every test reads the original knot, while the changes apply to
		/// the copy being built up.
		/// </summary>
		public static void MakeSmoothSymmetricKnot<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>((VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>)null, 16);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			try
			{
				var counter = 0;
				var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
				for (int i = 0; i < knots.Length; i++)
				{
					var knot = knots[i];
					var index = counter;
					bool selected;
					// IsPointOrControlsSelected covers the point and both controls, so selecting
					// one handle is enough to convert its knot.
					knot.IsPointOrControlsSelected(out selected);
					var symmetricKnot = knot;
					if (selected)
					{
						symmetricKnot = knot.SetSmoothSymmetricMode();
					}
					bool isSmooth;
					// isSmooth is read from the knot before SetSmoothSymmetricMode, so it reflects
					// the mode the knot came in with.
					knot.IsSmooth(out isSmooth);
					var notSmooth = !isSmooth;
					bool isFirstOrLast;
					// The index comes from the loop counter, so FirstOrLast and SmoothControls
					// address the same position in Input_In as the knot being processed.
					FirstOrLast<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, index, out isFirstOrLast);
					var needsControls = notSmooth | isFirstOrLast;
					var smoothControls = selected & needsControls;
					var smoothedKnot = symmetricKnot;
					if (smoothControls)
					{
						// Neighbours are taken from Input_In, not from knots already converted in
						// this loop, so each knot's result does not depend on the order of
						// processing.
						SmoothControls<T, TWitness>(symmetricKnot, Input_In, index, out smoothedKnot);
					}
					_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
					_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
					_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
					int mode;
					knot.Split(out point, out control1, out control2, out mode);
					bool control2Selected;
					control2.GetSelected(out control2Selected);
					bool control1Selected;
					control1.GetSelected(out control1Selected);
					bool pointSelected;
					point.GetSelected(out pointSelected);
					// Worked example: with only the point selected, control2 is mirrored from
					// control1; with only control2 selected, control1 is mirrored from control2;
					// with both controls selected, both flags are true and control2 ends where it
					// started after the double mirror.
					var reflectControl2 = control1Selected | pointSelected;
					var reflectedKnot = smoothedKnot;
					if (selected)
					{
						ReflectControls<T, TWitness>(smoothedKnot, control2Selected, reflectControl2, out reflectedKnot);
					}
					builder.Add(reflectedKnot);
					counter++;
				}
			}
			finally
			{
				output = builder.Commit();
			}
			Output_Out = output;
		}

		/// <summary>
		/// Puts each selected knot into smooth mode and, unless it was already symmetric,
		/// recomputes its controls from the neighbours in Input_In with SmoothControls. A knot that
		/// was symmetric is switched to smooth mode without SmoothControls being called. Unselected
		/// knots pass through.
		/// </summary>
		public static void MakeSmoothKnot<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>((VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>)null, 16);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			try
			{
				var counter = 0;
				var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
				for (int i = 0; i < knots.Length; i++)
				{
					var knot = knots[i];
					var index = counter;
					bool selected;
					knot.IsPointOrControlsSelected(out selected);
					var smoothModeKnot = knot;
					if (selected)
					{
						smoothModeKnot = knot.SetSmoothMode();
					}
					bool isSymmetric;
					// The symmetric test reads the original knot, before SetSmoothMode.
					knot.IsSymmetric(out isSymmetric);
					var notSymmetric = !isSymmetric;
					var smoothControls = selected & notSymmetric;
					var smoothedKnot = smoothModeKnot;
					if (smoothControls)
					{
						SmoothControls<T, TWitness>(smoothModeKnot, Input_In, index, out smoothedKnot);
					}
					builder.Add(smoothedKnot);
					counter++;
				}
			}
			finally
			{
				output = builder.Commit();
			}
			Output_Out = output;
		}

		/// <summary>
		/// Puts each selected knot into corner-with-handles mode and then gives it controls. An
		/// inner knot that was a plain corner gets fresh controls halfway to each neighbour through
		/// CreateControlsForCorner, a selected first or last knot gets smooth controls from
		/// SmoothControls, and other selected knots keep their controls. Unselected knots pass
		/// through.
		/// </summary>
		public static void MakeCornerWithHandlesKnot<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
		{
			var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>((VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>)null, 16);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			try
			{
				var counter = 0;
				var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
				for (int i = 0; i < knots.Length; i++)
				{
					var knot = knots[i];
					var index = counter;
					bool selected;
					knot.IsPointOrControlsSelected(out selected);
					var cornerModeKnot = knot;
					if (selected)
					{
						cornerModeKnot = knot.SetCornerWithHandlesMode();
					}
					bool isCorner;
					// IsCorner is asked of the original knot, so the choice depends on the mode
					// before SetCornerWithHandlesMode.
					knot.IsCorner(out isCorner);
					bool isFirstOrLast;
					FirstOrLast<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, index, out isFirstOrLast);
					var isInner = !isFirstOrLast;
					var createControls = selected & isCorner & isInner;
					var withControls = cornerModeKnot;
					if (createControls)
					{
						CreateControlsForCorner<T, TWitness>(cornerModeKnot, Input_In, index, out withControls);
					}
					// createControls excludes first and last knots through isInner, while
					// smoothEnds admits only them, so at most one of the two control steps runs
					// per knot.
					var smoothEnds = selected & isFirstOrLast;
					var result = withControls;
					if (smoothEnds)
					{
						SmoothControls<T, TWitness>(withControls, Input_In, index, out result);
					}
					builder.Add(result);
					counter++;
				}
			}
			finally
			{
				output = builder.Commit();
			}
			Output_Out = output;
		}

		/// <summary>
		/// Turns each selected knot into a plain corner by applying SetCornerMode, then
		/// HideControls, then SelectPoint, in that order on the same knot. Unselected knots are
		/// copied unchanged.
		/// </summary>
		public static void MakeCornerKnot<T>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
		{
			var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>((VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>)null, 16);
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			try
			{
				var counter = 0;
				var knots = VL.Core.CompilerServices.CollectionExtensions.AsSpan(Input_In);
				for (int i = 0; i < knots.Length; i++)
				{
					var knot = knots[i];
					bool selected;
					knot.IsPointOrControlsSelected(out selected);
					var cornerKnot = knot;
					if (selected)
					{
						cornerKnot = knot.SetCornerMode();
					}
					var hiddenControls = cornerKnot;
					if (selected)
					{
						hiddenControls = cornerKnot.HideControls();
					}
					var result = hiddenControls;
					if (selected)
					{
						result = hiddenControls.SelectPoint();
					}
					builder.Add(result);
					counter++;
				}
			}
			finally
			{
				output = builder.Commit();
			}
			Output_Out = output;
		}

		/// <summary>
		/// Rebuilds every knot from a flat spread of editable points, three per knot: knot i takes
		/// entries 3i, 3i + 1 and 3i + 2 as point, control1 and control2. CorrectControlsSelection
		/// first adjusts the point's selection, UpdateKnot applies the new points, UpdateControls
		/// decides whether the knot takes the new controls, and for a smooth knot whose point is
		/// not selected MoveSmoothControls keeps the two controls opposite each other. Worked
		/// example: knot 2 reads entries 6, 7 and 8.
		/// </summary>
		public static void UpdateBezierKnots<T2, T, TWitness>(T2 Input_In, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>> New_Positions_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where T2 : System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
		{
			var output = default(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>);
			var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>((VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>)null, 16);
			try
			{
				var counter = 0;
				using (var enumerator = Input_In.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						var knot = enumerator.Current;
						var index = counter;
						var three = 3;
						var startIndex = index * three;
						VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>> knotPoints;
						// GetSpread takes a start index and a count; if New_Positions_In holds
						// fewer than three entries per knot, what the later knots receive is up to
						// GetSpread.
						_VL_Collections_.Collections.Spread._Operations_.GetSpread<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>>(New_Positions_In, startIndex, three, out knotPoints);
						int mode;
						knot.GetMode(out mode);
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> newPoint;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> newControl1;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> newControl2;
						// The mode goes into CorrectControlsSelection, which lets the controls'
						// selection pass to the point only for knots whose mode is above 1.
						CorrectControlsSelection<T, TWitness>(knotPoints, mode, out newPoint, out newControl1, out newControl2);
						bool isSmooth;
						knot.IsSmooth(out isSmooth);
						bool pointSelected;
						newPoint.GetSelected(out pointSelected);
						var pointNotSelected = !pointSelected;
						// isSmooth comes from the knot as it was before this update, while
						// pointNotSelected comes from the corrected new point.
						var moveSmoothControls = isSmooth & pointNotSelected;
						_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> updatedKnot;
						// UpdateControls reads its lock and mode tests from the knot returned by
						// UpdateKnot, and the point selection from newPoint.
						UpdateControls<T, T>(knot.UpdateKnot<TWitness>(newPoint, newControl1, newControl2), newPoint, newControl1, newControl2, out updatedKnot);
						var result = updatedKnot;
						if (moveSmoothControls)
						{
							// When the point itself is selected the controls are not rotated, and
							// the knot stays as UpdateKnot and UpdateControls left it.
							MoveSmoothControls<T, TWitness>(updatedKnot, newControl1, newControl2, out result);
						}
						builder.Add(result);
						counter++;
					}
				}
			}
			finally
			{
				output = builder.Commit();
			}
			Output_Out = output;
		}

		/// <summary>
		/// Restores the smooth relation on one knot by mirroring one control through the point. If
		/// the point is selected, or control1 is selected and unlocked, control2 is rebuilt as the
		/// mirror of control1; only when that did not happen and control2 is selected and unlocked
		/// is control1 rebuilt as the mirror of control2. Control1 therefore wins when both
		/// controls are selected and movable.
		/// </summary>
		public static void SmoothKnot<T, TWitness>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			int mode;
			Input_In.Split(out point, out control1, out control2, out mode);
			bool pointSelected;
			point.GetSelected(out pointSelected);
			bool control1Selected;
			control1.GetSelected(out control1Selected);
			bool control1Locked;
			control1.GetLocked(out control1Locked);
			var control1Unlocked = !control1Locked;
			var control1Movable = control1Selected & control1Unlocked;
			var reflectControl2 = pointSelected | control1Movable;
			var newControl2 = control2;
			if (reflectControl2)
			{
				// ReflectControl uses the controls from the original Split, so the control1
				// mirrored here is the unchanged one.
				ReflectControl<T, TWitness>(control2, control1, point, out newControl2);
			}
			var withControl2 = Input_In.SetControl2(newControl2);
			var control2NotReflected = !reflectControl2;
			bool control2Selected;
			control2.GetSelected(out control2Selected);
			bool control2Locked;
			control2.GetLocked(out control2Locked);
			var control2Unlocked = !control2Locked;
			var control2Movable = control2Selected & control2Unlocked;
			var reflectControl1 = control2NotReflected & control2Movable;
			var newControl1 = control1;
			if (reflectControl1)
			{
				ReflectControl<T, TWitness>(control1, control2, point, out newControl1);
			}
			Output_Out = withControl2.SetControl1(newControl1);
		}

		/// <summary>
		/// Keeps a smooth knot's controls opposite each other after one of them moved. When the new
		/// control1 is selected, control2 is rotated to the opposite side of the point; otherwise
		/// control2 takes its new position. Control1 is handled the same way against the new
		/// control2. Symmetric knots mirror exactly, other knots keep the length of the control
		/// being rotated. The positions are set on the controls taken from Input_In.
		/// </summary>
		public static void MoveSmoothControls<T, TWitness>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Control1_New_In, _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Control2_New_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus_Negate<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLength<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNormalize<T>
		{
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			int mode;
			Input_In.Split(out point, out control1, out control2, out mode);
			T pointPosition;
			point.GetPosition(out pointPosition);
			T control2Position;
			control2.GetPosition(out control2Position);
			T newControl1Position;
			Control1_New_In.GetPosition(out newControl1Position);
			bool isSymmetric;
			Input_In.IsSymmetric(out isSymmetric);
			T rotatedControl2;
			// The rotated control's length comes from its position in Input_In, before any update,
			// and its direction from the new position of the other control.
			RotateControlAroundPoint<T, TWitness>(control2Position, pointPosition, newControl1Position, isSymmetric, out rotatedControl2);
			bool control1Selected;
			Control1_New_In.GetSelected(out control1Selected);
			T newControl2Position;
			Control2_New_In.GetPosition(out newControl2Position);
			T finalControl2Position;
			// Worked example: point (0,0), old control2 (0,-3) and a selected new control1 at
			// (2,0) move control2 to (-3,0) for a non-symmetric knot and to (-2,0) for a symmetric
			// one.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<T>(control1Selected, newControl2Position, rotatedControl2, out finalControl2Position);
			var movedControl2 = control2.SetPosition(finalControl2Position);
			bool control2Selected;
			Control2_New_In.GetSelected(out control2Selected);
			T control1Position;
			control1.GetPosition(out control1Position);
			T rotatedControl1;
			RotateControlAroundPoint<T, TWitness>(control1Position, pointPosition, newControl2Position, isSymmetric, out rotatedControl1);
			T finalControl1Position;
			// If both new controls are selected, each is rotated against the other's new position,
			// so neither ends at its own new position.
			_CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<T>(control2Selected, newControl1Position, rotatedControl1, out finalControl1Position);
			var movedControl1 = control1.SetPosition(finalControl1Position);
			var withControl1 = Input_In.SetControl1(movedControl1);
			Output_Out = withControl1.SetControl2(movedControl2);
		}

		/// <summary>
		/// True when any of six flags is set: GetHovered or GetKeyHovered on the point or on either
		/// control.
		/// </summary>
		public static void IsSmthHovered<T>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, out bool Result_Out)
		{
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			int mode;
			Input_In.Split(out point, out control1, out control2, out mode);
			bool pointHovered;
			point.GetHovered(out pointHovered);
			bool control1Hovered;
			control1.GetHovered(out control1Hovered);
			bool pointKeyHovered;
			point.GetKeyHovered(out pointKeyHovered);
			bool control1KeyHovered;
			control1.GetKeyHovered(out control1KeyHovered);
			bool control2Hovered;
			control2.GetHovered(out control2Hovered);
			bool control2KeyHovered;
			control2.GetKeyHovered(out control2KeyHovered);
			Result_Out = pointHovered | pointKeyHovered | control1Hovered | control1KeyHovered | control2Hovered | control2KeyHovered;
		}

		/// <summary>
		/// True when the point or either control reports selected; selection modifiers are not
		/// considered.
		/// </summary>
		public static void IsSmthSelected<T>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, out bool Result_Out)
		{
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			int mode;
			Input_In.Split(out point, out control1, out control2, out mode);
			bool pointSelected;
			point.GetSelected(out pointSelected);
			bool control1Selected;
			control1.GetSelected(out control1Selected);
			bool control2Selected;
			control2.GetSelected(out control2Selected);
			Result_Out = pointSelected | control1Selected | control2Selected;
		}

		/// <summary>
		/// Applies SetCornerMode and then HideControls to the first knot and writes it back at
		/// index 0. SplitFirst supplies the knot, with a default knot as fallback for an empty
		/// spread.
		/// </summary>
		public static void SetFirstKnotCorner<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var firstIndex = 0;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> rest;
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> firstKnot;
			_VL_Collections_.Collections.Spread._Operations_.SplitFirst<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, out rest, out firstKnot);
			var cornerKnot = firstKnot.SetCornerMode();
			var hiddenControls = cornerKnot.HideControls();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, hiddenControls, firstIndex, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Counterpart of SetFirstKnotCorner for the last knot: SplitLast supplies it and SetSlice
		/// writes it back with -1 as the index.
		/// </summary>
		public static void SetLastKnotCorner<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Input_In, out VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> Output_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var lastIndex = -1;
			var fallback = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> rest;
			_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> lastKnot;
			_VL_Collections_.Collections.Spread._Operations_.SplitLast<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, fallback, out rest, out lastKnot);
			var cornerKnot = lastKnot.SetCornerMode();
			var hiddenControls = cornerKnot.HideControls();
			VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> output;
			_VL_Collections_.Collections.Spread._Operations_.SetSlice<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>(Input_In, hiddenControls, lastIndex, out output);
			Output_Out = output;
		}

		/// <summary>
		/// Adjusts the point of a knot from its two controls, given as one three-item spread of
		/// point, control1 and control2. Only knots whose mode is above 1 qualify. For those,
		/// selecting both controls also selects the point, and both controls carrying a modifier
		/// above 0 sets the point's modifier to 1. The controls come back unchanged. Worked
		/// example: mode 2 with both controls selected returns the point selected, while mode 1
		/// returns it untouched.
		/// </summary>
		public static void CorrectControlsSelection<T, TWitness>(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>> Spread_of_3_Points_In, int Knot_Mode_In, out _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Point_Out, out _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Control1_Out, out _VL_Editors_.Editors.Advanced.EditablePoint_R<T> Control2_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			var point_index = 0;
			var control1_index = 1;
			var control2_index = 2;
			var cornerMode = 1;
			var selectionModifier = 1;
			var pointFallback = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.CreateDefault<TWitness>();
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>>(Spread_of_3_Points_In, pointFallback, point_index, out point);
			var control1Fallback = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.CreateDefault<TWitness>();
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>>(Spread_of_3_Points_In, control1Fallback, control1_index, out control1);
			int control1Modifier;
			control1.GetSelectionModifier(out control1Modifier);
			var noModifier1 = 0;
			var control1HasModifier = (control1Modifier > noModifier1);
			var control2Fallback = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.CreateDefault<TWitness>();
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Editors_.Editors.Advanced.EditablePoint_R<T>>(Spread_of_3_Points_In, control2Fallback, control2_index, out control2);
			int control2Modifier;
			control2.GetSelectionModifier(out control2Modifier);
			var noModifier2 = 0;
			var control2HasModifier = (control2Modifier > noModifier2);
			var bothHaveModifier = control1HasModifier & control2HasModifier;
			bool control2Selected;
			control2.GetSelected(out control2Selected);
			// cornerMode is 1 here, and NewBezierKnotOnSegment builds knots with mode 2, so knots
			// made by splitting a segment qualify.
			var hasHandles = (Knot_Mode_In > cornerMode);
			bool control1Selected;
			control1.GetSelected(out control1Selected);
			var selectPoint = hasHandles & control1Selected & control2Selected;
			var setModifier = hasHandles & bothHaveModifier;
			var selectedPoint = point;
			if (selectPoint)
			{
				selectedPoint = point.Select();
			}
			var resultPoint = selectedPoint;
			if (setModifier)
			{
				// The modifier written is 1 whatever values the controls' own modifiers have.
				resultPoint = selectedPoint.SetSelectionModifier(selectionModifier);
			}
			Point_Out = resultPoint;
			Control1_Out = control1;
			Control2_Out = control2;
		}

		/// <summary>
		/// Decides whether a knot takes new control points: each control is replaced only when that
		/// control is unlocked, the knot is in corner-with-handles mode and the new point is not
		/// selected; otherwise the control already in Input_In stays. New_Point_In may have a
		/// different type parameter, T2; only its selection is read.
		/// </summary>
		public static void UpdateControls<T, T2>(_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Input_In, _VL_Editors_.Editors.Advanced.EditablePoint_R<T2> New_Point_In, _VL_Editors_.Editors.Advanced.EditablePoint_R<T> New_Control1_In, _VL_Editors_.Editors.Advanced.EditablePoint_R<T> New_Control2_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> Output_Out)
		{
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
			Input_In.GetControl1(out control1);
			bool control1Locked;
			control1.GetLocked(out control1Locked);
			var control1Unlocked = !control1Locked;
			bool isCornerWithHandles;
			Input_In.IsCornerWithHandles(out isCornerWithHandles);
			bool pointSelected;
			New_Point_In.GetSelected(out pointSelected);
			var pointNotSelected = !pointSelected;
			// Worked example: an unlocked control1 on a corner-with-handles knot with the point
			// not selected takes New_Control1_In; lock it, change the mode or select the point and
			// Input_In's control1 stays.
			var updateControl1 = control1Unlocked & isCornerWithHandles & pointNotSelected;
			_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
			Input_In.GetControl2(out control2);
			bool control2Locked;
			control2.GetLocked(out control2Locked);
			var control2Unlocked = !control2Locked;
			var updateControl2 = control2Unlocked & isCornerWithHandles & pointNotSelected;
			var withControl1 = Input_In;
			if (updateControl1)
			{
				withControl1 = Input_In.SetControl1(New_Control1_In);
			}
			var withControl2 = withControl1;
			if (updateControl2)
			{
				withControl2 = withControl1.SetControl2(New_Control2_In);
			}
			Output_Out = withControl2;
		}

		/// <summary>
		/// Serializes knots as JSON lines, one per knot in input order. Each editable point is
		/// reduced to a SerializablePoint, the three are joined into a plain Bezier knot of
		/// SerializablePoints with the knot's mode, and ToJsonAndNewLine renders that knot. The
		/// lines are concatenated with no separator of their own, so what divides one knot from the
		/// next is whatever ToJsonAndNewLine appends.
		/// </summary>
		public static void SerializeEditableBezierKnots<T2, T, TWitness>(T2 Input_In, out string Output_Out)
			where T2 : System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Editors_.Editors.Internal.SerializablePoint_R<T>>
		{
			var lines = default(VL.Lib.Collections.Spread<string>);
			var builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>((VL.Lib.Collections.Spread<string>)null, 16);
			string output;
			try
			{
				var index = 0;
				using (var enumerator = Input_In.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> point;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control1;
						_VL_Editors_.Editors.Advanced.EditablePoint_R<T> control2;
						int mode;
						enumerator.Current.Split(out point, out control1, out control2, out mode);
						_VL_Editors_.Editors.Internal.SerializablePoint_R<T> serializablePoint;
						_VL_Editors_.Editors.Internal._Operations_.ToSerializablePoint<T, TWitness>(point, out serializablePoint);
						var knotDefault = _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<_VL_Editors_.Editors.Internal.SerializablePoint_R<T>>.CreateDefault<TWitness>();
						_VL_Editors_.Editors.Internal.SerializablePoint_R<T> serializableControl1;
						_VL_Editors_.Editors.Internal._Operations_.ToSerializablePoint<T, TWitness>(control1, out serializableControl1);
						_VL_Editors_.Editors.Internal.SerializablePoint_R<T> serializableControl2;
						_VL_Editors_.Editors.Internal._Operations_.ToSerializablePoint<T, TWitness>(control2, out serializableControl2);
						string line;
						// The mode stays an int inside the serialized knot; Join takes it
						// unchanged from the editable knot.
						_VL_Editors_.Editors.Internal._Operations_.ToJsonAndNewLine<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<_VL_Editors_.Editors.Internal.SerializablePoint_R<T>>>(knotDefault.Join<TWitness>(serializablePoint, serializableControl1, serializableControl2, mode), out line);
						builder.Add(line);
						index++;
					}
				}
			}
			finally
			{
				// Commit in finally makes lines hold whatever was added even when enumeration
				// throws; string.Concat then joins them in order, and no knots produce no lines.
				lines = builder.Commit();
			}
			output = string.Concat((System.Collections.Generic.IEnumerable<string>)lines);
			Output_Out = output;
		}

		/// <summary>
		/// Reads a 2D editable knot from XML: Path_In selects an element under Input_In, its Mode
		/// child is parsed as int through the Witness TryParse, and its Point, Control1 and
		/// Control2 children go through ParseEditablePoint2d. The knot is always built from
		/// whatever values the readers returned, and Success_Out is true only if all four reads
		/// succeeded.
		/// </summary>
		public static void ParseEditableBezierKnot2d<T>(T Input_In, string Path_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2> Value_Out, out bool Success_Out)
			where T : System.Xml.Linq.XNode
		{
			var Node_Name_Mode = "Mode";
			var Node_Name_Point = "Point";
			var Node_Name_Control1 = "Control1";
			var Node_Name_Control2 = "Control2";
			var element = System.Xml.XPath.Extensions.XPathSelectElement(Input_In, Path_In);
			int mode;
			bool modeSuccess;
			// XPathSelectElement returns null when Path_In matches nothing; element is passed on
			// as it is, and each reader reports its own success.
			_VL_Xml_.System.XML._Operations_.XPathGetValue<System.Xml.Linq.XElement, int, _Operations_.Witness>(element, Node_Name_Mode, out mode, out modeSuccess);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2> point;
			bool pointSuccess;
			_VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint2d<System.Xml.Linq.XElement>(element, Node_Name_Point, out point, out pointSuccess);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2> control1;
			bool control1Success;
			_VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint2d<System.Xml.Linq.XElement>(element, Node_Name_Control1, out control1, out control1Success);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2> control2;
			bool control2Success;
			_VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint2d<System.Xml.Linq.XElement>(element, Node_Name_Control2, out control2, out control2Success);
			var knot = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>.CreateDefault<_Operations_.Witness>().Join(point, control1, control2, mode);
			var success = pointSuccess & control1Success & control2Success & modeSuccess;
			Value_Out = knot;
			Success_Out = success;
		}

		/// <summary>
		/// Reads a plain 2D Bezier knot. Unlike ParseEditableBezierKnot2d, only the Position child
		/// under each of Point, Control1 and Control2 is read, as a Vector2 through GetVector2D, so
		/// the other fields of those nodes are ignored.
		/// </summary>
		public static void ParseBezierKnot2d<T>(T Input_In, string Path_In, out _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<Stride.Core.Mathematics.Vector2> Value_Out, out bool Success_Out)
			where T : System.Xml.Linq.XNode
		{
			var Node_Name_Mode = "Mode";
			var Node_Name_Point = "Point/Position";
			var Node_Name_Control1 = "Control1/Position";
			var Node_Name_Control2 = "Control2/Position";
			var element = System.Xml.XPath.Extensions.XPathSelectElement(Input_In, Path_In);
			int mode;
			bool modeSuccess;
			_VL_Xml_.System.XML._Operations_.XPathGetValue<System.Xml.Linq.XElement, int, _Operations_.Witness>(element, Node_Name_Mode, out mode, out modeSuccess);
			Stride.Core.Mathematics.Vector2 point;
			bool pointSuccess;
			// The nested XPathSelectElement is called on element itself, so these paths are
			// relative to the element found with Path_In.
			_VL_Editors_.Editors.Internal._Operations_.GetVector2D<System.Xml.Linq.XElement>(System.Xml.XPath.Extensions.XPathSelectElement(element, Node_Name_Point), out point, out pointSuccess);
			Stride.Core.Mathematics.Vector2 control1;
			bool control1Success;
			_VL_Editors_.Editors.Internal._Operations_.GetVector2D<System.Xml.Linq.XElement>(System.Xml.XPath.Extensions.XPathSelectElement(element, Node_Name_Control1), out control1, out control1Success);
			Stride.Core.Mathematics.Vector2 control2;
			bool control2Success;
			_VL_Editors_.Editors.Internal._Operations_.GetVector2D<System.Xml.Linq.XElement>(System.Xml.XPath.Extensions.XPathSelectElement(element, Node_Name_Control2), out control2, out control2Success);
			var knot = _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<Stride.Core.Mathematics.Vector2>.CreateDefault<_Operations_.Witness>().Join<_Operations_.Witness>(point, control1, control2, mode);
			var success = pointSuccess & control1Success & control2Success & modeSuccess;
			Value_Out = knot;
			Success_Out = success;
		}

		/// <summary>
		/// 3D counterpart of ParseBezierKnot2d: same paths and the same success rule, with
		/// GetVector3D producing Vector3 positions.
		/// </summary>
		public static void ParseBezierKnot3d<T>(T Input_In, string Path_In, out _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<Stride.Core.Mathematics.Vector3> Value_Out, out bool Success_Out)
			where T : System.Xml.Linq.XNode
		{
			var Node_Name_Mode = "Mode";
			var Node_Name_Point = "Point/Position";
			var Node_Name_Control1 = "Control1/Position";
			var Node_Name_Control2 = "Control2/Position";
			var element = System.Xml.XPath.Extensions.XPathSelectElement(Input_In, Path_In);
			int mode;
			bool modeSuccess;
			_VL_Xml_.System.XML._Operations_.XPathGetValue<System.Xml.Linq.XElement, int, _Operations_.Witness>(element, Node_Name_Mode, out mode, out modeSuccess);
			Stride.Core.Mathematics.Vector3 point;
			bool pointSuccess;
			_VL_Editors_.Editors.Internal._Operations_.GetVector3D<System.Xml.Linq.XElement>(System.Xml.XPath.Extensions.XPathSelectElement(element, Node_Name_Point), out point, out pointSuccess);
			Stride.Core.Mathematics.Vector3 control1;
			bool control1Success;
			_VL_Editors_.Editors.Internal._Operations_.GetVector3D<System.Xml.Linq.XElement>(System.Xml.XPath.Extensions.XPathSelectElement(element, Node_Name_Control1), out control1, out control1Success);
			Stride.Core.Mathematics.Vector3 control2;
			bool control2Success;
			_VL_Editors_.Editors.Internal._Operations_.GetVector3D<System.Xml.Linq.XElement>(System.Xml.XPath.Extensions.XPathSelectElement(element, Node_Name_Control2), out control2, out control2Success);
			var knot = _VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<Stride.Core.Mathematics.Vector3>.CreateDefault<_Operations_.Witness>().Join<_Operations_.Witness>(point, control1, control2, mode);
			var success = pointSuccess & control1Success & control2Success & modeSuccess;
			Value_Out = knot;
			Success_Out = success;
		}

		/// <summary>
		/// 3D counterpart of ParseEditableBezierKnot2d: the three named children go through
		/// ParseEditablePoint3d, and the knot is built even when some read fails.
		/// </summary>
		public static void ParseEditableBezierKnot3d<T>(T Input_In, string Path_In, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3> Value_Out, out bool Success_Out)
			where T : System.Xml.Linq.XNode
		{
			var Node_Name_Mode = "Mode";
			var Node_Name_Point = "Point";
			var Node_Name_Control1 = "Control1";
			var Node_Name_Control2 = "Control2";
			var element = System.Xml.XPath.Extensions.XPathSelectElement(Input_In, Path_In);
			int mode;
			bool modeSuccess;
			_VL_Xml_.System.XML._Operations_.XPathGetValue<System.Xml.Linq.XElement, int, _Operations_.Witness>(element, Node_Name_Mode, out mode, out modeSuccess);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3> point;
			bool pointSuccess;
			_VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint3d<System.Xml.Linq.XElement>(element, Node_Name_Point, out point, out pointSuccess);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3> control1;
			bool control1Success;
			_VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint3d<System.Xml.Linq.XElement>(element, Node_Name_Control1, out control1, out control1Success);
			_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3> control2;
			bool control2Success;
			_VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint3d<System.Xml.Linq.XElement>(element, Node_Name_Control2, out control2, out control2Success);
			var knot = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>.CreateDefault<_Operations_.Witness>().Join(point, control1, control2, mode);
			var success = pointSuccess & control1Success & control2Success & modeSuccess;
			Value_Out = knot;
			Success_Out = success;
		}

		/// <summary>
		/// Splits Bezier_In at Scalar_In with Slice and builds the new knot from the two halves.
		/// The first half's end becomes the new point, its second control the new control1, and the
		/// second half's first control the new control2. The outer controls go out separately: the
		/// first half's first control for the previous knot's control2, the second half's second
		/// control for the next knot's control1. The knot uses mode 2 with its point selected. Ids:
		/// point Next_Id_In, control1 +1, control2 +2, Next_Id_Out +3; for 10 that gives 10, 11, 12
		/// and 13.
		/// </summary>
		public static void NewBezierKnotOnSegment<T, TWitness>(_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Bezier_In, float Scalar_In, int Next_Id_In, out T Control2PreviousBezierKnot_Out, out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T> EditableBezierKnot_Out, out T Control1NextBezierKnot_Out, out int Next_Id_Out)
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveLerp<T>
		{
			var smoothMode = 2;
			var control1IdOffset = 1;
			var control2IdOffset = 1;
			var nextIdOffset = 1;
			VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> slices;
			_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Slice<T, TWitness>(Bezier_In, Scalar_In, out slices);
			var lastFallback = _VL_Bezier_Cubic_.Math.BezierSegment_R<T>.CreateDefault<TWitness>();
			VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> slicesAfterLast;
			_VL_Bezier_Cubic_.Math.BezierSegment_R<T> secondSegment;
			// LastOrDefault and FirstOrDefault take the two halves from the Slice result, with
			// default segments as fallbacks.
			_VL_Collections_.Collections.Sequence._Operations_.LastOrDefault<VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, _VL_Bezier_Cubic_.Math.BezierSegment_R<T>>(slices, lastFallback, out slicesAfterLast, out secondSegment);
			T secondStart;
			T secondControl1;
			T secondControl2;
			T secondEnd;
			secondSegment.Split(out secondStart, out secondControl1, out secondControl2, out secondEnd);
			var control1Id = Next_Id_In + control1IdOffset;
			var control2Id = control1Id + control2IdOffset;
			// Each new editable point is created under its own sub-context of the current node
			// context, together with its id.
			var newControl2 = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.Create(VL.Core.NodeContext.Current.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "V0drMZH7KM4UlPrzGPktRr", 114162u, typeof(TWitness)), secondControl1, control2Id);
			var firstFallback = _VL_Bezier_Cubic_.Math.BezierSegment_R<T>.CreateDefault<TWitness>();
			VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> slicesAfterFirst;
			_VL_Bezier_Cubic_.Math.BezierSegment_R<T> firstSegment;
			_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>, _VL_Bezier_Cubic_.Math.BezierSegment_R<T>>(slices, firstFallback, out slicesAfterFirst, out firstSegment);
			T firstStart;
			T firstControl1;
			T firstControl2;
			T firstEnd;
			firstSegment.Split(out firstStart, out firstControl1, out firstControl2, out firstEnd);
			var newPoint = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.Create(VL.Core.NodeContext.Current.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "JxibWoyjC1iHj7RWFEC8Ao", 113285u, typeof(TWitness)), firstEnd, Next_Id_In);
			var newControl1 = _VL_Editors_.Editors.Advanced.EditablePoint_R<T>.Create(VL.Core.NodeContext.Current.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "VOoTsjN0gyEZ9anfyryBil", 113403u, typeof(TWitness)), firstControl2, control1Id);
			var knotDefault = _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>.CreateDefault<TWitness>();
			var selectedPoint = newPoint.Select();
			var newKnot = knotDefault.Join(selectedPoint, newControl1, newControl2, smoothMode);
			var nextId = control2Id + nextIdOffset;
			Control2PreviousBezierKnot_Out = firstControl1;
			EditableBezierKnot_Out = newKnot;
			Control1NextBezierKnot_Out = secondControl2;
			Next_Id_Out = nextId;
		}

		/// <summary>
		/// Carries the starting spread for the builder in FindPositionOnSegment's sampling branch.
		/// Like the other If_ classes below, it is a VLObject with a node context and identity, and
		/// its __WITH__ either changes the field in place or returns a copy depending on whether
		/// that context is immutable.
		/// </summary>
		[System.Serializable]
		[VL.Core.Element(TracingId = 66207u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "U4IXlWKEJwLNEMkctBefUS")]
		public class If_26_1<T> : VL.Core.VLObject, System.IDisposable
		{
			/// <summary>
			/// The only state: a spread of plain Bezier knots, null unless one is passed to the
			/// constructor.
			/// </summary>
			[VL.Core.Element(TracingId = 66396u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "TPpQjYDC8ezOsBrPuCPo2b", IsAutoGenerated = true)]
			public VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> __splicer_TPpQjYDC8ezOsBrPuCPo2b;

			public If_26_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> __splicer_TPpQjYDC8ezOsBrPuCPo2b = null) : base(__context__, __identity__)
			{
				this.__splicer_TPpQjYDC8ezOsBrPuCPo2b = __splicer_TPpQjYDC8ezOsBrPuCPo2b;
			}

			/// <summary>
			/// Takes the field's new value from values by the field's name, keeping the current
			/// value when there is none, and forwards it to __WITH__.
			/// </summary>
			protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>>(values, "__splicer_TPpQjYDC8ezOsBrPuCPo2b", ref __splicer_TPpQjYDC8ezOsBrPuCPo2b));
			}

			/// <summary>
			/// Under an immutable context an unchanged field, compared by reference, returns this
			/// and a changed one returns a new instance with the same context and identity; under a
			/// mutable context the field is overwritten and this is returned. Because the
			/// comparison is by reference, an equal but distinct spread still counts as a change.
			/// </summary>
			internal _Operations_.If_26_1<T> __WITH__(VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> __splicer_TPpQjYDC8ezOsBrPuCPo2b)
			{
				if (base.__GetContext__().IsImmutable)
				{
					if ((object)__splicer_TPpQjYDC8ezOsBrPuCPo2b == (object)this.__splicer_TPpQjYDC8ezOsBrPuCPo2b)
					{
						return this;
					}
					return new _Operations_.If_26_1<T>(base.__GetContext__(), base.__GetIdentity__(), __splicer_TPpQjYDC8ezOsBrPuCPo2b);
				}
				this.__splicer_TPpQjYDC8ezOsBrPuCPo2b = __splicer_TPpQjYDC8ezOsBrPuCPo2b;
				return this;
			}

			/// <summary>
			/// Nothing to release; the explicit interface version below only makes the context
			/// current before calling it.
			/// </summary>
			public void Dispose()
			{
			}

			/// <summary>
			/// Disposing through IDisposable makes the object's node context current first, then
			/// runs the public Dispose.
			/// </summary>
			void System.IDisposable.Dispose()
			{
				base.__GetContext__().MakeCurrent();
				Dispose();
			}
		}

		/// <summary>
		/// Carries the starting spread for the deselect builder in InsertKnot's add branch, with
		/// the same __WITH__ and Dispose pattern as If_26_1.
		/// </summary>
		[System.Serializable]
		[VL.Core.Element(TracingId = 67222u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "JDj3AjA0sZJNEAovR2H3xU")]
		public class If_29_1<T> : VL.Core.VLObject, System.IDisposable
		{
			/// <summary>
			/// A static int shared by all instances of one closed generic If_29_1, set to 1 by the
			/// static constructor.
			/// </summary>
			[VL.Core.Element(TracingId = 67262u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "N5cxYCkk9gsL8WVu6GKTXr")]
			public static int __slot_N5cxYCkk9gsL8WVu6GKTXr;

			[VL.Core.Element(TracingId = 68098u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "RJSEqo2v0QoN60aKGWEZ92", IsAutoGenerated = true)]
			public VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_RJSEqo2v0QoN60aKGWEZ92;

			/// <summary>
			/// C# runs this once per closed generic type, before the type is first used.
			/// </summary>
			static If_29_1()
			{
				_Operations_.If_29_1<T>.__slot_N5cxYCkk9gsL8WVu6GKTXr = 1;
			}

			public If_29_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_RJSEqo2v0QoN60aKGWEZ92 = null) : base(__context__, __identity__)
			{
				this.__splicer_RJSEqo2v0QoN60aKGWEZ92 = __splicer_RJSEqo2v0QoN60aKGWEZ92;
			}

			protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>>(values, "__splicer_RJSEqo2v0QoN60aKGWEZ92", ref __splicer_RJSEqo2v0QoN60aKGWEZ92));
			}

			/// <summary>
			/// Same copy-or-overwrite rule as If_26_1.__WITH__, applied to this class's splicer
			/// field.
			/// </summary>
			internal _Operations_.If_29_1<T> __WITH__(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_RJSEqo2v0QoN60aKGWEZ92)
			{
				if (base.__GetContext__().IsImmutable)
				{
					if ((object)__splicer_RJSEqo2v0QoN60aKGWEZ92 == (object)this.__splicer_RJSEqo2v0QoN60aKGWEZ92)
					{
						return this;
					}
					return new _Operations_.If_29_1<T>(base.__GetContext__(), base.__GetIdentity__(), __splicer_RJSEqo2v0QoN60aKGWEZ92);
				}
				this.__splicer_RJSEqo2v0QoN60aKGWEZ92 = __splicer_RJSEqo2v0QoN60aKGWEZ92;
				return this;
			}

			public void Dispose()
			{
			}

			void System.IDisposable.Dispose()
			{
				base.__GetContext__().MakeCurrent();
				Dispose();
			}
		}

		/// <summary>
		/// Carries the starting spread for the knot-conversion builder in InsertKnot's sampling
		/// branch, with the same pattern as If_26_1.
		/// </summary>
		[System.Serializable]
		[VL.Core.Element(TracingId = 68220u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "J5COPC7xMeoOqUHxn1vVzF")]
		public class If_29_2<T> : VL.Core.VLObject, System.IDisposable
		{
			[VL.Core.Element(TracingId = 68404u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PE74IOwhuzCQdCyxcfE4f6", IsAutoGenerated = true)]
			public VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> __splicer_PE74IOwhuzCQdCyxcfE4f6;

			public If_29_2(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> __splicer_PE74IOwhuzCQdCyxcfE4f6 = null) : base(__context__, __identity__)
			{
				this.__splicer_PE74IOwhuzCQdCyxcfE4f6 = __splicer_PE74IOwhuzCQdCyxcfE4f6;
			}

			protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>>>(values, "__splicer_PE74IOwhuzCQdCyxcfE4f6", ref __splicer_PE74IOwhuzCQdCyxcfE4f6));
			}

			internal _Operations_.If_29_2<T> __WITH__(VL.Lib.Collections.Spread<_VL_Bezier_Cubic_.Math.Advanced.BezierKnot_R<T>> __splicer_PE74IOwhuzCQdCyxcfE4f6)
			{
				if (base.__GetContext__().IsImmutable)
				{
					if ((object)__splicer_PE74IOwhuzCQdCyxcfE4f6 == (object)this.__splicer_PE74IOwhuzCQdCyxcfE4f6)
					{
						return this;
					}
					return new _Operations_.If_29_2<T>(base.__GetContext__(), base.__GetIdentity__(), __splicer_PE74IOwhuzCQdCyxcfE4f6);
				}
				this.__splicer_PE74IOwhuzCQdCyxcfE4f6 = __splicer_PE74IOwhuzCQdCyxcfE4f6;
				return this;
			}

			public void Dispose()
			{
			}

			void System.IDisposable.Dispose()
			{
				base.__GetContext__().MakeCurrent();
				Dispose();
			}
		}

		/// <summary>
		/// Used by AddRemoveBezierKnots; unlike the other If_ classes it holds two spreads, one of
		/// knot sequences for the concat input builder and one of knots for the preparation
		/// builder.
		/// </summary>
		[System.Serializable]
		[VL.Core.Element(TracingId = 69277u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Pn1QxMtLkjMNPqJ3tjqT30")]
		public class If_30_1<T> : VL.Core.VLObject, System.IDisposable
		{
			[VL.Core.Element(TracingId = 2116048082u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "UnPBFPjhrbJPunItVKTnPXJEf85ZDTqguNlEjRVy8p8r", IsAutoGenerated = true)]
			public VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>> __pin_group_Input_UnPBFPjhrbJPunItVKTnPX;

			[VL.Core.Element(TracingId = 69413u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Ll4WdyGvksoQMYzBFWXzlH", IsAutoGenerated = true)]
			public VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_Ll4WdyGvksoQMYzBFWXzlH;

			public If_30_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>> __pin_group_Input_UnPBFPjhrbJPunItVKTnPX = null, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_Ll4WdyGvksoQMYzBFWXzlH = null) : base(__context__, __identity__)
			{
				this.__pin_group_Input_UnPBFPjhrbJPunItVKTnPX = __pin_group_Input_UnPBFPjhrbJPunItVKTnPX;
				this.__splicer_Ll4WdyGvksoQMYzBFWXzlH = __splicer_Ll4WdyGvksoQMYzBFWXzlH;
			}

			protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>>>(values, "__pin_group_Input_UnPBFPjhrbJPunItVKTnPX", ref __pin_group_Input_UnPBFPjhrbJPunItVKTnPX), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>>(values, "__splicer_Ll4WdyGvksoQMYzBFWXzlH", ref __splicer_Ll4WdyGvksoQMYzBFWXzlH));
			}

			/// <summary>
			/// Both fields must be reference-equal for an immutable context to return this; a
			/// change to either yields a new instance carrying both values.
			/// </summary>
			internal _Operations_.If_30_1<T> __WITH__(VL.Lib.Collections.Spread<System.Collections.Generic.IEnumerable<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>> __pin_group_Input_UnPBFPjhrbJPunItVKTnPX, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_Ll4WdyGvksoQMYzBFWXzlH)
			{
				if (base.__GetContext__().IsImmutable)
				{
					if ((object)__pin_group_Input_UnPBFPjhrbJPunItVKTnPX == (object)this.__pin_group_Input_UnPBFPjhrbJPunItVKTnPX && (object)__splicer_Ll4WdyGvksoQMYzBFWXzlH == (object)this.__splicer_Ll4WdyGvksoQMYzBFWXzlH)
					{
						return this;
					}
					return new _Operations_.If_30_1<T>(base.__GetContext__(), base.__GetIdentity__(), __pin_group_Input_UnPBFPjhrbJPunItVKTnPX, __splicer_Ll4WdyGvksoQMYzBFWXzlH);
				}
				this.__pin_group_Input_UnPBFPjhrbJPunItVKTnPX = __pin_group_Input_UnPBFPjhrbJPunItVKTnPX;
				this.__splicer_Ll4WdyGvksoQMYzBFWXzlH = __splicer_Ll4WdyGvksoQMYzBFWXzlH;
				return this;
			}

			public void Dispose()
			{
			}

			void System.IDisposable.Dispose()
			{
				base.__GetContext__().MakeCurrent();
				Dispose();
			}
		}

		/// <summary>
		/// Carries the starting spread for the rewrite builder in CorrectSelection, with the same
		/// pattern as If_26_1.
		/// </summary>
		[System.Serializable]
		[VL.Core.Element(TracingId = 77030u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PWcUy3LHz7gPFSMKuWPagI")]
		public class If_36_1<T> : VL.Core.VLObject, System.IDisposable
		{
			[VL.Core.Element(TracingId = 77096u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CusKTEMRGC3NXyy6hOVMbD", IsAutoGenerated = true)]
			public VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_CusKTEMRGC3NXyy6hOVMbD;

			public If_36_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_CusKTEMRGC3NXyy6hOVMbD = null) : base(__context__, __identity__)
			{
				this.__splicer_CusKTEMRGC3NXyy6hOVMbD = __splicer_CusKTEMRGC3NXyy6hOVMbD;
			}

			protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>>>(values, "__splicer_CusKTEMRGC3NXyy6hOVMbD", ref __splicer_CusKTEMRGC3NXyy6hOVMbD));
			}

			internal _Operations_.If_36_1<T> __WITH__(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<T>> __splicer_CusKTEMRGC3NXyy6hOVMbD)
			{
				if (base.__GetContext__().IsImmutable)
				{
					if ((object)__splicer_CusKTEMRGC3NXyy6hOVMbD == (object)this.__splicer_CusKTEMRGC3NXyy6hOVMbD)
					{
						return this;
					}
					return new _Operations_.If_36_1<T>(base.__GetContext__(), base.__GetIdentity__(), __splicer_CusKTEMRGC3NXyy6hOVMbD);
				}
				this.__splicer_CusKTEMRGC3NXyy6hOVMbD = __splicer_CusKTEMRGC3NXyy6hOVMbD;
				return this;
			}

			public void Dispose()
			{
			}

			void System.IDisposable.Dispose()
			{
				base.__GetContext__().MakeCurrent();
				Dispose();
			}
		}

		/// <summary>
		/// Supplies the adaptive operations that the Vector2, Vector3 and int uses in this class
		/// need: defaults for those three types and int parsing for the XML mode reads. Being a
		/// struct without fields, default(Witness) is all a caller needs.
		/// </summary>
		private struct Witness : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveTryParse<int>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector3>
		{
			/// <summary>
			/// The Vector2 default used by ProjectPointsToScreen and the 2D parsers comes from the
			/// 2D Vector2 helper.
			/// </summary>
			public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
			{
				Output_Out = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
			}

			/// <summary>
			/// The int default comes from CreateDefault_Generic rather than from a literal.
			/// </summary>
			public void CreateDefault(out int Output_Out)
			{
				int value;
				_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out value);
				Output_Out = value;
			}

			/// <summary>
			/// Forwards to StringExtensions.TryParse; Success_Out is its return value and Value_Out
			/// whatever it wrote to its out parameter.
			/// </summary>
			public void TryParse(string String_In, out int Value_Out, out bool Success_Out)
			{
				int value;
				var success = VL.Lib.Primitive.StringExtensions.TryParse(String_In, out value);
				Value_Out = value;
				Success_Out = success;
			}

			/// <summary>
			/// The Vector3 default for the 3D parsers comes from the 3D Vector3 helper.
			/// </summary>
			public void CreateDefault(out Stride.Core.Mathematics.Vector3 Output_Out)
			{
				Output_Out = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
			}
		}
	}
}
