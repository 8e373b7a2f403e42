/*
 * Holds a single line number together with a start position and a position count, all integers.
 * Create builds an instance from the three values in an immutable context. Split returns the
 * values unchanged, and CreateDefault returns one cached all-zero instance. Changes go through
 * __WITH__, which copies the object or edits it in place, depending on the node context.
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

namespace _VL_Typewriter_.Text.TextBuilder.ToSelectedPositions.Advanced
{
	#region PinGroup: SelectedPosition_R

	[System.Serializable]
	[VL.Core.ElementAttribute(PersistentId="P7BNoiYEsQZMW2RZ7BG0uc", TracingId=50846u, DocumentId="AjFNjMAblDQMnPebi4p4Dw")]
    public class SelectedPosition_R: VL.Core.VLObject, System.IDisposable
	{
		/// <summary>
		/// Cache for CreateDefault, filled on the first call and shared afterwards.
		/// </summary>
		static SelectedPosition_R __DEFAULT__;
		
		[VL.Core.ElementAttribute(TracingId=50866u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", PersistentId="HUp7DjpeV3fMjAxY8dXLVe")]
		public int Line;
		
		[VL.Core.ElementAttribute(TracingId=50880u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", Name="Position From", PersistentId="SA54sU0dh9tPpI0VMuL43Q")]
		public int Position_From;
		
		[VL.Core.ElementAttribute(TracingId=50889u, DocumentId="AjFNjMAblDQMnPebi4p4Dw", Name="Position Count", PersistentId="MPQQhyTNL7KLGVtXSay6LX")]
		public int Position_Count;

		public SelectedPosition_R(VL.Core.NodeContext __context__, uint __identity__, int Line = (int)0, int Position_From = (int)0, int Position_Count = (int)0) : base(__context__, __identity__)
		{
			this.Line = Line;
			this.Position_From = Position_From;
			this.Position_Count = Position_Count;
		}
		/// <summary>
		/// Rebuilds the object from a name-to-value map, keeping the current field values for any
		/// names the map lacks.
		/// </summary>
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			return __WITH__((int)VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Line", ref Line), (int)VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Position_From", ref Position_From), (int)VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Position_Count", ref Position_Count));
		}
		internal SelectedPosition_R __WITH__(int Line, int Position_From, int Position_Count)
		{
			// In an immutable context, an unchanged triple returns this, and any difference yields
			// a new object carrying the same context and identity.
			if (__GetContext__().IsImmutable)
			{
				if (Line == this.Line
					&& Position_From == this.Position_From
					&& Position_Count == this.Position_Count)
				{
					return this;
				}
				
				return new SelectedPosition_R(__GetContext__(), __GetIdentity__(), Line, Position_From, Position_Count);
			}
			else
			{
				// In a mutable context the fields are overwritten and the same object is returned.
				this.Line = Line;
				this.Position_From = Position_From;
				this.Position_Count = Position_Count;
				
				return this;
			}
		}
		
		[VL.Core.CompilerServices.CreateNewAttribute()]
		public static SelectedPosition_R Create(VL.Core.NodeContext Node_Context, int Line_In, int Position_From_In, int Position_Count_In)
		{
			// Because the context is forced immutable, later __WITH__ calls copy this instance and
			// never edit it. The zero placeholders are replaced right away in __Create__; if all
			// three inputs are zero, __WITH__ returns the placeholder itself.
			Node_Context = Node_Context.WithIsImmutable(true);
			var __result__ = new SelectedPosition_R(Node_Context, VL.Core.VLObject.NewIdentity(), default(int), default(int), default(int));
			return __result__.__Create__(Node_Context, Line_In, Position_From_In, Position_Count_In);
		}
		
		public SelectedPosition_R __Create__(VL.Core.NodeContext Node_Context, int Line_In, int Position_From_In, int Position_Count_In)
		{
			// Throws InsufficientExecutionStackException when too little stack remains.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			
			#pragma warning disable 162, 219
			return __WITH__(Line_In, Position_From_In, Position_Count_In);
			#pragma warning restore 162, 219
		}
		
		/// <summary>
		/// Outputs the three fields in order with no sorting or range check, so a negative count
		/// passes through as is.
		/// </summary>
		public SelectedPosition_R Split(out int Line_Out, out int Position_From_Out, out int Position_Count_Out)
		{
			var line = Line;
			var position_From = Position_From;
			var position_Count = Position_Count;
			Line_Out = line;
			Position_From_Out = position_From;
			Position_Count_Out = position_Count;
			return this;
		}

		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static SelectedPosition_R CreateDefault()
		{
			// Computed once with the current context made immutable; every later call returns that
			// same instance.
			return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
			SelectedPosition_R __COMPUTE__()
			{
				var __result__ = new SelectedPosition_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), default(int), default(int), default(int));
				return __result__.__CreateDefault__();
				
			}
		}
		
		public SelectedPosition_R __CreateDefault__()
		{
			// All three values are zero and match the placeholder, so __WITH__ returns the
			// placeholder object itself.
			return __WITH__(default(int), default(int), default(int));
		}
		
		
		new
		public void Dispose()
		{
		}
		
		
		#region Implicit interface methods
		/// <summary>
		/// Makes the instance's context current, then calls the public Dispose, which has an empty
		/// body.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			__GetContext__().MakeCurrent();
			Dispose();
		}
		#endregion Implicit interface methods
	}

	#endregion PinGroup: SelectedPosition_R


}
