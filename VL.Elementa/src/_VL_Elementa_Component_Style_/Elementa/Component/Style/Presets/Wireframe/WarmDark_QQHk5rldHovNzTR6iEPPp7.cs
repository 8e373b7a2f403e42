/*
 * Defines two style presets, WarmDark and ColdDark, that each turn a fixed palette into a
 * StyleSheet_R by passing it through a new DefaultStyleSheet_R. Each class's static constructor
 * parses its colours, typeface style, paddings, font and alignments from text into static fields.
 * Create gives an instance a new identity, and __Create__ copies those statics into locals, builds
 * the DefaultStyleSheet_R in a sub-context and calls its Update once. __Create__ then stores both
 * results through __WITH__. The instance's Update only hands back the stored Output, CreateDefault
 * stores library defaults instead of the palette, and Dispose releases the stored
 * DefaultStyleSheet_R.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Text;
using SkiaSharp;
using VL.Skia;
using _VL_Elementa_Component_Style_.Elementa.Component.Style.Presets.Wireframe;
using _VL_Elementa_Component_Style_.Elementa.Component.Utils;
using _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced;

#pragma warning disable 1591
namespace _VL_Elementa_Component_Style_.Elementa.Component.Style.Presets.Wireframe
{
	[Serializable]
	[ElementAttribute(TracingId = 328691u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "QQHk5rldHovNzTR6iEPPp7")]
	public partial class WarmDark_QQHk5rldHovNzTR6iEPPp7
		: VLObject
		, IDisposable
	{
		/// <summary>
		/// Private marker type. Its Type is passed to CreateSubContext in __Create__, together with
		/// the document id, persistent id and tracing id that also appear on the ElementAttribute
		/// of the DefaultStyleSheet field.
		/// </summary>
		private struct __WITNESS__ { }
		/// <summary>
		/// Both fields default to null, so an instance built from only a context and an identity
		/// holds no sheet until __WITH__ fills it, as Create and CreateDefault do right after
		/// construction.
		/// </summary>
		public WarmDark_QQHk5rldHovNzTR6iEPPp7(
		    NodeContext __context__,
		    uint __identity__,
		    StyleSheet_R Output = null,
		    DefaultStyleSheet_R DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb = null)
		    : base(__context__, __identity__)
		{
		    this.Output = Output;
		    this.DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb = DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb;
		}
		
		/// <summary>
		/// Rebuilds from a name-to-value map by looking up each field under its nameof name, with
		/// the current field passed by ref, then sends the pair through __WITH__ so the immutable
		/// and mutable rules below apply.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		    => __WITH__(
		        CompilationHelper.GetValueOrExisting(values, nameof(Output), ref Output),
		        CompilationHelper.GetValueOrExisting(values, nameof(DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb), ref DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb));
		
		internal WarmDark_QQHk5rldHovNzTR6iEPPp7 __WITH__(
		    StyleSheet_R Output,
		    DefaultStyleSheet_R DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb)
		{
		    // In an immutable context the object is never changed in place. Passing the same two
		    // references returns this, and any other pair yields a new object that keeps this
		    // context and identity.
		    if (__GetContext__().IsImmutable)
		    {
		        // The comparison is by reference only, so a different StyleSheet_R with identical
		        // content still produces a new instance.
		        if (ReferenceEquals(Output, this.Output) &&
		            ReferenceEquals(DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb, this.DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb))
		            return this;
		        else
		            return new WarmDark_QQHk5rldHovNzTR6iEPPp7(__GetContext__(), __GetIdentity__(), Output, DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb);
		    }
			// In a mutable context both fields are overwritten and the same object is returned, so
			// every holder of this reference sees the new sheets.
			this.Output = Output;
			this.DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb = DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb;
			return this;
		}
		
		[CreateNewAttribute]
		public static WarmDark_QQHk5rldHovNzTR6iEPPp7 Create(NodeContext Node_Context)
		{
		    // __result__ starts with null fields. The object that comes back may differ from it
		    // when the context is immutable, because __WITH__ then returns a copy.
		    var __result__ = new WarmDark_QQHk5rldHovNzTR6iEPPp7(Node_Context, NewIdentity());
		    return __result__.__Create__(Node_Context);
		}
		
		/// <summary>
		/// Before any work, EnsureSufficientExecutionStack throws
		/// InsufficientExecutionStackException if too little stack remains. The method then reads
		/// the palette, builds the sheet and stores it.
		/// </summary>
		public WarmDark_QQHk5rldHovNzTR6iEPPp7 __Create__(NodeContext Node_Context)
		{RuntimeHelpers.EnsureSufficientExecutionStack();
		    // The palette is read from the static slots only here. Editing a slot later leaves
		    // sheets already built unchanged and affects only later calls to __Create__.
		    var Background_Color = __slot_HSymZm92UutNIfgWX3A9HH;
		    var Background_Stroke_Color = __slot_A3rP4WvbwoDL25VJR1dPZr;
		    var Foreground_Color = __slot_RAq4VHnbVYnOFTWM8avNhD;
		    var Text_Style = __slot_S4gpWbpWlh0P6tsIYwYEJc;
		    var Text_Stroke = __slot_P1srZPMD8kYLBKnW59H6Va;
		    var Text_Color = __slot_TJlN7Ku0nOLQD3iyr8nmdI;
		    var Text_Stroke_Color = __slot_C6BKgTxKFTyNaMAiBEHMyJ;
		    var Buttons_Color = __slot_KTN51sveQTqOWcuKwLQEMX;
		    var Buttons_Hover_Color = __slot_HSYW3yhKcGfM9E254eQJdC;
		    // The sub-context ids match the ElementAttribute on the DefaultStyleSheet field
		    // (persistent id EOF3bx6mVDXDIVgT7Vm0vp, tracing id 328706u). Each call creates a
		    // fresh DefaultStyleSheet_R.
		    var DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb = _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet_R.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok","EOS3nz5jHEQCFSpZ2Mq7td", 328706u, typeof(__WITNESS__)));
		    // Arguments are positional, and some slots feed several positions: Text_Color goes in
		    // twice, Buttons_Color three times and Buttons_Hover_Color twice. The literals true,
		    // false, 0.1f, 1.5f and SKTypefaceStyle.Normal are fixed, and the Text_Style slot
		    // reaches only the position just before Foreground_Color. Each of the four
		    // CreateDefault calls yields its own paint value.
		    var Updated_StyleSheet = DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb.Update(
		        true,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        Text_Color,
		        __Background_Padding11,
		        Text_Stroke,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        Buttons_Color,
		        true,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        Buttons_Color,
		        Text_Stroke_Color,
		        __Foreground_Padding12,
		        false,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        __Foreground_Stroke_Color13,
		        true,
		        __Text_FamilyName14,
		        SKTypefaceStyle.Normal,
		        0.1f,
		        Background_Color,
		        1.5f,
		        __Text_Horizontal_Alignment15,
		        __Text_Vertical_Alignment16,
		        __Text_Padding17,
		        __Buttons_Padding_Value18,
		        false,
		        Text_Color,
		        Buttons_Hover_Color,
		        false,
		        Background_Stroke_Color,
		        Buttons_Color,
		        Buttons_Hover_Color,
		        false,
		        false,
		        Text_Style,
		        Foreground_Color,
		        out var Output_Out
		    );
		    // Output_Out becomes Output, and the value returned by Update, not the local built two
		    // lines up, is stored in the DefaultStyleSheet field.
		    return __WITH__(Output_Out, Updated_StyleSheet);
		}
		
		/// <summary>
		/// Does no recomputation. It returns this and copies the stored Output, which is whatever
		/// __Create__ or __CreateDefault__ stored, or null on an instance made by the constructor
		/// alone.
		/// </summary>
		public WarmDark_QQHk5rldHovNzTR6iEPPp7 Update(
		    out StyleSheet_R Output_Out)
		{
			var __result__ = this;
			Output_Out = Output;
			return __result__;
		}
		
		[CreateDefaultAttribute]
		public static WarmDark_QQHk5rldHovNzTR6iEPPp7 CreateDefault()
		{
		    // Unlike Create, this takes no context and uses NodeContext.Current. Both fields get
		    // library defaults, so the static slots play no part.
		    var __result__ = new WarmDark_QQHk5rldHovNzTR6iEPPp7(NodeContext.Current, NewIdentity());
		    return __result__.__CreateDefault__();
		}
		
		public WarmDark_QQHk5rldHovNzTR6iEPPp7 __CreateDefault__()
		    => __WITH__(StyleSheet_R.CreateDefault(), DefaultStyleSheet_R.CreateDefault());
		
		/// <summary>
		/// Releases only the DefaultStyleSheet field, through CompilationHelper.SafeDispose; Output
		/// is not disposed here. This overload does not switch context and runs in whichever
		/// context is current.
		/// </summary>
		public void Dispose()
		{
		    CompilationHelper.SafeDispose(DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb);
		}
		/// <summary>
		/// Reached through the IDisposable interface. It makes the instance's own context current
		/// before the public Dispose runs.
		/// </summary>
		void IDisposable.Dispose()
		{
		    __GetContext__().MakeCurrent();
		    Dispose();
		}
	}
}
#pragma warning restore 1591

namespace _VL_Elementa_Component_Style_.Elementa.Component.Style.Presets.Wireframe
{
	partial class WarmDark_QQHk5rldHovNzTR6iEPPp7
	{
		/// <summary>
		/// Palette slots are public static, so every instance shares them, and an assignment from
		/// anywhere affects every later __Create__. Their starting values come from the static
		/// constructor.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 328931u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HSymZm92UutNIfgWX3A9HH")]
		public static global::Stride.Core.Mathematics.Color4 __slot_HSymZm92UutNIfgWX3A9HH;
		[global::VL.Core.ElementAttribute(TracingId = 328970u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "A3rP4WvbwoDL25VJR1dPZr")]
		public static global::Stride.Core.Mathematics.Color4 __slot_A3rP4WvbwoDL25VJR1dPZr;
		[global::VL.Core.ElementAttribute(TracingId = 329012u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RAq4VHnbVYnOFTWM8avNhD")]
		public static global::Stride.Core.Mathematics.Color4 __slot_RAq4VHnbVYnOFTWM8avNhD;
		[global::VL.Core.ElementAttribute(TracingId = 329040u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "S4gpWbpWlh0P6tsIYwYEJc")]
		public static global::SkiaSharp.SKTypefaceStyle __slot_S4gpWbpWlh0P6tsIYwYEJc;
		/// <summary>
		/// The Text_Stroke flag, passed in the fifth position of the Update call.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 329064u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "P1srZPMD8kYLBKnW59H6Va")]
		public static global::System.Boolean __slot_P1srZPMD8kYLBKnW59H6Va;
		[global::VL.Core.ElementAttribute(TracingId = 329085u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TJlN7Ku0nOLQD3iyr8nmdI")]
		public static global::Stride.Core.Mathematics.Color4 __slot_TJlN7Ku0nOLQD3iyr8nmdI;
		[global::VL.Core.ElementAttribute(TracingId = 329111u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "C6BKgTxKFTyNaMAiBEHMyJ")]
		public static global::Stride.Core.Mathematics.Color4 __slot_C6BKgTxKFTyNaMAiBEHMyJ;
		[global::VL.Core.ElementAttribute(TracingId = 329136u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KTN51sveQTqOWcuKwLQEMX")]
		public static global::Stride.Core.Mathematics.Color4 __slot_KTN51sveQTqOWcuKwLQEMX;
		[global::VL.Core.ElementAttribute(TracingId = 329160u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HSYW3yhKcGfM9E254eQJdC")]
		public static global::Stride.Core.Mathematics.Color4 __slot_HSYW3yhKcGfM9E254eQJdC;
		
		
		/// <summary>
		/// Holds the StyleSheet_R written to the out parameter of the DefaultStyleSheet_R Update
		/// call; the instance's Update hands it back.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 329203u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "QDeU0rfrnarLB148dsiIfX")]
		public StyleSheet_R Output;
		/// <summary>
		/// Holds what the DefaultStyleSheet_R Update returned. It is the only member Dispose
		/// releases.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 328706u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EOS3nz5jHEQCFSpZ2Mq7td", IsManaged = true, IsAutoGenerated = true)]
		public global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet_R DefaultStyleSheet_EOJ9hw8aNWIOSElL3Wp3xb;
		/// <summary>
		/// These constants are private static and written only by the static constructor, unlike
		/// the public slots above.
		/// </summary>
		static VL.Lib.Collections.Spread<global::System.Single> __Background_Padding11;
		static VL.Lib.Collections.Spread<global::System.Single> __Foreground_Padding12;
		static global::Stride.Core.Mathematics.Color4 __Foreground_Stroke_Color13;
		static global::VL.Lib.Text.FontList __Text_FamilyName14;
		static global::SkiaSharp.SKTextAlign __Text_Horizontal_Alignment15;
		static global::VL.Skia.VerticalTextAlignment __Text_Vertical_Alignment16;
		static VL.Lib.Collections.Spread<global::System.Single> __Text_Padding17;
		static VL.Lib.Collections.Spread<global::System.Single> __Buttons_Padding_Value18;
		/// <summary>
		/// Runs once before the class is first used, so the slots and constants are filled before
		/// Create, CreateDefault or any slot access reads them. Colours are parsed as Color4 from
		/// four comma-separated components, and enums from their member names.
		/// </summary>
		static WarmDark_QQHk5rldHovNzTR6iEPPp7()
		{
		__slot_HSymZm92UutNIfgWX3A9HH = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("1, 0.7695981, 0.6399994, 1");
		__slot_A3rP4WvbwoDL25VJR1dPZr = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.1200003, 0.03240027, 0.03240004, 1");
		__slot_RAq4VHnbVYnOFTWM8avNhD = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.5500003, 0.2915003, 0.2914999, 1");
		__slot_S4gpWbpWlh0P6tsIYwYEJc = VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTypefaceStyle>("Normal");
		// This is the only slot assigned directly rather than parsed from text.
		__slot_P1srZPMD8kYLBKnW59H6Va = true;
		__slot_TJlN7Ku0nOLQD3iyr8nmdI = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.05, 0.01550002, 0.01550002, 1");
		__slot_C6BKgTxKFTyNaMAiBEHMyJ = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("1, 0.5007942, 0.2199998, 1");
		__slot_KTN51sveQTqOWcuKwLQEMX = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.4200005, 0.1344, 0.1344, 1");
		__slot_HSYW3yhKcGfM9E254eQJdC = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("1, 0.9359992, 0.8999994, 1");
// Each padding spread is read from XML holding one Item, which gives a one-element spread: 0 here
// and for foreground padding, 0.02 for text padding.
__Background_Padding11 = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<global::System.Single>>(@"<DefaultValue xmlns=""property"">
  <Item xmlns="""">0</Item>
</DefaultValue>");
__Foreground_Padding12 = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<global::System.Single>>(@"<DefaultValue xmlns=""property"">
  <Item xmlns="""">0</Item>
</DefaultValue>");
__Foreground_Stroke_Color13 = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.5, 0.5, 0.5, 1");
// The FontList is parsed from a family name. It fills the font-family position of Update.
__Text_FamilyName14 = VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Text.FontList>("Arial");
__Text_Horizontal_Alignment15 = VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTextAlign>("Left");
// Vertical alignment uses the VL.Skia enum, while horizontal alignment above uses SkiaSharp's
// SKTextAlign.
__Text_Vertical_Alignment16 = VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>("Bottom");
__Text_Padding17 = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<global::System.Single>>(@"<DefaultValue xmlns=""property"">
  <Item xmlns="""">0.02</Item>
</DefaultValue>");
// Parsed from a plain string instead of XML, and it becomes the buttons padding argument of
// Update.
__Buttons_Padding_Value18 = VL.Core.CompilationHelper.DeserializeString<VL.Lib.Collections.Spread<global::System.Single>>("0.05");
		}
	}
}
#pragma warning disable 1591
namespace _VL_Elementa_Component_Style_.Elementa.Component.Style.Presets.Wireframe
{
	[Serializable]
	[ElementAttribute(TracingId = 329396u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "UrDvRWeqXN6MuE4rLocUIe")]
	public partial class ColdDark_UrDvRWeqXN6MuE4rLocUIe
		: VLObject
		, IDisposable
	{
		/// <summary>
		/// Same marker role as in WarmDark. Here the sub-context carries tracing id 329407u and
		/// persistent id T5PLVyMBNGzLdRgwHd0AKf, matching this class's DefaultStyleSheet field.
		/// </summary>
		private struct __WITNESS__ { }
		/// <summary>
		/// Both fields default to null until __WITH__ fills them after construction.
		/// </summary>
		public ColdDark_UrDvRWeqXN6MuE4rLocUIe(
		    NodeContext __context__,
		    uint __identity__,
		    StyleSheet_R Output = null,
		    DefaultStyleSheet_R DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe = null)
		    : base(__context__, __identity__)
		{
		    this.Output = Output;
		    this.DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe = DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe;
		}
		
		/// <summary>
		/// Each field is looked up by its nameof name, with the current value passed by ref, and
		/// the pair then goes through __WITH__.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		    => __WITH__(
		        CompilationHelper.GetValueOrExisting(values, nameof(Output), ref Output),
		        CompilationHelper.GetValueOrExisting(values, nameof(DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe), ref DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe));
		
		internal ColdDark_UrDvRWeqXN6MuE4rLocUIe __WITH__(
		    StyleSheet_R Output,
		    DefaultStyleSheet_R DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe)
		{
		    // In an immutable context, the same two references return this; otherwise a new
		    // instance with this context and identity is returned.
		    if (__GetContext__().IsImmutable)
		    {
		        if (ReferenceEquals(Output, this.Output) &&
		            ReferenceEquals(DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe, this.DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe))
		            return this;
		        else
		            return new ColdDark_UrDvRWeqXN6MuE4rLocUIe(__GetContext__(), __GetIdentity__(), Output, DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe);
		    }
			// In a mutable context the fields are overwritten in place and this is returned.
			this.Output = Output;
			this.DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe = DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe;
			return this;
		}
		
		[CreateNewAttribute]
		public static ColdDark_UrDvRWeqXN6MuE4rLocUIe Create(NodeContext Node_Context)
		{
		    // The fresh instance may be replaced by a copy in __Create__ when the context is
		    // immutable.
		    var __result__ = new ColdDark_UrDvRWeqXN6MuE4rLocUIe(Node_Context, NewIdentity());
		    return __result__.__Create__(Node_Context);
		}
		
		/// <summary>
		/// Follows the same steps as WarmDark.__Create__, with one extra palette slot read into
		/// locals.
		/// </summary>
		public ColdDark_UrDvRWeqXN6MuE4rLocUIe __Create__(NodeContext Node_Context)
		{RuntimeHelpers.EnsureSufficientExecutionStack();
		    var Background_Color = __slot_MFy9OrXrncrMhDlEMXLo5k;
		    var Background_Stroke_Color = __slot_LGCZxOJkoZwQKtwV2Nr7qD;
		    var Foreground_Color = __slot_F1DwBvFavG5Ocv6ph8Y4Cg;
		    var Text_Style = __slot_Ff02ync3wHmOYMPaGcUDYn;
		    var Text_Stroke = __slot_Dv65gUwQimRNft0R0G2krc;
		    var Text_Color = __slot_Rb1vShvCMiYMqeftpaWQCn;
		    var Text_Stroke_Color = __slot_HQicn6h2WhOPqHFZh43dii;
		    var Buttons_Color = __slot_ShBubW5r7uHMA0ZGyFAF9T;
		    var Buttons_Hover_Color = __slot_RXX4zm5R2FxL78k9le085w;
		    // This extra slot has no counterpart in WarmDark. It takes the twenty-eighth Update
		    // position, where WarmDark passes Buttons_Hover_Color, so here Buttons_Hover_Color
		    // feeds only the thirty-second position.
		    var Background_Stroke_Color2 = __slot_A3YyxgveAIeN32bu292CRe;
		    var DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe = _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet_R.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok","T5IZBnKXLFbEhOvdVc5KHn", 329407u, typeof(__WITNESS__)));
		    // The order and literals match the WarmDark call except at the twenty-eighth position.
		    // Text_Color still feeds two positions and Buttons_Color three.
		    var Updated_StyleSheet = DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe.Update(
		        true,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        Text_Color,
		        __Background_Padding12,
		        Text_Stroke,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        Buttons_Color,
		        true,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        Buttons_Color,
		        Text_Stroke_Color,
		        __Foreground_Padding13,
		        false,
		        _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault(),
		        __Foreground_Stroke_Color14,
		        true,
		        __Text_FamilyName15,
		        SKTypefaceStyle.Normal,
		        0.1f,
		        Background_Color,
		        1.5f,
		        __Text_Horizontal_Alignment16,
		        __Text_Vertical_Alignment17,
		        __Text_Padding18,
		        __Buttons_Padding_Value19,
		        false,
		        Text_Color,
		        Background_Stroke_Color2,
		        false,
		        Background_Stroke_Color,
		        Buttons_Color,
		        Buttons_Hover_Color,
		        false,
		        false,
		        Text_Style,
		        Foreground_Color,
		        out var Output_Out
		    );
		    // Stores Output_Out as Output and the sheet returned by Update as the
		    // DefaultStyleSheet field.
		    return __WITH__(Output_Out, Updated_StyleSheet);
		}
		
		/// <summary>
		/// Returns this and the stored Output without touching the slots.
		/// </summary>
		public ColdDark_UrDvRWeqXN6MuE4rLocUIe Update(
		    out StyleSheet_R Output_Out)
		{
			var __result__ = this;
			Output_Out = Output;
			return __result__;
		}
		
		[CreateDefaultAttribute]
		public static ColdDark_UrDvRWeqXN6MuE4rLocUIe CreateDefault()
		{
		    // Uses NodeContext.Current and library defaults, bypassing the palette.
		    var __result__ = new ColdDark_UrDvRWeqXN6MuE4rLocUIe(NodeContext.Current, NewIdentity());
		    return __result__.__CreateDefault__();
		}
		
		public ColdDark_UrDvRWeqXN6MuE4rLocUIe __CreateDefault__()
		    => __WITH__(StyleSheet_R.CreateDefault(), DefaultStyleSheet_R.CreateDefault());
		
		public void Dispose()
		{
		    // Only the DefaultStyleSheet field is released; Output stays with its holders.
		    CompilationHelper.SafeDispose(DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe);
		}
		void IDisposable.Dispose()
		{
		    // The context is made current before disposal when the call comes through the
		    // IDisposable interface.
		    __GetContext__().MakeCurrent();
		    Dispose();
		}
	}
}
#pragma warning restore 1591

namespace _VL_Elementa_Component_Style_.Elementa.Component.Style.Presets.Wireframe
{
	partial class ColdDark_UrDvRWeqXN6MuE4rLocUIe
	{
		/// <summary>
		/// Shared public static palette, read by every later __Create__ call.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 329594u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MFy9OrXrncrMhDlEMXLo5k")]
		public static global::Stride.Core.Mathematics.Color4 __slot_MFy9OrXrncrMhDlEMXLo5k;
		[global::VL.Core.ElementAttribute(TracingId = 329606u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "LGCZxOJkoZwQKtwV2Nr7qD")]
		public static global::Stride.Core.Mathematics.Color4 __slot_LGCZxOJkoZwQKtwV2Nr7qD;
		[global::VL.Core.ElementAttribute(TracingId = 329619u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "F1DwBvFavG5Ocv6ph8Y4Cg")]
		public static global::Stride.Core.Mathematics.Color4 __slot_F1DwBvFavG5Ocv6ph8Y4Cg;
		[global::VL.Core.ElementAttribute(TracingId = 329635u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Ff02ync3wHmOYMPaGcUDYn")]
		public static global::SkiaSharp.SKTypefaceStyle __slot_Ff02ync3wHmOYMPaGcUDYn;
		[global::VL.Core.ElementAttribute(TracingId = 329652u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Dv65gUwQimRNft0R0G2krc")]
		public static global::System.Boolean __slot_Dv65gUwQimRNft0R0G2krc;
		[global::VL.Core.ElementAttribute(TracingId = 329675u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Rb1vShvCMiYMqeftpaWQCn")]
		public static global::Stride.Core.Mathematics.Color4 __slot_Rb1vShvCMiYMqeftpaWQCn;
		[global::VL.Core.ElementAttribute(TracingId = 329699u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HQicn6h2WhOPqHFZh43dii")]
		public static global::Stride.Core.Mathematics.Color4 __slot_HQicn6h2WhOPqHFZh43dii;
		[global::VL.Core.ElementAttribute(TracingId = 329724u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "ShBubW5r7uHMA0ZGyFAF9T")]
		public static global::Stride.Core.Mathematics.Color4 __slot_ShBubW5r7uHMA0ZGyFAF9T;
		[global::VL.Core.ElementAttribute(TracingId = 329748u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RXX4zm5R2FxL78k9le085w")]
		public static global::Stride.Core.Mathematics.Color4 __slot_RXX4zm5R2FxL78k9le085w;
		/// <summary>
		/// This slot exists only in this preset and feeds Background_Stroke_Color2.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 329771u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "A3YyxgveAIeN32bu292CRe")]
		public static global::Stride.Core.Mathematics.Color4 __slot_A3YyxgveAIeN32bu292CRe;
		
		
		[global::VL.Core.ElementAttribute(TracingId = 329809u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "B6Ch92lFRP0L0rB7EE9hx5")]
		public StyleSheet_R Output;
		[global::VL.Core.ElementAttribute(TracingId = 329407u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "T5IZBnKXLFbEhOvdVc5KHn", IsManaged = true, IsAutoGenerated = true)]
		public global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet_R DefaultStyleSheet_T5IPRrUJJHeMcOgcCu1WZe;
		/// <summary>
		/// These constants are written only by the static constructor.
		/// </summary>
		static VL.Lib.Collections.Spread<global::System.Single> __Background_Padding12;
		static VL.Lib.Collections.Spread<global::System.Single> __Foreground_Padding13;
		static global::Stride.Core.Mathematics.Color4 __Foreground_Stroke_Color14;
		static global::VL.Lib.Text.FontList __Text_FamilyName15;
		static global::SkiaSharp.SKTextAlign __Text_Horizontal_Alignment16;
		static global::VL.Skia.VerticalTextAlignment __Text_Vertical_Alignment17;
		static VL.Lib.Collections.Spread<global::System.Single> __Text_Padding18;
		static VL.Lib.Collections.Spread<global::System.Single> __Buttons_Padding_Value19;
		/// <summary>
		/// Fills all slots and constants once, before the class is first used.
		/// </summary>
		static ColdDark_UrDvRWeqXN6MuE4rLocUIe()
		{
		__slot_MFy9OrXrncrMhDlEMXLo5k = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.4700002, 0.8727998, 1, 1");
		__slot_LGCZxOJkoZwQKtwV2Nr7qD = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.0288, 0.07531199, 0.09, 1");
		__slot_F1DwBvFavG5Ocv6ph8Y4Cg = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.2915, 0.48796, 0.55, 1");
		__slot_Ff02ync3wHmOYMPaGcUDYn = VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTypefaceStyle>("Normal");
		// Text_Stroke starts as true, as in WarmDark.
		__slot_Dv65gUwQimRNft0R0G2krc = true;
		__slot_Rb1vShvCMiYMqeftpaWQCn = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.0155, 0.04171999, 0.05, 1");
		__slot_HQicn6h2WhOPqHFZh43dii = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.1839999, 0.7260801, 0.8000002, 1");
		__slot_ShBubW5r7uHMA0ZGyFAF9T = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.09920001, 0.259408, 0.3100001, 1");
		__slot_RXX4zm5R2FxL78k9le085w = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("1, 0.9680006, 0.8, 1");
		__slot_A3YyxgveAIeN32bu292CRe = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.85, 0.9639999, 1, 1");
// This padding and the foreground padding below come from XML with a single Item of 0, giving
// one-element spreads.
__Background_Padding12 = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<global::System.Single>>(@"<DefaultValue xmlns=""property"">
  <Item xmlns="""">0</Item>
</DefaultValue>");
__Foreground_Padding13 = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<global::System.Single>>(@"<DefaultValue xmlns=""property"">
  <Item xmlns="""">0</Item>
</DefaultValue>");
__Foreground_Stroke_Color14 = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.5, 0.5, 0.5, 1");
// Same font family text as in WarmDark, parsed as a FontList.
__Text_FamilyName15 = VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Text.FontList>("Arial");
__Text_Horizontal_Alignment16 = VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTextAlign>("Left");
__Text_Vertical_Alignment17 = VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>("Bottom");
// The text padding spread holds a single 0.02.
__Text_Padding18 = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<global::System.Single>>(@"<DefaultValue xmlns=""property"">
  <Item xmlns="""">0.02</Item>
</DefaultValue>");
// The buttons padding is parsed from a plain string rather than XML.
__Buttons_Padding_Value19 = VL.Core.CompilationHelper.DeserializeString<VL.Lib.Collections.Spread<global::System.Single>>("0.05");
		}
	}
}
#pragma warning restore 1591
