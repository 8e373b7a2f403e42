/*
 * Implements a panel's idle state. Each notification is passed to every panel controller, but only
 * while the global state of the Elementa root context is itself an idle state, and the result
 * reports whether any controller handled it. A host builds the object through Create or
 * CreateDefault, then calls Update to supply the root context and controller spread. It then
 * routes notifications through the IState_I interface methods, which make the node context current
 * before delegating to the underscore-suffixed methods. ProcessNotification_ reads only what the
 * latest Update stored, so before any Update it sees the default controller spread and no root
 * context.
 */
namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal
{
	 /// <summary>
	 /// Both factory paths build the instance with a mutable node context, so __WITH__ on such
	 /// instances writes fields in place instead of allocating copies.
	 /// </summary>
	 [global::System.Serializable]
	[global::VL.Core.ElementAttribute(TracingId = 324845u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "UFjCT2cNFYTNEKgq9tSsOH")]
	public class Panel_IdleState_C : global::VL.Core.VLObject, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I, global::VL.Core.IVLObject, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, global::System.IDisposable
	{
		/// <summary>
		/// Set once by the static constructor and shared by every instance; GetName_ returns it
		/// unchanged.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 324903u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "AySGJWXq1gMPAsjeGyicVK")]
		public static global::System.String __slot_AySGJWXq1gMPAsjeGyicVK;
		/// <summary>
		/// Overwritten on each ProcessNotification_ call with the result of casting the global
		/// state to an idle state; nothing in this class reads it back.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 325003u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "BXWMD4D10ZdQXfSEUtcLtp")]
		public global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I __slot_BXWMD4D10ZdQXfSEUtcLtp;
		/// <summary>
		/// Set from the Create input; neither ProcessNotification_ nor GetElementum returns it, and
		/// the former hands out a fresh default elementum instead.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 324874u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "KnudkgHLSm7LoPCJn7kQNO")]
		public global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
		
		/// <summary>
		/// Taken from the Create input and only kept; notification handling reads the root
		/// context's global state reference instead.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 324884u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "JR2IlZzcNntLCXAkP9UtfW", Name = "State Reference")]
		public global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;
		
		/// <summary>
		/// Built in __Create__ around a new manager in a sub-context; ProcessNotification_ does not
		/// consult it.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 324921u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "ReKM33mEkW9PDS2gQcR3WK")]
		public global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context;
		
		/// <summary>
		/// Replaced on each Update; ProcessNotification_ walks it in index order.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 324957u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "EvLcX2PaoGOO3nv9fLFr7y", Name = "Panel Controllers")]
		public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I> Panel_Controllers;
		
		/// <summary>
		/// When unassigned, ProcessNotification_ falls back to a default state reference instead of
		/// querying the global state.
		/// </summary>
		[global::VL.Core.ElementAttribute(TracingId = 325354u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "VCFpp59aQvKPy3gAhtWO5m", Name = "Elementa Root Context")]
		public global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Elementa_Root_Context;
		/// <summary>
		/// Only stores the given values; when going through the factories, __Create__ or
		/// __CreateDefault__ fills real defaults afterward.
		/// </summary>
		public Panel_IdleState_C(global::VL.Core.NodeContext @__context__, global::System.UInt32 __identity__, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I __slot_BXWMD4D10ZdQXfSEUtcLtp = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I), global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I),
			global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default(global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>),
			global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C), global::VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I> Panel_Controllers = default(global::VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I>),
			global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Elementa_Root_Context = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C)) : base(@__context__, __identity__)
		{
			this.__slot_BXWMD4D10ZdQXfSEUtcLtp = __slot_BXWMD4D10ZdQXfSEUtcLtp;
			this.Elementum = @Elementum;
			this.State_Reference = @State_Reference;
			this.Context = @Context;
			this.Panel_Controllers = @Panel_Controllers;
			this.Elementa_Root_Context = @Elementa_Root_Context;
		}
	
		protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object> @values)
		{
			// Each field takes the dictionary entry keyed by its name when present, else its
			// current value, so a partial dictionary changes only the named fields.
			return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I>(@values, "__slot_BXWMD4D10ZdQXfSEUtcLtp", ref @__slot_BXWMD4D10ZdQXfSEUtcLtp),
			VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(@values, "Elementum", ref @Elementum),
			VL.Core.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(@values, "State_Reference", ref @State_Reference),
			VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>(@values, "Context", ref @Context),
			VL.Core.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I>>(@values, "Panel_Controllers", ref @Panel_Controllers),
			VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>(@values, "Elementa_Root_Context", ref @Elementa_Root_Context));
		}
		
		internal global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C __WITH__(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I __slot_BXWMD4D10ZdQXfSEUtcLtp, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I> Panel_Controllers, global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Elementa_Root_Context)
		{
			// An immutable context makes this a copy-on-write update; a mutable one, as set by
			// Create and CreateDefault, edits this instance.
			if (this.__GetContext__().IsImmutable)
			{
				// Fields are compared by reference, and if all six are the same objects no copy is
				// made. For example, passing a different Panel_Controllers alone yields a new
				// instance carrying the old context and identity.
				if ((((object)__slot_BXWMD4D10ZdQXfSEUtcLtp == (object)this.__slot_BXWMD4D10ZdQXfSEUtcLtp) && ((object)Elementum == (object)this.Elementum) && (((object)State_Reference == (object)this.State_Reference && ((object)Context == (object)this.Context && ((object)Panel_Controllers == (object)this.Panel_Controllers && (object)Elementa_Root_Context == (object)this.Elementa_Root_Context))))))
				{
					return this;
				}
				else
				{
					return new global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C(this.__GetContext__(), this.__GetIdentity__(), __slot_BXWMD4D10ZdQXfSEUtcLtp, Elementum, State_Reference, Context, Panel_Controllers, Elementa_Root_Context);
				}
			}
			else
			{
				this.__slot_BXWMD4D10ZdQXfSEUtcLtp = __slot_BXWMD4D10ZdQXfSEUtcLtp;
				this.Elementum = Elementum;
				this.State_Reference = State_Reference;
				this.Context = Context;
				this.Panel_Controllers = Panel_Controllers;
				this.Elementa_Root_Context = Elementa_Root_Context;
				return this;
			}
		}
		
		 [VL.Core.CompilerServices.CreateNewAttribute()]
		public static global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C Create(VL.Core.NodeContext Node_Context, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In)
		{
				// Forces mutability so later updates through __WITH__ modify this object in place.
				Node_Context = Node_Context.WithIsImmutable(false);
				// Fields start as language defaults here and are filled by __Create__.
				var result = new global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C(@Node_Context, global::VL.Core.VLObject.NewIdentity(), default, default, default, default, default, default);
				return result.__Create__(Node_Context,Elementum_In,State_Reference_In);
		}
		public global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C __Create__(VL.Core.NodeContext Node_Context, global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In)
		
		{
			// Throws InsufficientExecutionStackException when too little stack remains, stopping
			// deeply nested construction before a stack overflow.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			this.__slot_BXWMD4D10ZdQXfSEUtcLtp = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I);
			this.Elementum = global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			this.State_Reference = global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
			this.Context = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
			this.Panel_Controllers = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I>();
			this.Elementa_Root_Context = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
			// The inputs override the defaults just assigned; the default creation above still
			// runs every time.
			this.Elementum = Elementum_In;
			this.State_Reference = State_Reference_In;
			// The sub-context ties the new Context to this node, and each instance gets its own
			// manager.
			VL.Core.NodeContext subContext = @Node_Context.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "QaQpeTspikHWQmH7PoVtLA", 325624u, typeof(__WITNESS__));
			 var manager = global::_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C.CreateDefault();
			 var context = global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C.Create(subContext, manager);
			 this.Context = context;
			
			return this;
		}
		
		public global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C ProcessNotification_(global::VL.Lib.IO.Notifications.INotification Notification_In, out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out global::System.Boolean Handled_Out)
		{
		
			var global_Context = this.Elementa_Root_Context;
			var panel_Controller_Spread = this.Panel_Controllers;
			
			// A null root context is not assigned and takes the else path, which yields a default
			// reference whose data comes from __WITNESS__.
			VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(global_Context, out var is_Assigned, out _);
			global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> global_State_Reference_In;
			if (is_Assigned)
			
			{
				global_Context.GetGlobalState(out var global_State_Reference_In_CORE);
				global_State_Reference_In = global_State_Reference_In_CORE;
			}
			
			 else
			 {
			global_State_Reference_In = global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
			}
			
			 // The current global state is read and tested for being an idle state; the flag
			 // drives the branch below, and the cast result is stored in the slot afterward.
			 global_State_Reference_In.Data_(out var global_State_Reference_Data);
			 var idle_State = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I);
			_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I>(@global_State_Reference_Data, @idle_State, out var idle_State_COR, out var Is_IdleState_CORE);
			if (Is_IdleState_CORE)
			
			{
				var details_HANDLED_ABeBRQoL9REQEZHsL2XD1j = default(global::System.Boolean);
				// The flag is true if any controller reported handled; a later controller that
				// reports not handled does not clear it. With an empty controller spread the loop
				// does not run and the flag
				// stays false.
				for (int __index__o60YE15SzQDMce5hyHTRT9 = 0; __index__o60YE15SzQDMce5hyHTRT9 < panel_Controller_Spread.Count; __index__o60YE15SzQDMce5hyHTRT9++)
				
				{
					var panel_Controller = panel_Controller_Spread[__index__o60YE15SzQDMce5hyHTRT9];
					panel_Controller.ProcessNotification(Notification_In, out var HANDLED_PER_CONTROLLER_In);
					details_HANDLED_ABeBRQoL9REQEZHsL2XD1j = details_HANDLED_ABeBRQoL9REQEZHsL2XD1j || HANDLED_PER_CONTROLLER_In;
				}
				
				
				Handled_Out = details_HANDLED_ABeBRQoL9REQEZHsL2XD1j;
			}
			
			 else
			 {
			// Here Is_IdleState_CORE is false, so handled is reported false and no controller is
			// called.
			Handled_Out = Is_IdleState_CORE;
		}
		
		 // A new default elementum is created on every call, whichever branch ran.
		 var elementum_Out = global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
		 this.__slot_BXWMD4D10ZdQXfSEUtcLtp = idle_State_COR;
		 Elementum_Out = elementum_Out;
			return this;
		}
		
		/// <summary>
		/// Returns the shared static name, "Panel Idle", for every instance.
		/// </summary>
		public global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C GetName_(out global::System.String Name_Out)
		{
			var name_Out = __slot_AySGJWXq1gMPAsjeGyicVK;
			 Name_Out = name_Out;
			return this;
		}
		
		 		public global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C GetLayer_(out global::VL.Skia.ILayer Layer_Out)
		{
		    // Each call returns a new default layer rather than a stored one.
		    Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
			return this;
		}
		
		/// <summary>
		/// Must run before notifications for the controllers to be consulted; it replaces both
		/// references without copying or disposing the old ones.
		/// </summary>
		public global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C Update(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Elementa_Root_Context_In, global::VL.Lib.Collections.Spread<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I> Panel_Controllers_In)
		{
			this.Elementa_Root_Context = Elementa_Root_Context_In;
			this.Panel_Controllers = Panel_Controllers_In;
			
			return this;
		}
		
		 [VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C CreateDefault()
		{
				// Uses NodeContext.Current rather than a passed context, and, unlike Create,
				// leaves Context unset.
				var result = new global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), global::VL.Core.VLObject.NewIdentity(), default, default, default, default, default, default);
				return result.__CreateDefault__();
		}
		public global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C __CreateDefault__()
		
		{
			this.__slot_BXWMD4D10ZdQXfSEUtcLtp = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I);
			this.Elementum = global::_VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			this.State_Reference = global::_CoreLibBasics_.Primitive.Reference_C<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
			this.Context = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
			this.Panel_Controllers = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete.IPanelController_I>();
			this.Elementa_Root_Context = default(global::_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
			return this;
		}
		
		 /// <summary>
		 /// Empty, so the instance releases nothing, including the Context built in __Create__.
		 /// </summary>
		 public void Dispose()
		 {
		 	
		 }
		/// <summary>
		/// Each interface entry first makes this node's context current, so nodes called inside run
		/// under it, then delegates to the matching method.
		/// </summary>
		global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(global::VL.Lib.IO.Notifications.INotification Notification_In, out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out global::System.Boolean Handled_Out)
			{
				__GetContext__().MakeCurrent();
				return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
			}
			
		global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out global::System.String Name_Out)
			{
				__GetContext__().MakeCurrent();
				return GetName_(out Name_Out);
			}
			
		global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out global::VL.Skia.ILayer Layer_Out)
			{
				__GetContext__().MakeCurrent();
				return GetLayer_(out Layer_Out);
			}
			
		/// <summary>
		/// Returns the state itself, not the Elementum field.
		/// </summary>
		global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
			{
				__GetContext__().MakeCurrent();
				return this;
			}
			
		void System.IDisposable.Dispose()
			{
				__GetContext__().MakeCurrent();
				Dispose();
			}
			/// <summary>
			/// Runs once before first use of the type, so GetName_ never sees the field unset.
			/// </summary>
			static Panel_IdleState_C()
		{
			__slot_AySGJWXq1gMPAsjeGyicVK = "Panel Idle";
		}
		
		/// <summary>
		/// Supplies the default IState_I used when Reference_C creates a default reference, as in
		/// __Create__, __CreateDefault__ and the fallback in ProcessNotification_.
		/// </summary>
		private struct __WITNESS__ : global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>
		{
			public void CreateDefault(out global::_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
			{
				var output = global::_VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
				Output_Out = output;
			}
		}
	
	}
}
