/*
 * Builds a one-dimensional cubic Bezier curve from two endpoints with their values and slopes, and
 * samples its value and derivative. It can also wrap any float-keyed sampler with a derivative
 * found by finite differences. `BezierFunction_C.Create` turns the endpoints and slopes into a
 * domain, a span and four control points. `Sample_` and `SampleDerivative_` map an input from that
 * domain into the unit range before evaluating the curve. Arithmetic on the generic types goes
 * through a default-constructed witness struct that supplies the operators. The shared static
 * `Sample` helper does the de Casteljau evaluation for the value path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Mathematics;
using _VL_Bezier_Cubic_Math_ = _VL_Bezier_Cubic_.Math;
using _Animation_Functions_BezierFunction_BezierSegment_Internal_Operations_ = _CoreLibBasics_.Animation.Functions.BezierFunction.BezierSegment.Internal._Operations_;
using _Math_Adaptive_ = _CoreLibBasics_.Math.Adaptive;
using _Math_Ranges_Adaptive_ = _CoreLibBasics_.Math.Ranges.Adaptive;
using _Math_Ranges_Advanced_Adaptive_ = _CoreLibBasics_.Math.Ranges.Advanced.Adaptive;
using _Primitive_Advanced_Adaptive_ = _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _System_Conversion_Adaptive_ = _CoreLibBasics_.System.Conversion.Adaptive;
using _Primitive_Manager_CacheRegion_Internal_ = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_;
using _Mathematics_Ranges_Range__Operations__Internal = _CoreLibBasics_.Math.Ranges.Range._Operations_;


#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace _CoreLibBasics_.Animation.Functions
{
	/// <summary>
	/// Abstract base that exposes the curve through the function-sampler and derivative-sampler
	/// interfaces; every real instance is the nested `Impl`, created through `Create` or
	/// `CreateDefault`.
	/// </summary>
	[global::System.Serializable]
	[VL.Core.ElementAttribute(TracingId=218505, DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="HWDJ58SbBsVPTeGXeB4WfW")]
	public abstract class BezierFunction_C<T, T2> : global::VL.Core.VLObject, global::VL.Lib.Animation.IFunctionSampler<T, T2>, global::VL.Lib.Animation.IFunctionDerivativeSampler<T, T2>, global::System.IDisposable
	{
		/// <summary>
		/// Holds the curve state and carries the witness type, so later samples can do arithmetic
		/// without being given the witness again.
		/// </summary>
		[global::System.Serializable]
		[VL.Core.CompilerServices.PrivateImplAttribute]
		sealed class Impl<TWitness> : BezierFunction_C<T, T2> where TWitness : struct, 
			_Math_Adaptive_.IAdaptiveLerp<T2>, 
			_Math_Ranges_Adaptive_.IAdaptiveUnitRange<T>, 
			_System_Conversion_Adaptive_.IAdaptiveToFloat32<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMinus<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorPlus<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorDivide_Scale<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorMulitply<T>, 
			_Math_Adaptive_.IAdaptiveOne<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMulitply_Scale<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorMinus<T>, 
			_Math_Ranges_Advanced_Adaptive_.IAdaptiveMap_Range<T>
		{
			/// <summary>
			/// Holds the span X1 minus X0 set by `__Create__`; `SampleDerivative_` divides by it to
			/// turn a slope per unit of curve parameter into a slope per unit of input.
			/// </summary>
			[global::VL.Core.ElementAttribute(TracingId=220596, DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="PsgACYRcGWwPdo1Vi0F06z")]
			public T __slot_PsgACYRcGWwPdo1Vi0F06z;
			/// <summary>
			/// Input range whose ends are mapped onto the unit range before the curve is evaluated.
			/// </summary>
			[global::VL.Core.ElementAttribute(TracingId=218915, DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="H0ZGotsKJRuMzzy78QPMAh")]
			public VL.Lib.Mathematics.Range<T> Domain;
			/// <summary>
			/// The four control points: start value, two inner handles, end value.
			/// </summary>
			[global::VL.Core.ElementAttribute(TracingId=218897, DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="M4VTW3bw616MBSCcLOFZuq")]
			public _VL_Bezier_Cubic_Math_.BezierSegment_R<T2> Segment;
			
			/// <summary>
			/// Stores the given values without checking them; the factories pass defaults here and
			/// fill the real state right after.
			/// </summary>
			public Impl
			(
				VL.Core.NodeContext __context__,
				uint __identity__,
				T __slot_PsgACYRcGWwPdo1Vi0F06z = default,
				VL.Lib.Mathematics.Range<T> Domain = default,
				_VL_Bezier_Cubic_Math_.BezierSegment_R<T2> Segment = default
			)
			: base(__context__, __identity__)
			{
				this.__slot_PsgACYRcGWwPdo1Vi0F06z = __slot_PsgACYRcGWwPdo1Vi0F06z;
				this.Domain = Domain;
				this.Segment = Segment;
			}
			/// <summary>
			/// Reads each field from the dictionary by its exact name and falls back to the current
			/// value when the key is absent, then applies the result through `__WITH__`.
			/// </summary>
			protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(
					global::VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "__slot_PsgACYRcGWwPdo1Vi0F06z", ref __slot_PsgACYRcGWwPdo1Vi0F06z), 
					global::VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Mathematics.Range<T>>(values, "Domain", ref Domain), 
					global::VL.Core.CompilationHelper.GetValueOrExisting<_VL_Bezier_Cubic_Math_.BezierSegment_R<T2>>(values, "Segment", ref Segment));
			}
			internal Impl<TWitness> __WITH__(T __slot_PsgACYRcGWwPdo1Vi0F06z, VL.Lib.Mathematics.Range<T> Domain, _VL_Bezier_Cubic_Math_.BezierSegment_R<T2> Segment)
			{
				// In an immutable context the object is never changed; a changed field yields a
				// new instance instead.
				if (__GetContext__().IsImmutable)
				{
					// `T` and the range use default equality, but the segment is compared by
					// reference, so an equal but separate segment still produces a new instance.
					if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(__slot_PsgACYRcGWwPdo1Vi0F06z, this.__slot_PsgACYRcGWwPdo1Vi0F06z) && global::System.Collections.Generic.EqualityComparer<VL.Lib.Mathematics.Range<T>>.Default.Equals(Domain, this.Domain) && (object)Segment == (object)this.Segment)
					return this;
					// The new instance keeps this one's context and identity.
					return new Impl<TWitness>(
						__GetContext__(), 
						__GetIdentity__(), 
						__slot_PsgACYRcGWwPdo1Vi0F06z, 
						Domain, 
						Segment);
				}
				else
				{
					// In a mutable context the fields are overwritten in place and the same object
					// is returned.
					this.__slot_PsgACYRcGWwPdo1Vi0F06z = __slot_PsgACYRcGWwPdo1Vi0F06z;
					this.Domain = Domain;
					this.Segment = Segment;
					return this;
				}
			}
			/// <summary>
			/// Converts endpoint values and slopes into Bezier control points: each inner handle
			/// lies one third of the span along the given slope from its endpoint.
			/// </summary>
			public override BezierFunction_C<T, T2> __Create__<T0>(
				global::VL.Core.NodeContext Node_Context, 
				T X0_In, 
				T2 Value0_In, 
				T2 Derivative0_In, 
				T X1_In, 
				T2 Value1_In, 
				T2 Derivative1_In)
			{
				// Throws `InsufficientExecutionStackException` when the stack is nearly exhausted,
				// rather than letting deep recursion crash the process.
				global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
				
				var witness = default(T0); 
				// Fields are reset first, so if a later step throws, the object holds defaults
				// instead of values from an earlier curve.
				__slot_PsgACYRcGWwPdo1Vi0F06z = default(T); 
				Domain = default(VL.Lib.Mathematics.Range<T>); 
				Segment = null; 
				VL.Lib.Mathematics.Range<T> domain;
				_Mathematics_Ranges_Range__Operations__Internal.Range_Join<T>(X0_In, X1_In, out domain);
				T span;
				// Span in input units; it is kept for the derivative path.
				witness.OperatorMinus(X1_In, X0_In, out span);
				__slot_PsgACYRcGWwPdo1Vi0F06z = span;
				float spanAsFloat;
				witness.ToFloat32(span, out spanAsFloat);
				T2 one;
				witness.One(out one);
				T2 scaledSpan;
				// Lifts the scalar span into a `T2` by scaling the one value, so it can be
				// multiplied with the `T2` slopes component by component.
				witness.OperatorMulitply_Scale(one, spanAsFloat, out scaledSpan);
				T2 handleLength;
				// The third comes from a cubic Bezier's end slope being three times the first
				// handle offset. Example: X0=0, X1=2 gives span 2 and handle length 2/3. With
				// Value0=0 and Derivative0=1.5, control0 = 0 + 1 = 1.
				witness.OperatorDivide_Scale(scaledSpan, 3f, out handleLength);
				T2 handle0;
				witness.OperatorMulitply(handleLength, Derivative0_In, out handle0);
				T2 control0;
				witness.OperatorPlus(Value0_In, handle0, out control0);
				var segment = _VL_Bezier_Cubic_Math_.BezierSegment_R<T2>.CreateDefault<T0>();
				T2 handle1;
				witness.OperatorMulitply(handleLength, Derivative1_In, out handle1);
				T2 control1;
				// The end handle is subtracted so it sits before Value1. Example: Value1=4 and
				// Derivative1=0 give control1 = 4.
				witness.OperatorMinus(Value1_In, handle1, out control1);
				// Stores whatever `Join` returns for the four points in order.
				Segment = segment.Join(Value0_In, control0, control1, Value1_In);
				Domain = domain;
				return this;
			}
			/// <summary>
			/// Evaluates the curve at an input by mapping it from `Domain` into the unit range and
			/// running de Casteljau on that parameter.
			/// </summary>
			public override BezierFunction_C<T, T2> Sample_(
				T Input_In, 
				out T2 Output_Out)
			{
				var witness = default(TWitness); 
				var domain = Domain; 
				var segment = Segment; 
				VL.Lib.Mathematics.Range<T> unitRange;
				witness.UnitRange(out unitRange);
				T position;
				// The position within the domain becomes the curve parameter; how inputs outside
				// the domain map is left to `Map_Range`.
				witness.Map_Range(Input_In, domain, unitRange, out position);
				float scalar;
				witness.ToFloat32(position, out scalar);
				T2 output;
				_Animation_Functions_BezierFunction_BezierSegment_Internal_Operations_.Sample<T2, TWitness>(segment, scalar, out output);
				Output_Out = output; 
				return this;
			}
			/// <summary>
			/// Evaluates the Bezier derivative 3u²(P1−P0) + 6tu(P2−P1) + 3t²(P3−P2), with u = 1 −
			/// t, and then rescales it by the span.
			/// </summary>
			public override BezierFunction_C<T, T2> SampleDerivative_(
				T Input_In, 
				out T2 Derivative_Out)
			{
				var witness = default(TWitness); 
				var domain = Domain; 
				var segment = Segment; 
				var span = __slot_PsgACYRcGWwPdo1Vi0F06z; 
				VL.Lib.Mathematics.Range<T> unitRange;
				witness.UnitRange(out unitRange);
				T t;
				witness.Map_Range(Input_In, domain, unitRange, out t);
				T tSquared;
				// Squares are formed in `T` and only then converted to float for scaling the `T2`
				// differences.
				witness.OperatorMulitply(t, t, out tSquared);
				float tSquaredAsFloat;
				witness.ToFloat32(tSquared, out tSquaredAsFloat);
				T2 p0, p1, p2, p3;
				// Unpacks the four control points in curve order.
				segment.Split(out p0, out p1, out p2, out p3);
				T2 lastDelta;
				witness.OperatorMinus(p3, p2, out lastDelta);
				T2 lastTerm;
				witness.OperatorMulitply_Scale(lastDelta, tSquaredAsFloat, out lastTerm);
				// Last term, 3t²(P3−P2).
				witness.OperatorMulitply_Scale(lastTerm, 3f, out lastTerm);
				T2 firstDelta;
				witness.OperatorMinus(p1, p0, out firstDelta);
				T2 middleDelta;
				witness.OperatorMinus(p2, p1, out middleDelta);
				float tAsFloat;
				witness.ToFloat32(t, out tAsFloat);
				T one;
				witness.One(out one);
				T u;
				// u is the complementary parameter; at t = 0 only the first term remains and at t
				// = 1 only the last.
				witness.OperatorMinus(one, t, out u);
				float uAsFloat;
				witness.ToFloat32(u, out uAsFloat);
				T2 middleTerm;
				witness.OperatorMulitply_Scale(middleDelta, tAsFloat, out middleTerm);
				witness.OperatorMulitply_Scale(middleTerm, uAsFloat, out middleTerm);
				// Middle term, 6tu(P2−P1).
				witness.OperatorMulitply_Scale(middleTerm, 6f, out middleTerm);
				T uSquared;
				witness.OperatorMulitply(u, u, out uSquared);
				float uSquaredAsFloat;
				witness.ToFloat32(uSquared, out uSquaredAsFloat);
				T2 firstTerm;
				witness.OperatorMulitply_Scale(firstDelta, uSquaredAsFloat, out firstTerm);
				// First term, 3u²(P1−P0).
				witness.OperatorMulitply_Scale(firstTerm, 3f, out firstTerm);
				T2 sum;
				witness.OperatorPlus(firstTerm, middleTerm, out sum);
				witness.OperatorPlus(sum, lastTerm, out sum);
				float spanAsFloat;
				witness.ToFloat32(span, out spanAsFloat);
				T2 derivative;
				// Chain rule: the parameter moves 1/span per input unit. With points 0, 1, 4, 4
				// and span 2, t=0 gives 3·1/2 = 1.5, which is the Derivative0 given at creation.
				// t=0.5 gives (0.75+4.5+0)/2 = 2.625.
				witness.OperatorDivide_Scale(sum, spanAsFloat, out derivative);
				Derivative_Out = derivative; 
				return this;
			}
			/// <summary>
			/// Reports the stored domain without changing anything.
			/// </summary>
			public override BezierFunction_C<T, T2> GetDomain(
				out VL.Lib.Mathematics.Range<T> Output_Out)
			{
				var Var_1_n7 = Domain; 
				Output_Out = Var_1_n7; 
				return this;
			}
			/// <summary>
			/// Gives a placeholder curve: the span, domain and segment all come from the witness's
			/// or type's own defaults, not from endpoints.
			/// </summary>
			public override BezierFunction_C<T, T2> __CreateDefault__<T0>()
			{
				var witness = default(T0); 
				__slot_PsgACYRcGWwPdo1Vi0F06z = default(T); 
				Domain = default(VL.Lib.Mathematics.Range<T>); 
				Segment = null; 
				T span;
				// The span is the witness's default `T` and is not derived from the default
				// domain.
				witness.CreateDefault(out span);
				__slot_PsgACYRcGWwPdo1Vi0F06z = span; 
				var domain = _Mathematics_Ranges_Range__Operations__Internal.CreateDefault_H<T, T0>(); 
				Domain = domain; 
				var segment = _VL_Bezier_Cubic_Math_.BezierSegment_R<T2>.CreateDefault<T0>(); 
				Segment = segment; 
				return this;
			}
			/// <summary>
			/// Holds no resources of its own, so there is nothing to release.
			/// </summary>
			public override void Dispose( )
			{
			}
		} // class Impl
		
		public BezierFunction_C(
			global::VL.Core.NodeContext context,
			uint identity) : 
				base(context, identity)
		{
		}
		
		/// <summary>
		/// Builds a curve from endpoint values and slopes at X0 and X1.
		/// </summary>
		[VL.Core.CompilerServices.CreateNewAttribute]public static BezierFunction_C<T, T2> Create<TWitness>(
			VL.Core.NodeContext Node_Context, 
			T X0_In, 
			T2 Value0_In, 
			T2 Derivative0_In, 
			T X1_In, 
			T2 Value1_In, 
			T2 Derivative1_In) where TWitness : struct,
				_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<T2>, 
				_Math_Adaptive_.IAdaptiveLerp<T2>, 
				_Math_Ranges_Adaptive_.IAdaptiveUnitRange<T>, 
				_Math_Adaptive_.IAdaptiveOperatorMulitply<T2>, 
				_System_Conversion_Adaptive_.IAdaptiveToFloat32<T>, 
				_Math_Adaptive_.IAdaptiveOperatorMinus<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorPlus<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorDivide_Scale<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorMulitply<T>, 
				_Math_Adaptive_.IAdaptiveOne<T>, 
				_Math_Adaptive_.IAdaptiveOperatorMulitply_Scale<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorMinus<T>, 
				_Math_Adaptive_.IAdaptiveOne<T2>, 
				_Math_Ranges_Advanced_Adaptive_.IAdaptiveMap_Range<T>
		{
			// The context is made mutable so the fresh instance can be filled in place by
			// `__Create__`.
			Node_Context = Node_Context.WithIsImmutable(false);
			
			// A blank `Impl` is built first, and `__Create__` then fills it and returns that same
			// object.
			return new BezierFunction_C<T, T2>.Impl<TWitness>(
				Node_Context, 
				VL.Core.VLObject.NewIdentity(), 
				default(T),
				default(VL.Lib.Mathematics.Range<T>),
				default(_VL_Bezier_Cubic_Math_.BezierSegment_R<T2>))
				.__Create__<TWitness>(
					Node_Context, 
					X0_In, 
					Value0_In, 
					Derivative0_In, 
					X1_In, 
					Value1_In, 
					Derivative1_In);
		}
		
		/// <summary>
		/// Builds a placeholder curve in a mutable copy of the current node context.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefaultAttribute]public static BezierFunction_C<T, T2> CreateDefault<TWitness>() where TWitness : struct,
			_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<T2>, 
			_Math_Adaptive_.IAdaptiveLerp<T2>, 
			_Math_Ranges_Adaptive_.IAdaptiveUnitRange<T>, 
			_System_Conversion_Adaptive_.IAdaptiveToFloat32<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMinus<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorPlus<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorDivide_Scale<T2>, 
			_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMulitply<T>, 
			_Math_Adaptive_.IAdaptiveOne<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMulitply_Scale<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorMinus<T>, 
			_Math_Ranges_Advanced_Adaptive_.IAdaptiveMap_Range<T>
		{
			return new BezierFunction_C<T, T2>.Impl<TWitness>(
				VL.Core.NodeContext.Current.WithIsImmutable(false), 
				VL.Core.VLObject.NewIdentity(), 
				default(T),
				default(VL.Lib.Mathematics.Range<T>),
				default(_VL_Bezier_Cubic_Math_.BezierSegment_R<T2>))
				.__CreateDefault__<TWitness>();
		}
		/// <summary>
		/// Implemented only by `Impl`; the base factories call these members on a fresh instance.
		/// </summary>
		public abstract BezierFunction_C<T, T2> __Create__<TWitness>(
			VL.Core.NodeContext Node_Context, 
			T X0_In, 
			T2 Value0_In, 
			T2 Derivative0_In, 
			T X1_In, 
			T2 Value1_In, 
			T2 Derivative1_In) where TWitness : struct,
				_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<T2>, 
				_Math_Adaptive_.IAdaptiveLerp<T2>, 
				_Math_Ranges_Adaptive_.IAdaptiveUnitRange<T>, 
				_Math_Adaptive_.IAdaptiveOperatorMulitply<T2>, 
				_System_Conversion_Adaptive_.IAdaptiveToFloat32<T>, 
				_Math_Adaptive_.IAdaptiveOperatorMinus<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorPlus<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorDivide_Scale<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorMulitply<T>, 
				_Math_Adaptive_.IAdaptiveOne<T>, 
				_Math_Adaptive_.IAdaptiveOperatorMulitply_Scale<T2>, 
				_Math_Adaptive_.IAdaptiveOperatorMinus<T>, 
				_Math_Adaptive_.IAdaptiveOne<T2>, 
				_Math_Ranges_Advanced_Adaptive_.IAdaptiveMap_Range<T>;
		public abstract BezierFunction_C<T, T2> Sample_(
			T Input_In, 
			out T2 Output_Out);
		public abstract BezierFunction_C<T, T2> SampleDerivative_(
			T Input_In, 
			out T2 Derivative_Out);
		public abstract BezierFunction_C<T, T2> GetDomain(
			out VL.Lib.Mathematics.Range<T> Output_Out);
		public abstract BezierFunction_C<T, T2> __CreateDefault__<TWitness>() where TWitness : struct,
			_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<T2>, 
			_Math_Adaptive_.IAdaptiveLerp<T2>, 
			_Math_Ranges_Adaptive_.IAdaptiveUnitRange<T>, 
			_System_Conversion_Adaptive_.IAdaptiveToFloat32<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMinus<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorPlus<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorDivide_Scale<T2>, 
			_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMulitply<T>, 
			_Math_Adaptive_.IAdaptiveOne<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMulitply_Scale<T2>, 
			_Math_Adaptive_.IAdaptiveOperatorMinus<T>, 
			_Math_Ranges_Advanced_Adaptive_.IAdaptiveMap_Range<T>;

		/// <summary>
		/// Sample
		/// </summary>
		void global::VL.Lib.Animation.IFunctionSampler<T, T2>.Sample(T input, out T2 output)
		{
			// The node context is made current before sampling, so code that reads the current
			// context sees this object's context.
			__GetContext__().MakeCurrent();
			Sample_(input, out output);
		}

		/// <summary>
		/// SampleDerivative
		/// </summary>
		void global::VL.Lib.Animation.IFunctionDerivativeSampler<T, T2>.SampleDerivative(T input, out T2 derivative)
		{
			__GetContext__().MakeCurrent();
			SampleDerivative_(input, out derivative);
		}
		void global::System.IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}

		/// <summary>
		/// Called from the explicit `IDisposable.Dispose` after the context is made current.
		/// </summary>
		public abstract void Dispose();
	}
	
	/// <summary>
	/// Node that adds a forward-difference derivative to a float-keyed sampler and caches the
	/// wrapper for as long as the function and the step stay the same.
	/// </summary>
	[global::System.Serializable]
	[VL.Core.ElementAttribute(TracingId=223758, DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="MkpcguTCVjTNPIC3MRFuju")]
	public class NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T> : global::VL.Core.VLObject, global::System.IDisposable where T3 : VL.Lib.Animation.IFunctionSampler<float, T>
	{
		
		/// <summary>
		/// Cache keyed on the (function, delta) pair; its output is the wrapped function with the
		/// added derivative.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId=223795, DocumentId="Of1O6bGyfkeP2GcHemIYTM", PersistentId="M4fXSOYq2QmLvQP3ypJmrq", IsManaged=true, IsAutoGenerated=true)]
		public VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T3, float>, global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>> __cache_M4fXSOYq2QmLvQP3ypJmrq;
		
		/// <summary>
		/// Stores the cache as given; `__Create__` or `__CreateDefault__` then replaces it with a
		/// fresh one.
		/// </summary>
		public NumericDerivative_MkpcguTCVjTNPIC3MRFuju(
			VL.Core.NodeContext __context__,
			uint __identity__,
			VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T3, float>, global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>> __cache_M4fXSOYq2QmLvQP3ypJmrq = default
		)
			: base(__context__, __identity__)
		{
			this.__cache_M4fXSOYq2QmLvQP3ypJmrq = __cache_M4fXSOYq2QmLvQP3ypJmrq;
		}
		protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(
				global::VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T3, float>, global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>>>(values, "__cache_M4fXSOYq2QmLvQP3ypJmrq", ref __cache_M4fXSOYq2QmLvQP3ypJmrq));
		}
		internal NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T> __WITH__(VL.Lib.Primitive.CacheRegion.Manager<global::System.ValueTuple<T3, float>, global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>> __cache_M4fXSOYq2QmLvQP3ypJmrq)
		{
			// Same rule as the curve: an immutable context returns a new instance when the cache
			// differs, and a mutable one overwrites in place.
			if (__GetContext__().IsImmutable)
			{
				// Compared by reference only.
				if ((object)__cache_M4fXSOYq2QmLvQP3ypJmrq == (object)this.__cache_M4fXSOYq2QmLvQP3ypJmrq)
				return this;
				return new NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T>(
					__GetContext__(), 
					__GetIdentity__(), 
					__cache_M4fXSOYq2QmLvQP3ypJmrq);
			}
			else
			{
				this.__cache_M4fXSOYq2QmLvQP3ypJmrq = __cache_M4fXSOYq2QmLvQP3ypJmrq;
				return this;
			}
		}
		/// <summary>
		/// Builds the node and then installs an empty cache manager through `__Create__`.
		/// </summary>
		[VL.Core.CompilerServices.CreateNewAttribute()]
		public static NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T> Create<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>>
		{
			var c = new NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T>(Node_Context, VL.Core.VLObject.NewIdentity(), default);
			return c.__Create__<TWitness>(Node_Context);
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where TWitness : struct, _Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>>
		{
			// Guards against running out of stack before building the cache.
			global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			
			var CreateDefault_0_n7 = _Primitive_Manager_CacheRegion_Internal_.CreateDefault<global::System.ValueTuple<T3, float>, global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>, TWitness>(); 
			return __WITH__(CreateDefault_0_n7);
		}

		/// <summary>
		/// Update all outputs
		/// </summary>
		public NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T> Update<TWitness>(T3 Function_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.001", false)]  float Delta_In, out VL.Lib.Animation.IFunctionAndDerivativeSampler<float, T> Output_Out) where TWitness : struct,
			_Math_Adaptive_.IAdaptiveOperatorDivide_Scale<T>, 
			_Math_Adaptive_.IAdaptiveOperatorMinus<T>
		{
			var witness = default(TWitness); 
			// Three interface references to the same function are taken; the lambda below captures
			// two of them.
			var shiftedSampler = (VL.Lib.Animation.IFunctionSampler<float, T>)Function_In; 
			var cache = __cache_M4fXSOYq2QmLvQP3ypJmrq;
			// The cache key is this pair, so a new function or a new delta triggers a rebuild.
			var inputs = new global::System.ValueTuple<T3, float>(Function_In, Delta_In);
			// When nothing changed, the previously cached wrapper is returned unchanged.
			var outputs = cache.Outputs; 
			if (cache.InputsChanged(inputs)) 
			{ 
				// Reuses the cache's state object or creates one, and passes it back into the
				// cache's update.
				object state = cache.State; 
				if (state == null) 
					state = new object();
				var function = (VL.Lib.Animation.IFunctionSampler<float, T>)Function_In;
				var baseSampler = (VL.Lib.Animation.IFunctionSampler<float, T>)Function_In;
				// The wrapper samples values from the function itself and gets derivatives from
				// the lambda, which captures this call's delta and witness.
				outputs = global::System.ValueTuple.Create(new VL.Lib.Animation.FunctionWithAddedDerivative<float, T>(function, new global::System.Func<float, T>((float Arg_In) =>
				{ 
					// The subscription makes this node's context current only while sampling, and
					// releases it when the block ends.
					using (VL.Core.NodeContext.CurrentSubscription subscription = this.__GetContext__().MakeCurrent()) 
					{ 
						// Forward difference (f(x+Δ) − f(x)) / Δ. Example: f(x)=x², x=1, Δ=0.001
						// gives (1.002001 − 1)/0.001 = 2.001.
						var shiftedInput = Arg_In + Delta_In; 
						T shiftedValue;
						shiftedSampler.Sample(shiftedInput, out shiftedValue); 
						T value;
						baseSampler.Sample(Arg_In, out value); 
						T difference;
						witness.OperatorMinus(shiftedValue, value, out difference); 
						T derivative;
						witness.OperatorDivide_Scale(difference, Delta_In, out derivative); 
						return derivative; 
					} 
				}))); 
				// The cache stores the new wrapper and the returned cache replaces the local copy.
				cache = cache.Update(inputs, this.__GetContext__().IsImmutable, false, state, outputs); 
			} 
			else 
			{ 
				// The unchanged path still informs the cache of the current inputs; its return
				// value is not used.
				cache.Update(inputs, this.__GetContext__().IsImmutable, false); 
			} 
			Output_Out = outputs.Item1; 
			// Stores the cache through `__WITH__`, which yields a new node in immutable contexts.
			return __WITH__(cache);
		}

		/// <summary>
		/// Constructor used in auto-generated code for element defaults.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T> CreateDefault<TWitness>() where TWitness : struct, _Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>>
		{
			// Unlike the curve's default factory, this keeps the current context as it is rather
			// than forcing it mutable.
			return new NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default)
				.__CreateDefault__<TWitness>();
		}

		/// <summary>
		/// Constructor used in auto-generated code for element defaults.
		/// </summary>
		public NumericDerivative_MkpcguTCVjTNPIC3MRFuju<T3, T> __CreateDefault__<TWitness>() where TWitness : struct, _Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>>
		{
			var CreateDefault_0_n7 = _Primitive_Manager_CacheRegion_Internal_.CreateDefault<global::System.ValueTuple<T3, float>, global::System.ValueTuple<VL.Lib.Animation.FunctionWithAddedDerivative<float, T>>, TWitness>(); 
			return __WITH__(CreateDefault_0_n7);
		}

		/// <summary>
		/// Disposes the node.
		/// </summary>
		public void Dispose()
		{
			// Releases the cache manager through the helper.
			global::VL.Core.CompilationHelper.SafeDispose(__cache_M4fXSOYq2QmLvQP3ypJmrq);
		}
		void global::System.IDisposable.Dispose()
		{
			// Makes this node's context current before disposing.
			__GetContext__().MakeCurrent();
			Dispose();
		}
	}
}

#pragma warning restore 108 // new keyword hiding
#pragma warning restore 114 // new keyword hiding
namespace _CoreLibBasics_.Animation.Functions.BezierFunction.BezierSegment.Internal
{
	/// <summary>
	/// Shared helper that evaluates a cubic segment at a float parameter.
	/// </summary>
	[VL.Core.ElementAttribute(TracingId=79152, DocumentId="Of1O6bGyfkeP2GcHemIYTM")]
	
	public static 
	class _Operations_
	{
		/// <summary>
		/// Uses de Casteljau: the four points are lerped pairwise, then the three results, then the
		/// two, using only the witness's `Lerp`.
		/// </summary>
		public static void Sample<T, TWitness>(
			_VL_Bezier_Cubic_Math_.BezierSegment_R<T> Input_In, 
			float Scalar_In, 
			out T Output_Out) where TWitness : struct,
				_Math_Adaptive_.IAdaptiveLerp<T>
		{
			var witness = default(TWitness); 
			T p0, p1, p2, p3;
			Input_In.Split(out p0, out p1, out p2, out p3); 
			T p01;
			witness.Lerp(p0, p1, Scalar_In, out p01); 
			T p12;
			witness.Lerp(p1, p2, Scalar_In, out p12); 
			T p23;
			// First level: points along each of the three control edges.
			witness.Lerp(p2, p3, Scalar_In, out p23); 
			T p123;
			witness.Lerp(p12, p23, Scalar_In, out p123); 
			T p012;
			// Second level, from the three first-level points.
			witness.Lerp(p01, p12, Scalar_In, out p012); 
			T result;
			// Final lerp gives the curve point. Example: points 0, 1, 4, 4 at 0.5 give 0.5, 2.5,
			// 4, then 1.5 and 3.25, then 2.375.
			witness.Lerp(p012, p123, Scalar_In, out result); 
			Output_Out = result; 
		}
	}
}
