/*
 * Wraps a Skia Console node and a TouchState_P node into one stateful node whose Update reports
 * the Console's layer plus the world positions and ids of current touches. Create builds both
 * children from sub-contexts of the given node context, while CreateDefault leaves the Console
 * null and uses a default TouchState_P. Each Update runs the Console, passes its touch device to
 * TouchState_P, and keeps two of its eight outputs. It then writes the new child states back into
 * the fields, or returns a copy when the context is immutable. Dispose releases both children.
 */
#pragma warning disable 109
#region Using directives
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Lib.IO;
using IOBundle = System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, object>>;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VLObject = VL.Core.IVLObject; 
#endregion Using directives

#pragma warning disable 618 // MarkAsDelegateField is obsolete.


namespace _VL_Skia_.Graphics.Skia.IO
{
	using Process = System.Diagnostics.Process; //make non-ambigous from VL.Lib.Desktop
	
	[Serializable]
	[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "TK4sw16OVb3I8Ctzkc5Lt9", Name = "Touch")]
	[Name("Touch")]
	[Smell(SymbolSmell.Internal)]
	public sealed class Touch_P : PatchedObject<Touch_P>, IDisposable
	{
		
		/// <summary>
		/// Non-null only while CreateDefault is constructing on this thread; a second CreateDefault
		/// during that time is routed to ReportRecursive.
		/// </summary>
		[ThreadStatic] private static Touch_P __instanceBeingConstructed__;
		
		[CreateNew]
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "MuaSw07bXSxOk3te51nQGZ", Name = "Create")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public static Touch_P Create(
			[Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
			// The definition ids are attached before construction, so the children's sub-contexts
			// in __Create__ derive from them.
			Node_Context = Node_Context
				.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "TK4sw16OVb3I8Ctzkc5Lt9");
			// Every call makes a new identity; the children are built afterwards by __Create__.
			var @this = new Touch_P(Node_Context, PatchedObject.NewIdentity()) as Touch_P;
			return @this.__Create__(Node_Context);
		}
		
		[CreateDefault]
		[Element(Name = "CreateDefault")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public static Touch_P CreateDefault()
		{
			// Guards against CreateDefault re-entering itself on the same thread while an instance
			// is under construction.
			if (__instanceBeingConstructed__ != null)
			{
				return CompilationHelper.ReportRecursive<Touch_P>(__instanceBeingConstructed__);
			};
			try
			{
				// The assignment happens before __CreateDefault__ runs, so the guard is already
				// set for anything that method triggers.
				return (__instanceBeingConstructed__ = new Touch_P(NodeContext.CurrentRoot
					.WithDefinitionId("M1XXME8bUtmNxzMxVHhNaw", "TK4sw16OVb3I8Ctzkc5Lt9")
				, PatchedObject.NewIdentity())).__CreateDefault__();
			}
			finally
			{
				// Runs on success and on exception alike, so the guard never stays set after the
				// call.
				__instanceBeingConstructed__ = null;
			}
		}
		
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "HqmXSMbHt8MMiSPbAWhmip", Name = "Update")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Touch_P Update(
			[Pin(Name = "Context")] out VL.Skia.ILayer Context_Out,
			[Pin(Name = "Position In World")] out Spread<Vector2> Position_In_World_Out,
			[Pin(Name = "Id")] out Spread<int> Id_Out)
		{
			var TouchNode_Console = this.__p_PuAyLH2o0OTPJdQZhzHYMj;
			VL.Skia.ILayer Console_Layer;
			VL.Lib.IO.IMouse Console_Mouse;
			VL.Lib.IO.IKeyboard Console_Keyboard;
			VL.Lib.IO.ITouchDevice Console_TouchDevice;
			IObservable<INotification> Console_Notifications;
			// Only the layer and the touch device from the Console are used here; the mouse,
			// keyboard and notifications are discarded.
			global::_VL_Skia_.Graphics.Skia.Console._Operations_.Update_H(TouchNode_Console,out TouchNode_Console,out Console_Layer,out Console_Mouse,out Console_Keyboard,out Console_TouchDevice,out Console_Notifications);
			var Context_Layer = Console_Layer;
			
			var DevicesTouchState_Node_TouchState_P = this.__p_UNB4RdVP7UGOTNrNjb3aAG;
			Spread<Vector2> TouchState_Position_In_World;
			Spread<Vector2> TouchState_Positions2;
			Spread<Vector2> TouchState_Positions3;
			Spread<Vector2> TouchState_Positions4;
			Spread<int> TouchState_Id;
			Spread<bool> TouchState_Flags;
			Spread<Vector2> TouchState_Positions7;
			Spread<object> TouchState_Device;
			// TouchState returns eight spreads, but only Position In World and Id leave this node;
			// the other positions, flags and devices are ignored. Its returned state is what gets
			// stored below.
			DevicesTouchState_Node_TouchState_P = DevicesTouchState_Node_TouchState_P.Update(Console_TouchDevice,out TouchState_Position_In_World,out TouchState_Positions2,out TouchState_Positions3,out TouchState_Positions4,out TouchState_Id,out TouchState_Flags,out TouchState_Positions7,out TouchState_Device);
			var Output_Position_In_World = TouchState_Position_In_World;
			var Output_Id = TouchState_Id;
			
			Context_Out = Context_Layer;
			Position_In_World_Out = Output_Position_In_World;
			Id_Out = Output_Id;
			
			var @this = this;
			// If the context is immutable and neither child state changed by object.Equals, the
			// same instance comes back; a change yields a new Touch_P holding the new states. In a
			// mutable context both fields are simply overwritten.
			if (this.__GetContext__().IsImmutable)
			{
				@this = object.Equals(TouchNode_Console, this.__p_PuAyLH2o0OTPJdQZhzHYMj) && object.Equals(DevicesTouchState_Node_TouchState_P, this.__p_UNB4RdVP7UGOTNrNjb3aAG) ? this : new Touch_P(this)
				{
					__p_PuAyLH2o0OTPJdQZhzHYMj = TouchNode_Console, 
					__p_UNB4RdVP7UGOTNrNjb3aAG = DevicesTouchState_Node_TouchState_P
				};
			}
			else
			{
				this.__p_PuAyLH2o0OTPJdQZhzHYMj = TouchNode_Console;
				this.__p_UNB4RdVP7UGOTNrNjb3aAG = DevicesTouchState_Node_TouchState_P;
			}
			return @this;
		}
		

		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Touch_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
		{
			// Fails with InsufficientExecutionStackException before building children when the
			// stack is close to its limit.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var Node_Context2 = Node_Context;
			var TouchNode_Console = this.__p_PuAyLH2o0OTPJdQZhzHYMj;
			// The Console's sub-context uses the persistent id of the Console field, and the
			// TouchState's uses that of the TouchState field. The values read from the fields just
			// before are overwritten.
			global::_VL_Skia_.Graphics.Skia.Console._Operations_.Create_H(Node_Context2.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","PuOmSK7i3SLOKdDDosQRJk"),out TouchNode_Console);
			var TouchState_Node = this.__p_UNB4RdVP7UGOTNrNjb3aAG;
			TouchState_Node = global::_VL_Skia_.IO.Touch.TouchState_P.Create(Node_Context2.CreateSubContext("M1XXME8bUtmNxzMxVHhNaw","UNN9KxHJ3STCNXrDjj5iXE"));
			var @this = this;
			this.__p_PuAyLH2o0OTPJdQZhzHYMj = TouchNode_Console;
			this.__p_UNB4RdVP7UGOTNrNjb3aAG = TouchState_Node;
			return @this;
		}
		
		[Smell(SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Touch_P __CreateDefault__()
		{
			var @this = this;
			// CreateDefault yields an instance without a Console.
			this.__p_PuAyLH2o0OTPJdQZhzHYMj = null;
			this.__p_UNB4RdVP7UGOTNrNjb3aAG = global::_VL_Skia_.IO.Touch.TouchState_P.CreateDefault();
			return @this;
		}
		
		public void Dispose()
		{
			try
			{
			}
			finally
			{
				// The TouchState child is released first, then the Console.
				CompilationHelper.ShieldedDisposeForManagedFields(this.__p_UNB4RdVP7UGOTNrNjb3aAG);
				CompilationHelper.ShieldedDisposeForManagedFields(this.__p_PuAyLH2o0OTPJdQZhzHYMj);
			}
		}
		void IDisposable.Dispose()
		{
			// The scope from MakeCurrentIfNone stays open for the whole Dispose call and is
			// released on return.
			using var _ = __GetAppHost__().MakeCurrentIfNone();
			Dispose();
		}
		
		/// <summary>
		/// Both fields start null here.
		/// </summary>
		public Touch_P()
		{
		}
		
		public Touch_P(
			VL.Core.NodeContext context
			, uint identity
			) : base(context, identity)
		{
		}
		
		public Touch_P(Touch_P other) : base(other)
		{
			// Shares the child node references with the original rather than duplicating the
			// children.
			this.__p_PuAyLH2o0OTPJdQZhzHYMj = other.__p_PuAyLH2o0OTPJdQZhzHYMj;
			this.__p_UNB4RdVP7UGOTNrNjb3aAG = other.__p_UNB4RdVP7UGOTNrNjb3aAG;
		}
		
		protected override VLObject __With__(
			IReadOnlyDictionary<string, object> values
			)
		{
			// Looks up each field under "__p_" plus its persistent id. __WITH__ then applies the
			// same immutable-or-mutate rule as Update.
			return __WITH__(
				CompilationHelper.GetValueOrExisting(values, "__p_PuOmSK7i3SLOKdDDosQRJk", ref __p_PuAyLH2o0OTPJdQZhzHYMj)
				, CompilationHelper.GetValueOrExisting(values, "__p_UNN9KxHJ3STCNXrDjj5iXE", ref __p_UNB4RdVP7UGOTNrNjb3aAG));
		}
		
		internal Touch_P __WITH__(
			global::VL.Skia.Console __p_PuAyLH2o0OTPJdQZhzHYMj
			, global::_VL_Skia_.IO.Touch.TouchState_P __p_UNB4RdVP7UGOTNrNjb3aAG
			)
		{
			var @this = this;
			if (this.__GetContext__().IsImmutable)
			{
				// Equal values return this unchanged; otherwise a copy is made through the copy
				// constructor and given the new values.
				@this = object.Equals(__p_PuAyLH2o0OTPJdQZhzHYMj, this.__p_PuAyLH2o0OTPJdQZhzHYMj)
					&& object.Equals(__p_UNB4RdVP7UGOTNrNjb3aAG, this.__p_UNB4RdVP7UGOTNrNjb3aAG) ? this : new Touch_P(this)
				{
					__p_PuAyLH2o0OTPJdQZhzHYMj = __p_PuAyLH2o0OTPJdQZhzHYMj,
					__p_UNB4RdVP7UGOTNrNjb3aAG = __p_UNB4RdVP7UGOTNrNjb3aAG,
				};
			}
			else
			{
				this.__p_PuAyLH2o0OTPJdQZhzHYMj = __p_PuAyLH2o0OTPJdQZhzHYMj;
				this.__p_UNB4RdVP7UGOTNrNjb3aAG = __p_UNB4RdVP7UGOTNrNjb3aAG;
			}
			return @this;
		}
		
		protected override object __ReadProperty__(string key)
		{
			// Uses the persistent-id keys from __With__; an unknown key returns null.
			switch (key)
			{
				case "__p_PuOmSK7i3SLOKdDDosQRJk":
					return this.__p_PuAyLH2o0OTPJdQZhzHYMj;
				case "__p_UNN9KxHJ3STCNXrDjj5iXE":
					return this.__p_UNB4RdVP7UGOTNrNjb3aAG;
			}
			return default;
		}
		#region __Atoms_And_Editables
		/// <summary>
		/// Console child that supplies the layer and touch device on each Update; it is null after
		/// CreateDefault.
		/// </summary>
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "PuOmSK7i3SLOKdDDosQRJk", Name = "Console", IsManaged = true, IsAutoGenerated = true)]
		public VL.Skia.Console __p_PuAyLH2o0OTPJdQZhzHYMj;
		
		/// <summary>
		/// Holds the touch tracking state that Update replaces on every call.
		/// </summary>
		[Element(DocumentId = "M1XXME8bUtmNxzMxVHhNaw", PersistentId = "UNN9KxHJ3STCNXrDjj5iXE", Name = "TouchState", IsManaged = true, IsAutoGenerated = true)]
		public global::_VL_Skia_.IO.Touch.TouchState_P __p_UNB4RdVP7UGOTNrNjb3aAG;
		#endregion __Atoms_And_Editables
	}
	
}
