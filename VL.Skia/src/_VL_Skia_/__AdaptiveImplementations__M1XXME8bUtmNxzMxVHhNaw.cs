/*
 * Supplies concrete versions of generic adaptive operations for the types the Skia code works
 * with: defaults, arithmetic, comparisons, min/max, clamping and conversions for float, int,
 * double and Vector2, plus defaults for Skia, reactive, IO and UI types. Each method gets its
 * value from a single call or static member elsewhere, receives it into a local and copies it to
 * its out parameter. The struct declares no fields, so every instance, including a default one,
 * behaves the same. Clamp_UnitRange and the int and double Min and Max go through generic routines
 * with this struct as their implementation type argument, so those routines can reach the other
 * methods declared here through its interfaces.
 */
namespace _VL_Skia_
{
	/// <summary>
	/// Each implemented interface binds one operation to one concrete type, and the matching method
	/// name is overloaded per type. For example, CreateDefault exists for many output types and
	/// OperatorMinus for float, Vector2, int and double. Overload resolution on the argument or
	/// out-parameter type picks the right method.
	/// </summary>
	public struct __AdaptiveImplementations__M1XXME8bUtmNxzMxVHhNaw : global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<object>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Skia_.Graphics.Skia.SkiaPaintLessFrequentlyUsed_R>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<SkiaSharp.SKPaintStyle>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Skia_.Graphics.Skia.FinePrint_R>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Lib.Mathematics.RectangleAnchor>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>,
	 global::_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp_UnitRange<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<float>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Nullable<Stride.Core.Mathematics.RectangleF>>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Lib.Mathematics.SizeMode>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::SkiaSharp.SKPicture>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.RectangleF>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::SkiaSharp.SKImage>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<int>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::SkiaSharp.SKTypefaceStyle>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<int>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<string>>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Skia.CallerInfo>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IObservable<bool>>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMin<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMax<int>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Skia_.Graphics.Skia.IO.ImageReader_Async.ImageLoadTask_C>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Reactive.Concurrency.IScheduler>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IObservable<global::VL.Lib.IO.Path>>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<float>,
	 global::_CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToInt32<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<float>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveLength<float>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMin<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveMax<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<double>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveFracSawtooth_Float<float>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Skia.ILayer>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<SkiaSharp.SKImage>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IO.Stream>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLessThan<int>,
	 global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreaterThan<int>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IO.FileStream>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Net.WebClient>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IObservable<global::System.Drawing.Rectangle>>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Windows.Forms.FormClosingEventArgs>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Reactive.Subjects.BehaviorSubject<System.Drawing.Rectangle>>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IObservable<global::VL.Lib.IO.Notifications.KeyNotification>>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.IObservable<global::VL.Lib.IO.Notifications.KeyCodeNotification>>,
	 global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Lib.Basics.Video.VideoFrame>
	{
		// The bool default comes from the generic CreateDefault_Generic helper, which fills the
		// local through its out parameter. The same helper also serves several other value and
		// reference types below.
		public void CreateDefault(out bool Output_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out @as);
			Output_Out = @as;
		}
		
