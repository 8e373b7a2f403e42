/*
 * A component processor that looks up the drawer component on a root elementum and exposes that
 * drawer's Skia layer, falling back to a default layer when no drawer is found. Filter stores the
 * lookup result in Drawer, Found and __slot_Nbv8RS8FAj8NvXkTb9UsX2, and GetLayer reads only what
 * the last Filter stored. Each IComponentProcessor_I method makes the instance's node context
 * current and then forwards to its underscore counterpart or returns this. Notifications, context,
 * root components and processor maps are accepted without changing any state. Create and
 * CreateDefault build an instance with a mutable context, and __WITH__ either overwrites fields or
 * copies the instance depending on that flag.
 */
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VL.Lib.Reactive;
using VL.Core;
using VL.Skia;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;
using VL.Lib.Animations;
using VL.Lib.Basics.Imaging;
using VL.Lib.Reactive.IO.FileSystem;
using VL.Lang;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _VL_Elementa_Component_Drawer_.Elementa.Component.Processor
{
	#region PIN DOCUMENTATION
	/// <summary>
	/// DrawerComponentProcessor
	/// </summary>
	/// <param name="Layer Priority">Initial: 0.00</param>
	/// <summary>
	/// Element of Type DrawerComponentProcessor_C.
	/// </summary>
	#endregion
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 227214u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "QdW33uqnMJFMxRnf0jFegE")]
	public class DrawerComponentProcessor_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I, VL.Core.IVLObject, System.IDisposable
	{
			/// <summary>
			/// The static name returned by GetName. It matches the key used by
			/// RegisterDrawerComponentProcessor, so the two must change together.
			/// </summary>
			[VL.Core.ElementAttribute(TracingId = 227241u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "PqWP6s30BUXQVBYgEdfUkP")]
			public static string __slot_PqWP6s30BUXQVBYgEdfUkP = "DrawerComponentProcessor";
			/// <summary>
			/// A static starting value that __Create__ copies into Layer_Priority. Being static and
			/// public, a change to it affects only instances created afterwards.
			/// </summary>
			[VL.Core.ElementAttribute(TracingId = 229401u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "HgTu33oW1b4PEz04d0bP0R")]
			public static float __slot_HgTu33oW1b4PEz04d0bP0R = 0;
			/// <summary>
			/// Filter writes the same flag here as in Found, so the two always hold the same value
			/// after a Filter.
			/// </summary>
			[VL.Core.ElementAttribute(TracingId = 229420u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "Nbv8RS8FAj8NvXkTb9UsX2")]
			public bool __slot_Nbv8RS8FAj8NvXkTb9UsX2 = false;
			[VL.Core.ElementAttribute(TracingId = 227219u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "CtsJFckrHpVLNMzfHNlge1", Name = "Layer Priority")]
			public float Layer_Priority = 0;
			/// <summary>
			/// Assigned through SetManager and null until then.
			/// </summary>
			[VL.Core.ElementAttribute(TracingId = 227239u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "Ig9OO2lZD1bQBrDyWoS3pv")]
			public _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager;
			[VL.Core.ElementAttribute(TracingId = 229131u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "AyC20EaRqlKLUouYnGG99C", Name = "Notification Priority")]
			public float Notification_Priority = 0;
			/// <summary>
			/// Holds the drawer from the last Filter, starting as the default drawer. GetLayer
			/// reads it only when Found is true.
			/// </summary>
			[VL.Core.ElementAttribute(TracingId = 229205u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "DM4u0rJzqIdOczAFIaK9Xb")]
			public IDrawerComponent_I Drawer;
			[VL.Core.ElementAttribute(TracingId = 229214u, DocumentId = "Mgl2jHn0ArwNCp1epCa2o0", PersistentId = "QlEAl9BpYCBPUEdr82nVZ8")]
			public bool Found = false;
			
			#region Constructor
			
			/// <summary>
			/// Stores the given values only. Create and CreateDefault pass defaults here and then
			/// run their own initialisation, which replaces the null Drawer.
			/// </summary>
			public DrawerComponentProcessor_C(NodeContext __context__, uint __identity__, bool __slot_Nbv8RS8FAj8NvXkTb9UsX2 = false, float Layer_Priority = 0, _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager = null, float Notification_Priority = 0, IDrawerComponent_I Drawer = null, bool Found = false) : base(__context__, __identity__)
			{
				this.__slot_Nbv8RS8FAj8NvXkTb9UsX2 = __slot_Nbv8RS8FAj8NvXkTb9UsX2;
				this.Layer_Priority = Layer_Priority;
				this.Manager = Manager;
				this.Notification_Priority = Notification_Priority;
				this.Drawer = Drawer;
				this.Found = Found;
			}
			#endregion
			
			#region With
			/// <summary>
			/// Each field takes the map's value when its name is present and keeps its current
			/// value otherwise. __WITH__ then decides between copying and mutating.
			/// </summary>
			protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
			{
				return __WITH__(CompilationHelper.GetValueOrExisting(values, nameof(__slot_Nbv8RS8FAj8NvXkTb9UsX2), ref this.__slot_Nbv8RS8FAj8NvXkTb9UsX2),
					CompilationHelper.GetValueOrExisting(values, nameof(Layer_Priority), ref this.Layer_Priority),
					CompilationHelper.GetValueOrExisting(values, nameof(Manager), ref this.Manager),
					CompilationHelper.GetValueOrExisting(values, nameof(Notification_Priority), ref this.Notification_Priority),
					CompilationHelper.GetValueOrExisting<IDrawerComponent_I>(values, nameof(Drawer), ref this.Drawer),
					CompilationHelper.GetValueOrExisting(values, nameof(Found), ref this.Found));
			}
			
			internal DrawerComponentProcessor_C __WITH__(bool __slot_Nbv8RS8FAj8NvXkTb9UsX2, float Layer_Priority, _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager, float Notification_Priority, IDrawerComponent_I Drawer, bool Found)
			{
				// With an immutable context, a copy carrying the same context and identity is made
				// only when something changed. With a mutable context, the fields are overwritten
				// in place and this same instance is returned.
				if (this.__GetContext__().IsImmutable)
				{
					// Manager and Drawer are compared by reference, so a distinct object that is
					// equal in value still counts as a change and forces a copy.
					if (__slot_Nbv8RS8FAj8NvXkTb9UsX2 == this.__slot_Nbv8RS8FAj8NvXkTb9UsX2 &&
					Layer_Priority == this.Layer_Priority &&
					(object)Manager == (object)this.Manager &&
					Notification_Priority == this.Notification_Priority &&
					(object)Drawer == (object)this.Drawer &&
					Found == this.Found)
					{
						return this;
					}
					return new DrawerComponentProcessor_C(this.__GetContext__(),
					this.__GetIdentity__(),
					__slot_Nbv8RS8FAj8NvXkTb9UsX2,
					Layer_Priority,
					Manager,
					Notification_Priority,
					Drawer,
					Found
					);;
				}
				else
				{
					this.__slot_Nbv8RS8FAj8NvXkTb9UsX2 = __slot_Nbv8RS8FAj8NvXkTb9UsX2;
					this.Layer_Priority = Layer_Priority;
					this.Manager = Manager;
					this.Notification_Priority = Notification_Priority;
					this.Drawer = Drawer;
					this.Found = Found;
					return this;
				}
			}
			#endregion
			
			#region Constructor
			[VL.Core.CompilerServices.CreateNewAttribute]
			public new static DrawerComponentProcessor_C Create(VL.Core.NodeContext Node_Context)
			{
				// The context is forced to mutable so that __WITH__ updates this instance in place
				// instead of producing copies.
				Node_Context = Node_Context.WithIsImmutable(false);
				var reference = new DrawerComponentProcessor_C(Node_Context, NewIdentity(), false, 0, null, 0, null, false);
				return reference.__Create__(Node_Context);
			}
			public new DrawerComponentProcessor_C __Create__(VL.Core.NodeContext Node_Context)
			{
				// Throws InsufficientExecutionStackException when the stack is nearly exhausted,
				// instead of overflowing if creation recurses deeply.
				RuntimeHelpers.EnsureSufficientExecutionStack();
				this.__slot_Nbv8RS8FAj8NvXkTb9UsX2 = false;
				this.Layer_Priority = 0;
				this.Manager = null;
				this.Notification_Priority = 0;
				// Replaces the null passed to the constructor with the default drawer, so Drawer
				// holds a drawer object even before Filter first runs.
				this.Drawer = _VL_Elementa_Component_Drawer_.Elementa.Component.IDrawerComponent.Advanced._Operations_.CreateDefault();
				this.Found = false;
				float initialLayerPriority;
				// Layer_Priority is written twice: it is zeroed above and then taken from the
				// static __slot_HgTu33oW1b4PEz04d0bP0R, so the static value is the one that ends
				// up in the field.
				initialLayerPriority = __slot_HgTu33oW1b4PEz04d0bP0R;
				Layer_Priority = initialLayerPriority;
				return this;
			}
			#endregion
			
			#region Update
			/// <summary>
			/// Per-frame update does no work; state changes only through Filter and SetManager.
			/// </summary>
			public DrawerComponentProcessor_C Update_()
			{
				return this;
			}
			#endregion
			
			#region GetLayerPriority
			public DrawerComponentProcessor_C GetLayerPriority_(out float Layer_Priority_Out)
			{
				float layerPriority;
				layerPriority = Layer_Priority;
				Layer_Priority_Out = layerPriority;
				return this;
			}
			#endregion
			
			#region GetName
			public DrawerComponentProcessor_C GetName_(out string Name_Out)
			{
				string name;
				name = __slot_PqWP6s30BUXQVBYgEdfUkP;
				Name_Out = name;
				return this;
			}
			#endregion
			
			#region GetNotificationPriority
			public DrawerComponentProcessor_C GetNotificationPriority_(out float Notification_Priority_Out)
			{
				float notificationPriority;
				notificationPriority = Notification_Priority;
				Notification_Priority_Out = notificationPriority;
				return this;
			}
			#endregion
			
			#region SetManager
			public DrawerComponentProcessor_C SetManager_(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager_In)
			{
				this.Manager = Manager_In;
				return this;
			}
			#endregion
			
			#region ProcessComponents
			public DrawerComponentProcessor_C ProcessComponents()
			{
				return this;
			}
			#endregion
			
			#region Filter
			/// <summary>
			/// The lookup result overwrites Drawer and Found on every call, so a root without a
			/// drawer component clears Found and sends GetLayer to its fallback.
			/// </summary>
			public DrawerComponentProcessor_C Filter_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum_In, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In)
			{
				IDrawerComponent_I drawer = default(IDrawerComponent_I);
				bool found = default(bool);
				_VL_Elementa_Component_Drawer_.Elementa.Component.Drawer.Advanced._Operations_.GetDrawerComponent_IElementum(Root_Elementum_In, out drawer, out found);
				this.Drawer = drawer;
				this.Found = found;
				// Keeps __slot_Nbv8RS8FAj8NvXkTb9UsX2 equal to Found.
				__slot_Nbv8RS8FAj8NvXkTb9UsX2 = found;
				return this;
			}
			#endregion
			
			#region GetLayer
			public DrawerComponentProcessor_C GetLayer_(out VL.Skia.ILayer Layer_Out)
			{
				bool found = Found;
				IDrawerComponent_I drawer = this.Drawer;
				VL.Skia.ILayer layer;
				// The drawer is asked for its layer only when the last lookup succeeded. Otherwise
				// a new default Skia layer is created on each call.
				if (found)
				{
					VL.Skia.ILayer drawerLayer;
					drawer.GetLayer(out drawerLayer);
					layer = drawerLayer;
				}
				else
				{
					layer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
				}
				Layer_Out = layer;
				return this;
			}
			#endregion
			
			#region Constructor
			[VL.Core.CompilerServices.CreateDefaultAttribute]
			public new static DrawerComponentProcessor_C CreateDefault()
			{
				// Uses the current node context instead of a supplied one. It also skips both the
				// stack check and the copy from the static priority, so Layer_Priority stays 0
				// here even if __slot_HgTu33oW1b4PEz04d0bP0R was changed.
				var reference = new DrawerComponentProcessor_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity(), false, 0, null, 0, null, false);
				return reference.__CreateDefault__();
			}
			
			public new DrawerComponentProcessor_C __CreateDefault__()
			{
				this.__slot_Nbv8RS8FAj8NvXkTb9UsX2 = false;
				this.Layer_Priority = 0;
				this.Manager = null;
				this.Notification_Priority = 0;
				this.Drawer = _VL_Elementa_Component_Drawer_.Elementa.Component.IDrawerComponent.Advanced._Operations_.CreateDefault();
				this.Found = false;
				return this;
			}
			#endregion
			
			#region Dispose
			/// <summary>
			/// Has no body; IDisposable.Dispose forwards here.
			/// </summary>
			public void Dispose()
			{
				
			}
			#endregion
			/// <summary>
			/// Notifications are never handled here: Handled_Out is always false and no state
			/// changes.
			/// </summary>
			IComponentProcessor_I IComponentProcessor_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
			{
				// Every explicit interface method starts by making this instance's node context
				// current before it forwards or returns.
				this.__GetContext__().MakeCurrent();
				Handled_Out = false;
				return this;
			}
			IComponentProcessor_I IComponentProcessor_I.GetLayer(out VL.Skia.ILayer Layer_Out)
			{
				this.__GetContext__().MakeCurrent();
				return GetLayer_(out Layer_Out);
			}
			IComponentProcessor_I IComponentProcessor_I.GetLayerPriority(out float Layer_Priority_Out)
			{
				this.__GetContext__().MakeCurrent();
				return GetLayerPriority_(out Layer_Priority_Out);
			}
			IComponentProcessor_I IComponentProcessor_I.GetName(out string Name_Out)
			{
				this.__GetContext__().MakeCurrent();
				return GetName_(out Name_Out);
			}
			IComponentProcessor_I IComponentProcessor_I.GetNotificationPriority(out float Notification_Priority_Out)
			{
				this.__GetContext__().MakeCurrent();
				return GetNotificationPriority_(out Notification_Priority_Out);
			}
			IComponentProcessor_I IComponentProcessor_I.SetManager(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager_In)
			{
				this.__GetContext__().MakeCurrent();
				return SetManager_(Manager_In);
			}
			IComponentProcessor_I IComponentProcessor_I.Update()
			{
				this.__GetContext__().MakeCurrent();
				return Update_();
			}
			IComponentProcessor_I IComponentProcessor_I.Filter(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum_In, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In)
			{
				this.__GetContext__().MakeCurrent();
				return Filter_(Root_Elementum_In, All_Elementa_In);
			}
			/// <summary>
			/// The context, root components and processor map passed to these setters are accepted
			/// but not stored.
			/// </summary>
			IComponentProcessor_I IComponentProcessor_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
			{
				this.__GetContext__().MakeCurrent();
				return this;
			}
			IComponentProcessor_I IComponentProcessor_I.GetProcessPriority(out float Process_Priority_Out)
			{
				this.__GetContext__().MakeCurrent();
				// Reports a fixed process priority of 0.
				Process_Priority_Out = 0f;
				return this;
			}
			IComponentProcessor_I IComponentProcessor_I.SetRootComponents(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> Root_Components_In)
			{
				this.__GetContext__().MakeCurrent();
				return this;
			}
			IComponentProcessor_I IComponentProcessor_I.SetProcessors(ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I> Processors_In)
			{
				this.__GetContext__().MakeCurrent();
				return this;
			}
			/// <summary>
			/// Unfiltered notifications are treated like filtered ones and reported as not handled.
			/// </summary>
			IComponentProcessor_I IComponentProcessor_I.ProcessUnfilteredNotification(INotification Notification_In, out bool Handled_Out)
			{
				this.__GetContext__().MakeCurrent();
				Handled_Out = false;
				return this;
			}
			/// <summary>
			/// Release the element and its resources
			/// </summary>
			void IDisposable.Dispose()
			{
				// The explicit IDisposable path makes the context current and then runs the public
				// Dispose.
				this.__GetContext__().MakeCurrent();
				Dispose();
			}
	}
}
