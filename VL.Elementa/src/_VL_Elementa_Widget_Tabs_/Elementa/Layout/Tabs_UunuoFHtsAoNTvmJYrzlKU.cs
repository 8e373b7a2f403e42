/*
 * Builds a tab widget from a spread of elementa. A radio group supplies one button per input
 * element, and the element at the selected index is shown next to it inside a group layout. The
 * setter methods forward position, size, orientation, labels and external components to the radio
 * group, then store the returned radio group through __WITH__. SetValue has to run before
 * GetWidget can show a tab, because GetWidget reads the stored Input and the radio group's current
 * selection. Create or CreateDefault has to build the two child objects first; the constructor
 * alone leaves them at their default values.
 */
using System;
using System.Collections.Generic;
using _VL_Collections_.Collections;
using System.Linq;
using System.Reactive.Linq;
using VL.Lib.Collections;

using Stride.Core.Mathematics;
using VL.Lib.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Components;

using _VL_Elementa_Widget_RadioGroup_.Elementa.Widget;
using _VL_Elementa_Layout_Group_.Elementa.Layout;

using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

using VL.SkiaAppIsland;
namespace _VL_Elementa_Widget_Tabs_.Elementa.Layout
{
	[System.Serializable]
	[VL.Core.ElementAttribute(TracingId = 276594u, DocumentId = "CunwnQ6PCijNnKILVP3IZX", PersistentId = "UunuoFHtsAoNTvmJYrzlKU")]
	public partial class Tabs_UunuoFHtsAoNTvmJYrzlKU : VL.Core.VLObject, IDisposable
	{
		/// <summary>
		/// Only copies the given values into the fields. Every optional argument defaults, so a
		/// bare construction leaves the radio group and group at default and needs __Create__ or
		/// __CreateDefault__ to fill them.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > Input = default(VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I >), VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_Ceoql2X3aK1PRZjwitWDoK = default(VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Component.IComponent_I >), VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6 = default(VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I >), _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup_Spectral_C RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor = default(_VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup_Spectral_C), _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_Ceoql2X3aK1PRZjwitWDoK = default(_VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu)) : base(__context__, __identity__)
        {
			this.Input = Input;
			this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK = __pin_group_Component_Ceoql2X3aK1PRZjwitWDoK;
			this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6 = __pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6;
			this.RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor;
			this.Group_Ceoql2X3aK1PRZjwitWDoK = Group_Ceoql2X3aK1PRZjwitWDoK;
		}
		
