/*
 * Builds and runs a panel element that lays out one input element inside a group, renders it
 * through its own Elementa instance and passes the result to a drawer. Create fills every field
 * and wires five internal components into a components manager. Update is then called repeatedly,
 * and its steps run in a set order: group sizing, Elementa update, drawer, style settings, content
 * bounds, controllers, scrollbar flag, children and components. Three cache regions make sure
 * input-dependent work runs only when their inputs change. The IElementum_I members make this
 * node's context current and then forward to the public Get/Set methods, which return the instance
 * so calls can be chained.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Primitive.CacheRegion;
using CoreLibBasics = VL.Lib.Basics;

#pragma warning disable IDE1006 // Naming rule violation

namespace _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Obsolete
{
    /// <summary>
    /// The public fields hold two kinds of value: element data reachable through the IElementum_I
    /// members (Me, Parent, Element, Context, Node_Context), and child objects that Create builds
    /// and Update drives. Whether a change replaces this instance or edits it in place depends on
    /// the IsImmutable flag of its node context, as __WITH__ shows.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 319500u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "EihSbTbWUfQPE6J3zuT65Q")]
    public class PanelContent_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, System.IDisposable
    {
        /// <summary>
        /// Stores each of the 25 arguments as given, with no checks. Create and CreateDefault pass
        /// null or false for all of them and then fill the fields through __Create__ or
        /// __CreateDefault__. Update relies on the child fields being set, so an instance built
        /// only through this constructor with default arguments is not ready for Update.
        /// </summary>
        public PanelContent_C(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me = default, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent = default, string Element = default, _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default, VL.Core.NodeContext Node_Context = default, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C Layout = default, bool Scrollbar_Enabled = default, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR = default, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj = default, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_JDF48mIlx1QMhFAIsngHkX = default, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO = default, _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl Elementa_L7nboHOPeX6OQJBKdu1IoR = default, _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = default, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.Collections.Spread<IPanelController_I>>, System.ValueTuple> __cache_MRTsuEYQdokLHVfHeIgG1G = default, _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS = default, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<Stride.Core.Mathematics.RectangleF, ControlProperties_C>, System.ValueTuple> __cache_UiuBEaVPiftLQ9vxOiagEz = default, _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_OaECxTKfzk6LMDgXvfmfBj = default, _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Styleable_QoadoDn9u5bMfVTknPECNg = default, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, System.ValueTuple<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>> __cache_QvLxLA7F7v0L5HqaGzveG0 = default, _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_G7SwgpxXOszPdUwvUzqEgq = default, _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc = default, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY = default, _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Behaviour_G61zGaJTYVTQFmxansCyjr = default, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.PanelDrawer_C PanelDrawer_MdaIL3omyNqOEPOwifilwG = default, GetScrollbarController_Cached_OHeXxeT8YjaOUfrMGptaqM GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD = default) : base(__context__, __identity__)
        {
            this.Me = Me;
            this.Parent = Parent;
            this.Element = Element;
            this.Context = Context;
            this.Node_Context = Node_Context;
            this.Layout = Layout;
            this.Scrollbar_Enabled = Scrollbar_Enabled;
            this.__pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR = __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR;
            this.__pin_group_Component_OaECxTKfzk6LMDgXvfmfBj = __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj;
            this.__pin_group_Input_JDF48mIlx1QMhFAIsngHkX = __pin_group_Input_JDF48mIlx1QMhFAIsngHkX;
            this.__pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO = __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO;
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = Elementa_L7nboHOPeX6OQJBKdu1IoR;
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9;
            this.__cache_MRTsuEYQdokLHVfHeIgG1G = __cache_MRTsuEYQdokLHVfHeIgG1G;
            this.GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS = GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS;
            this.__cache_UiuBEaVPiftLQ9vxOiagEz = __cache_UiuBEaVPiftLQ9vxOiagEz;
            this.Group_OaECxTKfzk6LMDgXvfmfBj = Group_OaECxTKfzk6LMDgXvfmfBj;
            this.Styleable_QoadoDn9u5bMfVTknPECNg = Styleable_QoadoDn9u5bMfVTknPECNg;
            this.__cache_QvLxLA7F7v0L5HqaGzveG0 = __cache_QvLxLA7F7v0L5HqaGzveG0;
            this.Flexible_G7SwgpxXOszPdUwvUzqEgq = Flexible_G7SwgpxXOszPdUwvUzqEgq;
            this.StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc = StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc;
            this.LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY = LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY;
            this.Behaviour_G61zGaJTYVTQFmxansCyjr = Behaviour_G61zGaJTYVTQFmxansCyjr;
            this.PanelDrawer_MdaIL3omyNqOEPOwifilwG = PanelDrawer_MdaIL3omyNqOEPOwifilwG;
            this.GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD = GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD;
        }
        /// <summary>
        /// Rebuilds the instance from a name-to-value dictionary. Each GetValueOrExisting call
        /// yields the dictionary entry for its key if one exists, and otherwise the current field
        /// value. The results are passed to __WITH__ in constructor order, so the
        /// immutable-or-mutable rule of __WITH__ decides whether a new object comes back.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            => __WITH__(values.GetValueOrExisting("Me", ref Me),
values.GetValueOrExisting("Parent", ref Parent),
values.GetValueOrExisting("Element", ref Element),
values.GetValueOrExisting("Context", ref Context),
values.GetValueOrExisting("Node_Context", ref Node_Context),
values.GetValueOrExisting("Layout", ref Layout),
values.GetValueOrExisting("Scrollbar_Enabled", ref Scrollbar_Enabled),
values.GetValueOrExisting("__pin_group_Component_Processor_Settings_L7dmxCFOjU5SVFBFbv5CgZ", ref __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR),
values.GetValueOrExisting("__pin_group_Component_OaNBsXWyro0FPIeUuhhzSx", ref __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj),
values.GetValueOrExisting("__pin_group_Input_JDF48mIlx1QMhFAIsngHkX", ref __pin_group_Input_JDF48mIlx1QMhFAIsngHkX),
values.GetValueOrExisting("__pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO", ref __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO),
values.GetValueOrExisting("Elementa_L7dmxCFOjU5SVFBFbv5CgZ", ref Elementa_L7nboHOPeX6OQJBKdu1IoR),
values.GetValueOrExisting("ElementumComponentsManager_P3oYPL204NfEBLYqwcscj5", ref ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9),
values.GetValueOrExisting("__cache_MRTsuEYQdokLHVfHeIgG1G", ref __cache_MRTsuEYQdokLHVfHeIgG1G),
values.GetValueOrExisting("GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS", ref GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS),
values.GetValueOrExisting("__cache_UiuBEaVPiftLQ9vxOiagEz", ref __cache_UiuBEaVPiftLQ9vxOiagEz),
values.GetValueOrExisting("Group_OaNBsXWyro0FPIeUuhhzSx", ref Group_OaECxTKfzk6LMDgXvfmfBj),
values.GetValueOrExisting("Styleable_QoaygRp1u5sNbWOpnARMZy", ref Styleable_QoadoDn9u5bMfVTknPECNg),
values.GetValueOrExisting("__cache_QvLxLA7F7v0L5HqaGzveG0", ref __cache_QvLxLA7F7v0L5HqaGzveG0),
values.GetValueOrExisting("Flexible_G7VmeplZZtcZqOreDkcYni", ref Flexible_G7SwgpxXOszPdUwvUzqEgq),
values.GetValueOrExisting("StyleableProcessorSettings_H97yN2KM0LzTKkkjjSqQAp", ref StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc),
values.GetValueOrExisting("LayoutablePanel_R3YnrvsmVF7M7afRSf7xyT", ref LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY),
values.GetValueOrExisting("Behaviour_G61zGaJTYVTQFmxansCyjr", ref Behaviour_G61zGaJTYVTQFmxansCyjr),
values.GetValueOrExisting("PanelDrawer_MdaIL3omyNqOEPOwifilwG", ref PanelDrawer_MdaIL3omyNqOEPOwifilwG),
values.GetValueOrExisting("GetScrollbarController__Cached__VIDZps9ki3ZHS1neqASvfI", ref GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD));
        /// <summary>
        /// Behaves in two ways, depending on the node context. With an immutable context it returns
        /// this when every argument equals the current field, and otherwise a new instance with the
        /// same context and identity. With a mutable context it overwrites all fields and returns
        /// this. Instances from Create and CreateDefault have a context forced to mutable, so for
        /// them the in-place branch applies and other holders of the reference see the change.
        /// </summary>
        internal PanelContent_C __WITH__(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent, string Element, _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context, VL.Core.NodeContext Node_Context, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C Layout, bool Scrollbar_Enabled, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_JDF48mIlx1QMhFAIsngHkX, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO, _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl Elementa_L7nboHOPeX6OQJBKdu1IoR, _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.Collections.Spread<IPanelController_I>>, System.ValueTuple> __cache_MRTsuEYQdokLHVfHeIgG1G, _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<Stride.Core.Mathematics.RectangleF, ControlProperties_C>, System.ValueTuple> __cache_UiuBEaVPiftLQ9vxOiagEz, _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_OaECxTKfzk6LMDgXvfmfBj, _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Styleable_QoadoDn9u5bMfVTknPECNg, VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, System.ValueTuple<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>> __cache_QvLxLA7F7v0L5HqaGzveG0, _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_G7SwgpxXOszPdUwvUzqEgq, _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY, _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Behaviour_G61zGaJTYVTQFmxansCyjr, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.PanelDrawer_C PanelDrawer_MdaIL3omyNqOEPOwifilwG, GetScrollbarController_Cached_OHeXxeT8YjaOUfrMGptaqM GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD)
        {
            if (__GetContext__().IsImmutable)
            {
                // The comparisons use ==, so for any field type without an overloaded ==, a
                // different object with equal content counts as a change and produces a new
                // instance.
                if (Me == this.Me && Parent == this.Parent && Element == this.Element && Context == this.Context && Node_Context == this.Node_Context && Layout == this.Layout && Scrollbar_Enabled == this.Scrollbar_Enabled && __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR == this.__pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR && __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj == this.__pin_group_Component_OaECxTKfzk6LMDgXvfmfBj && __pin_group_Input_JDF48mIlx1QMhFAIsngHkX == this.__pin_group_Input_JDF48mIlx1QMhFAIsngHkX && __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO == this.__pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO && Elementa_L7nboHOPeX6OQJBKdu1IoR == this.Elementa_L7nboHOPeX6OQJBKdu1IoR && ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 == this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 && __cache_MRTsuEYQdokLHVfHeIgG1G == this.__cache_MRTsuEYQdokLHVfHeIgG1G && GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS == this.GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS && __cache_UiuBEaVPiftLQ9vxOiagEz == this.__cache_UiuBEaVPiftLQ9vxOiagEz && Group_OaECxTKfzk6LMDgXvfmfBj == this.Group_OaECxTKfzk6LMDgXvfmfBj && Styleable_QoadoDn9u5bMfVTknPECNg == this.Styleable_QoadoDn9u5bMfVTknPECNg && __cache_QvLxLA7F7v0L5HqaGzveG0 == this.__cache_QvLxLA7F7v0L5HqaGzveG0 && Flexible_G7SwgpxXOszPdUwvUzqEgq == this.Flexible_G7SwgpxXOszPdUwvUzqEgq && StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc == this.StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc && LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY == this.LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY && Behaviour_G61zGaJTYVTQFmxansCyjr == this.Behaviour_G61zGaJTYVTQFmxansCyjr && PanelDrawer_MdaIL3omyNqOEPOwifilwG == this.PanelDrawer_MdaIL3omyNqOEPOwifilwG && GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD == this.GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD)
                    return this;
                return new PanelContent_C(__GetContext__(), __GetIdentity__(), Me, Parent, Element, Context, Node_Context, Layout, Scrollbar_Enabled, __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR, __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj, __pin_group_Input_JDF48mIlx1QMhFAIsngHkX, __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO, Elementa_L7nboHOPeX6OQJBKdu1IoR, ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9, __cache_MRTsuEYQdokLHVfHeIgG1G, GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS, __cache_UiuBEaVPiftLQ9vxOiagEz, Group_OaECxTKfzk6LMDgXvfmfBj, Styleable_QoadoDn9u5bMfVTknPECNg, __cache_QvLxLA7F7v0L5HqaGzveG0, Flexible_G7SwgpxXOszPdUwvUzqEgq, StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc, LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY, Behaviour_G61zGaJTYVTQFmxansCyjr, PanelDrawer_MdaIL3omyNqOEPOwifilwG, GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD);
            }
            // In-place branch: every field is assigned, including ones whose value did not change,
            // and the same object is returned.
            this.Me = Me;
            this.Parent = Parent;
            this.Element = Element;
            this.Context = Context;
            this.Node_Context = Node_Context;
            this.Layout = Layout;
            this.Scrollbar_Enabled = Scrollbar_Enabled;
            this.__pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR = __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR;
            this.__pin_group_Component_OaECxTKfzk6LMDgXvfmfBj = __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj;
            this.__pin_group_Input_JDF48mIlx1QMhFAIsngHkX = __pin_group_Input_JDF48mIlx1QMhFAIsngHkX;
            this.__pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO = __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO;
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = Elementa_L7nboHOPeX6OQJBKdu1IoR;
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9;
            this.__cache_MRTsuEYQdokLHVfHeIgG1G = __cache_MRTsuEYQdokLHVfHeIgG1G;
            this.GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS = GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS;
            this.__cache_UiuBEaVPiftLQ9vxOiagEz = __cache_UiuBEaVPiftLQ9vxOiagEz;
            this.Group_OaECxTKfzk6LMDgXvfmfBj = Group_OaECxTKfzk6LMDgXvfmfBj;
            this.Styleable_QoadoDn9u5bMfVTknPECNg = Styleable_QoadoDn9u5bMfVTknPECNg;
            this.__cache_QvLxLA7F7v0L5HqaGzveG0 = __cache_QvLxLA7F7v0L5HqaGzveG0;
            this.Flexible_G7SwgpxXOszPdUwvUzqEgq = Flexible_G7SwgpxXOszPdUwvUzqEgq;
            this.StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc = StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc;
            this.LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY = LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY;
            this.Behaviour_G61zGaJTYVTQFmxansCyjr = Behaviour_G61zGaJTYVTQFmxansCyjr;
            this.PanelDrawer_MdaIL3omyNqOEPOwifilwG = PanelDrawer_MdaIL3omyNqOEPOwifilwG;
            this.GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD = GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD;
            return this;
        }

        /// <summary>
        /// Factory for a working panel. It makes the passed context mutable, allocates a fresh
        /// identity, constructs the object with empty fields, and lets __Create__ build all
        /// children. Element_In has the serialized default Panel; __Create__ first resets Element
        /// to empty and then stores Element_In.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static PanelContent_C Create(VL.Core.NodeContext Node_Context_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("Panel", false)] string Element_In)
        {
            // WithIsImmutable(false) makes __GetContext__().IsImmutable false for this object.
            // That selects the in-place branch of __WITH__, and the same flag is also passed to
            // the cache regions in Update.
            Node_Context_In = Node_Context_In.WithIsImmutable(false);
            var myself = new PanelContent_C(Node_Context_In, VL.Core.VLObject.NewIdentity(), null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            return myself.__Create__(Node_Context_In, Element_In);
        }

        /// <summary>
        /// Works in two phases. First every field gets the same default value that
        /// __CreateDefault__ gives it. Then the real children are created one at a time, each under
        /// its own sub-context of Node_Context_In built from a fixed id pair and tracing number,
        /// and each is stored in its field right after creation. Later steps use earlier results:
        /// flexible, the styleable component, behaviour, layoutablePanel and panelDrawer form the
        /// component list that the components manager receives.
        /// </summary>
        public PanelContent_C __Create__(VL.Core.NodeContext Node_Context_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("Panel", false)] string Element_In)
        {
            // Throws InsufficientExecutionStackException when little stack remains, so very deep
            // nesting of panel creation ends with that exception rather than a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Element = "";
            Context = default;
            Node_Context = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
            Layout = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C.CreateDefault();
            Scrollbar_Enabled = false;
            __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I>();
            __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            __pin_group_Input_JDF48mIlx1QMhFAIsngHkX = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            Elementa_L7nboHOPeX6OQJBKdu1IoR = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();
            __cache_MRTsuEYQdokLHVfHeIgG1G = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.Collections.Spread<IPanelController_I>>, System.ValueTuple, PanelContent_C.__WITNESS__>();
            GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.CreateDefault();
            __cache_UiuBEaVPiftLQ9vxOiagEz = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<Stride.Core.Mathematics.RectangleF, ControlProperties_C>, System.ValueTuple, PanelContent_C.__WITNESS__>();
            Group_OaECxTKfzk6LMDgXvfmfBj = _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu.CreateDefault();
            Styleable_QoadoDn9u5bMfVTknPECNg = _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C.CreateDefault();
            __cache_QvLxLA7F7v0L5HqaGzveG0 = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, System.ValueTuple<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, PanelContent_C.__WITNESS__>();
            Flexible_G7SwgpxXOszPdUwvUzqEgq = _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C.CreateDefault();
            StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc = _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings.Advanced._Operations_.CreateDefault();
            LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C.CreateDefault();
            Behaviour_G61zGaJTYVTQFmxansCyjr = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.CreateDefault();
            PanelDrawer_MdaIL3omyNqOEPOwifilwG = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.PanelDrawer_C.CreateDefault();
            GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD = GetScrollbarController_Cached_OHeXxeT8YjaOUfrMGptaqM.CreateDefault();
            // Reads the public static slot when Create runs, which is (1, 1) unless changed.
            // Changing the slot later affects only instances created afterwards.
            var Size_In = __slot_OsyRsvoC3FjOkHC5sUSc1I;
            this.Node_Context = Node_Context_In;
            this.Element = Element_In;
            // The flexible component is stored immediately and stored again after SetFlexibility,
            // because SetFlexibility returns the instance to keep, which may differ from the one
            // it was called on.
            var flexible = _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "G7VmeplZZtcZqOreDkcYni", 320839u, typeof(__WITNESS__)));
            this.Flexible_G7SwgpxXOszPdUwvUzqEgq = flexible;
            // Gives the flexible component the slot size and the fixed limit __Max_Size26 of
            // (9999, 9999). With the slot left at (1, 1), the two vectors passed are (1, 1) and
            // (9999, 9999).
            flexible = flexible.SetFlexibility(Size_In, __Max_Size26);
            this.Flexible_G7SwgpxXOszPdUwvUzqEgq = flexible;
            // The styleable component starts from an empty property dictionary, so its style comes
            // only from the local properties set a few steps below.
            var styleableContext = Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "QoaygRp1u5sNbWOpnARMZy", 320458u, typeof(__WITNESS__));
            var initialProperties = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>();
            var styleable = _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C.Create(styleableContext, initialProperties);
            this.Styleable_QoadoDn9u5bMfVTknPECNg = styleable;
            // Takes the style factory's full property set and the list of background keys.
            // SelectProperties then splits the set by those keys; only the first output, the
            // background subset, is used and the rest is discarded.
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.GetStyleFactoryProperties(out var factoryProperties);
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.BackgroundPropertyKeys(out var backgroundPropertyKeys);
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.SelectProperties(factoryProperties, backgroundPropertyKeys, out var backgroundProperties, out _);
            // The value returned by SetLocalProperties, typed as a component, is the styleable
            // entry that goes into the component list. The field set just above keeps the
            // reference returned by Create.
            _VL_Elementa_Core_.Elementa.Component.IComponent_I styleableComponent = styleable.SetLocalProperties(backgroundProperties);
            // State factory handed to the behaviour component. It receives a state reference and
            // the owning element. Each call builds a new idle state with its own default Vector2
            // numeric value and a default space controller, under a fixed sub-context of
            // Node_Context_In.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Panel_IdleState_C> createIdleState = (stateReference, owner) =>
            {
                // The using block makes Node_Context_In current while the idle state is built, so
                // the objects created inside get this node's context even when the behaviour calls
                // the factory later, from outside __Create__. The scope ends with the block.
                using (Node_Context_In.MakeCurrent())
                {
                    var idleStateContext = Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "S7xVF8CQsvJNPbpd3sk9de", 324749u, typeof(__WITNESS__));
                    var spaceValue = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
                    var spaceController = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelSpaceController_C.CreateDefault();
                    return _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.Panel_IdleState_C.Create(idleStateContext, stateReference, owner, spaceValue, spaceController);
                }
            };
            // The same factory is passed for both of Behaviour_C.Create's factory arguments, so
            // either one produces an identical kind of idle state for this panel.
            var behaviour = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "G61zGaJTYVTQFmxansCyjr", 324648u, typeof(__WITNESS__)), createIdleState, createIdleState);
            this.Behaviour_G61zGaJTYVTQFmxansCyjr = behaviour;
            // This LayoutablePanel_C object is also stored in Layout further down. Update reads
            // global bounds through Layout and calls Update on the LayoutablePanel field.
            var layoutablePanel = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "R3YnrvsmVF7M7afRSf7xyT", 321473u, typeof(__WITNESS__)));
            this.LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY = layoutablePanel;
            var panelDrawer = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.PanelDrawer_C.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "MdaIL3omyNqOEPOwifilwG", 328614u, typeof(__WITNESS__)));
            this.PanelDrawer_MdaIL3omyNqOEPOwifilwG = panelDrawer;
            // Builder with capacity 5 that starts from the spread held in
            // __pin_group_Input_JDF48mIlx1QMhFAIsngHkX. The five Add calls fix the order of the
            // internal components: behaviour, layoutable panel, flexible, drawer, styleable.
            var componentsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(__pin_group_Input_JDF48mIlx1QMhFAIsngHkX, 5);
            componentsBuilder.Add(behaviour);
            componentsBuilder.Add(layoutablePanel);
            componentsBuilder.Add(flexible);
            componentsBuilder.Add(panelDrawer);
            componentsBuilder.Add(styleableComponent);
            var components = componentsBuilder.Commit();
            // The committed spread is kept in its field so that a later build with the same
            // builder starts from it.
            this.__pin_group_Input_JDF48mIlx1QMhFAIsngHkX = components;
            _VL_Collections_.Collections.Spread._Operations_.Cons<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(components, out var componentsSpread);
            // The components manager receives the five internal components here. External
            // components from Update's Components_In are added on every Update through
            // SetExternalComponents.
            var componentsManager = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "P3oYPL204NfEBLYqwcscj5", 319671u, typeof(__WITNESS__)), componentsSpread);
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = componentsManager;
            // Parent and Me start as default elements. They change only through SetParent_,
            // SetMe_, their interface forms or __With__. SetMe_ also passes the new value to the
            // components manager.
            var parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Parent = parent;
            var contextNodeContext = Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "RHuk6KA1sr0IwNCmlM3IZU", 321333u, typeof(__WITNESS__));
            // The Elementa core context is created with a default Manager_C and stored as Context.
            // SetContext_ can replace it later.
            var context = _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C.Create(contextNodeContext, _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C.CreateDefault());
            this.Context = context;
            var me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Me = me;
            // After this line, Layout and LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY refer to the same
            // object. With the mutable context set by Create, updates made through one field are
            // visible through the other.
            this.Layout = layoutablePanel;
            // The remaining helpers get sub-contexts but no settings here. The inner Elementa,
            // global-bounds measure, group, processor settings and scrollbar-controller lookup all
            // receive their inputs in Update.
            var elementa = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "L7dmxCFOjU5SVFBFbv5CgZ", 319534u, typeof(__WITNESS__)));
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = elementa;
            var getGlobalBounds = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "LnLXgQzViwbNlLUeMeCYRS", 320113u, typeof(__WITNESS__)));
            this.GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS = getGlobalBounds;
            var group = _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "OaNBsXWyro0FPIeUuhhzSx", 320285u, typeof(__WITNESS__)));
            this.Group_OaECxTKfzk6LMDgXvfmfBj = group;
            var processorSettings = _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "H97yN2KM0LzTKkkjjSqQAp", 321106u, typeof(__WITNESS__)));
            this.StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc = processorSettings;
            var getScrollbarController = GetScrollbarController_Cached_OHeXxeT8YjaOUfrMGptaqM.Create(Node_Context_In.CreateSubContext("U6qXfSVLd5UPwwMu7YvkHx", "VIDZps9ki3ZHS1neqASvfI", 328772u, typeof(__WITNESS__)));
            this.GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD = getScrollbarController;
            return this;
        }

        /// <summary>
        /// Runs the panel once, in a fixed order. It first puts Input_In into the group, sizes the
        /// group from the layout's global bounds, and runs the inner Elementa so the drawer gets
        /// its layer. It then pushes style settings and measures Input_In. Next, through cache
        /// regions, it passes the bounds to the control properties and the input to the
        /// controllers. After that it updates the layoutable panel, idle state and scrollbar flag,
        /// caches the children and updates the components manager. Each child call's result is
        /// stored back in its field, and this is returned.
        /// </summary>
        public PanelContent_C Update(ControlProperties_C Control_Properties_In, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, Stride.Core.Mathematics.Vector2 Position_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("1, 1", false)] Stride.Core.Mathematics.Vector2 Size_In, VL.Lib.Collections.Spread<IPanelController_I> Panel_Controller_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In)
        {
            var layout = Layout;
            // Builds a one-element spread holding Input_In, starting from the spread kept in
            // __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO. That spread then becomes the group's
            // input.
            var inputBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(__pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO, 1);
            inputBuilder.Add(Input_In);
            var groupInput = inputBuilder.Commit();
            this.__pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO = groupInput;
            _VL_Collections_.Collections.Spread._Operations_.Cons<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(groupInput, out var groupInputSpread);
            // The group input is set before the group is positioned and before its element is
            // read, so the element passed to Elementa in this call already holds the current
            // Input_In.
            var group = Group_OaECxTKfzk6LMDgXvfmfBj.SetInput(groupInputSpread);
            this.Group_OaECxTKfzk6LMDgXvfmfBj = group;
            ((_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I)layout).GetGlobalBounds(out var layoutBounds);
            // Layout's global bounds are read here, before the layoutable panel is updated later
            // in this method. Only their size is used. For example, layout bounds 4 wide and 3
            // high give the group a size of (4, 3) at the default position with the default
            // anchor.
            VL.Lib.Mathematics.RectangleNodes.Size(ref layoutBounds, out var layoutSize);
            var groupPosition = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            var groupAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            group = group.SetPositionSize(groupPosition, layoutSize, groupAnchor);
            this.Group_OaECxTKfzk6LMDgXvfmfBj = group;
            // The group's element is what the inner Elementa renders, so the panel's content is
            // drawn through Group, not from Input_In directly.
            group = group.GetElementum(out var groupElementum);
            this.Group_OaECxTKfzk6LMDgXvfmfBj = group;
            var elementa = Elementa_L7nboHOPeX6OQJBKdu1IoR.SetInput(groupElementum);
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = elementa;
            // GetLayer is called after Update(true), so the drawer receives the layer of the
            // Elementa that has just been updated in this call.
            elementa = elementa.Update(true);
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = elementa;
            elementa = elementa.GetLayer(out var layer);
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = elementa;
            // The drawer is updated with this call's control properties and the layer just
            // obtained.
            this.PanelDrawer_MdaIL3omyNqOEPOwifilwG = PanelDrawer_MdaIL3omyNqOEPOwifilwG.Update(Control_Properties_In, layer);
            // The Elementa context read here is the one passed to the idle state later in this
            // method.
            elementa = elementa.GetContext(out var elementaContext);
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = elementa;
            // Turns the styleable component's style sheet into processor settings, using the flags
            // false and true. The result is wrapped in a one-element spread and handed to the
            // inner Elementa. This happens after this call's Elementa update.
            Styleable_QoadoDn9u5bMfVTknPECNg.GetStyleSheet(out var styleSheet);
            var processorSettings = StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc.Update(false, true, styleSheet);
            this.StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc = processorSettings;
            var settingsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I>(__pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR, 1);
            settingsBuilder.Add(processorSettings);
            var componentProcessorSettings = settingsBuilder.Commit();
            this.__pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR = componentProcessorSettings;
            elementa = elementa.SetComponentProcessorSettings(componentProcessorSettings);
            this.Elementa_L7nboHOPeX6OQJBKdu1IoR = elementa;
            // Measures Input_In's global bounds. Only the first output is kept; it feeds the
            // content-bounds cache below.
            this.GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS = GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS.Update(Input_In, out var inputBounds, out _);

            // Cache region keyed on the pair of inputBounds and Control_Properties_In.
            // SetContentBounds runs only when InputsChanged reports a difference in either, for
            // example when the input moves or resizes, or when a different properties object is
            // passed. Otherwise Update is called without state or outputs, so the previous ones
            // are kept.
            var contentBoundsCache = __cache_UiuBEaVPiftLQ9vxOiagEz;
            var contentBoundsInputs = new System.ValueTuple<Stride.Core.Mathematics.RectangleF, ControlProperties_C>(inputBounds, Control_Properties_In);
            if (contentBoundsCache.InputsChanged(contentBoundsInputs))
            {
                // This region keeps no state of its own and has an empty output tuple, so it
                // reuses the earlier state object, or a new empty object on the first change.
                var contentBoundsState = contentBoundsCache.State ?? new object();
                Control_Properties_In.SetContentBounds(inputBounds);
                contentBoundsCache = contentBoundsCache.Update(contentBoundsInputs, __GetContext__().IsImmutable, false, contentBoundsState, System.ValueTuple.Create());
            }
            else
                contentBoundsCache.Update(contentBoundsInputs, __GetContext__().IsImmutable, false);
            // The possibly new cache manager replaces the stored one; if it were not written back,
            // the next comparison would use an outdated entry.
            this.__cache_UiuBEaVPiftLQ9vxOiagEz = contentBoundsCache;

            // Cache region keyed on Input_In and the controller spread. Each controller is told
            // the content element only when one of the two changes. With an empty spread the loop
            // does nothing, and a null entry in the spread throws at the call.
            var controllersCache = __cache_MRTsuEYQdokLHVfHeIgG1G;
            var controllersInputs = new System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.Collections.Spread<IPanelController_I>>(Input_In, Panel_Controller_In);
            if (controllersCache.InputsChanged(controllersInputs))
            {
                var controllersState = controllersCache.State ?? new object();
                foreach (var controller in Panel_Controller_In)
                {
                    controller.SetContentElementum(Input_In);
                }
                controllersCache = controllersCache.Update(controllersInputs, __GetContext__().IsImmutable, false, controllersState, System.ValueTuple.Create());
            }
            else
                controllersCache.Update(controllersInputs, __GetContext__().IsImmutable, false);
            this.__cache_MRTsuEYQdokLHVfHeIgG1G = controllersCache;

            var panelAnchor = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            // Joins Position_In and Size_In into the panel rectangle using the default anchor.
            // Size_In's serialized default is (1, 1).
            VL.Lib.Mathematics.RectangleNodes.Join(ref Position_In, ref Size_In, panelAnchor, out var panelBounds);
            // The layoutable panel is updated with the panel rectangle, the flag true, the
            // controllers and the control properties. This is the same object that Layout refers
            // to.
            this.LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY = LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY.Update(panelBounds, true, Panel_Controller_In, Control_Properties_In);
            Behaviour_G61zGaJTYVTQFmxansCyjr.GetCurrentState(out var currentState);
            // CastAs yields the current behaviour state typed as
            // PanelContent.Obsolete.Internal.Panel_IdleState_C together with true when it has that
            // type. Otherwise it yields the passed default instance and false, and the idle-state
            // update is skipped.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C>(currentState, _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.Panel_IdleState_C.CreateDefault(), out var idleState, out var isIdleState);
            if (isIdleState)
                idleState.Update(elementaContext, Panel_Controller_In);
            // The cached lookup maps the controller spread to a scrollbar controller. Its
            // IsEnabled result is copied into Scrollbar_Enabled, which holds the value until the
            // next Update.
            this.GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD = GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD.Update(Panel_Controller_In, out var scrollbar);
            scrollbar.IsEnabled(out var scrollbarEnabled);
            this.Scrollbar_Enabled = scrollbarEnabled;

            // Cache region keyed on Input_In alone. When the input changes, the Cache_1 state is
            // restored or created, and a one-element spread of Input_In is built from the state's
            // previous spread. That spread becomes the output GetChildren_ returns. When the input
            // is unchanged, the previous output stays.
            var childrenCache = __cache_QvLxLA7F7v0L5HqaGzveG0;
            var childrenInputs = System.ValueTuple.Create<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(Input_In);
            if (childrenCache.InputsChanged(childrenInputs))
            {
                // Restore turns the stored state object back into a Cache_1 for this context. When
                // it yields null, as on the first change, a new Cache_1 with an empty spread is
                // created.
                var cacheState = VL.Core.CompilationHelper.Restore<Cache_1>(childrenCache.State, __GetContext__(), typeof(__WITNESS__));
                if (cacheState == null)
                    cacheState = new Cache_1(__GetContext__(), VL.Core.VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>());
                var childrenBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(cacheState.__pin_group_Input_S5UdvRvFrfqLa546fNMHh2, 1);
                childrenBuilder.Add(Input_In);
                var childrenInput = childrenBuilder.Commit();
                // Writing the committed spread into the state keeps it for the next run, which
                // starts its build from it.
                cacheState.__pin_group_Input_S5UdvRvFrfqLa546fNMHh2 = childrenInput;
                _VL_Collections_.Collections.Spread._Operations_.FromValue<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(childrenInput, out var children);
                childrenCache = childrenCache.Update(childrenInputs, __GetContext__().IsImmutable, false, cacheState, System.ValueTuple.Create<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(children));
            }
            else
                childrenCache.Update(childrenInputs, __GetContext__().IsImmutable, false);
            this.__cache_QvLxLA7F7v0L5HqaGzveG0 = childrenCache;

            // External components are set anew on every call. The manager's Update runs last,
            // after all other steps of this method, and its result is stored as the manager to use
            // from now on.
            var componentsManager = ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9.SetExternalComponents(Components_In, out var DictionariesUpdated);
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = componentsManager;
            var Update = componentsManager.Update();
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = Update;
            return this;

        }

        /// <summary>
        /// Returns the children that Update cached, which is a spread holding only the last
        /// Input_In seen by the children cache. Before the first Update it returns whatever outputs
        /// the cache was created with.
        /// </summary>
        public PanelContent_C GetChildren_(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Out)
        {
            var children = __cache_QvLxLA7F7v0L5HqaGzveG0.Outputs.Item1;
            Children_Out = children;
            return this;
        }

        /// <summary>
        /// Stores Me and also calls SetMe on the components manager with the flag true, storing the
        /// returned manager. Setting the field directly would skip the manager.
        /// </summary>
        public PanelContent_C SetMe_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In)
        {
            this.Me = Me_In;
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9.SetMe(Me_In, true);
            return this;
        }

        public PanelContent_C GetMe_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_Out)
        {
            Me_Out = Me;
            return this;
        }

        /// <summary>
        /// Reads the component dictionary from the components manager and stores the manager it
        /// returns, in case GetComponents yields a different instance.
        /// </summary>
        public PanelContent_C GetComponents_(out System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out)
        {
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9.GetComponents(out Components_Out);
            return this;
        }

        public PanelContent_C SetParent_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_In)
        {
            this.Parent = Parent_In;
            return this;
        }

        public PanelContent_C GetParent_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_Out)
        {
            Parent_Out = Parent;
            return this;
        }

        /// <summary>
        /// Only stores the context. Unlike SetMe_, it passes nothing to the components manager or
        /// to the children.
        /// </summary>
        public PanelContent_C SetContext_(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            this.Context = Context_In;
            return this;
        }

        public PanelContent_C GetElement_(out string Element_Out)
        {
            Element_Out = Element;
            return this;
        }

        public PanelContent_C SetElement_(string Element_In)
        {
            this.Element = Element_In;
            return this;
        }

        public PanelContent_C GetContext_(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
            Context_Out = Context;
            return this;
        }

        public PanelContent_C GetNodeContext_(out VL.Core.NodeContext Node_Context_Out)
        {
            Node_Context_Out = Node_Context;
            return this;
        }

        /// <summary>
        /// The version comes from the components manager, and the returned manager is kept.
        /// </summary>
        public PanelContent_C GetComponentsVersion_(out long Components_Version_Out)
        {
            this.ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9.GetComponentsVersion(out Components_Version_Out);
            return this;
        }

        public PanelContent_C GetComponentsManager_(out _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C Components_Manager_Out)
        {
            Components_Manager_Out = ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9;
            return this;
        }

        /// <summary>
        /// Builds an instance under NodeContext.Current, also forced mutable, and fills fields with
        /// defaults only. No sub-contexts are made, no components are wired and the stack is not
        /// checked, so the result has none of the children Create builds.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static PanelContent_C CreateDefault()
        {
            var myself = new PanelContent_C(NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), null, null, null, null, null, null, false, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            return myself.__CreateDefault__();
        }

        /// <summary>
        /// Sets each field to the same default value as the first phase of __Create__. Element
        /// becomes empty and Context becomes null.
        /// </summary>
        public PanelContent_C __CreateDefault__()
        {
            Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Element = "";
            Context = default;
            Node_Context = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
            Layout = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C.CreateDefault();
            Scrollbar_Enabled = false;
            __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I>();
            __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            __pin_group_Input_JDF48mIlx1QMhFAIsngHkX = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            Elementa_L7nboHOPeX6OQJBKdu1IoR = _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl.CreateDefault();
            ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9 = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();
            __cache_MRTsuEYQdokLHVfHeIgG1G = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.Collections.Spread<IPanelController_I>>, System.ValueTuple, PanelContent_C.__WITNESS__>();
            GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.CreateDefault();
            __cache_UiuBEaVPiftLQ9vxOiagEz = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<Stride.Core.Mathematics.RectangleF, ControlProperties_C>, System.ValueTuple, PanelContent_C.__WITNESS__>();
            Group_OaECxTKfzk6LMDgXvfmfBj = _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu.CreateDefault();
            Styleable_QoadoDn9u5bMfVTknPECNg = _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C.CreateDefault();
            __cache_QvLxLA7F7v0L5HqaGzveG0 = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, System.ValueTuple<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>, PanelContent_C.__WITNESS__>();
            Flexible_G7SwgpxXOszPdUwvUzqEgq = _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C.CreateDefault();
            StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc = _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings.Advanced._Operations_.CreateDefault();
            LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C.CreateDefault();
            Behaviour_G61zGaJTYVTQFmxansCyjr = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.CreateDefault();
            PanelDrawer_MdaIL3omyNqOEPOwifilwG = _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.PanelDrawer_C.CreateDefault();
            GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD = GetScrollbarController_Cached_OHeXxeT8YjaOUfrMGptaqM.CreateDefault();
            return this;
        }

        /// <summary>
        /// Disposes the managed children through SafeDispose, including the three cache managers
        /// and the scrollbar-controller lookup. Me, Parent, Context, Layout and the spreads get no
        /// call here. After Create, Layout refers to the same object as the LayoutablePanel field,
        /// which is disposed.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Elementa_L7nboHOPeX6OQJBKdu1IoR);
            VL.Core.CompilationHelper.SafeDispose(ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9);
            VL.Core.CompilationHelper.SafeDispose(__cache_MRTsuEYQdokLHVfHeIgG1G);
            VL.Core.CompilationHelper.SafeDispose(GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS);
            VL.Core.CompilationHelper.SafeDispose(__cache_UiuBEaVPiftLQ9vxOiagEz);
            VL.Core.CompilationHelper.SafeDispose(Group_OaECxTKfzk6LMDgXvfmfBj);
            VL.Core.CompilationHelper.SafeDispose(Styleable_QoadoDn9u5bMfVTknPECNg);
            VL.Core.CompilationHelper.SafeDispose(__cache_QvLxLA7F7v0L5HqaGzveG0);
            VL.Core.CompilationHelper.SafeDispose(Flexible_G7SwgpxXOszPdUwvUzqEgq);
            VL.Core.CompilationHelper.SafeDispose(StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc);
            VL.Core.CompilationHelper.SafeDispose(LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY);
            VL.Core.CompilationHelper.SafeDispose(Behaviour_G61zGaJTYVTQFmxansCyjr);
            VL.Core.CompilationHelper.SafeDispose(PanelDrawer_MdaIL3omyNqOEPOwifilwG);
            VL.Core.CompilationHelper.SafeDispose(GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD);
        }

        /// <summary>
        /// Each explicit IElementum_I member first makes this object's node context current and
        /// then forwards to the matching public method. Code reached from there therefore runs
        /// under this node's context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetChildren(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Out)
        {
            __GetContext__().MakeCurrent();
            return GetChildren_(out Children_Out);
        }

        /// <summary>
        /// Makes the context current and returns this. The dictionary is not stored; components
        /// come from Create and from Update's Components_In.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetComponents(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponents(out System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out)
        {
            __GetContext__().MakeCurrent();
            return GetComponents_(out Components_Out);
        }

        /// <summary>
        /// Reports 0 on every call, whatever changes have been made to this panel.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetGraphVersion(out long Graph_Version_Out)
        {
            __GetContext__().MakeCurrent();
            Graph_Version_Out = 0L;
            return this;
        }

        /// <summary>
        /// Makes the context current and returns this. The passed spread is not stored, so
        /// GetChildren keeps returning the spread cached by Update.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetChildren(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// Makes the context current and returns this; the version passed in is not stored.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetGraphVersion(long Graph_Version_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            __GetContext__().MakeCurrent();
            return SetContext_(Context_In);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetContext(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
            __GetContext__().MakeCurrent();
            return GetContext_(out Context_Out);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetMe(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In)
        {
            __GetContext__().MakeCurrent();
            return SetMe_(Me_In);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetMe(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_Out)
        {
            __GetContext__().MakeCurrent();
            return GetMe_(out Me_Out);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsVersion(out long Components_Version_Out)
        {
            __GetContext__().MakeCurrent();
            return GetComponentsVersion_(out Components_Version_Out);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetParent(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_In)
        {
            __GetContext__().MakeCurrent();
            return SetParent_(Parent_In);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetParent(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_Out)
        {
            __GetContext__().MakeCurrent();
            return GetParent_(out Parent_Out);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetElement(out string Element_Out)
        {
            __GetContext__().MakeCurrent();
            return GetElement_(out Element_Out);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetElement(string Element_In)
        {
            __GetContext__().MakeCurrent();
            return SetElement_(Element_In);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetNodeContext(out VL.Core.NodeContext Node_Context_Out)
        {
            __GetContext__().MakeCurrent();
            return GetNodeContext_(out Node_Context_Out);
        }

        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetComponentsManager(out _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C Components_Manager_Out)
        {
            __GetContext__().MakeCurrent();
            return GetComponentsManager_(out Components_Manager_Out);
        }

        /// <summary>
        /// The explicit form makes the node context current before the public Dispose runs.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// State object of the children cache region. It carries the last committed children spread
        /// between runs so that Update's builder can start from it.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 320498u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "QvLxLA7F7v0L5HqaGzveG0")]
        public class Cache_1 : VL.Core.VLObject, System.IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 231659928u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "S5UdvRvFrfqLa546fNMHh2VASsXh2V6dCMKLdESTlsRu", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_S5UdvRvFrfqLa546fNMHh2;

            /// <summary>
            /// Stores the spread as given. Update creates this state with an empty spread the first
            /// time the children cache runs.
            /// </summary>
            public Cache_1(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_S5UdvRvFrfqLa546fNMHh2 = default) : base(__context__, __identity__)
            {
                this.__pin_group_Input_S5UdvRvFrfqLa546fNMHh2 = __pin_group_Input_S5UdvRvFrfqLa546fNMHh2;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
                => __WITH__(values.GetValueOrExisting("__pin_group_Input_S5UdvRvFrfqLa546fNMHh2", ref __pin_group_Input_S5UdvRvFrfqLa546fNMHh2));
            /// <summary>
            /// Same rule as the outer __WITH__: with an immutable context it returns this on an
            /// equal spread and a new instance with the same identity otherwise; with a mutable
            /// context it assigns the field and returns this.
            /// </summary>
            internal Cache_1 __WITH__(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_S5UdvRvFrfqLa546fNMHh2)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (__pin_group_Input_S5UdvRvFrfqLa546fNMHh2 == this.__pin_group_Input_S5UdvRvFrfqLa546fNMHh2)
                        return this;
                    return new Cache_1(__GetContext__(), __GetIdentity__(), __pin_group_Input_S5UdvRvFrfqLa546fNMHh2);
                }

                this.__pin_group_Input_S5UdvRvFrfqLa546fNMHh2 = __pin_group_Input_S5UdvRvFrfqLa546fNMHh2;
                return this;
            }

            /// <summary>
            /// Empty; the cached spread is left as it is.
            /// </summary>
            public void Dispose()
            {
            }

            void System.IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// Public static Vector2 read by __Create__ as the initial flexible size. It is (1, 1) as
        /// deserialized from its string, and its value is shared by every instance created
        /// afterwards.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 320897u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "OsyRsvoC3FjOkHC5sUSc1I")]
        public static Stride.Core.Mathematics.Vector2 __slot_OsyRsvoC3FjOkHC5sUSc1I = global::VL.Core.CompilationHelper.DeserializeString<Stride.Core.Mathematics.Vector2>("1, 1");

        /// <summary>
        /// The element standing for this panel, set through SetMe_, which also passes it to the
        /// components manager. It is a default element after creation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 321313u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "AFt5uKtzAeHOu9lahCbJp9")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me;

        /// <summary>
        /// Set only through SetParent_ and __With__; creation leaves it a default element.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 321208u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "EQsOZ2cyVqeNnbxZeOrk3e")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent;

        /// <summary>
        /// Empty after CreateDefault. After Create it holds the text that was passed in.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 321266u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "UAXTBjGAgY9OOtlTKHvyqC")]
        public string Element;

        [VL.Core.ElementAttribute(TracingId = 321319u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "DtZv58DzVyHOlHQdrV8akK")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context;

        /// <summary>
        /// The node context passed to Create. __CreateDefault__ sets it to a default value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 321458u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "JWIzzOXTTO7M9B7gUAhue6", Name = "Node Context")]
        public VL.Core.NodeContext Node_Context;

        /// <summary>
        /// After Create this is the same object as LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY. Update
        /// reads the global bounds that size the group from here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 328738u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "ClDvovG8iCkPkHV0Gdx66i")]
        public _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C Layout;

        /// <summary>
        /// Copied on each Update from the scrollbar controller's IsEnabled; false until the first
        /// Update.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 328889u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "STFqo1pCSVEQWVnKYCO93I", Name = "Scrollbar Enabled")]
        public bool Scrollbar_Enabled;

        /// <summary>
        /// Last committed one-element spread of processor settings from Update, kept so the next
        /// build starts from it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1404873008u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "L7dmxCFOjU5SVFBFbv5CgZMrKBxV0lRPoLlwrgUG4C9A", Name = "__pin_group_Component Processor Settings_L7dmxCFOjU5SVFBFbv5CgZ", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> __pin_group_Component_Processor_Settings_L7nboHOPeX6OQJBKdu1IoR;

        [VL.Core.ElementAttribute(TracingId = 1055815537u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "OaNBsXWyro0FPIeUuhhzSxDWGsLKFP8xpN6IA7Oe7jeO", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_OaECxTKfzk6LMDgXvfmfBj;

        /// <summary>
        /// Holds the five internal components committed in __Create__, in the order they were
        /// added.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1904938463u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "JDF48mIlx1QMhFAIsngHkXJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_JDF48mIlx1QMhFAIsngHkX;

        /// <summary>
        /// Last committed one-element spread holding Update's Input_In, which is the group's input.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1963172261u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "H6Vm5LPVmKaL4hBQuCoUfOJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_H6Vm5LPVmKaL4hBQuCoUfO;

        /// <summary>
        /// Inner Elementa instance that renders the group element. Update sets its input, updates
        /// it, reads its layer and context, and gives it the style processor settings.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 319534u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "L7dmxCFOjU5SVFBFbv5CgZ", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl Elementa_L7nboHOPeX6OQJBKdu1IoR;

        /// <summary>
        /// Owns the internal and external components. Its state changes through SetMe,
        /// SetExternalComponents and Update, and each result is stored back here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 319671u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "P3oYPL204NfEBLYqwcscj5", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C ElementumComponentsManager_P3nXNL531ZuQVAOptkeim9;

        /// <summary>
        /// Cache region that tells the controllers which element is the content. Its key is the
        /// pair of Input_In and the controller spread, and it has no outputs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 319876u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "MRTsuEYQdokLHVfHeIgG1G", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.Collections.Spread<IPanelController_I>>, System.ValueTuple> __cache_MRTsuEYQdokLHVfHeIgG1G;

        [VL.Core.ElementAttribute(TracingId = 320113u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "LnLXgQzViwbNlLUeMeCYRS", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced.GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__LnLXgQzViwbNlLUeMeCYRS;

        /// <summary>
        /// Cache region that passes Input_In's global bounds to the control properties. Its key is
        /// the bounds and the properties object.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 320159u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "UiuBEaVPiftLQ9vxOiagEz", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<Stride.Core.Mathematics.RectangleF, ControlProperties_C>, System.ValueTuple> __cache_UiuBEaVPiftLQ9vxOiagEz;

        [VL.Core.ElementAttribute(TracingId = 320285u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "OaNBsXWyro0FPIeUuhhzSx", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Layout_Group_.Elementa.Layout.Group_RNx7GPthkwsOsUCmsv4BZu Group_OaECxTKfzk6LMDgXvfmfBj;

        [VL.Core.ElementAttribute(TracingId = 320458u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "QoaygRp1u5sNbWOpnARMZy", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Styleable_QoadoDn9u5bMfVTknPECNg;

        /// <summary>
        /// Cache region whose single output, the children spread, is what GetChildren_ reads.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 320498u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "QvLxLA7F7v0L5HqaGzveG0", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, System.ValueTuple<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>> __cache_QvLxLA7F7v0L5HqaGzveG0;

        [VL.Core.ElementAttribute(TracingId = 320839u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "G7VmeplZZtcZqOreDkcYni", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_G7SwgpxXOszPdUwvUzqEgq;

        [VL.Core.ElementAttribute(TracingId = 321106u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "H97yN2KM0LzTKkkjjSqQAp", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C StyleableProcessorSettings_H95iK6SA6YuMWpuzmDvUVc;

        [VL.Core.ElementAttribute(TracingId = 321473u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "R3YnrvsmVF7M7afRSf7xyT", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.LayoutablePanel_C LayoutablePanel_R3UpzvnfRE0O6piSSq7rtY;

        [VL.Core.ElementAttribute(TracingId = 324648u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "G61zGaJTYVTQFmxansCyjr", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Behaviour_G61zGaJTYVTQFmxansCyjr;

        [VL.Core.ElementAttribute(TracingId = 328614u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "MdaIL3omyNqOEPOwifilwG", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Widget_Panel_.Elementa.Widget.Panel.PanelContent.Obsolete.Internal.PanelDrawer_C PanelDrawer_MdaIL3omyNqOEPOwifilwG;

        [VL.Core.ElementAttribute(TracingId = 328772u, DocumentId = "U6qXfSVLd5UPwwMu7YvkHx", PersistentId = "VIDZps9ki3ZHS1neqASvfI", IsManaged = true, IsAutoGenerated = true)]
        public GetScrollbarController_Cached_OHeXxeT8YjaOUfrMGptaqM GetScrollbarController__Cached__VIONsf0su6HMJ3zweGTyuD;

        /// <summary>
        /// Fixed limit of (9999, 9999), deserialized from its string, which __Create__ passes to
        /// the flexible component along with the size slot.
        /// </summary>
        private static Stride.Core.Mathematics.Vector2 __Max_Size26 = global::VL.Core.CompilationHelper.DeserializeString<Stride.Core.Mathematics.Vector2>("9999, 9999");

        /// <summary>
        /// Used as a type argument for the cache managers, for typeof in every sub-context and in
        /// Restore, and for the generic default factories. Its four methods supply defaults for an
        /// empty tuple, a tuple holding an element spread, an element spread, and a Vector2.
        /// </summary>
        private struct __WITNESS__ :
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>
        {
            public void CreateDefault(out System.ValueTuple Output_Out)
            {
                var Output_Out2 = _CoreLibBasics_.Primitive.ValueTuple__0_Items.Advanced._Operations_.CreateDefault();
                Output_Out = Output_Out2;
            }

            public void CreateDefault(out System.ValueTuple<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>> Output_Out)
            {
                // Passes __WITNESS__ again as the type argument. The struct also implements the
                // element-spread default below, so the tuple's single item can be made with that
                // method.
                var Output_Out2 = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>, __WITNESS__>();
                Output_Out = Output_Out2;
            }

            public void CreateDefault(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Output_Out)
            {
                // The default element spread is the empty spread from the collections library.
                var emptyInput = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
                Output_Out = emptyInput;
            }

            public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                // The Vector2 default comes from the 2D library's CreateDefault rather than from
                // C#'s default.
                var Input_Out2 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                Output_Out = Input_Out2;
            }
        }
    }

#pragma warning restore IDE1006 // Naming rule violation
}
