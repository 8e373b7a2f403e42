/*
 * Implements a component processor that lets the mouse wheel change the numeric value of
 * hit-tested elements that carry a ScrollableValue component. Filter_ keeps every element owning
 * both a ScrollableValue and a Hoverable component, storing three index-aligned spreads, and
 * ProcessNotification_ walks two of them in step. For each element it picks the modifier whose
 * name list contains the element's name and runs it when the hit test and the settings' activation
 * function both pass. __Create__ builds the modifiers (float, int, and a Vector2 one gated by the
 * X and Y keys), while Update_ marks scrollables whose element name has no modifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.CompilerServices;
using X = VL.Core.CompilerServices;
using VL.Model;


#pragma warning disable 219, 162

namespace _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental
{
	/// <summary>
	/// Processor object used through IComponentProcessor_I; its public fields hold both the
	/// configuration fixed at creation (modifiers, priorities) and the per-frame selection produced
	/// by Filter_. Instances are created through Create or CreateDefault and updated in place or
	/// copied through __WITH__, depending on whether the node context is immutable.
	/// </summary>
	[System.SerializableAttribute()]
	[VL.Core.ElementAttribute(TracingId = 271894u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "ISmSZ48KjIfNq3ahen33ym")]
	public class ScrollableValueComponentProcessor_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I, VL.Core.IVLObject, System.IDisposable
	{
		/// <summary>
		/// Fills the shared static slots once per type: the processor's reported name, the
		/// notification priority copied into each instance, the lookup key for the hoverable
		/// processor, the three element-name lists that select a modifier, and the key gestures the
		/// Vector2 modifier checks.
		/// </summary>
		static ScrollableValueComponentProcessor_C()
		{
			// Returned by GetName_ for every instance, so all instances of this processor report
			// the same name.
			__slot_APWa4njTL7ZPwKJCaRzmId = "ScrollableValueComponentProcessor";
			__slot_D0QPFy8rXYuOaVAaPuSCOt = 0f;
			__slot_HtaljnmDSBXLW8HQMp5EtD = "HoverableComponentProcessor";
			// Element names handled by the float modifier: an element whose name is "Slider" or
			// "Value" gets its NumericValue<float> changed by the wheel.
			__slot_HQcJ6jEUR9DLGkascc0PRO = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<string>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">Slider</Item>\r\n  <Item xmlns=\"\">Value</Item>\r\n</Value>");
			// Element names handled by the int modifier: "Dropdown", "Integer", "IntegerUpDown"
			// and "RadioGroup".
			__slot_M4s3ktZW38nMSCaUt9gH2K = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<string>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">Dropdown</Item>\r\n  <Item xmlns=\"\">Integer</Item>\r\n  <Item xmlns=\"\">IntegerUpDown</Item>\r\n  <Item xmlns=\"\">RadioGroup</Item>\r\n</Value>");
			// Element name handled by the Vector2 modifier; only "Slider2D" is listed.
			__slot_ORICGGhluYQN2IFbEgq7mY = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<string>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">Slider2D</Item>\r\n</Value>");
			__slot_C7kqoL5n7SJPpdOM45elUS = "Reconnect this pad to Cache's border when trying to re-implement this feature";
			// The Vector2 modifier adds the wheel step to the X component only while this gesture
			// (kind Pressed, key X) is reported by the keyboard state.
			__Keyboard_Event_Kind23 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Pressed");
			__Key24 = VL.Core.CompilationHelper.DeserializeString<global::System.Windows.Forms.Keys>("X");
			// Same gesture kind for the second check; paired with key Y it gates the step on the Y
			// component.
			__Keyboard_Event_Kind25 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Pressed");
			__Key26 = VL.Core.CompilationHelper.DeserializeString<global::System.Windows.Forms.Keys>("Y");
		}
		
		/// <summary>
		/// Copies every argument into the matching field without validation or copying, so the
		/// spreads, dictionary and processors passed in are shared with the caller; all parameters
		/// default to null or zero, which Create and CreateDefault then overwrite through their
		/// init methods.
		/// </summary>
		public ScrollableValueComponentProcessor_C(
			VL.Core.NodeContext __context__, 
			uint __identity__,
			bool __slot_EsRfgxa6VTiOhhH04AqyvA = default(bool), 
			float Layer_Priority = default(float), 
			_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C), 
			float Notification_Priority = default(float), 
			_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C HoverableComponentProcessor = default(_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C), 
			_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C Processor_Settings = default(_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C), 
			VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> Scrollables = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>), 
			VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa = default(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>), 
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), 
			System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> Modifiers = default(System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>), 
			VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> Hoverables = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>), [VL.Core.ElementAttribute(TracingId = 32488142u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="L5tWxoxrN6IPkDA6vJdgwCJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)] VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>> __pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC = default(VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>>), [VL.Core.ElementAttribute(TracingId = 272583u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="D8EpkDhibTnMHEBFgmgTno", IsAutoGenerated = true)] VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> __splicer_D8EpkDhibTnMHEBFgmgTno = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>), [VL.Core.ElementAttribute(TracingId = 272595u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="Va8aaWbgsEqMQBiJO7lwOi", IsAutoGenerated = true)] VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_Va8aaWbgsEqMQBiJO7lwOi = default(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>), [VL.Core.ElementAttribute(TracingId = 272605u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="LY9nZzRmJkmNfwzHIe8gMu", IsAutoGenerated = true)] VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_LY9nZzRmJkmNfwzHIe8gMu = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>), [VL.Core.ElementAttribute(TracingId = 277386u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="LusGezTLQhQOuAEMl8hSTW", IsManaged = true, IsAutoGenerated = true)] VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple> __cache_LusGezTLQhQOuAEMl8hSTW = default(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple>)) : base(__context__, __identity__)
		{
			this.__slot_EsRfgxa6VTiOhhH04AqyvA = __slot_EsRfgxa6VTiOhhH04AqyvA;
			this.Layer_Priority = Layer_Priority;
			this.Manager = Manager;
			this.Notification_Priority = Notification_Priority;
			this.HoverableComponentProcessor = HoverableComponentProcessor;
			this.Processor_Settings = Processor_Settings;
			this.Scrollables = Scrollables;
			this.Elementa = Elementa;
			this.Root_Elementum = Root_Elementum;
			this.Modifiers = Modifiers;
			this.Hoverables = Hoverables;
			this.__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC = __pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC;
			this.__splicer_D8EpkDhibTnMHEBFgmgTno = __splicer_D8EpkDhibTnMHEBFgmgTno;
			this.__splicer_Va8aaWbgsEqMQBiJO7lwOi = __splicer_Va8aaWbgsEqMQBiJO7lwOi;
			this.__splicer_LY9nZzRmJkmNfwzHIe8gMu = __splicer_LY9nZzRmJkmNfwzHIe8gMu;
			this.__cache_LusGezTLQhQOuAEMl8hSTW = __cache_LusGezTLQhQOuAEMl8hSTW;
		}
		
		/// <summary>
		/// Builds a changed instance from a name-to-value map: each field whose name is a key in
		/// values takes the mapped value (cast to the field type, so a mistyped value throws), and
		/// any field without a key keeps its current value; the result then goes through __WITH__.
		/// </summary>
		protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(
				(bool)(values.GetValueOrExisting("__slot_EsRfgxa6VTiOhhH04AqyvA", ref this.__slot_EsRfgxa6VTiOhhH04AqyvA)), 
				(float)(values.GetValueOrExisting("Layer_Priority", ref this.Layer_Priority)), 
				(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C)(values.GetValueOrExisting("Manager", ref this.Manager)), 
				(float)(values.GetValueOrExisting("Notification_Priority", ref this.Notification_Priority)), 
				(_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C)(values.GetValueOrExisting("HoverableComponentProcessor", ref this.HoverableComponentProcessor)), 
				(_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C)(values.GetValueOrExisting("Processor_Settings", ref this.Processor_Settings)), 
				(VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>)(values.GetValueOrExisting("Scrollables", ref this.Scrollables)), 
				(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>)(values.GetValueOrExisting("Elementa", ref this.Elementa)), 
				(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I)(values.GetValueOrExisting("Root_Elementum", ref this.Root_Elementum)), 
				(System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>)(values.GetValueOrExisting("Modifiers", ref this.Modifiers)), 
				(VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>)(values.GetValueOrExisting("Hoverables", ref this.Hoverables)), 
				(VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>>)(values.GetValueOrExisting("__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC", ref this.__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC)), 
				(VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>)(values.GetValueOrExisting("__splicer_D8EpkDhibTnMHEBFgmgTno", ref this.__splicer_D8EpkDhibTnMHEBFgmgTno)), 
				(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>)(values.GetValueOrExisting("__splicer_Va8aaWbgsEqMQBiJO7lwOi", ref this.__splicer_Va8aaWbgsEqMQBiJO7lwOi)), 
				(VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>)(values.GetValueOrExisting("__splicer_LY9nZzRmJkmNfwzHIe8gMu", ref this.__splicer_LY9nZzRmJkmNfwzHIe8gMu)), 
				(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple>)(values.GetValueOrExisting("__cache_LusGezTLQhQOuAEMl8hSTW", ref this.__cache_LusGezTLQhQOuAEMl8hSTW)));
		}
		
		/// <summary>
		/// Applies a full set of field values and returns the instance that holds them; whether
		/// that is this object or a new one depends on the immutability flag of the node context.
		/// </summary>
		internal ScrollableValueComponentProcessor_C __WITH__(bool __slot_EsRfgxa6VTiOhhH04AqyvA, float Layer_Priority, _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager, float Notification_Priority, _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C HoverableComponentProcessor, _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C Processor_Settings, VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> Scrollables, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum, System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> Modifiers, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> Hoverables, VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>> __pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC, VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> __splicer_D8EpkDhibTnMHEBFgmgTno, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_Va8aaWbgsEqMQBiJO7lwOi, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_LY9nZzRmJkmNfwzHIe8gMu, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple, System.ValueTuple> __cache_LusGezTLQhQOuAEMl8hSTW)
		{
			// In an immutable context the current object must not change, so the values either
			// match it or go into a fresh object with the same context and identity.
			if (__GetContext__().IsImmutable)
			{
				// Value fields are compared with == and reference fields by identity, so an equal
				// but distinct spread still counts as a change; a NaN priority also never equals
				// itself and forces a new instance.
				if (__slot_EsRfgxa6VTiOhhH04AqyvA == this.__slot_EsRfgxa6VTiOhhH04AqyvA
					&& Layer_Priority == this.Layer_Priority
					&& object.ReferenceEquals(Manager, this.Manager)
					&& Notification_Priority == this.Notification_Priority
					&& object.ReferenceEquals(HoverableComponentProcessor, this.HoverableComponentProcessor)
					&& object.ReferenceEquals(Processor_Settings, this.Processor_Settings)
					&& object.ReferenceEquals(Scrollables, this.Scrollables)
					&& object.ReferenceEquals(Elementa, this.Elementa)
					&& object.ReferenceEquals(Root_Elementum, this.Root_Elementum)
					&& object.ReferenceEquals(Modifiers, this.Modifiers)
					&& object.ReferenceEquals(Hoverables, this.Hoverables)
					&& object.ReferenceEquals(__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC, this.__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC)
					&& object.ReferenceEquals(__splicer_D8EpkDhibTnMHEBFgmgTno, this.__splicer_D8EpkDhibTnMHEBFgmgTno)
					&& object.ReferenceEquals(__splicer_Va8aaWbgsEqMQBiJO7lwOi, this.__splicer_Va8aaWbgsEqMQBiJO7lwOi)
					&& object.ReferenceEquals(__splicer_LY9nZzRmJkmNfwzHIe8gMu, this.__splicer_LY9nZzRmJkmNfwzHIe8gMu)
					&& object.ReferenceEquals(__cache_LusGezTLQhQOuAEMl8hSTW, this.__cache_LusGezTLQhQOuAEMl8hSTW))
				{
					// Nothing differs, so the same object is returned and no allocation happens.
					return this;
				}
				// The copy keeps context and identity, so it stands for the same node while
				// carrying the new values.
				return new ScrollableValueComponentProcessor_C(
					__GetContext__(),
					__GetIdentity__(),
					__slot_EsRfgxa6VTiOhhH04AqyvA,
					Layer_Priority,
					Manager,
					Notification_Priority,
					HoverableComponentProcessor,
					Processor_Settings,
					Scrollables,
					Elementa,
					Root_Elementum,
					Modifiers,
					Hoverables,
					__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC,
					__splicer_D8EpkDhibTnMHEBFgmgTno,
					__splicer_Va8aaWbgsEqMQBiJO7lwOi,
					__splicer_LY9nZzRmJkmNfwzHIe8gMu,
					__cache_LusGezTLQhQOuAEMl8hSTW);
			}
			// Mutable context: the fields are overwritten in place and this same object is
			// returned.
			this.__slot_EsRfgxa6VTiOhhH04AqyvA = __slot_EsRfgxa6VTiOhhH04AqyvA;
			this.Layer_Priority = Layer_Priority;
			this.Manager = Manager;
			this.Notification_Priority = Notification_Priority;
			this.HoverableComponentProcessor = HoverableComponentProcessor;
			this.Processor_Settings = Processor_Settings;
			this.Scrollables = Scrollables;
			this.Elementa = Elementa;
			this.Root_Elementum = Root_Elementum;
			this.Modifiers = Modifiers;
			this.Hoverables = Hoverables;
			this.__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC = __pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC;
			this.__splicer_D8EpkDhibTnMHEBFgmgTno = __splicer_D8EpkDhibTnMHEBFgmgTno;
			this.__splicer_Va8aaWbgsEqMQBiJO7lwOi = __splicer_Va8aaWbgsEqMQBiJO7lwOi;
			this.__splicer_LY9nZzRmJkmNfwzHIe8gMu = __splicer_LY9nZzRmJkmNfwzHIe8gMu;
			this.__cache_LusGezTLQhQOuAEMl8hSTW = __cache_LusGezTLQhQOuAEMl8hSTW;
			return this;
		}
		
		/// <summary>
		/// Factory marked as the create entry point; it forces a mutable context so that __Create__
		/// and the later Set/Filter calls write into this object instead of copying it.
		/// </summary>
		[VL.Core.CompilerServices.CreateNewAttribute()]
		public static ScrollableValueComponentProcessor_C Create(VL.Core.NodeContext Node_Context)
		{
			// Without this, __WITH__ would treat the object as immutable and return copies rather
			// than updating the instance.
			Node_Context = Node_Context.WithIsImmutable(false);
			// A new identity per instance keeps separate processors distinct even when they share
			// a node context.
			var __result__ = new ScrollableValueComponentProcessor_C(Node_Context, VL.Core.VLObject.NewIdentity());
			return __result__.__Create__(Node_Context);
		}
		
		/// <summary>
		/// Resets every field to its default and then builds the modifier table and notification
		/// priority; the three handlers capture Node_Context, so they stay bound to the context
		/// this call received.
		/// </summary>
		public ScrollableValueComponentProcessor_C __Create__(VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when the stack is close to exhaustion,
			// before any deep construction of nested defaults starts.
			global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			// Defaults first, so a reused instance starts from the same empty state as a new one:
			// empty spreads, an empty dictionary, default settings, a default root elementum and a
			// fresh cache manager.
			__slot_EsRfgxa6VTiOhhH04AqyvA = default(bool);
			Layer_Priority = default(float);
			Manager = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C);
			Notification_Priority = default(float);
			HoverableComponentProcessor = _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C.CreateDefault();
			Processor_Settings = _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.ScrollableValueProcessorSettings.Advanced.Experimental._Operations_.CreateDefault();
			Scrollables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>();
			this.Elementa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
			Root_Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			Modifiers = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>();
			Hoverables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
			__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>>();
			__splicer_D8EpkDhibTnMHEBFgmgTno = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>();
			__splicer_Va8aaWbgsEqMQBiJO7lwOi = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
			__splicer_LY9nZzRmJkmNfwzHIe8gMu = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
			__cache_LusGezTLQhQOuAEMl8hSTW = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple,System.ValueTuple,__WITNESS__>();
			// The three static name lists become the keys of the three modifiers, in the order
			// float, int, Vector2.
			VL.Lib.Collections.Spread<string> _S23 = __slot_HQcJ6jEUR9DLGkascc0PRO;
			VL.Lib.Collections.Spread<string> _S24 = __slot_M4s3ktZW38nMSCaUt9gH2K;
			VL.Lib.Collections.Spread<string> _S25 = __slot_ORICGGhluYQN2IFbEgq7mY;
			// Notification priority comes from the shared static slot (zero), written into the
			// field at the end of this method.
			var Notification_Priority_1 = __slot_D0QPFy8rXYuOaVAaPuSCOt;
			// Float modifier: reads the element's float value and range, adds the wheel step
			// divided by 100, negated when the ScrollableValue says reverse, and writes back the
			// validated result.
			System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C> _S26 = 
				(
					_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_5, 
					_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Input_2_In_6
				) => 
				{
					// The handler runs later from ProcessNotification_, so it re-enters the
					// captured node context for its duration; the using block releases it again on
					// exit or exception.
					using (VL.Core.NodeContext.CurrentSubscription _S34 = Node_Context.MakeCurrent())
					{
						_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float> _S37;
						bool _S36;
						// Looks up the element's value property as NumericValue<float>; the found
						// flag is put into _S36.
						_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent_IElementum<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>,__WITNESS__>(Input_1_In_5, out _S37, out _S36);
						VL.Lib.Mathematics.Range<float> _S39;
						float _S40;
						// One chain fills two outputs: the allowed range into _S39 and the current
						// value into _S40, and keeps the property in _S41 so the new value can be
						// written back.
						_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<float> _S41 = ((_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<float>)(_S37.GetValueRange(out _S39))).GetValueT(out _S40);
						_VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C _S42;
						// Mouse state comes from the context passed in by ProcessNotification_,
						// which is the root elementum's context, not the element's own.
						Input_2_In_6.GetMouseState(out _S42);
						int _S43;
						int _S44;
						int _S45;
						// Of the three wheel values only the second (_S44) feeds the step.
						_S42.GetWheelData(out _S43, out _S44, out _S45);
						_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C _S48;
						bool _S47;
						// The element's own ScrollableValue component supplies the reverse flag.
						_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C,__WITNESS__>(Input_1_In_5, out _S48, out _S47);
						bool _S49;
						_S48.GetReverse(out _S49);
						// Reverse only flips the sign: a wheel value of 120 becomes -120.
						int _S52 = _S44;
						if (_S49)
						{
						{
							_S52 = -_S44;
						}
						}
						// Step = wheel value / 100; for example a wheel value of 120, not
						// reversed, gives 1.2, and a current value of 0.5 becomes 1.7 before
						// validation; reversed, it becomes 0.5 - 1.2 = -0.7.
						float _S51 = (float)_S52;
						float _S53 = 100f;
						float _S54 = (float)_S51 / _S53;
						float _S55 = _S40 + _S54;
						_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C _S58;
						bool _S57;
						// Only the found flag of the Cycleable lookup is used; it is passed to
						// ValidateValue together with a constant true, so the presence of a
						// Cycleable component changes how the new value is brought into range.
						_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C,__WITNESS__>(Input_1_In_5, out _S58, out _S57);
						bool _S59 = true;
						float _S60;
						// Brings the raw sum into the range read above; the witness supplies
						// Clamp_Range and Wrap for float, which the validation is generic over.
						_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.ValidateValue<float,__WITNESS__>(_S55, _S39, _S59, _S57, out _S60);
						bool _S61 = true;
						// Writes the validated value with the flag set to true; the modifier
						// returns nothing, all effects go through the value property.
						_S41.SetValueT(_S60, _S61);
					}
					return;
				};
			// Pairs the float handler with its name list ("Slider", "Value") as one entry of the
			// modifier table.
			System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S27 = new System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>(_S23, _S26);
			// Int modifier: adds the signed wheel value to the element's int value without any
			// division, then validates against the int range and writes it back.
			System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C> _S28 = 
				(
					_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_39, 
					_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Input_2_In_40
				) => 
				{
					using (VL.Core.NodeContext.CurrentSubscription _S68 = Node_Context.MakeCurrent())
					{
						_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int> _S71;
						bool _S70;
						// The value is read through the generic IValuePropertyT<int> view, while
						// the range below comes from a separate NumericValue<int> component
						// lookup.
						_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent_IElementum<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int>,__WITNESS__>(Input_1_In_39, out _S71, out _S70);
						int _S73;
						// _S73 is the current value; _S74 is the property used for the write.
						_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int> _S74 = _S71.GetValueT(out _S73);
						_VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C _S75;
						Input_2_In_40.GetMouseState(out _S75);
						int _S76;
						int _S77;
						int _S78;
						_S75.GetWheelData(out _S76, out _S77, out _S78);
						_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C _S81;
						bool _S80;
						// Same reverse handling as the float modifier, from the element's
						// ScrollableValue component.
						_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C,__WITNESS__>(Input_1_In_39, out _S81, out _S80);
						bool _S82;
						_S81.GetReverse(out _S82);
						// Here the raw wheel value is the step: value 5 with a wheel value of 120
						// gives 125, and with reverse set it gives -115, before validation.
						int _S85 = _S77;
						if (_S82)
						{
						{
							_S85 = -_S77;
						}
						}
						int _S84 = _S85;
						int _S88 = _S73 + _S84;
						_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> _S91;
						bool _S90;
						// The range comes from the element's NumericValue<int> component, looked
						// up independently of the property read above.
						_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>,__WITNESS__>(Input_1_In_39, out _S91, out _S90);
						VL.Lib.Mathematics.Range<int> _S94;
						// _S94 receives the allowed int range that the sum is validated against.
						_S91.GetValueRange(out _S94);
						bool _S95 = true;
						bool _S96 = true;
						int _S97;
						// Unlike the float modifier, no Cycleable component is looked up; both
						// validation flags are the constant true.
						_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.ValidateValue<int,__WITNESS__>(_S88, _S94, _S95, _S96, out _S97);
						bool _S100 = true;
						// Writes the validated int back with the flag set to true.
						_S74.SetValueT(_S97, _S100);
					}
					return;
				};
			// Registers the int handler under the "Dropdown", "Integer", "IntegerUpDown" and
			// "RadioGroup" names.
			System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S29 = new System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>(_S24, _S28);
			// Vector2 modifier: the wheel step (wheel value / 100, sign from reverse) is added to
			// X only while X is pressed and to Y only while Y is pressed, then the vector is
			// validated against its range and written back.
			System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C> _S30 = 
				(
					_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_1_In_70, 
					_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Input_2_In_71
				) => 
				{
					using (VL.Core.NodeContext.CurrentSubscription _S128 = Node_Context.MakeCurrent())
					{
						_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> _S131;
						bool _S130;
						// Looks up the element's NumericValue<Vector2>; the same object serves as
						// value property and range source.
						_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent_IElementum<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>,__WITNESS__>(Input_1_In_70, out _S131, out _S130);
						Stride.Core.Mathematics.Vector2 _S133;
						_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2> _S134 = ((_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2>)_S131).GetValueT(out _S133);
						// X is read before any change so the X gesture check can decide between X
						// and X + step.
						float _S135 = _S133.X;
						_VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C _S136;
						// The returned context is kept so the keyboard state is read from the same
						// context as the mouse state.
						_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C _S137 = Input_2_In_71.GetMouseState(out _S136);
						int _S138;
						int _S139;
						int _S140;
						_S136.GetWheelData(out _S138, out _S139, out _S140);
						_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C _S143;
						bool _S142;
						_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C,__WITNESS__>(Input_1_In_70, out _S143, out _S142);
						bool _S144;
						_S143.GetReverse(out _S144);
						int _S147 = _S139;
						if (_S144)
						{
						{
							_S147 = -_S139;
						}
						}
						// Step: a wheel value of 120 gives 1.2, or -1.2 when reverse is set.
						float _S146 = (float)_S147;
						float _S148 = 100f;
						float _S149 = (float)_S146 / _S148;
						_VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C _S150;
						// Keyboard state is needed because the two axes are changed only while
						// their key gesture holds.
						_S137.GetKeyboardState(out _S150);
						global::Elementa.KeyboardEventKind Event_Kind_27 = __Keyboard_Event_Kind23;
						System.Windows.Forms.Keys Key_28 = __Key24;
						bool _S152;
						// The keyboard state returned here is used for the Y check, so both checks
						// run on one chain.
						_VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C _S151 = _S150.CheckGesture(Event_Kind_27, Key_28, out _S152);
						// Neither key pressed leaves X unchanged; X pressed gives X + step, e.g.
						// 0.3 + 1.2 = 1.5.
						var _S156 = _S135;
						if (_S152)
						{
						{
							_S156 = _S135 + _S149;
						}
						}
						var _S155 = _S156;
						int Slice_Index_3 = 0;
						Stride.Core.Mathematics.Vector2 _S157;
						// Writes the possibly changed X into slot 0 of a copy (_S157); Y still
						// holds the value read at the start.
						VL.Lib.Mathematics.Vector2Nodes.SetSlice(ref _S133, (float)_S155, Slice_Index_3, out _S157);
						var _S159 = _S133.Y;
						global::Elementa.KeyboardEventKind Event_Kind_29 = __Keyboard_Event_Kind25;
						System.Windows.Forms.Keys Key_30 = __Key26;
						bool _S160;
						// Y gesture is checked independently, so holding both X and Y moves both
						// axes by the same step.
						_S151.CheckGesture(Event_Kind_29, Key_30, out _S160);
						var _S163 = _S159;
						if (_S160)
						{
						{
							// With Y pressed: Y + step, e.g. 2.0 + 1.2 = 3.2.
							_S163 = _S159 + _S149;
						}
						}
						var _S162 = _S163;
						int Slice_Index_4 = 1;
						Stride.Core.Mathematics.Vector2 _S164;
						// Slot 1 of the X-updated copy takes the new Y, so _S164 carries both axis
						// changes.
						VL.Lib.Mathematics.Vector2Nodes.SetSlice(ref _S157, (float)_S162, Slice_Index_4, out _S164);
						VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> _S166;
						// The Vector2 range is read from the same NumericValue component as the
						// value.
						_S131.GetValueRange(out _S166);
						_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C _S172;
						bool _S171;
						// As in the float modifier, a Cycleable component's presence is passed on
						// to validation.
						_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C,__WITNESS__>(Input_1_In_70, out _S172, out _S171);
						bool _S173 = true;
						Stride.Core.Mathematics.Vector2 _S174;
						// Validation is generic over Vector2; the witness provides component-wise
						// Clamp_Range, Wrap, add and subtract for it.
						_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.ValidateValue<Stride.Core.Mathematics.Vector2,__WITNESS__>(_S164, _S166, _S173, _S171, out _S174);
						bool _S175 = true;
						// Writes the validated vector with the flag set to true.
						_S134.SetValueT(_S174, _S175);
					}
					return;
				};
			// Registers the Vector2 handler under the "Slider2D" name.
			System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S31 = new System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>(_S25, _S30);
			// Builds the pin-group spread from the three pairs, reusing the previous pin-group
			// spread as the builder's starting point; the capacity hint is 3.
			var _S32 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>>(__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC, 3);
			_S32.Add(_S27);
			_S32.Add(_S29);
			_S32.Add(_S31);
			// The committed spread is stored back so the next build can reuse it.
			VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>> _S33 = _S32.Commit();
			__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC = _S33;
			VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>> _S38;
			// The single pin-group spread is passed through Cons before becoming the dictionary's
			// source.
			_VL_Collections_.Collections.Spread._Operations_.Cons<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>>(_S33, out _S38);
			System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>> _S103 = _S38;
			// An empty immutable dictionary gains the three entries through AddRange; AddRange
			// throws on a duplicate key, which cannot happen here only as long as the three
			// name-list spreads are distinct keys.
			System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S104 = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>().AddRange(_S103);
			Modifiers = _S104;
			float _S105 = Notification_Priority_1;
			// The processor's notification priority becomes the static slot's value, zero.
			Notification_Priority = _S105;
			
			return this;
		}
		
		
		/// <summary>
		/// Reports the Layer_Priority field; nothing in this class assigns it besides the defaults,
		/// so it stays zero unless set from outside through the fields or __WITH__.
		/// </summary>
		public ScrollableValueComponentProcessor_C GetLayerPriority_(
			out float Layer_Priority_Out)
		{
			float _S7 = Layer_Priority;
			float _S8 = _S7;
			Layer_Priority_Out = _S8;
			return this;
			
		}
		
		
		/// <summary>
		/// Reports the shared static name set in the static constructor.
		/// </summary>
		public ScrollableValueComponentProcessor_C GetName_(
			out string Name_Out)
		{
			string _S4 = __slot_APWa4njTL7ZPwKJCaRzmId;
			string _S5 = _S4;
			Name_Out = _S5;
			return this;
			
		}
		
		
		/// <summary>
		/// Reports the priority that __Create__ copies from the static slot.
		/// </summary>
		public ScrollableValueComponentProcessor_C GetNotificationPriority_(
			out float Notification_Priority_Out)
		{
			float _S9 = Notification_Priority;
			float _S10 = _S9;
			Notification_Priority_Out = _S10;
			return this;
			
		}
		
		
		/// <summary>
		/// Stores the manager reference as given; no other method here reads it.
		/// </summary>
		public ScrollableValueComponentProcessor_C SetManager_(
			_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager_In)
		{
			Manager = Manager_In;
			return this;
			
		}
		
		
		/// <summary>
		/// Finds the hoverable processor among all registered processors by the static key
		/// "HoverableComponentProcessor".
		/// </summary>
		public ScrollableValueComponentProcessor_C SetProcessors_(
			System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I> Processors_In)
		{
			string __Identifier_10 = __slot_HtaljnmDSBXLW8HQMp5EtD;
			_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C _S16;
			bool _S17;
			// TryGetProcessor yields the processor cast to HoverableComponentProcessor_C plus a
			// found flag.
			_VL_Elementa_Core_.Elementa.Component._Operations_.TryGetProcessor<_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C,__WITNESS__>(Processors_In, __Identifier_10, out _S16, out _S17);
			HoverableComponentProcessor = _S16;
			// The found flag is kept in the bool slot, so a missing or differently typed entry
			// leaves the slot false.
			__slot_EsRfgxa6VTiOhhH04AqyvA = _S17;
			return this;
			
		}
		
		
		/// <summary>
		/// Picks the settings object for this processor from the root components: the first entry
		/// that casts to ScrollableValueProcessorSettings_C.
		/// </summary>
		public ScrollableValueComponentProcessor_C SetRootComponents_(
			VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> Root_Components_In)
		{
			// Starting value used when the spread is empty, so Processor_Settings is never left
			// unassigned.
			_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C _S6 = _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.ScrollableValueProcessorSettings.Advanced.Experimental._Operations_.CreateDefault();
			int __Slice_Index_2__ = 0;
			System.ReadOnlySpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> _S11 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I>(Root_Components_In);
			// Scans in order and stops at the first match, so with several matching settings the
			// earliest one wins.
			for (int _S19 = 0; _S19 < _S11.Length; _S19++)
			{
				_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I Element_3 = _S11[_S19];
				_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C _S12 = _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.ScrollableValueProcessorSettings.Advanced.Experimental._Operations_.CreateDefault();
				_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C _S13;
				bool _S14;
				// CastAs receives a fresh default as fallback; when the cast fails, the output is
				// that fallback.
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C>((object)Element_3, _S12, out _S13, out _S14);
				// Overwritten on each try, so if nothing matches, the result is the fallback from
				// the last iteration, a default settings object.
				_S6 = _S13;
				// A successful cast ends the scan with the matching settings already in _S6.
				if (_S14)
				{
				{
					break;
				}
				}
				__Slice_Index_2__++;
			}
			// ProcessNotification_ reads the activation function from this object.
			Processor_Settings = _S6;
			return this;
			
		}
		
		
		/// <summary>
		/// Keeps each element that has both a ScrollableValue and a Hoverable component, producing
		/// three spreads of equal length whose index i refers to the same element;
		/// ProcessNotification_ depends on Elementa and Hoverables staying aligned.
		/// </summary>
		public ScrollableValueComponentProcessor_C Filter_(
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum_In,
			VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In)
		{
			Root_Elementum = Root_Elementum_In;
			// The builders start from the spreads committed last time, which the collection
			// builders can reuse when the content is unchanged; 16 is only a capacity hint.
			var _S2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>(__splicer_D8EpkDhibTnMHEBFgmgTno, 16);
			VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> _S3;
			var _S14 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(__splicer_Va8aaWbgsEqMQBiJO7lwOi, 16);
			VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> _S15;
			var _S19 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(__splicer_LY9nZzRmJkmNfwzHIe8gMu, 16);
			VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> _S20;
			// The try/finally commits all three builders even when the scan throws, so the stored
			// spreads always stay in step with each other.
			try
			{
				int __Slice_Index_1__ = 0;
				System.ReadOnlySpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> _S17 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(All_Elementa_In);
				for (int _S26 = 0; _S26 < _S17.Length; _S26++)
				{
					_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Element_2 = _S17[_S26];
					System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> __Components_4;
					// Components are fetched once per element and both lookups below use the same
					// dictionary.
					_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _S18 = Element_2.GetComponents(out __Components_4);
					_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C Component_5;
					bool _S22;
					// Lookup by component type; the found flag decides whether the element
					// qualifies.
					_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C,__WITNESS__>(__Components_4, out Component_5, out _S22);
					_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Component_6;
					bool _S24;
					_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C,__WITNESS__>(__Components_4, out Component_6, out _S24);
					// Elements with only one of the two components are skipped entirely, so none
					// of the three spreads gets an entry for them.
					if (_S22)
					{
					if (_S24)
					{
					{
						_S2.Add(Component_5);
						// The elementum returned by GetComponents is stored, so later steps act on
						// that instance.
						_S14.Add(_S18);
						_S19.Add(Component_6);
					}
					}
					}
					__Slice_Index_1__++;
				}
			}
			finally
			{
				// Committing writes the result both to the splicer field, for reuse next time, and
				// to the public field below.
				VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> _S27 = _S2.Commit();
				_S3 = _S27;
				__splicer_D8EpkDhibTnMHEBFgmgTno = _S3;
				VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> _S28 = _S14.Commit();
				_S15 = _S28;
				__splicer_Va8aaWbgsEqMQBiJO7lwOi = _S15;
				VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> _S29 = _S19.Commit();
				_S20 = _S29;
				__splicer_LY9nZzRmJkmNfwzHIe8gMu = _S20;
			}
			// Root_Elementum was already set at the start; these three now describe the current
			// selection.
			Scrollables = _S3;
			this.Elementa = _S15;
			Hoverables = _S20;
			return this;
			
		}
		
		
		/// <summary>
		/// Runs the matching modifier for each filtered element whose hit test passes, as long as
		/// the activation function accepts the root context; Handled_Out is always false, so the
		/// notification keeps going to other processors.
		/// </summary>
		public ScrollableValueComponentProcessor_C ProcessNotification_(
			VL.Lib.IO.Notifications.INotification Notification_In,
			out bool Handled_Out)
		{
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _S1 = Root_Elementum;
			VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> _S107 = this.Elementa;
			VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> _S108 = Hoverables;
			System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S109 = Modifiers;
			_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C _S110 = Processor_Settings;
			_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C _S111;
			// One context, from the root elementum, is shared by the activation check and every
			// modifier call in this pass.
			_S1.GetContext(out _S111);
			System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C,bool> _S112;
			// The activation function comes from the settings chosen in SetRootComponents_.
			_S110.GetActivationFunction(out _S112);
			bool _S113;
			// Evaluated once per call; if it returns false, no modifier runs for any element.
			_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C,bool>(_S112, _S111, out _S113);
			// Elementa and Hoverables are walked with two enumerators in lockstep; the loop stops
			// at the shorter spread, which after Filter_ has the same length.
			System.ReadOnlySpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>.Enumerator _S114 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(_S107).GetEnumerator();
			System.ReadOnlySpan<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>.Enumerator _S115 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(_S108).GetEnumerator();
			int __Slice_Index_5__ = 0;
			while (_S114.MoveNext() && _S115.MoveNext())
			{
				_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Element_7 = _S114.Current;
				_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Component_9 = _S115.Current;
				// The element name string decides which modifier applies, e.g. "Slider" selects
				// the float modifier.
				_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _S116 = Element_7.GetElement(out string Element_16);
				string Element_12 = Element_16;
				// Fallback pair for when no key matches; its parts come from the witness defaults,
				// an empty name spread and a default action.
				System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S117 = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>,__WITNESS__>();
				System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S118;
				System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> _S119;
				// Linear scan over the dictionary entries rather than a key lookup: the first
				// entry whose name list contains the element name is taken; if two lists shared a
				// name, which one wins would depend on dictionary order.
				_VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault_Predicate<System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>,System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>>(_S109, _S117, (System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> Input_In_20) =>
					{
						using (VL.Core.NodeContext.CurrentSubscription _S121 = __GetContext__().MakeCurrent())
						{
							bool _S124;
							// The predicate runs under this processor's node context and only
							// tests membership of the name in the entry's key spread.
							_VL_Collections_.Collections.Spread._Operations_.Contains<string>(Input_In_20.Key, Element_12, out _S124);
							return _S124;
						}
						
					}, out _S118, out _S119);
				
				System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C> Action_19 = _S119.Value;
				bool _S125;
				// A non-empty key marks a real match; with the fallback's empty key this is false
				// and the default action is not invoked.
				_VL_Collections_.Collections.Sequence._Operations_.Any<string>((System.Collections.Generic.IEnumerable<string>)(_S119.Key), out _S125);
				bool _S126;
				// The Hoverable at the same index as the element supplies the hit-test result.
				Component_9.GetHitTest(out _S126);
				// The three conditions are nested ifs: a name match, a positive hit test and
				// activation are all required before the action runs.
				if (_S125)
				if (_S126)
				if (_S113)
				{
				{
					_CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_0.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>(Action_19, _S116, _S111);
				}
				}
				__Slice_Index_5__++;
			}
			// Set after the loop regardless of what ran.
			Handled_Out = false;
			
			return this;
		}
		
		
		/// <summary>
		/// Marks each scrollable with SetNotImplemented when its element name appears in none of
		/// the modifier name lists; the work sits inside a cache region whose input tuple is empty.
		/// </summary>
		public ScrollableValueComponentProcessor_C Update_()
		{
			var _S4 = Modifiers;
			var _S5 = Scrollables;
			int __Input_Index_1__ = 0;
			bool __Input_Changed_1__ = false;
			// The cache manager is copied into a local, updated, and written back at the end so
			// the next call sees its new state.
			VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple,System.ValueTuple> __Cache_6 = __cache_LusGezTLQhQOuAEMl8hSTW;
			System.ValueTuple __All_Inputs_7 = System.ValueTuple.Create();
			System.ValueTuple _S6 = __Cache_6.Outputs;
			// The input index is a constant zero, so whether the body runs depends on what the
			// cache manager reports for the empty input tuple.
			if (__Input_Index_1__ != 0 || __Cache_6.InputsChanged(__All_Inputs_7))
			{
				if (__Input_Changed_1__)
				{
				{
					__Cache_6.DisposeOutputs();
				}
				}
				// The cache's state object is created on first use and passed back through Update
				// so it persists between calls.
				object _S7 = __Cache_6.State;
				if (_S7 == null)
				{
				{
					_S7 = new object();
				}
				}
				VL.Lib.Collections.Spread<string> _S8;
				// All key spreads of the modifier table are flattened into one name list, e.g.
				// Slider, Value, Dropdown, Integer, IntegerUpDown, RadioGroup, Slider2D.
				_VL_Collections_.Collections.Spread._Operations_.Flatten<System.Collections.Generic.IEnumerable<VL.Lib.Collections.Spread<string>>,string>(_S4.Keys, out _S8);
				int __Slice_Index_4__ = 0;
				System.ReadOnlySpan<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> _S9 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>(_S5);
				// Scrollables is the list from the last Filter_, so an element not yet filtered is
				// not marked.
				for (int _S10 = 0; _S10 < _S9.Length; _S10++)
				{
					_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C Element_1 = _S9[_S10];
					_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _S11;
					((_VL_Elementa_Core_.Elementa.Component.IComponent_I)(Element_1)).GetElementum(out _S11);
					string _S13;
					// Each scrollable's owning elementum supplies the name tested against the
					// flattened list.
					_S11.GetElement(out _S13);
					bool _S14;
					_VL_Collections_.Collections.Spread._Operations_.Contains<string>(_S8, _S13, out _S14);
					// A name found in the list gives false and any other name gives true; "Slider"
					// gives false, while a name missing from all lists gives true.
					bool _S15 = !(_S14);
					Element_1.SetNotImplemented(_S15);
					__Slice_Index_4__++;
				}
				_S6 = System.ValueTuple.Create();
				// Stores the new state and outputs; the returned manager replaces the local one.
				__Cache_6 = __Cache_6.Update(__All_Inputs_7, __GetContext__().IsImmutable, __Input_Changed_1__, _S7, _S6);
				
			}
			else
			{
			{
				// When the body is skipped the cache is still updated with the same inputs and
				// flags, without new state or outputs.
				__Cache_6.Update(__All_Inputs_7, 
					__GetContext__().IsImmutable, 
					__Input_Changed_1__);
			}
			}
			// Persisting the manager keeps its input comparison and state for the next Update_
			// call and for Dispose.
			__cache_LusGezTLQhQOuAEMl8hSTW = __Cache_6;
			
			return this;
		}
		
		/// <summary>
		/// Default-value factory: like Create it forces a mutable context, but it uses the ambient
		/// NodeContext.Current and only resets fields, so the modifier table stays empty and no
		/// modifier ever runs.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefaultAttribute()]
		public static ScrollableValueComponentProcessor_C CreateDefault()
		{
			// NodeContext.Current is whatever context is current at the call, so the instance
			// binds to the caller's context.
			var __result__ = new ScrollableValueComponentProcessor_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
			return __result__.__CreateDefault__();
		}
		
		public ScrollableValueComponentProcessor_C __CreateDefault__()
		{
			// Same field defaults as __Create__, but without building modifiers or setting the
			// notification priority.
			__slot_EsRfgxa6VTiOhhH04AqyvA = default(bool);
			Layer_Priority = default(float);
			Manager = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C);
			Notification_Priority = default(float);
			HoverableComponentProcessor = _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C.CreateDefault();
			Processor_Settings = _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.ScrollableValueProcessorSettings.Advanced.Experimental._Operations_.CreateDefault();
			Scrollables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>();
			this.Elementa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
			Root_Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			Modifiers = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>();
			Hoverables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
			__pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>>();
			__splicer_D8EpkDhibTnMHEBFgmgTno = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>();
			__splicer_Va8aaWbgsEqMQBiJO7lwOi = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
			__splicer_LY9nZzRmJkmNfwzHIe8gMu = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
			__cache_LusGezTLQhQOuAEMl8hSTW = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple,System.ValueTuple,__WITNESS__>();
			return this;
		}
		
		/// <summary>
		/// Releases the cache manager; the other fields are not disposed here.
		/// </summary>
		public void Dispose()
		{
			VL.Core.CompilationHelper.SafeDispose(__cache_LusGezTLQhQOuAEMl8hSTW);
			
		}
		
		#region context handling 
		/// <summary>
		/// Each interface member makes this node's context current, then forwards to the matching
		/// method; members without their own method return fixed results.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out) { __GetContext__().MakeCurrent();return ProcessNotification_(Notification_In, out Handled_Out); }
		/// <summary>
		/// Draws nothing: the layer handed out is always a default Skia layer.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetLayer(out VL.Skia.ILayer Layer_Out) { __GetContext__().MakeCurrent();Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();return this; }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetLayerPriority(out float Layer_Priority_Out) { __GetContext__().MakeCurrent();return GetLayerPriority_(out Layer_Priority_Out); }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetName(out string Name_Out) { __GetContext__().MakeCurrent();return GetName_(out Name_Out); }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetNotificationPriority(out float Notification_Priority_Out) { __GetContext__().MakeCurrent();return GetNotificationPriority_(out Notification_Priority_Out); }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetManager(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager_In) { __GetContext__().MakeCurrent();return SetManager_(Manager_In); }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.Update() { __GetContext__().MakeCurrent();return Update_(); }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.Filter(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum_In, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In) { __GetContext__().MakeCurrent();return Filter_(Root_Elementum_In, All_Elementa_In); }
		/// <summary>
		/// The passed context is not stored; ProcessNotification_ reads the context from the root
		/// elementum instead.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In) { __GetContext__().MakeCurrent();return this; }
		/// <summary>
		/// Processing priority is fixed at zero.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetProcessPriority(out float Process_Priority_Out) { __GetContext__().MakeCurrent();Process_Priority_Out = 0f;return this; }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetRootComponents(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> Root_Components_In) { __GetContext__().MakeCurrent();return SetRootComponents_(Root_Components_In); }
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetProcessors(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I> Processors_In) { __GetContext__().MakeCurrent();return SetProcessors_(Processors_In); }
		/// <summary>
		/// Unfiltered notifications are ignored and reported as not handled.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.ProcessUnfilteredNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out) { __GetContext__().MakeCurrent();Handled_Out = false;return this; }
		void System.IDisposable.Dispose() { __GetContext__().MakeCurrent();Dispose(); }
		#endregion 
		
		
		// Fields
		
		[VL.Core.ElementAttribute(TracingId = 271917u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "DCHqRXTIeKXPTMJrjsidme", Name = "Layer Priority")]
		public float Layer_Priority;
		
		/// <summary>
		/// Set only through SetManager_, constructor or __WITH__.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 271965u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "PBDLYe6rcwxPTNGXECJL8u")]
		public _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager;
		
		/// <summary>
		/// Shared name reported through GetName_.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 271980u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "APWa4njTL7ZPwKJCaRzmId")]
		public static string __slot_APWa4njTL7ZPwKJCaRzmId;
		
		/// <summary>
		/// True when SetProcessors_ found a HoverableComponentProcessor_C under the expected key.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272088u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "EsRfgxa6VTiOhhH04AqyvA")]
		public bool __slot_EsRfgxa6VTiOhhH04AqyvA;
		
		/// <summary>
		/// Copied from the static slot in __Create__, zero after CreateDefault.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272024u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "QjnkFDYW6fvP3HaH3aoSrJ", Name = "Notification Priority")]
		public float Notification_Priority;
		
		/// <summary>
		/// Result of the last SetProcessors_ lookup, or a default instance before it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272075u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "BjaiOrxW19xOBAK5a4i7MK")]
		public _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C HoverableComponentProcessor;
		
		/// <summary>
		/// Static source of the notification priority; set to zero once in the static constructor.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272103u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "D0QPFy8rXYuOaVAaPuSCOt")]
		public static float __slot_D0QPFy8rXYuOaVAaPuSCOt;
		
		/// <summary>
		/// Settings picked by SetRootComponents_; supplies the activation function used on each
		/// notification.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272510u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "Mop0VkaXtxTQcdcukxDYBp", Name = "Processor Settings")]
		public _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Processor.Experimental.ScrollableValueProcessorSettings_C Processor_Settings;
		
		/// <summary>
		/// Key used to fetch the hoverable processor from the processors dictionary.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272141u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "HtaljnmDSBXLW8HQMp5EtD")]
		public static string __slot_HtaljnmDSBXLW8HQMp5EtD;
		
		/// <summary>
		/// Name list for the float modifier.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 277250u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "HQcJ6jEUR9DLGkascc0PRO")]
		public static VL.Lib.Collections.Spread<string> __slot_HQcJ6jEUR9DLGkascc0PRO;
		
		/// <summary>
		/// Name list for the int modifier.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 277287u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "M4s3ktZW38nMSCaUt9gH2K")]
		public static VL.Lib.Collections.Spread<string> __slot_M4s3ktZW38nMSCaUt9gH2K;
		
		/// <summary>
		/// Name list for the Vector2 modifier.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 277328u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "ORICGGhluYQN2IFbEgq7mY")]
		public static VL.Lib.Collections.Spread<string> __slot_ORICGGhluYQN2IFbEgq7mY;
		
		/// <summary>
		/// ScrollableValue components from the last Filter_, index-aligned with Elementa and
		/// Hoverables; Update_ marks these.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272524u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "K13S05rpQDCPfP1qpiQKOy")]
		public VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> Scrollables;
		
		[VL.Core.ElementAttribute(TracingId = 277922u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "C7kqoL5n7SJPpdOM45elUS")]
		public static string __slot_C7kqoL5n7SJPpdOM45elUS;
		
		/// <summary>
		/// Elements kept by the last Filter_; ProcessNotification_ walks these with Hoverables.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 273016u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "HiMI8LLQSmDNV5xB69rqkS")]
		public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa;
		
		/// <summary>
		/// Its context is the one shared by activation checks and modifier calls.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 273050u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "P4MmOuPtx2sPhGfn5u4Rot", Name = "Root Elementum")]
		public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum;
		
		/// <summary>
		/// Maps each element-name list to the handler run for those names; filled once in
		/// __Create__ and searched by name membership in ProcessNotification_.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 273152u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "KYEUtpe3KLwMNVohR0OdfS")]
		public System.Collections.Immutable.ImmutableDictionary<VL.Lib.Collections.Spread<string>, System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>> Modifiers;
		
		/// <summary>
		/// Hoverable components matching Elementa by index; their hit tests gate the modifiers.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 273351u, DocumentId = "USt4s0m2FAKOj8XieugAiP", PersistentId = "UBm6IYPPeePOGonF9DcmJZ")]
		public VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> Hoverables;
		
		/// <summary>
		/// Spread of name/handler pairs built in __Create__ and turned into Modifiers; kept so the
		/// builder can reuse it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 32488142u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="L5tWxoxrN6IPkDA6vJdgwCJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
		public VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<VL.Lib.Collections.Spread<string>,System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>> __pin_group_Input_L5tWxoxrN6IPkDA6vJdgwC;
		
		/// <summary>
		/// The previous Filter_ results; these three fields are only the builders' reuse sources
		/// and mirror the public spreads after each Filter_.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 272583u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="D8EpkDhibTnMHEBFgmgTno", IsAutoGenerated = true)]
		public VL.Lib.Collections.Spread<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C> __splicer_D8EpkDhibTnMHEBFgmgTno;
		
		[VL.Core.ElementAttribute(TracingId = 272595u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="Va8aaWbgsEqMQBiJO7lwOi", IsAutoGenerated = true)]
		public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_Va8aaWbgsEqMQBiJO7lwOi;
		
		[VL.Core.ElementAttribute(TracingId = 272605u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="LY9nZzRmJkmNfwzHIe8gMu", IsAutoGenerated = true)]
		public VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_LY9nZzRmJkmNfwzHIe8gMu;
		
		/// <summary>
		/// Cache region manager for Update_; disposed in Dispose.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 277386u, DocumentId="USt4s0m2FAKOj8XieugAiP", PersistentId="LusGezTLQhQOuAEMl8hSTW", IsManaged = true, IsAutoGenerated = true)]
		public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple,System.ValueTuple> __cache_LusGezTLQhQOuAEMl8hSTW;
		
		/// <summary>
		/// Gesture kind and key for the X-axis check of the Vector2 modifier.
		/// </summary>
		private static global::Elementa.KeyboardEventKind __Keyboard_Event_Kind23;
		
		private static System.Windows.Forms.Keys __Key24;
		
		/// <summary>
		/// Gesture kind and key for the Y-axis check of the Vector2 modifier.
		/// </summary>
		private static global::Elementa.KeyboardEventKind __Keyboard_Event_Kind25;
		
		private static System.Windows.Forms.Keys __Key26;
		
		/// <summary>
		/// Supplies type-specific operations for the generic calls in this class: default values
		/// for the component and collection types, and Min, Max, Clamp_Range, Wrap, arithmetic,
		/// comparisons, Zero, One and ZMOD for float, int and Vector2, used by value validation and
		/// NumericValue defaults.
		/// </summary>
		private struct __WITNESS__ : 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>, 
			_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp_Range<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, 
			_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveWrap<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int>>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>, 
			_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp_Range<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveMin<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveMax<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<int>, 
			_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveWrap<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<int>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<int>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveClamp_Range<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Ranges.Adaptive.IAdaptiveWrap<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveNE<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>>, 
			_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<string>>
		{
			
			public void CreateDefault(
				out System.ValueTuple Output_Out)
			{
				System.ValueTuple _S3 = _CoreLibBasics_.Primitive.ValueTuple__0_Items.Advanced._Operations_.CreateDefault();
				Output_Out = _S3;
				return;
			}
			
			public void CreateDefault(
				out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float> Output_Out)
			{
				_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float> _S56 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>.CreateDefault<__WITNESS__>();
				Output_Out = _S56;
				return;
			}
			
			public void CreateDefault(
				out float Output_Out)
			{
				float _S57;
				_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out _S57);
				Output_Out = _S57;
				return;
			}
			
			public void CreateDefault(
				out _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C Output_Out)
			{
				_VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C _S58 = _VL_Elementa_Component_ScrollableValue_.Elementa.Component.Experimental.ScrollableValue_C.CreateDefault();
				Output_Out = _S58;
				return;
			}
			
			public void CreateDefault(
				out _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C Output_Out)
			{
				_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C _S59 = _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C.CreateDefault();
				Output_Out = _S59;
				return;
			}
			
			// Float clamp delegates to the generic range clamp, which calls back into this
			// witness's Min and Max.
			public void Clamp_Range(
				float Input_In,
				VL.Lib.Mathematics.Range<float> Range_In,
				out float Output_Out)
			{
				float _S62;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_Range<float,__WITNESS__>(Input_In, Range_In, out _S62);
				Output_Out = _S62;
				return;
			}
			
			public void Min(
				float Input_In,
				float Input_2_In,
				out float Output_Out)
			{
				float _S65;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float,__WITNESS__>(Input_In, Input_2_In, out _S65);
				Output_Out = _S65;
				return;
			}
			
			public void OperatorLess(
				float Input_In,
				float Input_2_In,
				out bool Result_Out)
			{
				bool _S68 = Input_In < Input_2_In;
				Result_Out = _S68;
				return;
			}
			
			public void Max(
				float Input_In,
				float Input_2_In,
				out float Output_Out)
			{
				float _S71;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<float,__WITNESS__>(Input_In, Input_2_In, out _S71);
				Output_Out = _S71;
				return;
			}
			
			public void OperatorGreater(
				float Input_In,
				float Input_2_In,
				out bool Result_Out)
			{
				bool _S74 = Input_In > Input_2_In;
				Result_Out = _S74;
				return;
			}
			
			// Float wrap delegates to the generic wrap, built on the ZMOD, plus, minus and
			// comparison members here.
			public void Wrap(
				float Input_In,
				float Minimum_In,
				float Maximum_In,
				out float Output_Out)
			{
				float _S77;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<float,__WITNESS__>(Input_In, Minimum_In, Maximum_In, out _S77);
				Output_Out = _S77;
				return;
			}
			
			public void OperatorPlus(
				float Input_In,
				float Input_2_In,
				out float Output_Out)
			{
				float _S80 = Input_In + Input_2_In;
				Output_Out = _S80;
				return;
			}
			
			public void NE(
				float Input_In,
				float Input_2_In,
				out bool Result_Out)
			{
				// Written as not-equal of ==, so NaN against anything, itself included, counts as
				// different.
				bool _S83 = !(Input_In == Input_2_In);
				Result_Out = _S83;
				return;
			}
			
			public void Zero(
				out float Zero_Out)
			{
				float _S86 = VL.Lib.Primitive.Float32Extensions.Zero;
				Zero_Out = _S86;
				return;
			}
			
			public void ZMOD(
				float Input_In,
				float Input_2_In,
				out float Output_Out)
			{
				// Delegates to the VL float ZMOD helper.
				float _S87 = VL.Lib.Primitive.Float32Extensions.ZMOD(Input_In, Input_2_In);
				Output_Out = _S87;
				return;
			}
			
			public void One(
				out float One_Out)
			{
				float _S90 = VL.Lib.Primitive.Float32Extensions.One;
				One_Out = _S90;
				return;
			}
			
			public void OperatorMinus(
				float Input_In,
				float Input_2_In,
				out float Output_Out)
			{
				float _S93 = Input_In - Input_2_In;
				Output_Out = _S93;
				return;
			}
			
			public void CreateDefault(
				out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int> Output_Out)
			{
				_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int> _S106 = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<int>();
				Output_Out = _S106;
				return;
			}
			
			public void CreateDefault(
				out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Output_Out)
			{
				_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> _S116 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>.CreateDefault<__WITNESS__>();
				Output_Out = _S116;
				return;
			}
			
			public void CreateDefault(
				out int Output_Out)
			{
				int _S117;
				_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out _S117);
				Output_Out = _S117;
				return;
			}
			
			// Int clamp goes through the same generic path as the float version, using the int Min
			// and Max below.
			public void Clamp_Range(
				int Input_In,
				VL.Lib.Mathematics.Range<int> Range_In,
				out int Output_Out)
			{
				int _S122;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp_Range<int,__WITNESS__>(Input_In, Range_In, out _S122);
				Output_Out = _S122;
				return;
			}
			
			public void Min(
				int Input_In,
				int Input_2_In,
				out int Output_Out)
			{
				int _S125;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int,__WITNESS__>(Input_In, Input_2_In, out _S125);
				Output_Out = _S125;
				return;
			}
			
			public void OperatorLess(
				int Input_In,
				int Input_2_In,
				out bool Result_Out)
			{
				bool _S128 = Input_In < Input_2_In;
				Result_Out = _S128;
				return;
			}
			
			public void Max(
				int Input_In,
				int Input_2_In,
				out int Output_Out)
			{
				int _S131;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int,__WITNESS__>(Input_In, Input_2_In, out _S131);
				Output_Out = _S131;
				return;
			}
			
			public void OperatorGreater(
				int Input_In,
				int Input_2_In,
				out bool Result_Out)
			{
				bool _S134 = Input_In > Input_2_In;
				Result_Out = _S134;
				return;
			}
			
			public void Wrap(
				int Input_In,
				int Minimum_In,
				int Maximum_In,
				out int Output_Out)
			{
				int _S137;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<int,__WITNESS__>(Input_In, Minimum_In, Maximum_In, out _S137);
				Output_Out = _S137;
				return;
			}
			
			public void OperatorPlus(
				int Input_In,
				int Input_2_In,
				out int Output_Out)
			{
				// Plain int addition, unchecked by default, so int.MaxValue + 1 wraps to
				// int.MinValue.
				int _S140 = Input_In + Input_2_In;
				Output_Out = _S140;
				return;
			}
			
			public void NE(
				int Input_In,
				int Input_2_In,
				out bool Result_Out)
			{
				bool _S143 = !(Input_In == Input_2_In);
				Result_Out = _S143;
				return;
			}
			
			public void Zero(
				out int Zero_Out)
			{
				int _S146 = VL.Lib.Primitive.Integer32Extensions.Zero;
				Zero_Out = _S146;
				return;
			}
			
			public void ZMOD(
				int Input_In,
				int Input_2_In,
				out int Output_Out)
			{
				int _S147 = VL.Lib.Primitive.Integer32Extensions.ZMOD(Input_In, Input_2_In);
				Output_Out = _S147;
				return;
			}
			
			public void One(
				out int One_Out)
			{
				int _S150 = VL.Lib.Primitive.Integer32Extensions.One;
				One_Out = _S150;
				return;
			}
			
			public void OperatorMinus(
				int Input_In,
				int Input_2_In,
				out int Output_Out)
			{
				int _S153 = Input_In - Input_2_In;
				Output_Out = _S153;
				return;
			}
			
			public void CreateDefault(
				out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Output_Out)
			{
				_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> _S164 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
				Output_Out = _S164;
				return;
			}
			
			public void CreateDefault(
				out Stride.Core.Mathematics.Vector2 Output_Out)
			{
				Stride.Core.Mathematics.Vector2 _S170 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
				Output_Out = _S170;
				return;
			}
			
			public void Clamp_Range(
				Stride.Core.Mathematics.Vector2 Input_In,
				VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range_In,
				out Stride.Core.Mathematics.Vector2 Output_Out)
			{
				Stride.Core.Mathematics.Vector2 _S179;
				// Vector2 clamp uses the 2D helper directly instead of the generic Min/Max path.
				_CoreLibBasics_._2D.Vector2._Operations_.Clamp_Range(Input_In, Range_In, out _S179);
				Output_Out = _S179;
				return;
			}
			
			public void Wrap(
				Stride.Core.Mathematics.Vector2 Input_In,
				Stride.Core.Mathematics.Vector2 Minimum_In,
				Stride.Core.Mathematics.Vector2 Maximum_In,
				out Stride.Core.Mathematics.Vector2 Output_Out)
			{
				Stride.Core.Mathematics.Vector2 _S182;
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<Stride.Core.Mathematics.Vector2,__WITNESS__>(Input_In, Minimum_In, Maximum_In, out _S182);
				Output_Out = _S182;
				return;
			}
			
			public void OperatorPlus(
				Stride.Core.Mathematics.Vector2 Input_In,
				Stride.Core.Mathematics.Vector2 Input_2_In,
				out Stride.Core.Mathematics.Vector2 Output_Out)
			{
				Stride.Core.Mathematics.Vector2 _S189;
				// Component-wise sum: (1, 2) + (0.5, -1) = (1.5, 1).
				Stride.Core.Mathematics.Vector2.Add(ref Input_In, ref Input_2_In, out _S189);
				Output_Out = _S189;
				return;
			}
			
			public void NE(
				Stride.Core.Mathematics.Vector2 Input_In,
				Stride.Core.Mathematics.Vector2 Input_2_In,
				out bool Result_Out)
			{
				// Vector2 inequality compares both components, so any differing component makes
				// the result true.
				bool _S193 = Input_In != Input_2_In;
				Result_Out = _S193;
				return;
			}
			
			public void Zero(
				out Stride.Core.Mathematics.Vector2 Zero_Out)
			{
				Stride.Core.Mathematics.Vector2 _S196 = Stride.Core.Mathematics.Vector2.Zero;
				Zero_Out = _S196;
				return;
			}
			
			public void ZMOD(
				Stride.Core.Mathematics.Vector2 Input_In,
				Stride.Core.Mathematics.Vector2 Input_2_In,
				out Stride.Core.Mathematics.Vector2 Output_Out)
			{
				Stride.Core.Mathematics.Vector2 _S199;
				// Vector2 ZMOD delegates to the 2D helper.
				_CoreLibBasics_._2D.Vector2._Operations_.ZMOD(Input_In, Input_2_In, out _S199);
				Output_Out = _S199;
				return;
			}
			
			public void One(
				out Stride.Core.Mathematics.Vector2 One_Out)
			{
				Stride.Core.Mathematics.Vector2 _S200 = Stride.Core.Mathematics.Vector2.One;
				One_Out = _S200;
				return;
			}
			
			public void OperatorMinus(
				Stride.Core.Mathematics.Vector2 Input_In,
				Stride.Core.Mathematics.Vector2 Input_2_In,
				out Stride.Core.Mathematics.Vector2 Output_Out)
			{
				Stride.Core.Mathematics.Vector2 _S205;
				// Component-wise difference: (1, 2) - (0.5, -1) = (0.5, 3).
				Stride.Core.Mathematics.Vector2.Subtract(ref Input_In, ref Input_2_In, out _S205);
				Output_Out = _S205;
				return;
			}
			
			// Default hoverable processor, as also used by the field defaults.
			public void CreateDefault(
				out _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C Output_Out)
			{
				_VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C _S212 = _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced.HoverableComponentProcessor_C.CreateDefault();
				Output_Out = _S212;
				return;
			}
			
			public void CreateDefault(
				out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out)
			{
				_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C _S214 = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
				Output_Out = _S214;
				return;
			}
			
			public void CreateDefault(
				out System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C> Output_Out)
			{
				// Default action for the fallback key/value pair in ProcessNotification_.
				System.Action<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C> _S216 = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_0.Advanced._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I,_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>();
				Output_Out = _S216;
				return;
			}
			
			public void CreateDefault(
				out VL.Lib.Collections.Spread<string> Output_Out)
			{
				// Empty name spread; as key of the fallback pair it makes Any return false.
				VL.Lib.Collections.Spread<string> _S219 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
				Output_Out = _S219;
				return;
			}
		}
	}
}
