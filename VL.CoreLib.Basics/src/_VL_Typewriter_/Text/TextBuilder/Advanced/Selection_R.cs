/*
 * Holds a text selection as two line numbers, two positions of a generic type T, a started flag
 * and a piece of text, and offers operations that read or replace these values. Every method that
 * changes data goes through __WITH__, which returns a new instance or edits this one, depending on
 * whether the node context is immutable. Create and CreateDefault both force an immutable context
 * and fill the positions through a witness type that supplies T's default. Split and IsEmpty use
 * other witnesses to compare or subtract positions. Start sets the started flag to true, while
 * creation leaves it false.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Buffer = System.Buffer;
using Directory = System.IO.Directory;
using File = System.IO.File;
using Path = System.IO.Path;
using Stride.Core.Mathematics;
using VL.Lang;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.UI.Core;
using VL.UI.Core.Skia;
using VL.UI.Core.Views;

#pragma warning disable 109



#pragma warning disable 219, 162, 414

namespace _VL_Typewriter_.Text.TextBuilder.Advanced
{
	#region PinGroup: Selection_R<T>

	[System.Serializable]
	[VL.Core.ElementAttribute(PersistentId="PU8PxHSX06dLYExBYFrAii", TracingId=46756u, DocumentId="AjFNjMAblDQMnPebi4p4Dw")]
    public class Selection_R<T>: VL.Core.VLObject, System.IDisposable
	{
		/// <summary>
		/// Cache for CreateDefault. As a static field in a generic class, there is one per closed
		/// type T.
		/// </summary>
		static Selection_R<T> __DEFAULT__;
		
		[VL.Core.ElementAttribute(TracingId=46771u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", Name="Line From", PersistentId="V4sZxn4fYGGL0KgwXxargD")]
		public int Line_From;
		
		[VL.Core.ElementAttribute(TracingId=46779u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", Name="Line To", PersistentId="U3LrKHG1URBNahB7zHAALg")]
		public int Line_To;
		
		[VL.Core.ElementAttribute(TracingId=46798u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", Name="Position To", PersistentId="IgaOFJ9v45iNFlXa7mpXIj")]
		public T Position_To;
		
		[VL.Core.ElementAttribute(TracingId=46788u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", Name="Position From", PersistentId="Hbsz6fyiqixOH4QseyHzEH")]
		public T Position_From;
		
		[VL.Core.ElementAttribute(TracingId=47089u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="Ufy5wYOa788NEd0TGL47Fa")]
		public bool Started;
		
		/// <summary>
		/// Read as the started flag by __Create__; the static constructor sets it to false.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId=47092u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="Iw6DkHTU2BFPiOhPQcSNFj")]
		public static bool __slot_Iw6DkHTU2BFPiOhPQcSNFj = (bool)false;
		
		/// <summary>
		/// Read as the started flag by Start; the static constructor sets it to true.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId=47100u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="BRGpAdeVCI0N5L4ggL2XlB")]
		public static bool __slot_BRGpAdeVCI0N5L4ggL2XlB = (bool)true;
		
		[VL.Core.ElementAttribute(TracingId=47792u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="G5TGYKgRDpXMbNrEjXKkTE")]
		public string Text;

		public Selection_R(VL.Core.NodeContext __context__, uint __identity__, int Line_From = (int)0, int Line_To = (int)0, T Position_To = default(T), T Position_From = default(T), bool Started = (bool)false, string Text = default(string)) : base(__context__, __identity__)
		{
			this.Line_From = Line_From;
			this.Line_To = Line_To;
			this.Position_To = Position_To;
			this.Position_From = Position_From;
			this.Started = Started;
			this.Text = Text;
		}
		/// <summary>
		/// Builds an updated instance from a name-to-value map, taking the current field value for
		/// any name the map lacks, and routes the result through __WITH__.
		/// </summary>
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			return __WITH__((int)VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Line_From", ref Line_From), (int)VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Line_To", ref Line_To), (T)VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Position_To", ref Position_To), (T)VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Position_From", ref Position_From), (bool)VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Started", ref Started), (string)VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Text", ref Text));
		}
		internal Selection_R<T> __WITH__(int Line_From, int Line_To, T Position_To, T Position_From, bool Started, string Text)
		{
			// In an immutable context the instance is never edited. A call with no changes returns
			// this, and any change yields a fresh object that keeps the same context and identity.
			if (__GetContext__().IsImmutable)
			{
				// Positions are compared with EqualityComparer<T>.Default and the text with string
				// ==, so all six checks are by value and an identical call allocates nothing.
				if (Line_From == this.Line_From
					&& Line_To == this.Line_To
					&& ((System.Collections.Generic.EqualityComparer<T>.Default.Equals(Position_To, this.Position_To)))
					&& ((System.Collections.Generic.EqualityComparer<T>.Default.Equals(Position_From, this.Position_From)))
					&& Started == this.Started
					&& Text == this.Text)
				{
					return this;
				}
				
				return new Selection_R<T>(__GetContext__(), __GetIdentity__(), Line_From, Line_To, Position_To, Position_From, Started, Text);
			}
			else
			{
				// In a mutable context the fields are overwritten in place and the same object is
				// returned.
				this.Line_From = Line_From;
				this.Line_To = Line_To;
				this.Position_To = Position_To;
				this.Position_From = Position_From;
				this.Started = Started;
				this.Text = Text;
				
				return this;
			}
		}
		
		[VL.Core.CompilerServices.CreateNewAttribute()]
		public static Selection_R<T> Create<TWitness>(VL.Core.NodeContext Node_Context) where  TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			// The context is made immutable before construction, so every instance from Create
			// goes through the copy-on-change branch of __WITH__.
			Node_Context = Node_Context.WithIsImmutable(true);
			var __result__ = new Selection_R<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(int), default(int), default(T), default(T), default(bool), default(string));
			return __result__.__Create__<TWitness>(Node_Context);
		}
		
		public Selection_R<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context) where  TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			// Throws InsufficientExecutionStackException when too little stack remains, instead of
			// overflowing.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			TWitness witness = default(TWitness);
			
			#pragma warning disable 162, 219
			var Started_In = Selection_R<T>.__slot_Iw6DkHTU2BFPiOhPQcSNFj;
			T Position_From_In;
			witness.CreateDefault(out Position_From_In);
			T Position_To_In;
			witness.CreateDefault(out Position_To_In);
			// Lines start at 0, the text is empty and the started flag takes the static slot's
			// false; both positions are the witness default.
			return __WITH__(0, 0, Position_From_In, Position_To_In, Started_In, "");
			#pragma warning restore 162, 219
		}
		
		/// <summary>
		/// Reports the selection in forward order regardless of the direction it was made. Lines
		/// are sorted so that Line_From_Out is at most Line_To_Out, and Line_Count_Out counts both
		/// ends. Example: Line_From 5 and Line_To 2 give from 2, to 5 and a count of 4, with the
		/// two positions swapped.
		/// </summary>
		public Selection_R<T> Split<TWitness>(out int Line_From_Out, out int Line_Count_Out, out int Line_To_Out, out T Position_From_Out, out T Position_To_Out, out string Text_Out) where  TWitness: struct, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<T>
		{
			TWitness witness = default(TWitness);
			var line_To = Line_To;
			var line_From = Line_From;
			var position_To = Position_To;
			var position_From = Position_From;
			var text = this.Text;
			
			var t2 = line_To < line_From;
			var t3 = t2 ? line_To : line_From;
			var t4 = t2 ? line_From : line_To;
			var t5 = t4 - t3;
			var t6 = line_From == line_To;
			bool t7; witness.OperatorLess(position_To, position_From, out t7);
			var t8 = t6 && t7;
			var t9 = t2 | t8;
			var t10 = t9 ? position_To : position_From;
			var t11 = (t9) ? (position_From) : (position_To);
			// The line span is incremented, so a selection on a single line counts as 1 line.
			var t12 = VL.Lib.Primitive.Integer32Extensions.Inc(t5);
			
			Line_From_Out = t3;
			Line_Count_Out = t12;
			Line_To_Out = t4;
			Position_From_Out = t10;
			Position_To_Out = t11;
			Text_Out = text;
			return this;
		}
		
		/// <summary>
		/// Moves only the end of the selection, keeping its start, started flag and text.
		/// </summary>
		public Selection_R<T> To(int Line_To_In, T Position_To_In)
		{
			return __WITH__(Line_From, Line_To_In, Position_To_In, Position_From, Started, Text);
		}
		
		/// <summary>
		/// Replaces both ends and sets the started flag to true, keeping the current text.
		/// </summary>
		public Selection_R<T> Start(int Line_From_In, int Line_To_In, T Position_From_In, T Position_To_In)
		{
			var Started_In = Selection_R<T>.__slot_BRGpAdeVCI0N5L4ggL2XlB;
			return __WITH__(Line_From_In, Line_To_In, Position_To_In, Position_From_In, Started_In, Text);
		}
		
		public Selection_R<T> IsStarted(out bool Output_Out)
		{
			var started = Started;
			Output_Out = started;
			return this;
		}
		
		public Selection_R<T> IsEmpty<TWitness>(out bool Output_Out) where  TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<T>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<T>
		{
			TWitness witness = default(TWitness);
			
		 	var t2 = Line_To - Line_From;
			var t3 = t2 == 0;
			T t4; witness.OperatorMinus(Position_To, Position_From, out t4);
			T t5; witness.CreateDefault(out t5);
			bool t6; witness.OperatorEquals(t4, t5, out t6);
			var t7 = t3 && t6;
			Output_Out = t7;
			return this;
		}
		
		public Selection_R<T> SetText(string Text_In)
		{
			return __WITH__(Line_From, Line_To, Position_To, Position_From, Started, Text_In);
		}
		
		public Selection_R<T> GetText(out string Text_Out)
		{
			var text = this.Text;
			Text_Out = text;
			return this;
		}

		/// <summary>
		/// The first result is cached per closed T and returned by every later call, whichever
		/// TWitness that call passes. Because its context is immutable, __WITH__ on the shared
		/// instance always makes a copy.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static Selection_R<T> CreateDefault<TWitness>() where  TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
			Selection_R<T> __COMPUTE__()
			{
				var __result__ = new Selection_R<T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), default(int), default(int), default(T), default(T), default(bool), default(string));
				return __result__.__CreateDefault__<TWitness>();
				
			}
		}
		
		public Selection_R<T> __CreateDefault__<TWitness>() where  TWitness: struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			TWitness witness = default(TWitness);
			T Position_From_In;
			witness.CreateDefault(out Position_From_In);
			T Position_To_In;
			witness.CreateDefault(out Position_To_In);
			// Zero lines, a false started flag, empty text and witness-default positions.
			return __WITH__(default(int), default(int), Position_From_In, Position_To_In, default(bool), "");
		}
		
		new
		public void Dispose()
		{
		}
		
		static Selection_R()
		{
			Selection_R<T>.__slot_Iw6DkHTU2BFPiOhPQcSNFj = default(bool);
			Selection_R<T>.__slot_BRGpAdeVCI0N5L4ggL2XlB = true;
		}
		
		#region Implicit interface methods
		/// <summary>
		/// Makes the instance's context current, then delegates to the public Dispose, which has
		/// nothing to release.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}
		#endregion Implicit interface methods
	}

	#endregion PinGroup: Selection_R<T>


}