		/// <summary>
		/// Generic update path: for each field it takes the value from the dictionary if present
		/// and otherwise keeps the current one, then routes everything through __WITH__.
		/// </summary>
		protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) => this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, "Input", ref Input), VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK", ref __pin_group_Component_Ceoql2X3aK1PRZjwitWDoK), VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6", ref __pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6), VL.Core.CompilationHelper.GetValueOrExisting(values, "RadioGroup__Spectral__Gf8a5wSA3V4LlgJBQOuIik", ref RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor), VL.Core.CompilationHelper.GetValueOrExisting(values, "Group_Ceoql2X3aK1PRZjwitWDoK", ref Group_Ceoql2X3aK1PRZjwitWDoK));

		internal Tabs_UunuoFHtsAoNTvmJYrzlKU __WITH__(VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > Input, VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup_Spectral_C RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor, _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_Ceoql2X3aK1PRZjwitWDoK)
		{
			// In an immutable context the instance is never changed in place, so callers must use
			// the returned object rather than the old reference.
			if (this.__GetContext__().IsImmutable)
			{
				// Compares by reference only. A new spread with equal contents still counts as a
				// change and produces a new instance.
				if((((ReferenceEquals(Input, this.Input) && ReferenceEquals(__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK)) && ReferenceEquals(__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6)) && ReferenceEquals(RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor, this.RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor)) && ReferenceEquals(Group_Ceoql2X3aK1PRZjwitWDoK, this.Group_Ceoql2X3aK1PRZjwitWDoK))
				{
					return this;
				}
				else
				{
					// The copy keeps the same context and identity, so it stands for the same node
					// as the instance it replaces.
					return new Tabs_UunuoFHtsAoNTvmJYrzlKU(this.__GetContext__(), this.__GetIdentity__(), Input, __pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, __pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor, Group_Ceoql2X3aK1PRZjwitWDoK);
				}
			}
			else
			{
				// In a mutable context all five fields are overwritten in place and the same
				// instance is returned.
				this.Input = Input;
				this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK = __pin_group_Component_Ceoql2X3aK1PRZjwitWDoK;
				this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6 = __pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6;
				this.RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor;
				this.Group_Ceoql2X3aK1PRZjwitWDoK = Group_Ceoql2X3aK1PRZjwitWDoK;
				return this;
			}
			
		}
		
		/// <summary>
		/// Entry point for a new node: builds an empty instance with a fresh identity, then fills
		/// its child objects in __Create__.
		/// </summary>
		[VL.Core.CompilerServices.CreateNew]
		public static Tabs_UunuoFHtsAoNTvmJYrzlKU Create(VL.Core.NodeContext Node_Context)
		{
			var ____result = new Tabs_UunuoFHtsAoNTvmJYrzlKU(Node_Context, VL.Core.VLObject.NewIdentity());;
			return ____result.__Create__(Node_Context);
		}
		
		/// <summary>
		/// Child objects get their own sub-contexts, so the radio group and the group each have a
		/// separate identity under this node. The three spreads start empty.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU __Create__(VL.Core.NodeContext Node_Context)
		{
			// Throws before creating child objects if the call stack is close to running out.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			VL.Core.NodeContext node_context6 = Node_Context.CreateSubContext("CunwnQ6PCijNnKILVP3IZX", "Gf8a5wSA3V4LlgJBQOuIik", 276667u, typeof(Tabs_UunuoFHtsAoNTvmJYrzlKU.__WITNESS__));
			global::System.String FTabs_Labels_In = "RadioGroup";
			// The radio group is created with the fixed label text "RadioGroup"; the tab captions
			// themselves come later through SetLabels.
			var RadioGroup_Spectral_C58442 = _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup_Spectral_C.Create(node_context6, FTabs_Labels_In);
			var Group_RNx7GPthkwsOsUCmsv4BZu25731 = _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu.Create(Node_Context.CreateSubContext("CunwnQ6PCijNnKILVP3IZX", "Ceoql2X3aK1PRZjwitWDoK", 276890u, typeof(Tabs_UunuoFHtsAoNTvmJYrzlKU.__WITNESS__)));
			return this.__WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), RadioGroup_Spectral_C58442, Group_RNx7GPthkwsOsUCmsv4BZu25731);
		}
		
		/// <summary>
		/// Size defaults to 1.5 by 0.3. Position, size and anchor go only to the radio group; the
		/// group layout receives no size from here.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU SetPositionSize(Stride.Core.Mathematics.Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValue("1.5, 0.3", false)] Stride.Core.Mathematics.Vector2 Size_In, VL.Lib.Mathematics.RectangleAnchor Anchor_In)
		{
			
			int this_cmp0 = 1;
			// The radio group returns a possibly new instance, which must be kept through __WITH__
			// or the change would be lost in an immutable context.
			var RadioGroup_Spectral_C58442 = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor.SetPositionSize(Position_In, Size_In, Anchor_In);
			return (this_cmp0 != 0) ? this.__WITH__(this.Input, this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, RadioGroup_Spectral_C58442, this.Group_Ceoql2X3aK1PRZjwitWDoK) : this;
			
		}
		
		public Tabs_UunuoFHtsAoNTvmJYrzlKU SetOrientation(global::Elementa.Orientation Orientation_In)
		{
			
			int this_cmp1 = 1;
			var RadioGroup_Spectral_C57312 = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor.SetOrientation(Orientation_In);
			return (this_cmp1 != 0) ? this.__WITH__(this.Input, this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, RadioGroup_Spectral_C57312, this.Group_Ceoql2X3aK1PRZjwitWDoK) : this;
			
		}
		
		/// <summary>
		/// Sets the tab captions on the radio group; the default is four labels, A to D. The number
		/// of buttons is set separately by SetValue from the input count.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU SetLabels([VL.Core.CompilerServices.SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">A</Item>\r\n  <Item xmlns=\"\">B</Item>\r\n  <Item xmlns=\"\">C</Item>\r\n  <Item xmlns=\"\">D</Item>\r\n</DefaultValue>", true)] VL.Lib.Collections.Spread<  System.String > Tabs_Labels_In)
		{
			
			int this_cmp2 = 1;
			var RadioGroup_Spectral_C72337 = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor.SetLabels(Tabs_Labels_In);
			return (this_cmp2 != 0) ? this.__WITH__(this.Input, this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, RadioGroup_Spectral_C72337, this.Group_Ceoql2X3aK1PRZjwitWDoK) : this;
			
		}
		
		/// <summary>
		/// Passes external components to the radio group only; the stored component pin-group field
		/// is handed through unchanged.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU SetExternalComponents(VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Component.IComponent_I > Component_In)
		{
			
			int this_cmp3 = 1;
			var RadioGroup_Spectral_C74856 = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor.SetExternalComponents(Component_In);
			return (this_cmp3 != 0) ? this.__WITH__(this.Input, this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, RadioGroup_Spectral_C74856, this.Group_Ceoql2X3aK1PRZjwitWDoK) : this;
			
		}
		
		/// <summary>
		/// Stores the tab contents and sizes the radio group to match. For example, a spread of
		/// three elementa gives SetElementCount(3), so there are three buttons.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU SetValue(VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > Input_In)
		{
			int num1;
			
			_VL_Collections_.Collections.Spread._Operations_.Count<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(Input_In, out num1);
			
			int this_cmp4 = 1;
			// The count comes from Input_In, so this call keeps the button count in step with the
			// stored Input that GetWidget indexes into.
			var RadioGroup_Spectral_C3940 = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor.SetElementCount(num1);
			return (this_cmp4 != 0) ? this.__WITH__(Input_In, this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, RadioGroup_Spectral_C3940, this.Group_Ceoql2X3aK1PRZjwitWDoK) : this;
			
		}
		
		/// <summary>
		/// Composes the visible widget. It reads the radio group's current value and selected
		/// index, picks that slice of Input, and puts the radio group's elementum first and the
		/// chosen tab second into the group. The group's elementum is returned through Output_Out.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU GetWidget(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Output_Out)
		{
			VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > FInput10794 = Input;
			// state_cons holds the selected index, and the returned radio group is kept so its
			// updated state survives.
			var RadioGroup_Spectral_C111820 = RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor.GetValue(out var state_cons);
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I FOut90797 = RadioGroup_Spectral_C111820;
			// A default elementum is the fallback value passed to GetSlice for the selected tab.
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I GEt_Tab_Out53798 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
			_VL_Collections_.Collections.Spread._Operations_.GetSlice<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(FInput10794, GEt_Tab_Out53798, state_cons, out var result);
			_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I FTab82345 = result;
			// The builder starts from the previously stored pin-group spread with room for two
			// items. The spread it commits is stored back in that field at the end, so the next
			// call builds on it.
			VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> FGroup_Elements82612 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(this.__pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6, 2);
			FGroup_Elements82612.Add(FOut90797);
			FGroup_Elements82612.Add(FTab82345);
			// The order matters: the radio group comes before the selected tab, so the group lays
			// out the buttons ahead of the content.
			var FInput4162 = FGroup_Elements82612.Commit();
			// Gives the two-element spread to the group as its input, then reads back the group's
			// elementum, which becomes this widget's output.
			VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > List_To_Spread58191;_VL_Collections_.Collections.Spread._Operations_.Cons<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(FInput4162, out List_To_Spread58191);_VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_Out66747;_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Group_Out66747_output;Group_Out66747 = Group_Ceoql2X3aK1PRZjwitWDoK.SetInput(List_To_Spread58191).GetElementum(out Group_Out66747_output);
			Output_Out = Group_Out66747_output;
			// Keeps the committed spread, the updated radio group and the updated group. Without
			// this, selection and layout state would not carry over to the next call.
			return this.__WITH__(Input, this.__pin_group_Component_Ceoql2X3aK1PRZjwitWDoK, FInput4162, RadioGroup_Spectral_C111820, Group_Out66747);
		}
		
		/// <summary>
		/// Builds a placeholder instance in the current node context with default child objects.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefault]
		public static Tabs_UunuoFHtsAoNTvmJYrzlKU CreateDefault()
		{
			
			var ____result = new Tabs_UunuoFHtsAoNTvmJYrzlKU(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());;
			return ____result.__CreateDefault__();
		}
		
		/// <summary>
		/// Unlike __Create__, the children come from their own CreateDefault rather than from
		/// sub-contexts of a given node context.
		/// </summary>
		public Tabs_UunuoFHtsAoNTvmJYrzlKU __CreateDefault__()
		{
			
			return this.__WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(), _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup_Spectral_C.CreateDefault(), _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu.CreateDefault());
		}
		/// <summary>
		/// The tab contents, in the same order as the radio buttons; set by SetValue and indexed by
		/// the selection in GetWidget.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 277175u, DocumentId = "CunwnQ6PCijNnKILVP3IZX", PersistentId = "EcTrAYsssXfM1cFutQfFkY")]
		public VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > Input;
		
		/// <summary>
		/// The radio group that renders the tab buttons and holds the selected index; replaced by
		/// each setter and by GetWidget.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 276667u, DocumentId = "CunwnQ6PCijNnKILVP3IZX", PersistentId = "Gf8a5wSA3V4LlgJBQOuIik", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup_Spectral_C RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor;
		
		/// <summary>
		/// Component spread passed through __WITH__ unchanged by every shown method.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 1471700008u, DocumentId = "CunwnQ6PCijNnKILVP3IZX", PersistentId = "Ceoql2X3aK1PRZjwitWDoKDWGsLKFP8xpN6IA7Oe7jeO", IsAutoGenerated = true)]
		public VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Component.IComponent_I > __pin_group_Component_Ceoql2X3aK1PRZjwitWDoK;
		
		/// <summary>
		/// The last committed two-element spread of radio group and selected tab, reused by the
		/// builder in GetWidget.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 365270514u, DocumentId = "CunwnQ6PCijNnKILVP3IZX", PersistentId = "V4NvEsEUGCWLSO3ZkVgOx6J9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
		public VL.Lib.Collections.Spread<  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I > __pin_group_Input_V4NvEsEUGCWLSO3ZkVgOx6;
		
		/// <summary>
		/// The layout group that combines the buttons and the selected tab into one elementum.
		/// </summary>
		[VL.Core.ElementAttribute(TracingId = 276890u, DocumentId = "CunwnQ6PCijNnKILVP3IZX", PersistentId = "Ceoql2X3aK1PRZjwitWDoK", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_Ceoql2X3aK1PRZjwitWDoK;
		
		
		/// <summary>
		/// Disposes only the two child objects; the spreads are not disposed.
		/// </summary>
		public void Dispose()
		{
			VL.Core.CompilationHelper.SafeDispose(RadioGroup__Spectral__Gf2q3uVC5M7LrcXBFKqUor);
			VL.Core.CompilationHelper.SafeDispose(Group_Ceoql2X3aK1PRZjwitWDoK);
		}
		
		void IDisposable.Dispose()
		{
			// Makes this instance's context current before disposing, so disposal runs in the same
			// context the children were created in.
			this.__GetContext__().MakeCurrent();
			this.Dispose();
		}
		private struct __WITNESS__
		{
		}
	}
}