		// The object default comes from the Object operations' parameterless CreateDefault rather
		// than from the generic helper.
		public void CreateDefault(out object Output_Out)
		{
			object @as = global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// Both Skia record defaults, this one and FinePrint_R below, come from the record type's
		// own static CreateDefault.
		public void CreateDefault(out global::_VL_Skia_.Graphics.Skia.SkiaPaintLessFrequentlyUsed_R Output_Out)
		{
			global::_VL_Skia_.Graphics.Skia.SkiaPaintLessFrequentlyUsed_R @as = global::_VL_Skia_.Graphics.Skia.SkiaPaintLessFrequentlyUsed_R.CreateDefault();
			Output_Out = @as;
		}
		
		// SKPaintStyle is a SkiaSharp enum, and its default is produced by the generic helper.
		public void CreateDefault(out global::SkiaSharp.SKPaintStyle Output_Out)
		{
			global::SkiaSharp.SKPaintStyle @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::SkiaSharp.SKPaintStyle>(out @as);
			Output_Out = @as;
		}
		
		// This forwards to FinePrint_R's static CreateDefault, matching the paint record above.
		public void CreateDefault(out global::_VL_Skia_.Graphics.Skia.FinePrint_R Output_Out)
		{
			global::_VL_Skia_.Graphics.Skia.FinePrint_R @as = global::_VL_Skia_.Graphics.Skia.FinePrint_R.CreateDefault();
			Output_Out = @as;
		}
		
		// This is a float greater comparison. Like every comparison here, it writes its bool to
		// Result_Out instead of returning it.
		public void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The RectangleAnchor default comes from the 2D RectangleAnchor operations, not from the
		// generic helper.
		public void CreateDefault(out global::VL.Lib.Mathematics.RectangleAnchor Output_Out)
		{
			global::VL.Lib.Mathematics.RectangleAnchor @as = global::_CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// Float addition is forwarded to the Float32 operations. The float multiply, divide and
		// minus methods that follow have the same shape: two inputs and one out result.
		public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// This implements the interface member OperatorMulitply by calling the Float32 routine
		// OperatorMultiply. Renaming the method here would stop it satisfying
		// IAdaptiveOperatorMulitply<float>.
		public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// Float division is passed straight through with no check on Input_2_In here, so a zero
		// divisor yields whatever the Float32 routine returns.
		public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// Float subtraction hands both operands to Float32 in the order they arrive.
		public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// The unit-range clamp goes through the generic Clamp_UnitRange with this struct as its
		// implementation type, so the generic code resolves the float operations it needs through
		// this struct's interfaces. Changing those float methods can therefore change this clamp's
		// result.
		public void Clamp_UnitRange(float Input_In, out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_UnitRange<float, _VL_Skia_.__AdaptiveImplementations__M1XXME8bUtmNxzMxVHhNaw>(Input_In, out @as);
			Output_Out = @as;
		}
		
		// This is a float less comparison, the counterpart of OperatorGreater(float) above.
		public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The float zero is taken from Float32, so generic code holding only this struct can
		// obtain the constant.
		public void Zero(out float Zero_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.Zero(out @as);
			Zero_Out = @as;
		}
		
		// The float one is taken from Float32 and pairs with Zero above.
		public void One(out float One_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.One(out @as);
			One_Out = @as;
		}
		
		// The float default uses the generic helper rather than Zero above, so the two are
		// separate routes even where they yield the same value.
		public void CreateDefault(out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out @as);
			Output_Out = @as;
		}
		
		// This scales Input_In by Scalar_In through Float32's OperatorMultiply_Scale, a separate
		// routine from the OperatorMultiply used above.
		public void OperatorMulitply_Scale(float Input_In, float Scalar_In, out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale(Input_In, Scalar_In, out @as);
			Output_Out = @as;
		}
		
		// The generic helper is instantiated on the Nullable type itself, not on RectangleF, so
		// this default is the nullable form's.
		public void CreateDefault(out global::System.Nullable<Stride.Core.Mathematics.RectangleF> Output_Out)
		{
			global::System.Nullable<Stride.Core.Mathematics.RectangleF> @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::System.Nullable<Stride.Core.Mathematics.RectangleF>>(out @as);
			Output_Out = @as;
		}
		
		// The SizeMode default comes from the generic helper.
		public void CreateDefault(out global::VL.Lib.Mathematics.SizeMode Output_Out)
		{
			global::VL.Lib.Mathematics.SizeMode @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::VL.Lib.Mathematics.SizeMode>(out @as);
			Output_Out = @as;
		}
		
		// The SKPicture and SKImage defaults each come from their own CreateDefault in the
		// Unwrapped Skia operations.
		public void CreateDefault(out global::SkiaSharp.SKPicture Output_Out)
		{
			global::SkiaSharp.SKPicture @as = global::_VL_Skia_.Graphics.Skia.Unwrapped.SKPicture._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// A plain RectangleF default comes from the 2D Rectangle operations, unlike the nullable
		// form above, which uses the generic helper.
		public void CreateDefault(out Stride.Core.Mathematics.RectangleF Output_Out)
		{
			Stride.Core.Mathematics.RectangleF @as = global::_CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// The image default comes from the Unwrapped SKImage operations. SKImage equality is
		// handled by OperatorEquals further down.
		public void CreateDefault(out global::SkiaSharp.SKImage Output_Out)
		{
			global::SkiaSharp.SKImage @as = global::_VL_Skia_.Graphics.Skia.Unwrapped.SKImage._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// This is an int less comparison through Integer32. Int has its own comparison set,
		// separate from the float and double ones.
		public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// This is an int greater comparison, paired with OperatorLess(int) above.
		public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The string default comes from the String operations rather than from the generic helper
		// used for value types.
		public void CreateDefault(out string Output_Out)
		{
			string @as = global::_CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// The typeface style default comes from the generic helper.
		public void CreateDefault(out global::SkiaSharp.SKTypefaceStyle Output_Out)
		{
			global::SkiaSharp.SKTypefaceStyle @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::SkiaSharp.SKTypefaceStyle>(out @as);
			Output_Out = @as;
		}
		
		// The Vector2 default comes from the 2D Vector2 operations.
		public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
		{
			Stride.Core.Mathematics.Vector2 @as = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// Vector2 subtraction is forwarded to the Vector2 operations. It is the only arithmetic in
		// this struct on a non-scalar type.
		public void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
		{
			Stride.Core.Mathematics.Vector2 @as;
			global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// The int default comes from the generic helper, separate from Zero(int) further down.
		public void CreateDefault(out int Output_Out)
		{
			int @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out @as);
			Output_Out = @as;
		}
		
		// Int subtraction is forwarded to Integer32, so overflow behaves as that routine decides,
		// with no handling here.
		public void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
		{
			int @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// The Spread<string> default comes from the Spread operations' generic CreateDefault,
		// instantiated for string.
		public void CreateDefault(out global::VL.Lib.Collections.Spread<string> Output_Out)
		{
			global::VL.Lib.Collections.Spread<string> @as = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
			Output_Out = @as;
		}
		
		// This is the only default read from a static member, CallerInfo.Default, instead of a
		// CreateDefault call.
		public void CreateDefault(out global::VL.Skia.CallerInfo Output_Out)
		{
			global::VL.Skia.CallerInfo @as = global::VL.Skia.CallerInfo.Default;
			Output_Out = @as;
		}
		
		// The observable defaults come from the reactive Observable operations' generic
		// CreateDefault. This covers bool here, and Path, Rectangle and both key notification
		// types later.
		public void CreateDefault(out System.IObservable<bool> Output_Out)
		{
			System.IObservable<bool> @as = global::_VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<bool>();
			Output_Out = @as;
		}
		
		// The int Min goes through the generic Min with this struct as implementation type,
		// instead of calling Integer32 directly. The generic code resolves int operations through
		// the interfaces declared here.
		public void Min(int Input_In, int Input_2_In, out int Output_Out)
		{
			int @as;
			global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, _VL_Skia_.__AdaptiveImplementations__M1XXME8bUtmNxzMxVHhNaw>(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// Max mirrors Min(int), using the same generic route and type argument.
		public void Max(int Input_In, int Input_2_In, out int Output_Out)
		{
			int @as;
			global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, _VL_Skia_.__AdaptiveImplementations__M1XXME8bUtmNxzMxVHhNaw>(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// The async image load task default comes from that task type's own static CreateDefault.
		public void CreateDefault(out global::_VL_Skia_.Graphics.Skia.IO.ImageReader_Async.ImageLoadTask_C Output_Out)
		{
			global::_VL_Skia_.Graphics.Skia.IO.ImageReader_Async.ImageLoadTask_C @as = global::_VL_Skia_.Graphics.Skia.IO.ImageReader_Async.ImageLoadTask_C.CreateDefault();
			Output_Out = @as;
		}
		
		// The scheduler default comes from the reactive Scheduler operations.
		public void CreateDefault(out global::System.Reactive.Concurrency.IScheduler Output_Out)
		{
			global::System.Reactive.Concurrency.IScheduler @as = global::_VL_Reactive_.Reactive.Scheduler._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// The observable of paths takes the same reactive CreateDefault route as the bool
		// observable above.
		public void CreateDefault(out System.IObservable<global::VL.Lib.IO.Path> Output_Out)
		{
			System.IObservable<global::VL.Lib.IO.Path> @as = global::_VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<global::VL.Lib.IO.Path>();
			Output_Out = @as;
		}
		
		// Int addition is forwarded to Integer32.
		public void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out)
		{
			int @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// The int zero is taken from Integer32, separate from the generic int default above.
		public void Zero(out int Zero_Out)
		{
			int @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.Zero(out @as);
			Zero_Out = @as;
		}
		
		// ZMOD for int is forwarded to Integer32.ZMOD. The float and double versions below go to
		// their own type's ZMOD, so each result follows that type's routine.
		public void ZMOD(int Input_In, int Input_2_In, out int Output_Out)
		{
			int @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.ZMOD(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// NE for int forwards to Integer32.NE and returns its bool in Result_Out.
		public void NE(int Input_In, int Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.NE(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The int one is taken from Integer32.
		public void One(out int One_Out)
		{
			int @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.One(out @as);
			One_Out = @as;
		}
		
		// Float ZMOD is forwarded to Float32.
		public void ZMOD(float Input_In, float Input_2_In, out float Output_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.ZMOD(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// Float NE is forwarded to Float32 and gives a bool result.
		public void NE(float Input_In, float Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.NE(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// A float is converted to int through Float32.ToInt32, and rounding and out-of-range
		// handling are decided there, not here.
		public void ToInt32(float Input_In, out int Result_Out)
		{
			int @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.ToInt32(Input_In, out @as);
			Result_Out = @as;
		}
		
		// OperatorGreaterThan is a separate interface member from OperatorGreater above and calls
		// a separate Float32 routine of the same name.
		public void OperatorGreaterThan(float Input_In, float Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreaterThan(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The double default comes from the generic helper. The double operations that follow call
		// Float64.Advanced, unlike float and int, which use non-Advanced operation classes.
		public void CreateDefault(out double Output_Out)
		{
			double @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<double>(out @as);
			Output_Out = @as;
		}
		
		// Double addition is forwarded to Float64.Advanced.
		public void OperatorPlus(double Input_In, double Input_2_In, out double Output_Out)
		{
			double @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.OperatorPlus(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// Double subtraction is forwarded to Float64.Advanced.
		public void OperatorMinus(double Input_In, double Input_2_In, out double Output_Out)
		{
			double @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.OperatorMinus(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// The double zero is taken from Float64.Advanced.
		public void Zero(out double Zero_Out)
		{
			double @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.Zero(out @as);
			Zero_Out = @as;
		}
		
		// Double ZMOD is forwarded to Float64.Advanced.
		public void ZMOD(double Input_In, double Input_2_In, out double Output_Out)
		{
			double @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.ZMOD(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// Double NE is forwarded to Float64.Advanced.
		public void NE(double Input_In, double Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.NE(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The double one is taken from Float64.Advanced.
		public void One(out double One_Out)
		{
			double @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.One(out @as);
			One_Out = @as;
		}
		
		// Length takes a single float and gives a single float result through Float32.Length.
		public void Length(float Input_In, out float Result_Out)
		{
			float @as;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.Length(Input_In, out @as);
			Result_Out = @as;
		}
		
		// The double Min uses the generic Min with this struct as implementation type, like the
		// int version above. The double comparisons beside it are implemented here as well.
		public void Min(double Input_In, double Input_2_In, out double Output_Out)
		{
			double @as;
			global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<double, _VL_Skia_.__AdaptiveImplementations__M1XXME8bUtmNxzMxVHhNaw>(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// This is a double less comparison through Float64.Advanced.
		public void OperatorLess(double Input_In, double Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.OperatorLess(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The double Max takes the same generic route as Min(double).
		public void Max(double Input_In, double Input_2_In, out double Output_Out)
		{
			double @as;
			global::_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<double, _VL_Skia_.__AdaptiveImplementations__M1XXME8bUtmNxzMxVHhNaw>(Input_In, Input_2_In, out @as);
			Output_Out = @as;
		}
		
		// This is a double greater comparison through Float64.Advanced.
		public void OperatorGreater(double Input_In, double Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Float64.Advanced._Operations_.OperatorGreater(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// One Float32 call splits a float into both outputs, which arrive in the locals @as and by
		// in that order. They are copied to Whole_Part_Out and Fractional_Part_Out respectively.
		public void FracSawtooth_Float(float Input_In, out float Whole_Part_Out, out float Fractional_Part_Out)
		{
			float @as, by;
			global::_CoreLibBasics_.Primitive.Float32._Operations_.FracSawtooth_Float(Input_In, out @as, out by);
			Whole_Part_Out = @as;
			Fractional_Part_Out = by;
		}
		
		// The default layer comes from the Skia Layer operations and is typed as the ILayer
		// interface.
		public void CreateDefault(out global::VL.Skia.ILayer Output_Out)
		{
			global::VL.Skia.ILayer @as = global::_VL_Skia_.Graphics.Skia.Layer._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// SKImage equality goes through the Object operations' OperatorEquals, so it uses the
		// general object comparison rather than anything image-specific.
		public void OperatorEquals(global::SkiaSharp.SKImage Input_In, global::SkiaSharp.SKImage Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.OperatorEquals(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The Stream default comes from the experimental Stream operations.
		public void CreateDefault(out global::System.IO.Stream Output_Out)
		{
			global::System.IO.Stream @as = global::_CoreLibBasics_.IO.Stream.Experimental._Operations_.CreateDefault();
			Output_Out = @as;
		}
		
		// Int OperatorLessThan is separate from OperatorLess(int) above and uses Integer32's
		// routine of the same name.
		public void OperatorLessThan(int Input_In, int Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLessThan(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// Int OperatorGreaterThan is likewise separate from OperatorGreater(int) and uses
		// Integer32's routine of the same name.
		public void OperatorGreaterThan(int Input_In, int Input_2_In, out bool Result_Out)
		{
			bool @as;
			global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreaterThan(Input_In, Input_2_In, out @as);
			Result_Out = @as;
		}
		
		// The FileStream default comes from the generic helper rather than from the
		// Stream-specific operations used above.
		public void CreateDefault(out global::System.IO.FileStream Output_Out)
		{
			global::System.IO.FileStream @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::System.IO.FileStream>(out @as);
			Output_Out = @as;
		}
		
		// The WebClient default comes from the generic helper.
		public void CreateDefault(out global::System.Net.WebClient Output_Out)
		{
			global::System.Net.WebClient @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::System.Net.WebClient>(out @as);
			Output_Out = @as;
		}
		
		// The observable of rectangles comes from the reactive Observable CreateDefault.
		public void CreateDefault(out System.IObservable<global::System.Drawing.Rectangle> Output_Out)
		{
			System.IObservable<global::System.Drawing.Rectangle> @as = global::_VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<global::System.Drawing.Rectangle>();
			Output_Out = @as;
		}
		
		// The FormClosingEventArgs default comes from the generic helper.
		public void CreateDefault(out global::System.Windows.Forms.FormClosingEventArgs Output_Out)
		{
			global::System.Windows.Forms.FormClosingEventArgs @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::System.Windows.Forms.FormClosingEventArgs>(out @as);
			Output_Out = @as;
		}
		
		// The BehaviorSubject default comes from the generic helper, not from the reactive
		// operations used for the IObservable defaults.
		public void CreateDefault(out global::System.Reactive.Subjects.BehaviorSubject<System.Drawing.Rectangle> Output_Out)
		{
			global::System.Reactive.Subjects.BehaviorSubject<System.Drawing.Rectangle> @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::System.Reactive.Subjects.BehaviorSubject<System.Drawing.Rectangle>>(out @as);
			Output_Out = @as;
		}
		
		// The key notification observable comes from the reactive Observable CreateDefault.
		public void CreateDefault(out System.IObservable<global::VL.Lib.IO.Notifications.KeyNotification> Output_Out)
		{
			System.IObservable<global::VL.Lib.IO.Notifications.KeyNotification> @as = global::_VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<global::VL.Lib.IO.Notifications.KeyNotification>();
			Output_Out = @as;
		}
		
		// The key code notification observable takes the same reactive route as the one above.
		public void CreateDefault(out System.IObservable<global::VL.Lib.IO.Notifications.KeyCodeNotification> Output_Out)
		{
			System.IObservable<global::VL.Lib.IO.Notifications.KeyCodeNotification> @as = global::_VL_Reactive_.Reactive.Observable.Advanced._Operations_.CreateDefault<global::VL.Lib.IO.Notifications.KeyCodeNotification>();
			Output_Out = @as;
		}
		
		// The VideoFrame default comes from the generic helper and is the last default this struct
		// supplies.
		public void CreateDefault(out global::VL.Lib.Basics.Video.VideoFrame Output_Out)
		{
			global::VL.Lib.Basics.Video.VideoFrame @as;
			global::_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<global::VL.Lib.Basics.Video.VideoFrame>(out @as);
			Output_Out = @as;
		}
	}
}
