/*
 * Implements the state an Elementa 3D vector widget is in while one of its three components is
 * dragged with the mouse. __Create__ reads the edited elementum once. It clears its focus, takes
 * the component index from its subdividable component, caches the numeric value with its min and
 * max, and notes whether the elementum is cycleable. Each ProcessNotification_ call turns the
 * vertical mouse movement since the previous call into a delta, scales it by the held modifier
 * keys, and writes the edited component back when the result changed. It then lets GoToState
 * decide whether to hand control to a Vector3DIdleState_C. The modifier keys and scale factors are
 * static, so every instance shares them.
 */
namespace _VL_Elementa_Widget_Vector3D_.Elementa.Widget.Vector3D_Spectral.Advanced
{
	using System.Collections.Immutable;

	using VL.Core.CompilerServices;

	/// <summary>
	/// Represents the state in which a single component of a 3D vector is being dragged.
	/// </summary>
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 334238u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "Ixx3hEWAn1vMzM8x6H97WW")]
	public class Vector3DDraggingComponentState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, VL.Core.IVLObject, System.IDisposable
	{
		/// <summary>
		/// Holds the first drag modifier key.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334448u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "PylCI469dlsL3IGXuUGouq")]
		public static System.Windows.Forms.Keys __slot_PylCI469dlsL3IGXuUGouq;

		/// <summary>
		/// Holds the second drag modifier key.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334476u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "KETOjaGWDhHMrTJOljMP86")]
		public static System.Windows.Forms.Keys __slot_KETOjaGWDhHMrTJOljMP86;

		/// <summary>
		/// Holds the third drag modifier key.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334510u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "HuojRNzdSKoO0lhxs7ciwy")]
		public static System.Windows.Forms.Keys __slot_HuojRNzdSKoO0lhxs7ciwy;

		/// <summary>
		/// Holds the drag scale factor applied while the first modifier key is held.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334599u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "INvUdnOEojILzebm4s6dsk")]
		public static float __slot_INvUdnOEojILzebm4s6dsk;

		/// <summary>
		/// Holds the drag scale factor applied while the first and second modifier keys are held.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334628u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "LvtO7wRzbr4K9bD9nJ7BJM")]
		public static float __slot_LvtO7wRzbr4K9bD9nJ7BJM;

		/// <summary>
		/// Holds the drag scale factor applied while the first and third modifier keys are held.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334687u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "THChUkKbocfPMx6Qw49Gwe")]
		public static float __slot_THChUkKbocfPMx6Qw49Gwe;

		/// <summary>
		/// Holds the drag scale factor applied while all three modifier keys are held.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334730u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "AxryQ9GiJKLQakggDkmozE")]
		public static float __slot_AxryQ9GiJKLQakggDkmozE;

		/// <summary>
		/// Holds the <see cref="T:_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I" /> being edited.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334252u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "EQDIhMAW8eEQM6Tl0XHGAi")]
		public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

		/// <summary>
		/// Holds the state to return to when we've completed dragging.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334256u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "HdHVAg8pwOsLwPbg6amRYK", Name = "State Reference")]
		public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;

		/// <summary>
		/// Holds the index of the subcomponent we are working on.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334829u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "TCOmcPE8Vm8Pka6mWSEE2h")]
		public int EditedComponentIndex;

		/// <summary>
		/// Holds a cached value representing the minimum allowed value.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 335020u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "EoHObUriuLDN6yvbUqrd99")]
		public Stride.Core.Mathematics.Vector3 Min;

		/// <summary>
		/// Holds a cached value representing the maximum allowed value.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 335028u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "Hq4OgbjBzj8NPebbGI0zBE")]
		public Stride.Core.Mathematics.Vector3 Max;

		/// <summary>
		/// Holds the numeric value component of the edited elementum.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 335196u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "J326Hz6sGKgPRikJqvvMXJ", Name = "Numeric Value")]
		public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> Numeric_Value;

		/// <summary>
		/// Holds a flag indicating whether the <see cref="P:Vector3DDraggingComponentState_C.Elementum" /> has a cycleable component.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 335218u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "NZOXb3aOrU3OoaCe0GGgwA", Name = "Cycleable Found")]
		public bool Cycleable_Found;

		/// <summary>
		/// Helper node that turns the negated world Y of the mouse into a per-call difference.
		/// __Create__ creates it, and each ProcessNotification_ call replaces it with the node its
		/// own Update returns, so whatever it keeps from earlier input carries over between calls
		/// during one drag.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334386u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "NZE2nn6vEPsOnzBRP7enJU", IsManaged = true, IsAutoGenerated = true)]
		public _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> FrameDifference_NZB3ga0vNQxMomVRI0ycYT;

		/// <summary>
		/// Helper node that reports whether the clamped vector differs from the one it was given
		/// before. ProcessNotification_ writes to the value property only when it does, so mouse
		/// movement that leaves the value unchanged sets nothing.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 334795u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "EA6OFB06788OSECGDgaxMj", IsManaged = true, IsAutoGenerated = true)]
		public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3> Changed_EA6OFB06788OSECGDgaxMj;

		/// <summary>
		/// Helper node that finds the NumericValue_C component of the elementum in __Create__. It
		/// is not updated after that, and Dispose releases it.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 335174u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "R7g3ABVSVnmYtbC2gwfzDW", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>> GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH;

		/// <summary>
		/// All parameters default to zero or null. Create and CreateDefault pass defaults here and
		/// then fill every field in __Create__ or __CreateDefault__.
		/// </summary>
		public Vector3DDraggingComponentState_C(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = null, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = null, int EditedComponentIndex = 0, Stride.Core.Mathematics.Vector3 Min = default(Stride.Core.Mathematics.Vector3), Stride.Core.Mathematics.Vector3 Max = default(Stride.Core.Mathematics.Vector3), _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> Numeric_Value = null, bool Cycleable_Found = false, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> FrameDifference_NZB3ga0vNQxMomVRI0ycYT = null, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3> Changed_EA6OFB06788OSECGDgaxMj = null, _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>> GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH = null) : base(__context__, __identity__)
		{
			this.Elementum = Elementum;
			this.State_Reference = State_Reference;
			this.EditedComponentIndex = EditedComponentIndex;
			this.Min = Min;
			this.Max = Max;
			this.Numeric_Value = Numeric_Value;
			this.Cycleable_Found = Cycleable_Found;
			this.FrameDifference_NZB3ga0vNQxMomVRI0ycYT = FrameDifference_NZB3ga0vNQxMomVRI0ycYT;
			this.Changed_EA6OFB06788OSECGDgaxMj = Changed_EA6OFB06788OSECGDgaxMj;
			this.GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH = GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH;
		}

		/// <summary>
		/// Rebuilds the state from named values. Every key missing from the dictionary keeps the
		/// current field, and __WITH__ then decides whether to return this instance, return a copy,
		/// or change this instance in place.
		/// </summary>
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "State_Reference", ref State_Reference), VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "EditedComponentIndex", ref EditedComponentIndex), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector3>(values, "Min", ref Min), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector3>(values, "Max", ref Max), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>(values, "Numeric_Value", ref Numeric_Value), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Cycleable_Found", ref Cycleable_Found), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float>>(values, "FrameDifference_NZE2nn6vEPsOnzBRP7enJU", ref FrameDifference_NZB3ga0vNQxMomVRI0ycYT), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3>>(values, "Changed_EA6OFB06788OSECGDgaxMj", ref Changed_EA6OFB06788OSECGDgaxMj), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>>(values, "GetValuePropertyComponent_R7g3ABVSVnmYtbC2gwfzDW", ref GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH));
		}

		internal Vector3DDraggingComponentState_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, int EditedComponentIndex, Stride.Core.Mathematics.Vector3 Min, Stride.Core.Mathematics.Vector3 Max, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> Numeric_Value, bool Cycleable_Found, _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> FrameDifference_NZB3ga0vNQxMomVRI0ycYT, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3> Changed_EA6OFB06788OSECGDgaxMj, _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>> GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH)
		{
			// In an immutable context the object is never changed. If every field matches, the
			// same instance comes back; references are compared by identity and Min and Max by
			// value. Otherwise a new instance is made with the same context and identity.
			if (__GetContext__().IsImmutable)
			{
				if (object.ReferenceEquals(Elementum, this.Elementum) && object.ReferenceEquals(State_Reference, this.State_Reference) && EditedComponentIndex == this.EditedComponentIndex && !(Min != this.Min) && !(Max != this.Max) && object.ReferenceEquals(Numeric_Value, this.Numeric_Value) && Cycleable_Found == this.Cycleable_Found && object.ReferenceEquals(FrameDifference_NZB3ga0vNQxMomVRI0ycYT, this.FrameDifference_NZB3ga0vNQxMomVRI0ycYT) && object.ReferenceEquals(Changed_EA6OFB06788OSECGDgaxMj, this.Changed_EA6OFB06788OSECGDgaxMj) && object.ReferenceEquals(GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH, this.GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH))
				{
					return this;
				}
				return new Vector3DDraggingComponentState_C(__GetContext__(), __GetIdentity__(), Elementum, State_Reference, EditedComponentIndex, Min, Max, Numeric_Value, Cycleable_Found, FrameDifference_NZB3ga0vNQxMomVRI0ycYT, Changed_EA6OFB06788OSECGDgaxMj, GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH);
			}
			else
			{
				// Mutable-context branch: fields are overwritten in place. Instances from Create
				// and CreateDefault always take this branch, because both set the context to
				// mutable.
				this.Elementum = Elementum;
				this.State_Reference = State_Reference;
				this.EditedComponentIndex = EditedComponentIndex;
				this.Min = Min;
				this.Max = Max;
				this.Numeric_Value = Numeric_Value;
				this.Cycleable_Found = Cycleable_Found;
				this.FrameDifference_NZB3ga0vNQxMomVRI0ycYT = FrameDifference_NZB3ga0vNQxMomVRI0ycYT;
				this.Changed_EA6OFB06788OSECGDgaxMj = Changed_EA6OFB06788OSECGDgaxMj;
				this.GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH = GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH;
				return this;
			}
		}


		/// <summary>
		/// Node entry point. The context is made mutable before construction, so later __WITH__
		/// calls overwrite this instance instead of copying it.
		/// </summary>
		[VL.Core.CompilerServices.CreateNewAttribute]
		public static Vector3DDraggingComponentState_C Create(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
		{
			Node_Context = Node_Context.WithIsImmutable(false);
			Vector3DDraggingComponentState_C instance = new Vector3DDraggingComponentState_C(Node_Context, NewIdentity(), default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), default(_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), default(int), default(Stride.Core.Mathematics.Vector3), default(Stride.Core.Mathematics.Vector3), default(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>), default(bool), default(_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float>), default(_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3>), default(_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>));
			return instance.__Create__(Node_Context, State_Reference_In, Elementum_In);
		}
		/// <summary>
		/// Prepares the state for one drag. It clears focus on the elementum, records which of the
		/// three components is being dragged, reads the numeric value with its min and max, and
		/// checks whether the value should wrap instead of clamp. It also creates the per-frame
		/// helper nodes that ProcessNotification_ relies on.
		/// </summary>
		public Vector3DDraggingComponentState_C __Create__(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
		{
			// Every field is set to a default before the elementum is read, so the object is
			// complete even if a later lookup yields defaults.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			EditedComponentIndex = 0;
			Min = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
			Max = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
			Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			Cycleable_Found = false;
			FrameDifference_NZB3ga0vNQxMomVRI0ycYT = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			Changed_EA6OFB06788OSECGDgaxMj = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			State_Reference = State_Reference_In;
			System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Local_Components;
			// All lookups below read this one component dictionary, taken once at the start of the
			// drag. Components added to or removed from the elementum later are not seen by this
			// state.
			Elementum_In.GetComponents(out Local_Components);
			bool Local_Focused = default(bool);
			string Local_Focus_Id = "";
			bool Local_Recursive = true;
			bool Local_Changed;
			// Sets the focusable component's focused flag to false, with the recursive flag on,
			// before the drag begins.
			_VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced._Operations_.SetFocusableComponentValue(Local_Components, Local_Focused, Local_Focus_Id, Local_Recursive, out Local_Changed);
			VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Local_ElementBoundaries;
			int Local_ComponentIndex;
			bool Local_CyclingUp;
			// Of the three outputs of the subdividable component, only the component index is
			// kept.
			_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable.Advanced._Operations_.GetSubdividableComponentValue(Local_Components, out Local_ElementBoundaries, out Local_ComponentIndex, out Local_CyclingUp);
			// This index picks which of the three Vector3 components GetSlice and SetItem read and
			// write in ProcessNotification_. It has to be a valid slice index for a Vector3.
			EditedComponentIndex = Local_ComponentIndex;
			 // The value-property helper node is created in a sub-context of this state's context.
			 // It is then updated once with the component dictionary to fetch the numeric value.
			 _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>> Local_ValuePropertyNode = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>.Create<Vector3DDraggingComponentState_C.__WITNESS__>(Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "R7g3ABVSVnmYtbC2gwfzDW", 335174u, typeof(Vector3DDraggingComponentState_C.__WITNESS__)));

			GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH = Local_ValuePropertyNode;
			 _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>> Local_ValuePropertyNode_B;
			_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> Local_Value_1;
			bool Local_Success_2;
			// Local_Value_1 is stored as Numeric_Value. ProcessNotification_ reads the current
			// vector through it and writes the new one back through it.
			Local_ValuePropertyNode_B = Local_ValuePropertyNode.Update<Vector3DDraggingComponentState_C.__WITNESS__>(Local_Components, out Local_Value_1, out Local_Success_2);
			GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH = Local_ValuePropertyNode_B;
			Numeric_Value = Local_Value_1;
			_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C Local_CycleableComponent;
			bool Local_CycleableFound;
			// If a Cycleable_C component is present, ProcessNotification_ wraps the new vector
			// into min..max before it clamps.
			_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C, Vector3DDraggingComponentState_C.__WITNESS__>(Local_Components, out Local_CycleableComponent, out Local_CycleableFound);
			Cycleable_Found = Local_CycleableFound;
			// The edited elementum is kept so ProcessNotification_ can reach its context for
			// mouse, keyboard and global state. The idle state created on exit receives the same
			// elementum.
			Elementum = Elementum_In;
			_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> Local_TempNumeric = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> Local_NumericValue;
			bool Local_Success_1;
			_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>((object)Local_Value_1, Local_TempNumeric, out Local_NumericValue, out Local_Success_1);
			Stride.Core.Mathematics.Vector3 Local_Min, Local_Max;
			// Min and Max are read once here and cached. If the value's limits change during the
			// drag, this state does not see the change until a new dragging state is created.
			Local_NumericValue.GetMin(out Local_Min).GetMax(out Local_Max);
			Max = Local_Max;
			Min = Local_Min;
			// A fresh difference node is created for every drag, in its own sub-context. Its first
			// update therefore carries no input from an earlier drag.
			_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> Local_FrameDifference = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float>.Create<Vector3DDraggingComponentState_C.__WITNESS__>(Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "NZE2nn6vEPsOnzBRP7enJU", 334386u, typeof(Vector3DDraggingComponentState_C.__WITNESS__)));

			FrameDifference_NZB3ga0vNQxMomVRI0ycYT = Local_FrameDifference;
			VL.Core.NodeContext Local_ChangedContext = Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "EA6OFB06788OSECGDgaxMj", 334795u, typeof(Vector3DDraggingComponentState_C.__WITNESS__));
			bool Local_ChangedFlag = true;
			// The Changed node is created in its own sub-context with its flag argument set to
			// true.
			_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3> Local_ChangedNode = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3>.Create<Vector3DDraggingComponentState_C.__WITNESS__>(Local_ChangedContext, Local_ChangedFlag);

			Changed_EA6OFB06788OSECGDgaxMj = Local_ChangedNode;
			return this;
		}
		/// <summary>
		/// Does nothing. All per-event work happens in ProcessNotification_.
		/// </summary>
		public Vector3DDraggingComponentState_C Update()
		{
			return this;
		}
		public Vector3DDraggingComponentState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
		{
			// Fields and static settings are copied into locals first. EditedComponentIndex and
			// Elementum are each copied twice, and both copies hold the same value.
			_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> LocalNumeric_Value = Numeric_Value;
			int LocalEdited_Component_Index = EditedComponentIndex;
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I LocalElementum = Elementum;
			System.Windows.Forms.Keys LocalDragging_Modifier_1 = __slot_PylCI469dlsL3IGXuUGouq;
			System.Windows.Forms.Keys LocalDragging_Modifier_2 = __slot_KETOjaGWDhHMrTJOljMP86;
			System.Windows.Forms.Keys LocalDragging_Modifier_3 = __slot_HuojRNzdSKoO0lhxs7ciwy;
			_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> LocalState_Reference = State_Reference;
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I LocalElementum_B = Elementum;
			float LocalDrag_Scale = __slot_INvUdnOEojILzebm4s6dsk;
			float LocalDrag_Scale_2 = __slot_LvtO7wRzbr4K9bD9nJ7BJM;
			float LocalDrag_Scale_3 = __slot_THChUkKbocfPMx6Qw49Gwe;
			float LocalDrag_Scale_4 = __slot_AxryQ9GiJKLQakggDkmozE;
			int LocalEdited_Component_Index_B = EditedComponentIndex;
			Stride.Core.Mathematics.Vector3 LocalMin = Min;
			Stride.Core.Mathematics.Vector3 LocalMax = Max;
			bool LocalCycleable_Found = Cycleable_Found;
			_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector3> LocalValue_Property;
			Stride.Core.Mathematics.Vector3 LocalVector3_Value;
			// GetValueT yields two things: the property, which is kept for the later write, and
			// the current vector.
			LocalValue_Property = ((_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector3>)LocalNumeric_Value).GetValueT(out LocalVector3_Value);
			// Reads the edited component. Example: value (1, 2, 3) with index 1 gives 2.
			float LocalValue_3 = VL.Lib.Mathematics.Vector3Nodes.GetSlice(ref LocalVector3_Value, LocalEdited_Component_Index);
			_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C LocalContext_1;
			LocalElementum.GetContext(out LocalContext_1);
			_VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C LocalMouseState_1;
			LocalContext_1.GetMouseState(out LocalMouseState_1);
			Stride.Core.Mathematics.Vector2 LocalWorldPosition_2;
			Stride.Core.Mathematics.Vector2 LocalCanvasPosition_2;
			LocalMouseState_1.GetWorldPosition(out LocalWorldPosition_2, out LocalCanvasPosition_2);
			float LocalScalar_Float32;
			// Negating Y makes the drag delta run opposite to the change in world Y. Only vertical
			// mouse movement affects the value; X is ignored.
			LocalScalar_Float32 = -LocalWorldPosition_2.Y;
			_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> LocalFrame_Difference;
			float LocalScalar_Float32_B;
			// The difference node gives the change of this negated Y since its previous update.
			// That change is the raw delta added to the component.
			LocalFrame_Difference=FrameDifference_NZB3ga0vNQxMomVRI0ycYT.Update<Vector3DDraggingComponentState_C.__WITNESS__>(LocalScalar_Float32, out LocalScalar_Float32_B);
			FrameDifference_NZB3ga0vNQxMomVRI0ycYT = LocalFrame_Difference;
			_VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C LocalKeyboardState_1;
			LocalContext_1.GetKeyboardState(out LocalKeyboardState_1);
			System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> LocalKeys;
			System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> LocalKeys_B;
			System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> LocalKeys_C;
			// Split yields three key sets. Only the first is tested for the modifier keys.
			LocalKeyboardState_1.Split(out LocalKeys, out LocalKeys_B, out LocalKeys_C);
			bool LocalContains = LocalKeys.Contains(LocalDragging_Modifier_1);
			float LocalDelta_Scale = LocalScalar_Float32_B;
			// The first modifier gates every scale step. Every later step also requires it, so
			// holding only the second or third key leaves the delta unscaled.
			if (LocalContains)
			{
				LocalDelta_Scale= VL.Lib.Primitive.Float32Extensions.Scale(LocalScalar_Float32_B, LocalDrag_Scale);
			}
			bool LocalContains_B = LocalKeys.Contains(LocalDragging_Modifier_2);
			bool LocalContains_C = LocalContains && LocalContains_B;
			float LocalDelta_Scale_B = LocalDelta_Scale;
			if (LocalContains_C)
			{
				// Factors compound instead of replacing each other. With the static defaults, the
				// first and second keys together scale by 0.1 × 0.08 = 0.008.
				LocalDelta_Scale_B= VL.Lib.Primitive.Float32Extensions.Scale(LocalDelta_Scale, LocalDrag_Scale_2);
			}
			bool LocalContains_D = LocalKeys.Contains(LocalDragging_Modifier_3);
			bool LocalContains_E = LocalContains && LocalContains_D;
			float LocalDelta_Scale_C = LocalDelta_Scale_B;
			if (LocalContains_E)
			{
				// With the first and third keys, the factors are 0.1 × 10, so the raw delta passes
				// through unchanged in size.
				LocalDelta_Scale_C= VL.Lib.Primitive.Float32Extensions.Scale(LocalDelta_Scale_B, LocalDrag_Scale_3);
			}
			bool LocalContains_F = LocalContains && LocalContains_B && LocalContains_D;
			float LocalDelta_Scale_D = LocalDelta_Scale_C;
			if (LocalContains_F)
			{
				// With all three keys held, every factor applies in turn: 0.1 × 0.08 × 10 × 100 =
				// 8. Example: a raw delta of 0.5 becomes 4.
				LocalDelta_Scale_D= VL.Lib.Primitive.Float32Extensions.Scale(LocalDelta_Scale_C, LocalDrag_Scale_4);
			}
			// Example: component value 2, raw delta 0.5, first modifier only: 2 + 0.5 × 0.1 =
			// 2.05.
			float LocalValue_4 = LocalValue_3 + LocalDelta_Scale_D;
			Stride.Core.Mathematics.Vector3 LocalVector3;
			// Only the edited component is replaced. The other two keep the values just read.
			VL.Lib.Mathematics.Vector3Nodes.SetItem(ref LocalVector3_Value, LocalValue_4, LocalEdited_Component_Index_B, out LocalVector3);
			Stride.Core.Mathematics.Vector3 LocalAdjusted_Value = LocalVector3;
			// Wrapping runs only for cycleable widgets. The clamp that follows runs in both cases
			// and keeps all three components within the cached min..max. For example, with max 1,
			// a non-cycleable result of 1.2 becomes 1.
			if (LocalCycleable_Found)
			{
				_CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<Stride.Core.Mathematics.Vector3, Vector3DDraggingComponentState_C.__WITNESS__>(LocalVector3, LocalMin, LocalMax, out LocalAdjusted_Value);
			}
			Stride.Core.Mathematics.Vector3 LocalClamped_Value;
			_CoreLibBasics_._3D.Vector3._Operations_.Clamp(LocalAdjusted_Value, LocalMin, LocalMax, out LocalClamped_Value);
			_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3> LocalChanged;
			bool LocalChanged_B;
			bool LocalChanged_C;
			// The returned node replaces the field so its comparison carries on to the next call.
			// Its first boolean output decides whether the value is written.
			LocalChanged=Changed_EA6OFB06788OSECGDgaxMj.Update(LocalClamped_Value, out LocalChanged_B, out LocalChanged_C);
			Changed_EA6OFB06788OSECGDgaxMj = LocalChanged;
			bool LocalSet_Value_Flag = true;
			if (LocalChanged_B)
			{
				// Writes the clamped vector back into the numeric value with the flag set to true.
				// The edited elementum's value is changed here.
				LocalValue_Property.SetValueT(LocalClamped_Value, LocalSet_Value_Flag);
			}
			_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> LocalState_Reference_1;
			// The global state reference from the elementum's context. GoToState receives it
			// together with this state's own reference.
			LocalContext_1.GetGlobalState(out LocalState_Reference_1);
			bool LocalPointer_Button_3;
			bool LocalPointer_Button_4;
			bool LocalPointer_Button_5;
			bool LocalPointer_Button_6;
			bool LocalPointer_Button_7;
			// Of the five mouse flags, only the third is used. It is passed to GoToState as the
			// condition for switching.
			LocalMouseState_1.GetMouseEventKind(out LocalPointer_Button_3, out LocalPointer_Button_4, out LocalPointer_Button_5, out LocalPointer_Button_6, out LocalPointer_Button_7);
			System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, Vector3DIdleState_C> LocalFunctor;
			// The idle state is built through this function, so an instance exists only if
			// GoToState calls it. It receives the edited elementum and the reference GoToState
			// passes in.
			LocalFunctor = (Arg_In_70=>{
			// Makes this state's context current while the idle state is created in a sub-context
			// of it.
			using (__GetContext__().MakeCurrent())
			return Vector3DIdleState_C.Create(__GetContext__().CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "CfAQI7vaPDkM0Fj7BRMv3C", 334319u, typeof(Vector3DDraggingComponentState_C.__WITNESS__)), Arg_In_70, LocalElementum_B);});
			_VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(LocalPointer_Button_5, LocalState_Reference, LocalFunctor, LocalState_Reference_1);
			// Both outputs are fixed, whichever branch ran above. A default elementum is returned,
			// and the event is never reported as handled.
			Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			Handled_Out = false;
			return this;
		}
		/// <summary>
		/// Builds a mutable-context instance like Create does. However, __CreateDefault__ reads no
		/// elementum, and its helper nodes come from CreateDefault instead of being created in
		/// sub-contexts.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		public static Vector3DDraggingComponentState_C CreateDefault()
		{
			Vector3DDraggingComponentState_C instance = new Vector3DDraggingComponentState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity(), default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), default(_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), default(int), default(Stride.Core.Mathematics.Vector3), default(Stride.Core.Mathematics.Vector3), default(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>), default(bool), default(_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float>), default(_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3>), default(_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>));
			return instance.__CreateDefault__();
		}
		/// <summary>
		/// Creates a default value for <see cref="T:Vector3DDraggingComponentState_C" />.
		/// </summary>
		public Vector3DDraggingComponentState_C __CreateDefault__()
		{
			Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			EditedComponentIndex = 0;
			Min = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
			Max = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
			Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			Cycleable_Found = false;
			FrameDifference_NZB3ga0vNQxMomVRI0ycYT = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			Changed_EA6OFB06788OSECGDgaxMj = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
			return this;
		}


		/// <summary>
		/// Runs once before the type is first used. It sets the three shared modifier keys from the
		/// Keys names ControlKey, ShiftKey and Menu, and the four scale factors. Changing any slot
		/// afterwards affects every instance.
		/// </summary>
		static Vector3DDraggingComponentState_C()
		{
			__slot_PylCI469dlsL3IGXuUGouq = global::VL.Core.CompilationHelper.DeserializeString<System.Windows.Forms.Keys>("ControlKey");
			__slot_KETOjaGWDhHMrTJOljMP86 = global::VL.Core.CompilationHelper.DeserializeString<System.Windows.Forms.Keys>("ShiftKey");
			__slot_HuojRNzdSKoO0lhxs7ciwy = global::VL.Core.CompilationHelper.DeserializeString<System.Windows.Forms.Keys>("Menu");
			__slot_INvUdnOEojILzebm4s6dsk = 0.1f;
			__slot_LvtO7wRzbr4K9bD9nJ7BJM = 0.08f;
			__slot_THChUkKbocfPMx6Qw49Gwe = 10f;
			__slot_AxryQ9GiJKLQakggDkmozE = 100f;
		}

		/// <summary>
		/// Releases only the three helper nodes. Elementum, State_Reference and Numeric_Value come
		/// from outside and are not disposed here.
		/// </summary>
		public void Dispose()
		{
			_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> LocalFrameDifference = FrameDifference_NZB3ga0vNQxMomVRI0ycYT;
			VL.Core.CompilationHelper.SafeDispose((object)LocalFrameDifference);
			_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<Stride.Core.Mathematics.Vector3> LocalChangedNode = Changed_EA6OFB06788OSECGDgaxMj;
			VL.Core.CompilationHelper.SafeDispose((object)LocalChangedNode);
			_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>> LocalValuePropertyNode = GetValuePropertyComponent_R7d7CMSQGtiOxuG1zjqgVH;
			VL.Core.CompilationHelper.SafeDispose((object)LocalValuePropertyNode);
		}
		/// <summary>
		/// Interface entry point. It makes this state's context current and then delegates to
		/// ProcessNotification_, so nodes created during the call see that context.
		/// </summary>
		_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
		{
			__GetContext__().MakeCurrent();
			return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
		}
		_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
		{
			// This state reports an empty name.
			__GetContext__().MakeCurrent();
			string LocalName = "";
			Name_Out = LocalName;
			return this;
		}
		_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
		{
			// Returns a default layer instead of one built for this state.
			__GetContext__().MakeCurrent();
			VL.Skia.ILayer LocalLayer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
			Layer_Out = LocalLayer;
			return this;
		}
		_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
		{
			// Returns the state object itself, not the edited Elementum.
			__GetContext__().MakeCurrent();
			return this;
		}
		void System.IDisposable.Dispose()
		{
			// Routes disposal through the public Dispose after making the context current.
			__GetContext__().MakeCurrent();
			Dispose();
		}
		/// <summary>
		/// Witness struct that supplies default values and operators to the generic helpers called
		/// with it, such as Wrap, Changed, FrameDifference and the value-property lookup.
		/// </summary>
		private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>, bool>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector3>
		{
			public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
			{
				_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I LocalState = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
				Output_Out = LocalState;
			}
			public void CreateDefault(out Stride.Core.Mathematics.Vector3 Output_Out)
			{
				Stride.Core.Mathematics.Vector3 LocalOutput = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
				Output_Out = LocalOutput;
			}
			public void CreateDefault(out float Output_Out)
			{
				float LocalOutput_2;
				_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out LocalOutput_2);
				Output_Out = LocalOutput_2;
			}
			public void CreateDefault(out System.ValueTuple<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>, bool> Output_Out)
			{
				System.ValueTuple<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>, bool> LocalTuple = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>, bool, Vector3DDraggingComponentState_C.__WITNESS__>();
				Output_Out = LocalTuple;
			}
			public void CreateDefault(out bool Output_Out)
			{
				bool LocalOutput_3;
				_CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out LocalOutput_3);
				Output_Out = LocalOutput_3;
			}
			public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> Output_Out)
			{
				_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3> LocalOutput_4 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>.CreateDefault<Vector3DDraggingComponentState_C.__WITNESS__>();
				Output_Out = LocalOutput_4;
			}
			public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C Output_Out)
			{
				_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C LocalOutput_5 = _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C.CreateDefault();
				Output_Out = LocalOutput_5;
			}
			/// <summary>
			/// Float subtraction, the only float operator this witness offers. The float
			/// FrameDifference node is created with this witness.
			/// </summary>
			public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
			{
				float LocalOutput_6 = Input_In - Input_2_In;
				Output_Out = LocalOutput_6;
			}
			public void OperatorPlus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
			{
				Stride.Core.Mathematics.Vector3 LocalOutput_7;
				Stride.Core.Mathematics.Vector3.Add(ref Input_In, ref Input_2_In, out LocalOutput_7);
				Output_Out = LocalOutput_7;
			}
			/// <summary>
			/// Component-wise inequality through Vector3's != operator. Any differing component
			/// makes the result true.
			/// </summary>
			public void NE(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out bool Result_Out)
			{
				bool LocalResult = Input_In != Input_2_In;
				Result_Out = LocalResult;
			}
			public void Zero(out Stride.Core.Mathematics.Vector3 Zero_Out)
			{
				Stride.Core.Mathematics.Vector3 LocalZero = Stride.Core.Mathematics.Vector3.Zero;
				Zero_Out = LocalZero;
			}
			/// <summary>
			/// ZMOD is offered alongside Zero, One, Plus and Minus as a Vector3 operator. These are
			/// available to the generic Wrap, which is called with this witness.
			/// </summary>
			public void ZMOD(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
			{
				Stride.Core.Mathematics.Vector3 LocalOutput_5;
				_CoreLibBasics_._3D.Vector3._Operations_.ZMOD(Input_In, Input_2_In, out LocalOutput_5);
				Output_Out = LocalOutput_5;
			}
			public void One(out Stride.Core.Mathematics.Vector3 One_Out)
			{
				Stride.Core.Mathematics.Vector3 LocalOne = Stride.Core.Mathematics.Vector3.One;
				One_Out = LocalOne;
			}
			public void OperatorMinus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
			{
				Stride.Core.Mathematics.Vector3 LocalOutput_7;
				Stride.Core.Mathematics.Vector3.Subtract(ref Input_In, ref Input_2_In, out LocalOutput_7);
				Output_Out = LocalOutput_7;
			}
		}
	}
}
