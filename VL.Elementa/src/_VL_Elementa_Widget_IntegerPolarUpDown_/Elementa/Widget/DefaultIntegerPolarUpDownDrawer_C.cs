/*
 * Builds the Skia layer for an integer value widget drawn as a dial: a body box, two button
 * segments beside it, and a ring with a handle whose angle shows the value next to a text line.
 * GetLayer_ splits the host element's area through its Subdividable component. The first region
 * becomes the widget body and the remaining regions become buttons. It then reads style
 * properties, the NumericValue_C<int> component and the focus state, and groups a background layer
 * and a foreground layer into one output. Each of those two layers is built inside its own cache
 * region, so its nodes and layers are rebuilt only when that region's key tuple changes or, for
 * the foreground, when the value range moves. The nested Cache_1, ForEach_2 and Cache_3 classes
 * hold the node state of the background region, of one button iteration and of the foreground
 * region. Create or CreateDefault fills every node and cache field that GetLayer_ updates; the
 * plain constructor leaves them at their type defaults.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Skia;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced;
using PropertyMap = System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>;
using BackgroundCacheInputs = System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>, int, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>, Stride.Core.Mathematics.RectangleF, VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF>>;
using BackgroundCacheManager = VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>, int, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>, Stride.Core.Mathematics.RectangleF, VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF>>, System.ValueTuple<VL.Skia.ILayer>>;
using ForegroundCacheInputs = System.ValueTuple<Stride.Core.Mathematics.RectangleF, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>, bool, string, int, Stride.Core.Mathematics.RectangleF>;
using ForegroundCacheManager = VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<Stride.Core.Mathematics.RectangleF, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>, bool, string, int, Stride.Core.Mathematics.RectangleF>, System.ValueTuple<VL.Skia.ILayer>>;
using IElementum_I = _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I;
using IDrawerComponent_I = _VL_Elementa_Component_Drawer_.Elementa.Component.IDrawerComponent_I;
using Focusable_C = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C;
using Subdividable_C = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C;
using Group_TKtMtIW1WMIOfh4AlYkjTy = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy;
using Group_Spectral_R3dTESX62CMMHp8R1KPp2g = _VL_Skia_.Graphics.Skia.Group_Spectral_R3dTESX62CMMHp8R1KPp2g;
using Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb = _VL_Skia_.Graphics.Skia.Layers.Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb;
using Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 = _VL_Skia_.Graphics.Skia.Layers.Text.Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4;
using Points_OUiA4VD8OipO3bGKdN7nSg = _VL_Skia_.Graphics.Skia.Layers.Points_OUiA4VD8OipO3bGKdN7nSg;
using Line_Emz8jIgkgZZOHJmWLRi61c = _VL_Skia_.Graphics.Skia.Layers.Line_Emz8jIgkgZZOHJmWLRi61c;
using Circle_IdhPJ2BB0SSMgNG96peSzB = _VL_Skia_.Graphics.Skia.Layers.Circle_IdhPJ2BB0SSMgNG96peSzB;
using SetStyle = _VL_Skia_.Graphics.Skia.Paint.SetStyle;
using Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK = _VL_Elementa_Utils_.Elementa.Utils.Skia.Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK;
using GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J = _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J;
using GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og = _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og;
using GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX = _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX;
using GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG = _VL_Elementa_Component_Style_.Elementa.Component.Utils.GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG;
using FormatValue_O76TBilHUBcPElyYnglH1N = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.FormatValue_O76TBilHUBcPElyYnglH1N;


namespace _VL_Elementa_Widget_IntegerPolarUpDown_.Elementa.Widget
{
    /// <summary>
    /// The drawer component itself. Every IComponent_I and IDrawerComponent_I call returns this
    /// same object. It stores the value component it last looked up in Numeric_Value and remembers
    /// the last Min and Max, so that a range change can force the dial to rebuild. Calls made
    /// through the interfaces first make the node context current and then delegate to the public
    /// methods whose names end in an underscore.
    /// </summary>
    [Serializable]
    [Element(TracingId = 335848u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "C6ApuOcbbPWLkwgKpifYVp")]
    public class DefaultIntegerPolarUpDownDrawer_C : VLObject, IComponent_I, IVLObject, IDrawerComponent_I, IDisposable
    {
        
        /// <summary>
        /// Everything the background cache region keeps between rebuilds. It holds the node
        /// instances for the outer group, the spectral button group, the body fill and stroke
        /// rectangles, the background style and the body group. It also holds the lifetime manager
        /// for per-button states and the spreads last built for each group. GetLayer_ restores it
        /// from the background cache state, creates it when the cache holds none, and hands it back
        /// to the cache manager after each rebuild.
        /// </summary>
        [Serializable]
        [Element(TracingId = 335861u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "SDNz4phEFo2LQnOnEISmjK")]
        public class Cache_1 : VLObject, IDisposable
        {
            [Element(TracingId = 336357u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Lrf7PXJ1LYHNmIMa8n1fYw")]
            public static VL.Lib.Collections.Spread<float> __slot_Lrf7PXJ1LYHNmIMa8n1fYw = VL.Core.CompilationHelper.DeserializeString<VL.Lib.Collections.Spread<float>>("-0.25, 0.25");
            
            [Element(TracingId = 336457u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "PBXlcymtjOjOfPcPf1lv2j")]
            public static VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> __slot_PBXlcymtjOjOfPcPf1lv2j = VL.Core.CompilationHelper.DeserializeXml<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">0, -0.15</Item>\r\n  <Item xmlns=\"\">0, 0.15</Item>\r\n</Value>");
            
            /// <summary>
            /// The last four-entry spread passed to the outer group: the body layer, two default
            /// layers and the button group layer. It is stored so that the next rebuild's
            /// collection builder starts from it.
            /// </summary>
            [Element(TracingId = 1883815134u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "UPtjSBiLbJnLWC4IUh44fsCUMYk7lPr6SPbFyVGvF8Cv", IsAutoGenerated = true)]
            public Spread<ILayer> __pin_group_Input_UPjbGWuNzPbPJP3LDu08zg;
            
            /// <summary>
            /// Two property maps: the state-dependent Properties at index 0 and NoneStateProperties
            /// at index 1. The body picks one of them depending on whether any region was
            /// requested.
            /// </summary>
            [Element(TracingId = 1605571905u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "MicSQ3sX07CNKi8Ae0kbtiIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public Spread<PropertyMap> __pin_group_Input_MicSQ3sX07CNKi8Ae0kbti;
            
            /// <summary>
            /// The body's fill layer followed by its stroke layer, in the order the body group
            /// draws them.
            /// </summary>
            [Element(TracingId = 78071710u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "OyB05PLpT6wFEPq9lMoNtTCUMYk7lPr6SPbFyVGvF8Cv", IsAutoGenerated = true)]
            public Spread<ILayer> __pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU;
            
            /// <summary>
            /// The outer group node. It joins the body, two default layers and the buttons into the
            /// single layer the background cache returns.
            /// </summary>
            [Element(TracingId = 335908u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "UPtjSBiLbJnLWC4IUh44fs", IsManaged = true, IsAutoGenerated = true)]
            public Group_TKtMtIW1WMIOfh4AlYkjTy Group_UPjbGWuNzPbPJP3LDu08zg;
            
            /// <summary>
            /// Keeps one ForEach_2 state per button iteration across rebuilds. It is null in a
            /// newly created Cache_1, and GetLayer_ substitutes a fresh manager in that case. After
            /// every loop it is replaced by the manager the iterator commits.
            /// </summary>
            [Element(TracingId = 335941u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "ROFxY4rkJZCMT3QrPkhlZ3", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Runtime.ImmutableLifetimeManager __loop_ROFxY4rkJZCMT3QrPkhlZ3;
            
            /// <summary>
            /// The button layers collected by the last loop, one per iteration. They feed the
            /// spectral group, and the next loop's builder starts from them.
            /// </summary>
            [Element(TracingId = 335952u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "IQMxOzIKnLrM06vh95cm0o", IsAutoGenerated = true)]
            public Spread<ILayer> __splicer_IQMxOzIKnLrM06vh95cm0o;
            
            /// <summary>
            /// The group node that draws every collected button layer as one layer.
            /// </summary>
            [Element(TracingId = 336331u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "HdtC7IHoAMFAP8LpisqQL6", IsManaged = true, IsAutoGenerated = true)]
            public Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__HddI1UHwQBUPE9FghgbGE6;
            
            /// <summary>
            /// The rectangle node that fills the body region with the background fill paint.
            /// </summary>
            [Element(TracingId = 336469u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "KpX6NApnAHmCECmqykFFGK", IsManaged = true, IsAutoGenerated = true)]
            public Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV;
            
            /// <summary>
            /// The rectangle node that outlines the body region with the background stroke paint.
            /// </summary>
            [Element(TracingId = 336493u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "B9G6n9oRbOqE3kn7GRLdeG", IsManaged = true, IsAutoGenerated = true)]
            public Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO;
            
            /// <summary>
            /// The style node that turns the selected property map into background fill and stroke
            /// paints, plus a flag for each.
            /// </summary>
            [Element(TracingId = 336519u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "QPVRjRpdadRQGUDzvsqxVc", IsManaged = true, IsAutoGenerated = true)]
            public GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc;
            
            /// <summary>
            /// The group node joining the body's fill and stroke layers into one layer.
            /// </summary>
            [Element(TracingId = 336555u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "OyB05PLpT6wFEPq9lMoNtT", IsManaged = true, IsAutoGenerated = true)]
            public Group_TKtMtIW1WMIOfh4AlYkjTy Group_OyS59PCcZ0kMUXo7qPfXzU;
            
            /// <summary>
            /// Stores every argument as given. When GetLayer_ creates this state, it passes null
            /// for the loop manager and empty default spreads for the four spread fields; the
            /// rebuild then fills those in.
            /// </summary>
            public Cache_1(VL.Core.NodeContext __context__, uint __identity__, Spread<ILayer> __pin_group_Input_UPjbGWuNzPbPJP3LDu08zg = default(Spread<ILayer>), Spread<PropertyMap> __pin_group_Input_MicSQ3sX07CNKi8Ae0kbti = default(Spread<PropertyMap>), Spread<ILayer> __pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU = default(Spread<ILayer>), Group_TKtMtIW1WMIOfh4AlYkjTy Group_UPjbGWuNzPbPJP3LDu08zg = default(Group_TKtMtIW1WMIOfh4AlYkjTy), VL.Lib.Runtime.ImmutableLifetimeManager __loop_ROFxY4rkJZCMT3QrPkhlZ3 = default(VL.Lib.Runtime.ImmutableLifetimeManager), Spread<ILayer> __splicer_IQMxOzIKnLrM06vh95cm0o = default(Spread<ILayer>), Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__HddI1UHwQBUPE9FghgbGE6 = default(Group_Spectral_R3dTESX62CMMHp8R1KPp2g), Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV = default(Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb), Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO = default(Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb), GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc = default(GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J), Group_TKtMtIW1WMIOfh4AlYkjTy Group_OyS59PCcZ0kMUXo7qPfXzU = default(Group_TKtMtIW1WMIOfh4AlYkjTy)) : base(__context__, __identity__)
            {
                this.@__pin_group_Input_UPjbGWuNzPbPJP3LDu08zg = __pin_group_Input_UPjbGWuNzPbPJP3LDu08zg;
                this.@__pin_group_Input_MicSQ3sX07CNKi8Ae0kbti = __pin_group_Input_MicSQ3sX07CNKi8Ae0kbti;
                this.@__pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU = __pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU;
                this.@Group_UPjbGWuNzPbPJP3LDu08zg = Group_UPjbGWuNzPbPJP3LDu08zg;
                this.@__loop_ROFxY4rkJZCMT3QrPkhlZ3 = __loop_ROFxY4rkJZCMT3QrPkhlZ3;
                this.@__splicer_IQMxOzIKnLrM06vh95cm0o = __splicer_IQMxOzIKnLrM06vh95cm0o;
                this.@Group__Spectral__HddI1UHwQBUPE9FghgbGE6 = Group__Spectral__HddI1UHwQBUPE9FghgbGE6;
                this.@Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV = Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV;
                this.@Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO = Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO;
                this.@GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc = GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc;
                this.@Group_OyS59PCcZ0kMUXo7qPfXzU = Group_OyS59PCcZ0kMUXo7qPfXzU;
            }
            
            /// <summary>
            /// Rebuilds this state through __WITH__ from a dictionary keyed by name. Each field
            /// takes the entry stored under the given key string, or keeps its current value when
            /// that key is absent. Several key strings differ from the field names they feed, so a
            /// lookup must use these literals and not the field names.
            /// </summary>
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "__pin_group_Input_UPtjSBiLbJnLWC4IUh44fs", ref __pin_group_Input_UPjbGWuNzPbPJP3LDu08zg), VL.Core.CompilationHelper.GetValueOrExisting<Spread<PropertyMap>>(values, "__pin_group_Input_MicSQ3sX07CNKi8Ae0kbti", ref __pin_group_Input_MicSQ3sX07CNKi8Ae0kbti), VL.Core.CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "__pin_group_Input_OyB05PLpT6wFEPq9lMoNtT", ref __pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU), VL.Core.CompilationHelper.GetValueOrExisting<Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "Group_UPtjSBiLbJnLWC4IUh44fs", ref Group_UPjbGWuNzPbPJP3LDu08zg), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Runtime.ImmutableLifetimeManager>(values, "__loop_ROFxY4rkJZCMT3QrPkhlZ3", ref __loop_ROFxY4rkJZCMT3QrPkhlZ3), VL.Core.CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "__splicer_IQMxOzIKnLrM06vh95cm0o", ref __splicer_IQMxOzIKnLrM06vh95cm0o), VL.Core.CompilationHelper.GetValueOrExisting<Group_Spectral_R3dTESX62CMMHp8R1KPp2g>(values, "Group__Spectral__HdtC7IHoAMFAP8LpisqQL6", ref Group__Spectral__HddI1UHwQBUPE9FghgbGE6), VL.Core.CompilationHelper.GetValueOrExisting<Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb>(values, "Rectangle__Bounds__KpX6NApnAHmCECmqykFFGK", ref Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV), VL.Core.CompilationHelper.GetValueOrExisting<Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb>(values, "Rectangle__Bounds__B9G6n9oRbOqE3kn7GRLdeG", ref Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO), VL.Core.CompilationHelper.GetValueOrExisting<GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J>(values, "GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc", ref GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc), VL.Core.CompilationHelper.GetValueOrExisting<Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "Group_OyB05PLpT6wFEPq9lMoNtT", ref Group_OyS59PCcZ0kMUXo7qPfXzU));
            }
            
            /// <summary>
            /// Applies a full set of field values. In an immutable context it returns this when
            /// every argument is the same reference as the current field; otherwise it returns a
            /// new Cache_1 with the same context and identity. In a mutable context it overwrites
            /// the fields and returns this. Because the test is by reference, an equal but distinct
            /// spread still yields a new instance.
            /// </summary>
            internal DefaultIntegerPolarUpDownDrawer_C.Cache_1 __WITH__(Spread<ILayer> __pin_group_Input_UPjbGWuNzPbPJP3LDu08zg, Spread<PropertyMap> __pin_group_Input_MicSQ3sX07CNKi8Ae0kbti, Spread<ILayer> __pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU, Group_TKtMtIW1WMIOfh4AlYkjTy Group_UPjbGWuNzPbPJP3LDu08zg, VL.Lib.Runtime.ImmutableLifetimeManager __loop_ROFxY4rkJZCMT3QrPkhlZ3, Spread<ILayer> __splicer_IQMxOzIKnLrM06vh95cm0o, Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__HddI1UHwQBUPE9FghgbGE6, Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV, Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO, GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc, Group_TKtMtIW1WMIOfh4AlYkjTy Group_OyS59PCcZ0kMUXo7qPfXzU)
            {
                if (this.__GetContext__().IsImmutable) 
                {
                    if (object.ReferenceEquals(__pin_group_Input_UPjbGWuNzPbPJP3LDu08zg, this.@__pin_group_Input_UPjbGWuNzPbPJP3LDu08zg) && object.ReferenceEquals(__pin_group_Input_MicSQ3sX07CNKi8Ae0kbti, this.@__pin_group_Input_MicSQ3sX07CNKi8Ae0kbti) && object.ReferenceEquals(__pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU, this.@__pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU) && object.ReferenceEquals(Group_UPjbGWuNzPbPJP3LDu08zg, this.@Group_UPjbGWuNzPbPJP3LDu08zg) && object.ReferenceEquals(__loop_ROFxY4rkJZCMT3QrPkhlZ3, this.@__loop_ROFxY4rkJZCMT3QrPkhlZ3) && object.ReferenceEquals(__splicer_IQMxOzIKnLrM06vh95cm0o, this.@__splicer_IQMxOzIKnLrM06vh95cm0o) && object.ReferenceEquals(Group__Spectral__HddI1UHwQBUPE9FghgbGE6, this.@Group__Spectral__HddI1UHwQBUPE9FghgbGE6) && object.ReferenceEquals(Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV, this.@Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV) && object.ReferenceEquals(Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO, this.@Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO) && object.ReferenceEquals(GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc, this.@GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc) && object.ReferenceEquals(Group_OyS59PCcZ0kMUXo7qPfXzU, this.@Group_OyS59PCcZ0kMUXo7qPfXzU)) 
                    {
                        return this;
                    }
                    else
                    {
                        return new DefaultIntegerPolarUpDownDrawer_C.Cache_1(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Input_UPjbGWuNzPbPJP3LDu08zg, __pin_group_Input_MicSQ3sX07CNKi8Ae0kbti, __pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU, Group_UPjbGWuNzPbPJP3LDu08zg, __loop_ROFxY4rkJZCMT3QrPkhlZ3, __splicer_IQMxOzIKnLrM06vh95cm0o, Group__Spectral__HddI1UHwQBUPE9FghgbGE6, Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV, Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO, GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc, Group_OyS59PCcZ0kMUXo7qPfXzU);
                    }
                }
                else
                {
                    this.@__pin_group_Input_UPjbGWuNzPbPJP3LDu08zg = __pin_group_Input_UPjbGWuNzPbPJP3LDu08zg;
                    this.@__pin_group_Input_MicSQ3sX07CNKi8Ae0kbti = __pin_group_Input_MicSQ3sX07CNKi8Ae0kbti;
                    this.@__pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU = __pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU;
                    this.@Group_UPjbGWuNzPbPJP3LDu08zg = Group_UPjbGWuNzPbPJP3LDu08zg;
                    this.@__loop_ROFxY4rkJZCMT3QrPkhlZ3 = __loop_ROFxY4rkJZCMT3QrPkhlZ3;
                    this.@__splicer_IQMxOzIKnLrM06vh95cm0o = __splicer_IQMxOzIKnLrM06vh95cm0o;
                    this.@Group__Spectral__HddI1UHwQBUPE9FghgbGE6 = Group__Spectral__HddI1UHwQBUPE9FghgbGE6;
                    this.@Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV = Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV;
                    this.@Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO = Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO;
                    this.@GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc = GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc;
                    this.@Group_OyS59PCcZ0kMUXo7qPfXzU = Group_OyS59PCcZ0kMUXo7qPfXzU;
                    return this;
                }
            }
            
            /// <summary>
            /// Passes the node fields and the loop manager to SafeDispose. The four spread fields
            /// are not disposed here.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.@Group_UPjbGWuNzPbPJP3LDu08zg);
                VL.Core.CompilationHelper.SafeDispose(this.@__loop_ROFxY4rkJZCMT3QrPkhlZ3);
                VL.Core.CompilationHelper.SafeDispose(this.@Group__Spectral__HddI1UHwQBUPE9FghgbGE6);
                VL.Core.CompilationHelper.SafeDispose(this.@Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV);
                VL.Core.CompilationHelper.SafeDispose(this.@Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO);
                VL.Core.CompilationHelper.SafeDispose(this.@GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc);
                VL.Core.CompilationHelper.SafeDispose(this.@Group_OyS59PCcZ0kMUXo7qPfXzU);
            }
            
            /// <summary>
            /// Makes this state's node context current before disposing, so the nodes are disposed
            /// under the context they were created with.
            /// </summary>
            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// State of one button iteration in the background loop. It holds a group node, fill and
        /// stroke rectangles, fill and stroke segment nodes, foreground and background style nodes,
        /// and the spreads last built for its group and its property switch. The loop's lifetime
        /// manager keeps one instance per iteration and creates a new one when it has none for the
        /// current step.
        /// </summary>
        [Serializable]
        [Element(TracingId = 335941u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "ROFxY4rkJZCMT3QrPkhlZ3")]
        public class ForEach_2 : VLObject, IDisposable
        {
            [Element(TracingId = 336204u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "OILOffDWlWEPahi1aX7fWG")]
            public static int __slot_OILOffDWlWEPahi1aX7fWG = 4;
            
            /// <summary>
            /// The last four layers grouped for this button: body fill, body stroke, segment fill
            /// and segment stroke, in drawing order.
            /// </summary>
            [Element(TracingId = 1922880141u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "PmXn6WBWHgmTRMFnP6JSyCCUMYk7lPr6SPbFyVGvF8Cv", IsAutoGenerated = true)]
            public Spread<ILayer> __pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ;
            
            /// <summary>
            /// Properties at index 0 and NoneStateProperties at index 1. One is picked depending on
            /// whether this button's index equals Requested_Region_Count minus one.
            /// </summary>
            [Element(TracingId = 1474971022u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "UfX5f2FBY2FQbFRTBhHYUdIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public Spread<PropertyMap> __pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd;
            
            /// <summary>
            /// The group node that joins this button's four layers into the one layer the loop
            /// collects.
            /// </summary>
            [Element(TracingId = 335982u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "PmXn6WBWHgmTRMFnP6JSyC", IsManaged = true, IsAutoGenerated = true)]
            public Group_TKtMtIW1WMIOfh4AlYkjTy Group_PmAm0GZYYokPVUBjG4HGsQ;
            
            /// <summary>
            /// The rectangle node that outlines the unmodified button region with the button's
            /// background stroke paint.
            /// </summary>
            [Element(TracingId = 336005u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "QAOGdZElO5NOQURbhjuyDS", IsManaged = true, IsAutoGenerated = true)]
            public Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS;
            
            /// <summary>
            /// The segment node drawn with the foreground fill paint inside the shrunk and shifted
            /// segment region.
            /// </summary>
            [Element(TracingId = 336027u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "UQDnEOoKJhxMZGquyGizHs", IsManaged = true, IsAutoGenerated = true)]
            public Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK Segment__Bounds__UQDnEOoKJhxMZGquyGizHs;
            
            /// <summary>
            /// The segment node drawn with the foreground stroke paint, using the same geometry as
            /// the fill segment.
            /// </summary>
            [Element(TracingId = 336075u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "AgxwfNQnN6PFnRHsRC8qnw", IsManaged = true, IsAutoGenerated = true)]
            public Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee;
            
            /// <summary>
            /// The style node that supplies the fill and stroke paints for both segments from this
            /// button's property map.
            /// </summary>
            [Element(TracingId = 336120u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "KAM1VfcvAcJHK3TVQNoou5", IsManaged = true, IsAutoGenerated = true)]
            public GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3;
            
            /// <summary>
            /// The style node that supplies the fill and stroke paints for the button's rectangles
            /// from the same property map.
            /// </summary>
            [Element(TracingId = 336211u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "LdpWF2yGiD5CQJo5vhquR6", IsManaged = true, IsAutoGenerated = true)]
            public GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4;
            
            /// <summary>
            /// The rectangle node that fills the unmodified button region with the button's
            /// background fill paint.
            /// </summary>
            [Element(TracingId = 336290u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "U7kHKGBCG2nSsjjnBNHJub", IsManaged = true, IsAutoGenerated = true)]
            public Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj;
            
            /// <summary>
            /// Stores every argument as given. GetLayer_ passes newly created nodes and empty
            /// spreads when the iterator has no state for the current step.
            /// </summary>
            public ForEach_2(VL.Core.NodeContext __context__, uint __identity__, Spread<ILayer> __pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ = default(Spread<ILayer>), Spread<PropertyMap> __pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd = default(Spread<PropertyMap>), Group_TKtMtIW1WMIOfh4AlYkjTy Group_PmAm0GZYYokPVUBjG4HGsQ = default(Group_TKtMtIW1WMIOfh4AlYkjTy), Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS = default(Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb), Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK Segment__Bounds__UQDnEOoKJhxMZGquyGizHs = default(Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK), Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee = default(Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK), GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3 = default(GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og), GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4 = default(GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J), Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj = default(Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb)) : base(__context__, __identity__)
            {
                this.@__pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ = __pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ;
                this.@__pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd = __pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd;
                this.@Group_PmAm0GZYYokPVUBjG4HGsQ = Group_PmAm0GZYYokPVUBjG4HGsQ;
                this.@Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS = Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS;
                this.@Segment__Bounds__UQDnEOoKJhxMZGquyGizHs = Segment__Bounds__UQDnEOoKJhxMZGquyGizHs;
                this.@Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee = Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee;
                this.@GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3 = GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3;
                this.@GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4 = GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4;
                this.@Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj = Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj;
            }
            
            /// <summary>
            /// Rebuilds this state through __WITH__ from a dictionary keyed by name. Absent keys
            /// keep the current field, and several key strings differ from the field names they
            /// fill.
            /// </summary>
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "__pin_group_Input_PmXn6WBWHgmTRMFnP6JSyC", ref __pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ), VL.Core.CompilationHelper.GetValueOrExisting<Spread<PropertyMap>>(values, "__pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd", ref __pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd), VL.Core.CompilationHelper.GetValueOrExisting<Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "Group_PmXn6WBWHgmTRMFnP6JSyC", ref Group_PmAm0GZYYokPVUBjG4HGsQ), VL.Core.CompilationHelper.GetValueOrExisting<Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb>(values, "Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS", ref Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS), VL.Core.CompilationHelper.GetValueOrExisting<Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK>(values, "Segment__Bounds__UQDnEOoKJhxMZGquyGizHs", ref Segment__Bounds__UQDnEOoKJhxMZGquyGizHs), VL.Core.CompilationHelper.GetValueOrExisting<Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK>(values, "Segment__Bounds__AgxwfNQnN6PFnRHsRC8qnw", ref Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee), VL.Core.CompilationHelper.GetValueOrExisting<GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og>(values, "GetForegroundStyle_KAM1VfcvAcJHK3TVQNoou5", ref GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3), VL.Core.CompilationHelper.GetValueOrExisting<GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J>(values, "GetBackgroundStyle_LdpWF2yGiD5CQJo5vhquR6", ref GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4), VL.Core.CompilationHelper.GetValueOrExisting<Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb>(values, "Rectangle__Bounds__U7kHKGBCG2nSsjjnBNHJub", ref Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj));
            }
            
            /// <summary>
            /// Same rule as the other __WITH__ methods. In an immutable context it returns this if
            /// all nine arguments match the current fields by reference, and otherwise a new
            /// ForEach_2 with the same context and identity. In a mutable context it overwrites the
            /// fields in place.
            /// </summary>
            internal DefaultIntegerPolarUpDownDrawer_C.ForEach_2 __WITH__(Spread<ILayer> __pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ, Spread<PropertyMap> __pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd, Group_TKtMtIW1WMIOfh4AlYkjTy Group_PmAm0GZYYokPVUBjG4HGsQ, Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS, Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK Segment__Bounds__UQDnEOoKJhxMZGquyGizHs, Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee, GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3, GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4, Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj)
            {
                if (this.__GetContext__().IsImmutable) 
                {
                    if (object.ReferenceEquals(__pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ, this.@__pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ) && object.ReferenceEquals(__pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd, this.@__pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd) && object.ReferenceEquals(Group_PmAm0GZYYokPVUBjG4HGsQ, this.@Group_PmAm0GZYYokPVUBjG4HGsQ) && object.ReferenceEquals(Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS, this.@Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS) && object.ReferenceEquals(Segment__Bounds__UQDnEOoKJhxMZGquyGizHs, this.@Segment__Bounds__UQDnEOoKJhxMZGquyGizHs) && object.ReferenceEquals(Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee, this.@Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee) && object.ReferenceEquals(GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3, this.@GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3) && object.ReferenceEquals(GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4, this.@GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4) && object.ReferenceEquals(Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj, this.@Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj)) 
                    {
                        return this;
                    }
                    else
                    {
                        return new DefaultIntegerPolarUpDownDrawer_C.ForEach_2(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ, __pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd, Group_PmAm0GZYYokPVUBjG4HGsQ, Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS, Segment__Bounds__UQDnEOoKJhxMZGquyGizHs, Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee, GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3, GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4, Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj);
                    }
                }
                else
                {
                    this.@__pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ = __pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ;
                    this.@__pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd = __pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd;
                    this.@Group_PmAm0GZYYokPVUBjG4HGsQ = Group_PmAm0GZYYokPVUBjG4HGsQ;
                    this.@Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS = Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS;
                    this.@Segment__Bounds__UQDnEOoKJhxMZGquyGizHs = Segment__Bounds__UQDnEOoKJhxMZGquyGizHs;
                    this.@Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee = Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee;
                    this.@GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3 = GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3;
                    this.@GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4 = GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4;
                    this.@Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj = Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj;
                    return this;
                }
            }
            
            /// <summary>
            /// Passes the seven node fields to SafeDispose. The two spread fields are not disposed
            /// here.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.@Group_PmAm0GZYYokPVUBjG4HGsQ);
                VL.Core.CompilationHelper.SafeDispose(this.@Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS);
                VL.Core.CompilationHelper.SafeDispose(this.@Segment__Bounds__UQDnEOoKJhxMZGquyGizHs);
                VL.Core.CompilationHelper.SafeDispose(this.@Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee);
                VL.Core.CompilationHelper.SafeDispose(this.@GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3);
                VL.Core.CompilationHelper.SafeDispose(this.@GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4);
                VL.Core.CompilationHelper.SafeDispose(this.@Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj);
            }
            
            /// <summary>
            /// Makes the node context current before disposing, so each node is released under the
            /// context that created it.
            /// </summary>
            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// State of the foreground cache region. It holds the text, text style and value formatting
        /// nodes, the points, line and circle nodes of the dial, two dial style nodes and the paint
        /// restyling node. It also holds the spreads last built for the text choice, the dial
        /// points and the foreground group.
        /// </summary>
        [Serializable]
        [Element(TracingId = 336608u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "TtjmZ4AHMU1PTCFPIgN2Np")]
        public class Cache_3 : VLObject, IDisposable
        {
            [Element(TracingId = 337930u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "BuFHAICDSasMePB1AenqtX")]
            public static float __slot_BuFHAICDSasMePB1AenqtX = 0.07f;
            
            /// <summary>
            /// The formatted value at index 0 and the focused processor name at index 1. The focus
            /// flag selects which one is drawn.
            /// </summary>
            [Element(TracingId = 1822323900u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "GiC6nhzcYIGM3qXw8QLuuZIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public Spread<string> __pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ;
            
            /// <summary>
            /// The handle position followed by the dial center; these are the two points drawn as
            /// dots.
            /// </summary>
            [Element(TracingId = 270013852u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "LaRe8oVt6SfOfexPUuJ6vQJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public Spread<Vector2> __pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ;
            
            /// <summary>
            /// Ring, line, dots and text layers, in the order the foreground group draws them. The
            /// text therefore ends up on top.
            /// </summary>
            [Element(TracingId = 355151120u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Kxz1uxl2NgGK0YHZWwDR09CUMYk7lPr6SPbFyVGvF8Cv", IsAutoGenerated = true)]
            public Spread<ILayer> __pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85;
            
            /// <summary>
            /// The text node that draws the chosen string inside the padded body region.
            /// </summary>
            [Element(TracingId = 336660u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "CAJej094JubWdjzBkaAbT5", IsManaged = true, IsAutoGenerated = true)]
            public Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 Text__Bounds__CABqc141MkiMrcbVegZvE7;
            
            /// <summary>
            /// The style node that supplies the text paint, its enabled flag and the padding
            /// applied to the body region.
            /// </summary>
            [Element(TracingId = 336714u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "D1OiimbQkkGVSVBT2FDVi1", IsManaged = true, IsAutoGenerated = true)]
            public GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6;
            
            /// <summary>
            /// The node that turns the integer value into the string shown when the widget is not
            /// focused.
            /// </summary>
            [Element(TracingId = 336807u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "AX1PcI7zCQgWVpTUav9AXT", IsManaged = true, IsAutoGenerated = true)]
            public FormatValue_O76TBilHUBcPElyYnglH1N FormatValue_AX7TuA1iBQdNWnMKne6HCY;
            
            /// <summary>
            /// The points node that draws dots at the handle and at the center.
            /// </summary>
            [Element(TracingId = 336935u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "EOYhGm5XDiqSTL2ATrbkYw", IsManaged = true, IsAutoGenerated = true)]
            public Points_OUiA4VD8OipO3bGKdN7nSg Points_EOHbXc0BIdpNWQ5YNogrSe;
            
            /// <summary>
            /// The group node that joins ring, line, dots and text into the foreground output
            /// layer.
            /// </summary>
            [Element(TracingId = 337079u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Kxz1uxl2NgGK0YHZWwDR09", IsManaged = true, IsAutoGenerated = true)]
            public Group_TKtMtIW1WMIOfh4AlYkjTy Group_Kxf5gyd2IkPL0WOQYnFU85;
            
            /// <summary>
            /// The line node drawn from the dial center to the handle.
            /// </summary>
            [Element(TracingId = 337733u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "RJPp95zNBJdJ6q7aT7c3bC", IsManaged = true, IsAutoGenerated = true)]
            public Line_Emz8jIgkgZZOHJmWLRi61c Line_RJDy61vNTOwN3h6jY8l4xD;
            
            /// <summary>
            /// The circle node drawn around the dial center; its radius equals the handle's
            /// distance from the center.
            /// </summary>
            [Element(TracingId = 337810u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Qg15awX6UicSJ9Uo5aXEVh", IsManaged = true, IsAutoGenerated = true)]
            public Circle_IdhPJ2BB0SSMgNG96peSzB Circle_Qg09deE5XixNI6Bj7gVXQu;
            
            /// <summary>
            /// A background style node fed with NoneStateProperties on each foreground rebuild.
            /// </summary>
            [Element(TracingId = 338152u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "V1wixIKuu4aFWtoQfScnAN", IsManaged = true, IsAutoGenerated = true)]
            public GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO;
            
            /// <summary>
            /// The foreground style node that supplies the dial paint and the enabled flag shared
            /// by ring, line and dots.
            /// </summary>
            [Element(TracingId = 338191u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "ENafi3CAfY4VDeJ9XTrE4A", IsManaged = true, IsAutoGenerated = true)]
            public GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A;
            
            /// <summary>
            /// The node that restyles the dial paint with StrokePaintStyle, so that every dial
            /// shape is drawn as an outline.
            /// </summary>
            [Element(TracingId = 338230u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "N1nxWyJxVvlZU7rvnPLMDQ", IsManaged = true, IsAutoGenerated = true)]
            public SetStyle SetStyle_N1ceZfGaJdrPV8qriIAMTT;
            
            /// <summary>
            /// Stores every argument as given. GetLayer_ passes newly created nodes and three empty
            /// spreads when the foreground cache holds no state yet.
            /// </summary>
            public Cache_3(VL.Core.NodeContext __context__, uint __identity__, Spread<string> __pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ = default(Spread<string>), Spread<Vector2> __pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ = default(Spread<Vector2>), Spread<ILayer> __pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85 = default(Spread<ILayer>), Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 Text__Bounds__CABqc141MkiMrcbVegZvE7 = default(Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4), GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6 = default(GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX), FormatValue_O76TBilHUBcPElyYnglH1N FormatValue_AX7TuA1iBQdNWnMKne6HCY = default(FormatValue_O76TBilHUBcPElyYnglH1N), Points_OUiA4VD8OipO3bGKdN7nSg Points_EOHbXc0BIdpNWQ5YNogrSe = default(Points_OUiA4VD8OipO3bGKdN7nSg), Group_TKtMtIW1WMIOfh4AlYkjTy Group_Kxf5gyd2IkPL0WOQYnFU85 = default(Group_TKtMtIW1WMIOfh4AlYkjTy), Line_Emz8jIgkgZZOHJmWLRi61c Line_RJDy61vNTOwN3h6jY8l4xD = default(Line_Emz8jIgkgZZOHJmWLRi61c), Circle_IdhPJ2BB0SSMgNG96peSzB Circle_Qg09deE5XixNI6Bj7gVXQu = default(Circle_IdhPJ2BB0SSMgNG96peSzB), GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO = default(GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J), GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A = default(GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og), SetStyle SetStyle_N1ceZfGaJdrPV8qriIAMTT = default(SetStyle)) : base(__context__, __identity__)
            {
                this.@__pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ = __pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ;
                this.@__pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ = __pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ;
                this.@__pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85 = __pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85;
                this.@Text__Bounds__CABqc141MkiMrcbVegZvE7 = Text__Bounds__CABqc141MkiMrcbVegZvE7;
                this.@GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6 = GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6;
                this.@FormatValue_AX7TuA1iBQdNWnMKne6HCY = FormatValue_AX7TuA1iBQdNWnMKne6HCY;
                this.@Points_EOHbXc0BIdpNWQ5YNogrSe = Points_EOHbXc0BIdpNWQ5YNogrSe;
                this.@Group_Kxf5gyd2IkPL0WOQYnFU85 = Group_Kxf5gyd2IkPL0WOQYnFU85;
                this.@Line_RJDy61vNTOwN3h6jY8l4xD = Line_RJDy61vNTOwN3h6jY8l4xD;
                this.@Circle_Qg09deE5XixNI6Bj7gVXQu = Circle_Qg09deE5XixNI6Bj7gVXQu;
                this.@GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO = GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO;
                this.@GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A = GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A;
                this.@SetStyle_N1ceZfGaJdrPV8qriIAMTT = SetStyle_N1ceZfGaJdrPV8qriIAMTT;
            }
            
            /// <summary>
            /// Rebuilds this state through __WITH__ from a dictionary keyed by name. Absent keys
            /// keep the current field, and the key strings, not the field names, decide the lookup.
            /// </summary>
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Spread<string>>(values, "__pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ", ref __pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ), VL.Core.CompilationHelper.GetValueOrExisting<Spread<Vector2>>(values, "__pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ", ref __pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ), VL.Core.CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "__pin_group_Input_Kxz1uxl2NgGK0YHZWwDR09", ref __pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85), VL.Core.CompilationHelper.GetValueOrExisting<Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4>(values, "Text__Bounds__CAJej094JubWdjzBkaAbT5", ref Text__Bounds__CABqc141MkiMrcbVegZvE7), VL.Core.CompilationHelper.GetValueOrExisting<GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX>(values, "GetTextStyle_D1OiimbQkkGVSVBT2FDVi1", ref GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6), VL.Core.CompilationHelper.GetValueOrExisting<FormatValue_O76TBilHUBcPElyYnglH1N>(values, "FormatValue_AX1PcI7zCQgWVpTUav9AXT", ref FormatValue_AX7TuA1iBQdNWnMKne6HCY), VL.Core.CompilationHelper.GetValueOrExisting<Points_OUiA4VD8OipO3bGKdN7nSg>(values, "Points_EOYhGm5XDiqSTL2ATrbkYw", ref Points_EOHbXc0BIdpNWQ5YNogrSe), VL.Core.CompilationHelper.GetValueOrExisting<Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "Group_Kxz1uxl2NgGK0YHZWwDR09", ref Group_Kxf5gyd2IkPL0WOQYnFU85), VL.Core.CompilationHelper.GetValueOrExisting<Line_Emz8jIgkgZZOHJmWLRi61c>(values, "Line_RJPp95zNBJdJ6q7aT7c3bC", ref Line_RJDy61vNTOwN3h6jY8l4xD), VL.Core.CompilationHelper.GetValueOrExisting<Circle_IdhPJ2BB0SSMgNG96peSzB>(values, "Circle_Qg15awX6UicSJ9Uo5aXEVh", ref Circle_Qg09deE5XixNI6Bj7gVXQu), VL.Core.CompilationHelper.GetValueOrExisting<GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J>(values, "GetBackgroundStyle_V1wixIKuu4aFWtoQfScnAN", ref GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO), VL.Core.CompilationHelper.GetValueOrExisting<GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og>(values, "GetForegroundStyle_ENafi3CAfY4VDeJ9XTrE4A", ref GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A), VL.Core.CompilationHelper.GetValueOrExisting<SetStyle>(values, "SetStyle_N1nxWyJxVvlZU7rvnPLMDQ", ref SetStyle_N1ceZfGaJdrPV8qriIAMTT));
            }
            
            /// <summary>
            /// In an immutable context it returns this only when all thirteen arguments match the
            /// current fields by reference, and otherwise a new Cache_3 with the same context and
            /// identity. In a mutable context it assigns in place and returns this.
            /// </summary>
            internal DefaultIntegerPolarUpDownDrawer_C.Cache_3 __WITH__(Spread<string> __pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ, Spread<Vector2> __pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ, Spread<ILayer> __pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85, Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4 Text__Bounds__CABqc141MkiMrcbVegZvE7, GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6, FormatValue_O76TBilHUBcPElyYnglH1N FormatValue_AX7TuA1iBQdNWnMKne6HCY, Points_OUiA4VD8OipO3bGKdN7nSg Points_EOHbXc0BIdpNWQ5YNogrSe, Group_TKtMtIW1WMIOfh4AlYkjTy Group_Kxf5gyd2IkPL0WOQYnFU85, Line_Emz8jIgkgZZOHJmWLRi61c Line_RJDy61vNTOwN3h6jY8l4xD, Circle_IdhPJ2BB0SSMgNG96peSzB Circle_Qg09deE5XixNI6Bj7gVXQu, GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO, GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A, SetStyle SetStyle_N1ceZfGaJdrPV8qriIAMTT)
            {
                if (this.__GetContext__().IsImmutable) 
                {
                    if (object.ReferenceEquals(__pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ, this.@__pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ) && object.ReferenceEquals(__pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ, this.@__pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ) && object.ReferenceEquals(__pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85, this.@__pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85) && object.ReferenceEquals(Text__Bounds__CABqc141MkiMrcbVegZvE7, this.@Text__Bounds__CABqc141MkiMrcbVegZvE7) && object.ReferenceEquals(GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6, this.@GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6) && object.ReferenceEquals(FormatValue_AX7TuA1iBQdNWnMKne6HCY, this.@FormatValue_AX7TuA1iBQdNWnMKne6HCY) && object.ReferenceEquals(Points_EOHbXc0BIdpNWQ5YNogrSe, this.@Points_EOHbXc0BIdpNWQ5YNogrSe) && object.ReferenceEquals(Group_Kxf5gyd2IkPL0WOQYnFU85, this.@Group_Kxf5gyd2IkPL0WOQYnFU85) && object.ReferenceEquals(Line_RJDy61vNTOwN3h6jY8l4xD, this.@Line_RJDy61vNTOwN3h6jY8l4xD) && object.ReferenceEquals(Circle_Qg09deE5XixNI6Bj7gVXQu, this.@Circle_Qg09deE5XixNI6Bj7gVXQu) && object.ReferenceEquals(GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO, this.@GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO) && object.ReferenceEquals(GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A, this.@GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A) && object.ReferenceEquals(SetStyle_N1ceZfGaJdrPV8qriIAMTT, this.@SetStyle_N1ceZfGaJdrPV8qriIAMTT)) 
                    {
                        return this;
                    }
                    else
                    {
                        return new DefaultIntegerPolarUpDownDrawer_C.Cache_3(this.__GetContext__(), this.__GetIdentity__(), __pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ, __pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ, __pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85, Text__Bounds__CABqc141MkiMrcbVegZvE7, GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6, FormatValue_AX7TuA1iBQdNWnMKne6HCY, Points_EOHbXc0BIdpNWQ5YNogrSe, Group_Kxf5gyd2IkPL0WOQYnFU85, Line_RJDy61vNTOwN3h6jY8l4xD, Circle_Qg09deE5XixNI6Bj7gVXQu, GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO, GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A, SetStyle_N1ceZfGaJdrPV8qriIAMTT);
                    }
                }
                else
                {
                    this.@__pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ = __pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ;
                    this.@__pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ = __pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ;
                    this.@__pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85 = __pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85;
                    this.@Text__Bounds__CABqc141MkiMrcbVegZvE7 = Text__Bounds__CABqc141MkiMrcbVegZvE7;
                    this.@GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6 = GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6;
                    this.@FormatValue_AX7TuA1iBQdNWnMKne6HCY = FormatValue_AX7TuA1iBQdNWnMKne6HCY;
                    this.@Points_EOHbXc0BIdpNWQ5YNogrSe = Points_EOHbXc0BIdpNWQ5YNogrSe;
                    this.@Group_Kxf5gyd2IkPL0WOQYnFU85 = Group_Kxf5gyd2IkPL0WOQYnFU85;
                    this.@Line_RJDy61vNTOwN3h6jY8l4xD = Line_RJDy61vNTOwN3h6jY8l4xD;
                    this.@Circle_Qg09deE5XixNI6Bj7gVXQu = Circle_Qg09deE5XixNI6Bj7gVXQu;
                    this.@GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO = GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO;
                    this.@GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A = GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A;
                    this.@SetStyle_N1ceZfGaJdrPV8qriIAMTT = SetStyle_N1ceZfGaJdrPV8qriIAMTT;
                    return this;
                }
            }
            
            /// <summary>
            /// Passes the ten node fields to SafeDispose. The three spread fields are not disposed
            /// here.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.@Text__Bounds__CABqc141MkiMrcbVegZvE7);
                VL.Core.CompilationHelper.SafeDispose(this.@GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6);
                VL.Core.CompilationHelper.SafeDispose(this.@FormatValue_AX7TuA1iBQdNWnMKne6HCY);
                VL.Core.CompilationHelper.SafeDispose(this.@Points_EOHbXc0BIdpNWQ5YNogrSe);
                VL.Core.CompilationHelper.SafeDispose(this.@Group_Kxf5gyd2IkPL0WOQYnFU85);
                VL.Core.CompilationHelper.SafeDispose(this.@Line_RJDy61vNTOwN3h6jY8l4xD);
                VL.Core.CompilationHelper.SafeDispose(this.@Circle_Qg09deE5XixNI6Bj7gVXQu);
                VL.Core.CompilationHelper.SafeDispose(this.@GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO);
                VL.Core.CompilationHelper.SafeDispose(this.@GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A);
                VL.Core.CompilationHelper.SafeDispose(this.@SetStyle_N1ceZfGaJdrPV8qriIAMTT);
            }
            
            /// <summary>
            /// Makes the node context current so the nodes are disposed under the context that
            /// created them.
            /// </summary>
            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// The fixed name GetName_ reports, and through it IComponent_I.GetName.
        /// </summary>
        [Element(TracingId = 338503u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "NCW4kdwuuCjO5AHF5grtpb")]
        public static string __slot_NCW4kdwuuCjO5AHF5grtpb = "IDrawerComponent";
        
        /// <summary>
        /// The fixed processor name GetRequiredProcessor_ reports, and through it
        /// IComponent_I.GetRequiredProcessor.
        /// </summary>
        [Element(TracingId = 338829u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "NRjvJKT1LhVLXCVUt7ZKQe")]
        public static string __slot_NRjvJKT1LhVLXCVUt7ZKQe = "DrawerComponentProcessor";
        
        /// <summary>
        /// The element whose components GetLayer_ reads on every call. SetElementum_ replaces it,
        /// and __Create__ starts it at a default element.
        /// </summary>
        [Element(TracingId = 338520u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "V0gj85HSDEGMeMkbi2r7CT")]
        public IElementum_I Elementum;
        
        /// <summary>
        /// The NumericValue_C&lt;int&gt; component found among the element's components on the last
        /// GetLayer_ call. Each call overwrites it with the lookup result.
        /// </summary>
        [Element(TracingId = 338616u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "BCBPsK2DtQmOLrCEXkXeqw", Name = "Numeric Value")]
        public NumericValue_C<int> Numeric_Value;
        
        /// <summary>
        /// The body layer and the foreground layer last passed to the top group, in that order. The
        /// next call's builder starts from this spread.
        /// </summary>
        [Element(TracingId = 97098916u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "BevvYO7Bv9iYcAz11PKjvHCUMYk7lPr6SPbFyVGvF8Cv", IsAutoGenerated = true)]
        public Spread<ILayer> __pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM;
        
        /// <summary>
        /// The background, foreground and text key groups, in that order. __Create__ sets them once
        /// and concatenates them to choose which style properties the widget reads.
        /// </summary>
        [Element(TracingId = 1970859845u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "JTnNEHVQshnNw5e2qWil6EJEf85ZDTqguNlEjRVy8p8r", IsAutoGenerated = true)]
        public Spread<IEnumerable<string>> __pin_group_Input_JTnNEHVQshnNw5e2qWil6E;
        
        /// <summary>
        /// The background cache manager. Its key is (NoneStateProperties, Requested_Region_Count,
        /// Properties, Region, Regions); it stores a Cache_1 as its state and one layer as its
        /// output.
        /// </summary>
        [Element(TracingId = 335861u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "SDNz4phEFo2LQnOnEISmjK", IsManaged = true, IsAutoGenerated = true)]
        public BackgroundCacheManager __cache_SDNz4phEFo2LQnOnEISmjK;
        
        /// <summary>
        /// The top group node. It joins the background and foreground layers into the layer
        /// GetLayer_ returns.
        /// </summary>
        [Element(TracingId = 336591u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "BevvYO7Bv9iYcAz11PKjvH", IsManaged = true, IsAutoGenerated = true)]
        public Group_TKtMtIW1WMIOfh4AlYkjTy Group_BeyhSF5Ue7vNrCt10CLxdM;
        
        /// <summary>
        /// The foreground cache manager, keyed by the ForegroundCacheInputs tuple and storing a
        /// Cache_3 state with one output layer.
        /// </summary>
        [Element(TracingId = 336608u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "TtjmZ4AHMU1PTCFPIgN2Np", IsManaged = true, IsAutoGenerated = true)]
        public ForegroundCacheManager __cache_TtjmZ4AHMU1PTCFPIgN2Np;
        
        /// <summary>
        /// The widget properties node. __Create__ seeds it with the style properties under the
        /// three key groups, and on each call it resolves them into the none-state map and the
        /// state-dependent map.
        /// </summary>
        [Element(TracingId = 338328u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "HoXlgWtsBmEE6h9Xu2reGd", IsManaged = true, IsAutoGenerated = true)]
        public GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg;
        
        /// <summary>
        /// The lookup node that finds the NumericValue_C&lt;int&gt; component in the component
        /// dictionary.
        /// </summary>
        [Element(TracingId = 338668u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "J6WOR5d1FQJPGUQDLghwhE", IsManaged = true, IsAutoGenerated = true)]
        public GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>> GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE;
        
        /// <summary>
        /// The lookup node that finds the Focusable_C component on the element, used for the focus
        /// flag and the focused processor name.
        /// </summary>
        [Element(TracingId = 338735u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "EYGfUvc3NFPO0EuH6g0gOM", IsManaged = true, IsAutoGenerated = true)]
        public GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C> GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA;
        
        /// <summary>
        /// The lookup node that finds the Subdividable_C component on the element; its Split
        /// supplies every region drawn here.
        /// </summary>
        [Element(TracingId = 338798u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Lu4jAFFeumeQBcxHubXvyu", IsManaged = true, IsAutoGenerated = true)]
        public GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C> GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu;
        
        /// <summary>
        /// Sweep values for the two button segments: -0.25 for the first and 0.25 for the second.
        /// The loop reads these alongside the button regions, so having two entries limits the loop
        /// to at most two buttons.
        /// </summary>
        private static Spread<float> SegmentSweeps = VL.Core.CompilationHelper.DeserializeString<Spread<float>>("-0.25, 0.25");
        
        /// <summary>
        /// Offsets of (0, -0.15) and (0, 0.15) that shift the first and second button's segment
        /// region along Y after it is shrunk.
        /// </summary>
        private static Spread<Vector2> SegmentOffsets = VL.Core.CompilationHelper.DeserializeXml<Spread<Vector2>>("<Value xmlns=\"property\">\r\n  <Item xmlns=\"\">0, -0.15</Item>\r\n  <Item xmlns=\"\">0, 0.15</Item>\r\n</Value>");
        
        /// <summary>
        /// The Stroke paint style used to restyle the dial paint, so that the ring, the line and
        /// both dots are drawn as outlines.
        /// </summary>
        private static SkiaSharp.SKPaintStyle StrokePaintStyle = VL.Core.CompilationHelper.DeserializeString<SkiaSharp.SKPaintStyle>("Stroke");
        
        /// <summary>
        /// The Circle point shape used for the handle and center dots.
        /// </summary>
        private static PointShape HandleShape = VL.Core.CompilationHelper.DeserializeString<PointShape>("Circle");
        
        /// <summary>
        /// The Center anchor, under which the dial circle is positioned at the body region's
        /// center.
        /// </summary>
        private static VL.Lib.Mathematics.RectangleAnchor CircleAnchor = VL.Core.CompilationHelper.DeserializeString<VL.Lib.Mathematics.RectangleAnchor>("Center");
        
        /// <summary>
        /// The Min read on the previous GetLayer_ call, starting at 0. A difference from the
        /// current Min forces a foreground rebuild.
        /// </summary>
        private int __lastRangeMinimum;
        
        /// <summary>
        /// The Max read on the previous GetLayer_ call, starting at 0. A difference from the
        /// current Max forces a foreground rebuild.
        /// </summary>
        private int __lastRangeMaximum;
        
        /// <summary>
        /// Stores every argument as given. With the default arguments every field keeps its type
        /// default, so an instance built only this way needs __Create__ or __CreateDefault__ before
        /// GetLayer_ can update its nodes.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C(VL.Core.NodeContext __context__, uint __identity__, IElementum_I Elementum = default(IElementum_I), NumericValue_C<int> Numeric_Value = default(NumericValue_C<int>), Spread<ILayer> __pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM = default(Spread<ILayer>), Spread<IEnumerable<string>> __pin_group_Input_JTnNEHVQshnNw5e2qWil6E = default(Spread<IEnumerable<string>>), BackgroundCacheManager __cache_SDNz4phEFo2LQnOnEISmjK = default(BackgroundCacheManager), Group_TKtMtIW1WMIOfh4AlYkjTy Group_BeyhSF5Ue7vNrCt10CLxdM = default(Group_TKtMtIW1WMIOfh4AlYkjTy), ForegroundCacheManager __cache_TtjmZ4AHMU1PTCFPIgN2Np = default(ForegroundCacheManager), GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg = default(GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG), GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>> GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE = default(GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>), GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C> GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA = default(GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C>), GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C> GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu = default(GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C>)) : base(__context__, __identity__)
        {
            this.@Elementum = Elementum;
            this.@Numeric_Value = Numeric_Value;
            this.@__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM = __pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM;
            this.@__pin_group_Input_JTnNEHVQshnNw5e2qWil6E = __pin_group_Input_JTnNEHVQshnNw5e2qWil6E;
            this.@__cache_SDNz4phEFo2LQnOnEISmjK = __cache_SDNz4phEFo2LQnOnEISmjK;
            this.@Group_BeyhSF5Ue7vNrCt10CLxdM = Group_BeyhSF5Ue7vNrCt10CLxdM;
            this.@__cache_TtjmZ4AHMU1PTCFPIgN2Np = __cache_TtjmZ4AHMU1PTCFPIgN2Np;
            this.@GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg = GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg;
            this.@GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE = GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE;
            this.@GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA = GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA;
            this.@GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu = GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu;
        }
        
        /// <summary>
        /// Rebuilds the component through __WITH__ from a dictionary keyed by name. Absent keys
        /// keep the current field. Several key strings differ from the field names they feed, so
        /// renaming a field does not change its key.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(VL.Core.CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Elementum", ref Elementum), VL.Core.CompilationHelper.GetValueOrExisting<NumericValue_C<int>>(values, "Numeric_Value", ref Numeric_Value), VL.Core.CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "__pin_group_Input_BevvYO7Bv9iYcAz11PKjvH", ref __pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM), VL.Core.CompilationHelper.GetValueOrExisting<Spread<IEnumerable<string>>>(values, "__pin_group_Input_JTnNEHVQshnNw5e2qWil6E", ref __pin_group_Input_JTnNEHVQshnNw5e2qWil6E), VL.Core.CompilationHelper.GetValueOrExisting<BackgroundCacheManager>(values, "__cache_SDNz4phEFo2LQnOnEISmjK", ref __cache_SDNz4phEFo2LQnOnEISmjK), VL.Core.CompilationHelper.GetValueOrExisting<Group_TKtMtIW1WMIOfh4AlYkjTy>(values, "Group_BevvYO7Bv9iYcAz11PKjvH", ref Group_BeyhSF5Ue7vNrCt10CLxdM), VL.Core.CompilationHelper.GetValueOrExisting<ForegroundCacheManager>(values, "__cache_TtjmZ4AHMU1PTCFPIgN2Np", ref __cache_TtjmZ4AHMU1PTCFPIgN2Np), VL.Core.CompilationHelper.GetValueOrExisting<GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG>(values, "GetWidgetProperties_HoXlgWtsBmEE6h9Xu2reGd", ref GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg), VL.Core.CompilationHelper.GetValueOrExisting<GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>>(values, "GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE", ref GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE), VL.Core.CompilationHelper.GetValueOrExisting<GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C>>(values, "GetComponent__Elementum__EYGfUvc3NFPO0EuH6g0gOM", ref GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA), VL.Core.CompilationHelper.GetValueOrExisting<GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C>>(values, "GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu", ref GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu));
        }
        
        /// <summary>
        /// Applies all eleven field values. In an immutable context it returns this when every
        /// argument is the same reference as the current field, and otherwise a new instance with
        /// the same context and identity. In a mutable context, which Create and CreateDefault
        /// always set up, it assigns in place and returns this.
        /// </summary>
        internal DefaultIntegerPolarUpDownDrawer_C __WITH__(IElementum_I Elementum, NumericValue_C<int> Numeric_Value, Spread<ILayer> __pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM, Spread<IEnumerable<string>> __pin_group_Input_JTnNEHVQshnNw5e2qWil6E, BackgroundCacheManager __cache_SDNz4phEFo2LQnOnEISmjK, Group_TKtMtIW1WMIOfh4AlYkjTy Group_BeyhSF5Ue7vNrCt10CLxdM, ForegroundCacheManager __cache_TtjmZ4AHMU1PTCFPIgN2Np, GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg, GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>> GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE, GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C> GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA, GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C> GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu)
        {
            if (this.__GetContext__().IsImmutable) 
            {
                if (object.ReferenceEquals(Elementum, this.@Elementum) && object.ReferenceEquals(Numeric_Value, this.@Numeric_Value) && object.ReferenceEquals(__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM, this.@__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM) && object.ReferenceEquals(__pin_group_Input_JTnNEHVQshnNw5e2qWil6E, this.@__pin_group_Input_JTnNEHVQshnNw5e2qWil6E) && object.ReferenceEquals(__cache_SDNz4phEFo2LQnOnEISmjK, this.@__cache_SDNz4phEFo2LQnOnEISmjK) && object.ReferenceEquals(Group_BeyhSF5Ue7vNrCt10CLxdM, this.@Group_BeyhSF5Ue7vNrCt10CLxdM) && object.ReferenceEquals(__cache_TtjmZ4AHMU1PTCFPIgN2Np, this.@__cache_TtjmZ4AHMU1PTCFPIgN2Np) && object.ReferenceEquals(GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg, this.@GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg) && object.ReferenceEquals(GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE, this.@GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE) && object.ReferenceEquals(GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA, this.@GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA) && object.ReferenceEquals(GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu, this.@GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu)) 
                {
                    return this;
                }
                else
                {
                    return new DefaultIntegerPolarUpDownDrawer_C(this.__GetContext__(), this.__GetIdentity__(), Elementum, Numeric_Value, __pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM, __pin_group_Input_JTnNEHVQshnNw5e2qWil6E, __cache_SDNz4phEFo2LQnOnEISmjK, Group_BeyhSF5Ue7vNrCt10CLxdM, __cache_TtjmZ4AHMU1PTCFPIgN2Np, GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg, GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE, GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA, GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu);
                }
            }
            else
            {
                this.@Elementum = Elementum;
                this.@Numeric_Value = Numeric_Value;
                this.@__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM = __pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM;
                this.@__pin_group_Input_JTnNEHVQshnNw5e2qWil6E = __pin_group_Input_JTnNEHVQshnNw5e2qWil6E;
                this.@__cache_SDNz4phEFo2LQnOnEISmjK = __cache_SDNz4phEFo2LQnOnEISmjK;
                this.@Group_BeyhSF5Ue7vNrCt10CLxdM = Group_BeyhSF5Ue7vNrCt10CLxdM;
                this.@__cache_TtjmZ4AHMU1PTCFPIgN2Np = __cache_TtjmZ4AHMU1PTCFPIgN2Np;
                this.@GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg = GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg;
                this.@GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE = GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE;
                this.@GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA = GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA;
                this.@GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu = GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu;
                return this;
            }
        }
        

        /// <summary>
        /// Creates a ready instance for a node. It forces a mutable context, assigns a new identity
        /// and runs __Create__, which builds each sub-node under its own sub-context.
        /// </summary>
        [CreateNew]
        public static DefaultIntegerPolarUpDownDrawer_C Create(VL.Core.NodeContext Node_Context)
        {
            // With IsImmutable false, __WITH__ and both cache updates in GetLayer_ treat the
            // context as mutable instead of immutable, and every node created later inherits this
            // context through CreateSubContext.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new DefaultIntegerPolarUpDownDrawer_C(Node_Context, VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Fills every field in two passes. The first pass assigns plain defaults, so that no field
        /// is left unset. The second pass replaces the top group, the key groups and the four
        /// lookup nodes with instances tied to their own sub-contexts. The widget properties node
        /// is seeded with only the style properties under the background, foreground and text keys.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws when the remaining stack is too small. This stops a deep chain of nested
            // component creation before it overflows the stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Gives each field a value before any sub-node is created, so that no field is ever
            // left at its type default during the steps below.
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            
            this.Numeric_Value = NumericValue_C<int>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>();
            
            this.__pin_group_Input_JTnNEHVQshnNw5e2qWil6E = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IEnumerable<string>>();
            
            this.__cache_SDNz4phEFo2LQnOnEISmjK = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<BackgroundCacheInputs, System.ValueTuple<ILayer>, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.Group_BeyhSF5Ue7vNrCt10CLxdM = Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            
            this.__cache_TtjmZ4AHMU1PTCFPIgN2Np = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ForegroundCacheInputs, System.ValueTuple<ILayer>, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg = GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG.CreateDefault();
            
            this.GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA = GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu = GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            // Replaces the element with another default one. Until SetElementum_ is called,
            // GetLayer_ reads its components from this element.
            var _Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.@Elementum = _Elementum;
            
            // The sub-context carries the document id, persistent id and tracing id of this group
            // node, so that it stays tied to its place in this component.
            var Group_Layers = Group_TKtMtIW1WMIOfh4AlYkjTy.Create(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "BevvYO7Bv9iYcAz11PKjvH", 336591U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
            this.@Group_BeyhSF5Ue7vNrCt10CLxdM = Group_Layers;
            PropertyMap Properties;
            // The full property set of the style factory, from which the widget's subset is chosen
            // below.
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.GetStyleFactoryProperties(out Properties);
            Spread<string> BackgroundPropertyKeys;
            // Background, foreground and text are the three key groups this drawer styles. Each
            // group is read as a sequence of key strings.
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.BackgroundPropertyKeys(out BackgroundPropertyKeys);
            IEnumerable<string> Background = BackgroundPropertyKeys;
            Spread<string> ForegroundPropertyKeys;
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.ForegroundPropertyKeys(out ForegroundPropertyKeys);
            IEnumerable<string> Foreground = ForegroundPropertyKeys;
            Spread<string> TextPropertyKeys;
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.TextPropertyKeys(out TextPropertyKeys);
            IEnumerable<string> Text = TextPropertyKeys;
            
            // Collects the three key groups in a fixed order and stores them in the field, so the
            // field and the concatenation below agree.
            var Spread__pin_group_Input_JTnNEHVQshnNw5e2qWil6E = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IEnumerable<string>>(this.__pin_group_Input_JTnNEHVQshnNw5e2qWil6E, 3);
            Spread__pin_group_Input_JTnNEHVQshnNw5e2qWil6E.Add(Background);
            Spread__pin_group_Input_JTnNEHVQshnNw5e2qWil6E.Add(Foreground);
            Spread__pin_group_Input_JTnNEHVQshnNw5e2qWil6E.Add(Text);
            var Key_Groups = Spread__pin_group_Input_JTnNEHVQshnNw5e2qWil6E.Commit();
            this.__pin_group_Input_JTnNEHVQshnNw5e2qWil6E = Key_Groups;

            Spread<string> SelectionKeys;
            // Flattens the three groups into one key list in group order; for example, groups of
            // 4, 5 and 3 keys give 12 keys.
            _VL_Collections_.Collections.Spread._Operations_.Concat<string>(Key_Groups, out SelectionKeys);
            PropertyMap SelectedProperties;
            Spread<bool> PropertiesValuesChanged;
            // Keeps only the properties whose keys are in SelectionKeys. That narrower map is what
            // the widget properties node is created with.
            _VL_Elementa_Component_Style_.Elementa.Component.Utils._Operations_.SelectProperties(Properties, SelectionKeys, out SelectedProperties, out PropertiesValuesChanged);
            
            // Creates the widget properties node with the selected subset. On each GetLayer_ call
            // it resolves that subset against the element's components.
            var GetWidgetProperties = GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG.Create(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "HoXlgWtsBmEE6h9Xu2reGd", 338328U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)), SelectedProperties);
            this.@GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg = GetWidgetProperties;
            
            // Creates the lookup node for the NumericValue_C<int> component under its own
            // sub-context. GetLayer_ reads the integer value through it.
            var GetValuePropertyComponent = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>.Create<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "J6WOR5d1FQJPGUQDLghwhE", 338668U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
            this.@GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE = GetValuePropertyComponent;
            
            // Creates the lookup node for the Focusable_C component, used for the focus flag and
            // the focused processor name.
            var GetComponent_Elementum_Focusable_ = GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C>.Create<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "EYGfUvc3NFPO0EuH6g0gOM", 338735U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
            this.@GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA = GetComponent_Elementum_Focusable_;
            
            // Creates the lookup node for the Subdividable_C component, whose Split supplies the
            // body and button regions.
            var GetComponent_Elementum_Subdividable_ = GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C>.Create<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "Lu4jAFFeumeQBcxHubXvyu", 338798U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
            this.@GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu = GetComponent_Elementum_Subdividable_;
            return this;
        }
        
        /// <summary>
        /// Produces the widget's complete layer. It reads the element's components once, splits the
        /// element area, and resolves the none-state and state-dependent style maps. It then runs
        /// the background cache region and the foreground cache region, each yielding one layer,
        /// and groups them background first. Value, focus and range are read between the two
        /// regions because only the foreground depends on them. It returns this, with the layer in
        /// Layer_Out.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C GetLayer_(out ILayer Layer_Out)
        {
            IElementum_I _FeedbackNode_in;
            System.Collections.Immutable.ImmutableDictionary<string, IComponent_I> Components;
            // GetComponents yields both the element used for the Subdividable and Focusable
            // lookups and the name-keyed component dictionary used for properties and the value.
            _FeedbackNode_in = Elementum.GetComponents(out Components);
            GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C> GetSubdividable;
            Subdividable_C Subdividable;
            bool Subdividable_Found;
            // The lookup node is written back after each update, so that it keeps its state from
            // one call to the next.
            GetSubdividable = this.GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu.Update<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(_FeedbackNode_in, out Subdividable, out Subdividable_Found);
            this.GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu = GetSubdividable;
            Spread<RectangleF> Regions;
            int Requested_Region_Count;
            // Split gives the region spread and Requested_Region_Count. Both go into the
            // background key, and the count also steers which property map the body and buttons
            // use.
            Subdividable.Split(out Regions, out Requested_Region_Count);
            RectangleF Default_Region = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Spread<RectangleF> Remaining_Regions;
            RectangleF Region;
            // Region is the first entry of Regions, or Default_Region when Regions is empty. It
            // serves as the body for the background and as the whole dial area for the foreground.
            _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<Spread<RectangleF>, RectangleF>(Regions, Default_Region, out Remaining_Regions, out Region);
            GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG GetWidgetProperties;
            PropertyMap NoneStateProperties;
            PropertyMap Properties;
            bool PropertiesValuesChanged;
            _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Styleable;
            // Both maps come from this one call. The body and buttons choose between
            // NoneStateProperties and Properties, while every foreground style reads
            // NoneStateProperties only.
            GetWidgetProperties = this.GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg.Update(Components, out NoneStateProperties, out Properties, out PropertiesValuesChanged, out Styleable);
            this.GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg = GetWidgetProperties;
            
            // Stays 0, so the background is rebuilt only when InputsChanged reports a change in
            // its key tuple.
            int Force_Background_Update = 0;
            // Stays false, so a rebuild never calls DisposeOutputs on the previous layer before
            // creating a new one.
            bool Dispose_Background_Outputs = false;
            BackgroundCacheManager Background_Cache = this.__cache_SDNz4phEFo2LQnOnEISmjK;
            // The background key. A change in either property map, in the requested count, in the
            // body region or in the region spread rebuilds every layer in the background.
            BackgroundCacheInputs Background_Cache_Inputs = new BackgroundCacheInputs(NoneStateProperties, Requested_Region_Count, Properties, Region, Regions);
            // Starts from the cached layer, so that when the key is unchanged the previous
            // background layer is returned without running any node.
            System.ValueTuple<ILayer> Background_Cache_Outputs = Background_Cache.Outputs;
            if (Force_Background_Update != 0 || Background_Cache.InputsChanged(Background_Cache_Inputs))
            {
                if (Dispose_Background_Outputs)
                {
                    Background_Cache.DisposeOutputs();
                }
                // Restore returns the Cache_1 stored for this cache, or null when none is stored,
                // as on the first rebuild. In that case every node is created below under its own
                // sub-context.
                Cache_1 Background_State = VL.Core.CompilationHelper.Restore<Cache_1>(Background_Cache.State, this.__GetContext__(), typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__));
                if (Background_State == null)
                {
                    var Outer_Group = Group_TKtMtIW1WMIOfh4AlYkjTy.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "UPtjSBiLbJnLWC4IUh44fs", 335908U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Spectral_Group = Group_Spectral_R3dTESX62CMMHp8R1KPp2g.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "HdtC7IHoAMFAP8LpisqQL6", 336331U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Fill_Rectangle = Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "KpX6NApnAHmCECmqykFFGK", 336469U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Stroke_Rectangle = Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "B9G6n9oRbOqE3kn7GRLdeG", 336493U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Background_Style = GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "QPVRjRpdadRQGUDzvsqxVc", 336519U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Background_Group = Group_TKtMtIW1WMIOfh4AlYkjTy.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "OyB05PLpT6wFEPq9lMoNtT", 336555U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    // The loop manager argument is null here; the loop below creates the manager
                    // on its first run.
                    Background_State = new Cache_1(this.__GetContext__(), VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<PropertyMap>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>(), Outer_Group, null, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>(), Spectral_Group, Fill_Rectangle, Stroke_Rectangle, Background_Style, Background_Group);
                }
                Spread<float> Segment_Sweeps = SegmentSweeps;
                Spread<Vector2> Segment_Offsets = SegmentOffsets;
                int No_Regions_Count = 0;
                // No_Regions is 1 only when zero regions were requested. For example, a count of 0
                // gives 1, and a count of 3 gives 0.
                int No_Regions = Convert.ToInt32(Requested_Region_Count == No_Regions_Count);
                var State_Properties_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<PropertyMap>(Background_State.__pin_group_Input_MicSQ3sX07CNKi8Ae0kbti, 2);
                State_Properties_Builder.Add(Properties);
                State_Properties_Builder.Add(NoneStateProperties);
                Spread<PropertyMap> State_Properties = State_Properties_Builder.Commit();
                Background_State.__pin_group_Input_MicSQ3sX07CNKi8Ae0kbti = State_Properties;
                PropertyMap Background_Properties;
                // Index 0 selects Properties and index 1 selects NoneStateProperties. So with a
                // count of 0 the body uses NoneStateProperties, and with any other count it uses
                // the state-dependent map.
                _CoreLibBasics_.Control._Operations_.Switch<PropertyMap, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(No_Regions, State_Properties, out Background_Properties);
                Background_State.GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc = Background_State.GetBackgroundStyle_QPVRjRpdadRQGUDzvsqxVc.Update(Background_Properties, out Vector4 Background_Values, out VaryingSKPaint Background_Fill, out bool Background_Fill_Enabled, out VaryingSKPaint Background_Stroke, out bool Background_Stroke_Enabled);
                // The body fill covers the whole Region, and Background_Fill_Enabled alone decides
                // whether it is drawn.
                Background_State.Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV = Background_State.Rectangle__Bounds__KpC1GUeqPQhPZFzfwzVNLV.Update(Region, Background_Fill, Background_Fill_Enabled, out ILayer Background_Fill_Layer);
                // The body outline is a separate layer over the same Region, switched by its own
                // stroke flag, so fill and stroke can be turned on or off independently.
                Background_State.Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO = Background_State.Rectangle__Bounds__B9V2h3rJoDlN1ys0NLEmlO.Update(Region, Background_Stroke, Background_Stroke_Enabled, out ILayer Background_Stroke_Layer);
                bool Background_Group_Enabled = true;
                var Background_Layers_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<ILayer>(Background_State.__pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU, 2);
                Background_Layers_Builder.Add(Background_Fill_Layer);
                Background_Layers_Builder.Add(Background_Stroke_Layer);
                Spread<ILayer> Background_Layers = Background_Layers_Builder.Commit();
                Background_State.__pin_group_Input_OyS59PCcZ0kMUXo7qPfXzU = Background_Layers;
                // Groups fill then stroke, so that the outline is drawn over the fill.
                Background_State.Group_OyS59PCcZ0kMUXo7qPfXzU = Background_State.Group_OyS59PCcZ0kMUXo7qPfXzU.Update(Background_Layers, Background_Group_Enabled, out ILayer Background_Layer);
                int Widget_Region_Index = 0;
                Spread<RectangleF> Button_Regions;
                // Drops the body region. For example, 3 regions leave 2 button regions, and the
                // first button region is the original second entry.
                _VL_Collections_.Collections.Spread._Operations_.RemoveSliceAt<RectangleF>(Regions, Widget_Region_Index, out Button_Regions);
                // Last_Button_Index is Requested_Region_Count minus one. With a count of 0 it is
                // -1, which no button index reaches, so every button then uses Properties.
                int Last_Button_Index = VL.Lib.Primitive.Integer32Extensions.Dec(Requested_Region_Count);
                // Reuses the states kept by the previous rebuild, or creates an empty manager the
                // first time, when the stored manager is null.
                VL.Lib.Runtime.ImmutableLifetimeManager Button_Lifetime = Background_State.__loop_ROFxY4rkJZCMT3QrPkhlZ3 ?? new VL.Lib.Runtime.ImmutableLifetimeManager(default(Spread<object>));
                // The iterator hands out the previous states in order and collects the states used
                // in this run. Commit below turns them into the next manager.
                var Button_Iterator = Button_Lifetime.GetIterator(this.__GetContext__());
                // The loop moves the three enumerators together and stops as soon as any one of
                // them runs out. With two sweeps and two offsets at most two buttons are drawn,
                // and with a single button region only one is.
                var Region_Enumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<RectangleF>(Button_Regions).GetEnumerator();
                var Sweep_Enumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<float>(Segment_Sweeps).GetEnumerator();
                var Offset_Enumerator = VL.Core.CompilerServices.CollectionExtensions.AsSpan<Vector2>(Segment_Offsets).GetEnumerator();
                // The builder starts from the button layers of the previous rebuild; the final
                // spread is committed in the finally block.
                var Button_Layers_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<ILayer>(Background_State.__splicer_IQMxOzIKnLrM06vh95cm0o, 16);
                Spread<ILayer> Button_Layers;
                // Putting the commits in a finally block means the iterator's states and the
                // collected layers are stored in Background_State even when an iteration throws.
                try
                {
                    int Index = 0;
                    while (Region_Enumerator.MoveNext() && Sweep_Enumerator.MoveNext() && Offset_Enumerator.MoveNext())
                    {
                        RectangleF Button_Region = Region_Enumerator.Current;
                        float Sweep = Sweep_Enumerator.Current;
                        Vector2 Offset = Offset_Enumerator.Current;
                        int Button_Index = Index;
                        ForEach_2 Button;
                        // MoveNext is false when no state is kept for this step, as on the first
                        // rebuild or when more buttons are drawn than last time. A new ForEach_2
                        // with its own nodes is then built.
                        if (!Button_Iterator.MoveNext<ForEach_2>(typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__), out Button))
                        {
                            var Button_Group = Group_TKtMtIW1WMIOfh4AlYkjTy.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "PmXn6WBWHgmTRMFnP6JSyC", 335982U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                            var Button_Stroke_Rectangle = Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "QAOGdZElO5NOQURbhjuyDS", 336005U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                            var Fill_Segment = Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "UQDnEOoKJhxMZGquyGizHs", 336027U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                            var Stroke_Segment = Segment_Bounds_PNNUHs9FhPzOFP4qcl8CYK.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "AgxwfNQnN6PFnRHsRC8qnw", 336075U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                            var Button_Foreground_Style = GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "KAM1VfcvAcJHK3TVQNoou5", 336120U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                            var Button_Background_Style = GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "LdpWF2yGiD5CQJo5vhquR6", 336211U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                            var Button_Fill_Rectangle = Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "U7kHKGBCG2nSsjjnBNHJub", 336290U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                            Button = new ForEach_2(this.__GetContext__(), VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<PropertyMap>(), Button_Group, Button_Stroke_Rectangle, Fill_Segment, Stroke_Segment, Button_Foreground_Style, Button_Background_Style, Button_Fill_Rectangle);
                            // Registers the new state with the iterator, so that the next rebuild
                            // gets it back at the same step.
                            Button_Iterator.Add(Button);
                        }
                        // The same count is passed to both segment nodes of every button.
                        int Segment_Count = 4;
                        // Is_Last_Button is 1 when Button_Index equals Last_Button_Index. For
                        // example, with Requested_Region_Count 2, button index 1 uses
                        // NoneStateProperties and button index 0 uses Properties.
                        int Is_Last_Button = Convert.ToInt32(Last_Button_Index == Button_Index);
                        var Button_State_Properties_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<PropertyMap>(Button.__pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd, 2);
                        Button_State_Properties_Builder.Add(Properties);
                        Button_State_Properties_Builder.Add(NoneStateProperties);
                        Spread<PropertyMap> Button_State_Properties = Button_State_Properties_Builder.Commit();
                        Button.__pin_group_Input_UfX5f2FBY2FQbFRTBhHYUd = Button_State_Properties;
                        PropertyMap Button_Properties;
                        // The chosen map drives both this button's background style and its
                        // foreground style below, so a button's rectangles and segments always
                        // come from the same property map.
                        _CoreLibBasics_.Control._Operations_.Switch<PropertyMap, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Is_Last_Button, Button_State_Properties, out Button_Properties);
                        Button.GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4 = Button.GetBackgroundStyle_LdgEG9cKiF2NVMh2mhcfP4.Update(Button_Properties, out Vector4 Button_Background_Values, out VaryingSKPaint Button_Fill, out bool Button_Fill_Enabled, out VaryingSKPaint Button_Stroke, out bool Button_Stroke_Enabled);
                        // The button fill and outline are drawn on the unmodified button region;
                        // only the segments use the shrunk and shifted region.
                        Button.Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj = Button.Rectangle__Bounds__U7zTOEFWZ4xNmwcwHLEBjj.Update(Button_Region, Button_Fill, Button_Fill_Enabled, out ILayer Button_Fill_Layer);
                        Button.Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS = Button.Rectangle__Bounds__QAOGdZElO5NOQURbhjuyDS.Update(Button_Region, Button_Stroke, Button_Stroke_Enabled, out ILayer Button_Stroke_Layer);
                        // Width is kept and the Y amount is negative, so the segment region is
                        // made shorter than the button region.
                        float Inflate_X = 0f;
                        float Inflate_Y = -0.18f;
                        RectangleF Inflated_Region;
                        // Shrinks the button region's height around its center, leaving its width
                        // unchanged.
                        VL.Lib.Mathematics.RectangleNodes.InflateCentered(ref Button_Region, Inflate_X, Inflate_Y, out Inflated_Region);
                        // Shifts the shrunk region by this button's offset: 0.15 toward negative Y
                        // for the first button and toward positive Y for the second. For example,
                        // a center Y of 1 becomes 0.85 and 1.15 respectively.
                        RectangleF Segment_Region = VL.Lib.Mathematics.RectangleNodes.Translate(ref Inflated_Region, ref Offset);
                        // Only Foreground_Paint, Foreground_Stroke and their two enabled flags are
                        // passed on, to the fill and stroke segments.
                        Button.GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3 = Button.GetForegroundStyle_KAM8CwzfXmGOD3SLRVixk3.Update(Button_Properties, out Vector4 Foreground_Values, out VaryingSKPaint Foreground_Paint, out VaryingSKPaint Foreground_Paint_2, out bool Foreground_Paint_Enabled, out VaryingSKPaint Foreground_Stroke, out bool Foreground_Stroke_Enabled, out bool Foreground_Flag);
                        float Fill_Segment_Scale = 1f;
                        bool Fill_Segment_Enabled = true;
                        // The fill segment uses scale 1, this button's sweep of -0.25 or 0.25, and
                        // the count of 4. Its own enable input is fixed at true, so
                        // Foreground_Paint_Enabled decides whether it is drawn.
                        Button.Segment__Bounds__UQDnEOoKJhxMZGquyGizHs = Button.Segment__Bounds__UQDnEOoKJhxMZGquyGizHs.Update(Segment_Region, Fill_Segment_Scale, Sweep, Fill_Segment_Enabled, Segment_Count, Foreground_Paint, Foreground_Paint_Enabled, out ILayer Fill_Segment_Layer);
                        float Stroke_Segment_Scale = 1f;
                        bool Stroke_Segment_Enabled = true;
                        // The stroke segment has the same geometry as the fill segment, drawn with
                        // the stroke paint and its own flag so that it lies on top as an outline.
                        Button.Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee = Button.Segment__Bounds__AgtcgNXpW3PLwFOiMX1hee.Update(Segment_Region, Stroke_Segment_Scale, Sweep, Stroke_Segment_Enabled, Segment_Count, Foreground_Stroke, Foreground_Stroke_Enabled, out ILayer Stroke_Segment_Layer);
                        bool Button_Group_Enabled = true;
                        // Drawing order: button fill, button outline, segment fill, segment
                        // outline. The segment is therefore drawn over the button body.
                        var Button_Layer_Parts_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<ILayer>(Button.__pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ, 4);
                        Button_Layer_Parts_Builder.Add(Button_Fill_Layer);
                        Button_Layer_Parts_Builder.Add(Button_Stroke_Layer);
                        Button_Layer_Parts_Builder.Add(Fill_Segment_Layer);
                        Button_Layer_Parts_Builder.Add(Stroke_Segment_Layer);
                        Spread<ILayer> Button_Layer_Parts = Button_Layer_Parts_Builder.Commit();
                        Button.__pin_group_Input_PmAm0GZYYokPVUBjG4HGsQ = Button_Layer_Parts;
                        Button.Group_PmAm0GZYYokPVUBjG4HGsQ = Button.Group_PmAm0GZYYokPVUBjG4HGsQ.Update(Button_Layer_Parts, Button_Group_Enabled, out ILayer Button_Layer);
                        // Stores the updated state for this step, so the iterator commits it
                        // rather than the state it handed out.
                        Button_Iterator.Update(Button);
                        // Each iteration adds exactly one grouped layer, so the spread holds one
                        // layer per drawn button, in loop order.
                        Button_Layers_Builder.Add(Button_Layer);
                        Index++;
                    }
                }
                finally
                {
                    // Commit produces the manager that holds this run's states; it is stored so
                    // that the next rebuild starts from it.
                    Button_Lifetime = Button_Iterator.Commit();
                    Background_State.__loop_ROFxY4rkJZCMT3QrPkhlZ3 = Button_Lifetime;
                    Button_Layers = Button_Layers_Builder.Commit();
                    Background_State.__splicer_IQMxOzIKnLrM06vh95cm0o = Button_Layers;
                }
                // The committed button layers feed the spectral group as a sequence.
                IEnumerable<ILayer> Spectral_Input = Button_Layers;
                bool Spectral_Enabled = true;
                // One layer for all buttons. It is always enabled; individual parts are still
                // switched by their own paint flags.
                Background_State.Group__Spectral__HddI1UHwQBUPE9FghgbGE6 = Background_State.Group__Spectral__HddI1UHwQBUPE9FghgbGE6.Update(Spectral_Input, Spectral_Enabled, out ILayer Buttons_Layer);
                // Two default layers fill the middle slots of the outer group, between the body
                // and the buttons.
                ILayer Empty_Layer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                ILayer Empty_Layer_2 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                bool Outer_Group_Enabled = true;
                // Outer order: body, two default layers, buttons. The buttons are drawn last, over
                // the body.
                var Outer_Layers_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<ILayer>(Background_State.__pin_group_Input_UPjbGWuNzPbPJP3LDu08zg, 4);
                Outer_Layers_Builder.Add(Background_Layer);
                Outer_Layers_Builder.Add(Empty_Layer);
                Outer_Layers_Builder.Add(Empty_Layer_2);
                Outer_Layers_Builder.Add(Buttons_Layer);
                Spread<ILayer> Outer_Layers = Outer_Layers_Builder.Commit();
                Background_State.__pin_group_Input_UPjbGWuNzPbPJP3LDu08zg = Outer_Layers;
                Background_State.Group_UPjbGWuNzPbPJP3LDu08zg = Background_State.Group_UPjbGWuNzPbPJP3LDu08zg.Update(Outer_Layers, Outer_Group_Enabled, out ILayer Background_Output_Layer);
                // The new outer layer becomes the cache output and is returned after the cache
                // update below.
                Background_Cache_Outputs = System.ValueTuple.Create<ILayer>(Background_Output_Layer);
                // Stores the key, the updated Cache_1 and the new output. The manager returned
                // here replaces the local one and is written to the field after the branch.
                Background_Cache = Background_Cache.Update(Background_Cache_Inputs, this.__GetContext__().IsImmutable, Dispose_Background_Outputs, Background_State, Background_Cache_Outputs);
            }
            else
            {
                // The key is unchanged, so no state or output is passed. Background_Cache_Outputs
                // still holds the layer read from the cache before the branch.
                Background_Cache.Update(Background_Cache_Inputs, this.__GetContext__().IsImmutable, Dispose_Background_Outputs);
            }
            // The body, placeholders and buttons as one layer, whether it was rebuilt or taken
            // from the cache.
            ILayer NestedLayersBG = Background_Cache_Outputs.Item1;
            // Writes the manager back, so the next call compares against this call's key.
            this.__cache_SDNz4phEFo2LQnOnEISmjK = Background_Cache;
            
            GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>> GetValuePropertyComponent;
            NumericValue_C<int> NumericValue;
            bool NumericValue_Found;
            int Value;
            // Looks up the value component in the component dictionary on every call, whether or
            // not the background was rebuilt.
            GetValuePropertyComponent = this.GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE.Update<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Components, out NumericValue, out NumericValue_Found);
            this.GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE = GetValuePropertyComponent;
            // The lookup result replaces the stored component each call, so Numeric_Value always
            // reflects the latest components.
            this.Numeric_Value = NumericValue;
            // The integer read here enters the foreground key and the angle mapping.
            NumericValue.GetValueT_(out Value);
            
            Focusable_C Focusable;
            bool FindFeedbackNode;
            bool Focused;
            string FocusedProcessor;
            // The focus lookup runs on the element returned by GetComponents, and its node is
            // written back so it keeps state between calls.
            var FeedbackNode_ = this.GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA.Update<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(_FeedbackNode_in, out Focusable, out FindFeedbackNode);
            this.GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA = FeedbackNode_;
            // Focused selects which text is drawn, and FocusedProcessor is the alternative text.
            // Both are part of the foreground key.
            Focusable.GetFocused(out Focused, out FocusedProcessor);
            
            // Reads the range only to detect a change; the foreground rebuild reads Min and Max
            // again for the angle.
            NumericValue.GetMin(out int Key_Min).GetMax(out int Key_Max);
            // Becomes 1 when either bound differs from the previous call. For example, a previous
            // range of 0..9 followed by 0..20 gives 1. The first call compares against 0 and 0.
            int Force_Foreground_Update = (Key_Min != this.__lastRangeMinimum || Key_Max != this.__lastRangeMaximum) ? 1 : 0;
            this.__lastRangeMinimum = Key_Min;
            this.__lastRangeMaximum = Key_Max;
            // Stays false, so a foreground rebuild never disposes the previous output layer first.
            bool Dispose_Foreground_Outputs = false;
            ForegroundCacheManager Foreground_Cache = this.__cache_TtjmZ4AHMU1PTCFPIgN2Np;
            // Region appears twice in the key; a change in region, none-state properties, focus,
            // focus text or value rebuilds the foreground. State-dependent Properties are not part
            // of this key, so the dial and text always use NoneStateProperties. Min and Max are not
            // part of it either; a change of either since the last frame sets
            // Force_Foreground_Update, which also rebuilds the dial.
            ForegroundCacheInputs Foreground_Cache_Inputs = new ForegroundCacheInputs(Region, NoneStateProperties, Focused, FocusedProcessor, Value, Region);
            // Starts from the cached foreground layer, which is returned unchanged when neither
            // the key nor the range moved.
            System.ValueTuple<ILayer> Foreground_Cache_Outputs = Foreground_Cache.Outputs;
            // Rebuilds when the range moved or any field of the key tuple changed.
            if (Force_Foreground_Update != 0 || Foreground_Cache.InputsChanged(Foreground_Cache_Inputs))
            {
                if (Dispose_Foreground_Outputs)
                {
                    Foreground_Cache.DisposeOutputs();
                }
                // Restore returns the stored Cache_3, or null on the first rebuild, in which case
                // all ten foreground nodes are created below.
                Cache_3 Foreground_State = VL.Core.CompilationHelper.Restore<Cache_3>(Foreground_Cache.State, this.__GetContext__(), typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__));
                if (Foreground_State == null)
                {
                    var Text_Node = Text_Bounds_BF8wwA0GV1NLPYvGsYUsL4.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "CAJej094JubWdjzBkaAbT5", 336660U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Text_Style = GetTextStyle_L1B6bCtbhRyL4XoZpX0dvX.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "D1OiimbQkkGVSVBT2FDVi1", 336714U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Format_Value = FormatValue_O76TBilHUBcPElyYnglH1N.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "AX1PcI7zCQgWVpTUav9AXT", 336807U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Points_Node = Points_OUiA4VD8OipO3bGKdN7nSg.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "EOYhGm5XDiqSTL2ATrbkYw", 336935U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Foreground_Group = Group_TKtMtIW1WMIOfh4AlYkjTy.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "Kxz1uxl2NgGK0YHZWwDR09", 337079U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Line_Node = Line_Emz8jIgkgZZOHJmWLRi61c.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "RJPp95zNBJdJ6q7aT7c3bC", 337733U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Circle_Node = Circle_IdhPJ2BB0SSMgNG96peSzB.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "Qg15awX6UicSJ9Uo5aXEVh", 337810U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Dial_Background_Style = GetBackgroundStyle_EHXocWU61b2MIkDZkyWU4J.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "V1wixIKuu4aFWtoQfScnAN", 338152U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Dial_Foreground_Style = GetForegroundStyle_Jjzb3yMdtsMO7UFpBxz9Og.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "ENafi3CAfY4VDeJ9XTrE4A", 338191U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    var Set_Style = SetStyle.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "N1nxWyJxVvlZU7rvnPLMDQ", 338230U, typeof(DefaultIntegerPolarUpDownDrawer_C.__WITNESS__)));
                    Foreground_State = new Cache_3(this.__GetContext__(), VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Vector2>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>(), Text_Node, Text_Style, Format_Value, Points_Node, Foreground_Group, Line_Node, Circle_Node, Dial_Background_Style, Dial_Foreground_Style, Set_Style);
                }
                // Point_Size sets the dot size and, divided by 1.5, the inset of the ring from the
                // region edge.
                float Point_Size = 0.07f;
                // The text style comes from NoneStateProperties. Its padding shrinks the body
                // region into the area the text is drawn in.
                Foreground_State.GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6 = Foreground_State.GetTextStyle_D1QxjjwMeeSOCMKP7BFHc6.Update(NoneStateProperties, out VaryingSKPaint Text_Paint, out bool Text_Enabled, out Vector4 Text_Padding);
                RectangleF Text_Region;
                // Text_Region is Region reduced by the style's padding vector, so the text keeps
                // the style's margins inside the body.
                _VL_Elementa_Utils_.Elementa.Utils._Operations_.ApplyPadding_Rectangle(Region, Text_Padding, out Text_Region);
                // Focused converts to 1 when true and 0 when false, and serves as the index into
                // Texts.
                int Show_Focused_Processor = Convert.ToInt32(Focused);
                var No_Components = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, IComponent_I>();
                // An empty format string is passed to FormatValue along with an empty component
                // dictionary.
                string Format = "";
                // Turns the integer into text through the formatting node. __WITNESS__ supplies
                // the integer ToString with a format that the node is instantiated with.
                Foreground_State.FormatValue_AX7TuA1iBQdNWnMKne6HCY = Foreground_State.FormatValue_AX7TuA1iBQdNWnMKne6HCY.Update<int, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Value, No_Components, Format, out string Formatted_Value, out bool Format_Changed);
                // Index 0 holds the formatted value and index 1 the focused processor name,
                // matching the 0 and 1 of Show_Focused_Processor.
                var Texts_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>(Foreground_State.__pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ, 2);
                Texts_Builder.Add(Formatted_Value);
                Texts_Builder.Add(FocusedProcessor);
                Spread<string> Texts = Texts_Builder.Commit();
                Foreground_State.__pin_group_Input_GiC6nhzcYIGM3qXw8QLuuZ = Texts;
                string Display_Text;
                // When unfocused, index 0 draws the formatted value; when focused, index 1 draws
                // FocusedProcessor instead.
                _CoreLibBasics_.Control._Operations_.Switch<string, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Show_Focused_Processor, Texts, out Display_Text);
                // Draws the chosen text in the padded region with the style's paint. Text_Enabled
                // can hide it independently of the dial.
                Foreground_State.Text__Bounds__CABqc141MkiMrcbVegZvE7 = Foreground_State.Text__Bounds__CABqc141MkiMrcbVegZvE7.Update(Text_Region, Display_Text, Text_Paint, Text_Enabled, out ILayer Text_Layer, out Spread<Vector2> Text_Size);
                Foreground_State.GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO = Foreground_State.GetBackgroundStyle_V1hgfXDnq0oMFcrApSljOO.Update(NoneStateProperties, out Vector4 Dial_Background_Values, out VaryingSKPaint Dial_Background_Fill, out bool Dial_Background_Fill_Enabled, out VaryingSKPaint Dial_Background_Stroke, out bool Dial_Background_Stroke_Enabled);
                // Dial_Paint and Dial_Paint_Enabled from this style drive the ring, the line and
                // both dots.
                Foreground_State.GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A = Foreground_State.GetForegroundStyle_ENbsw8QVgD1PLkO3ETrP0A.Update(NoneStateProperties, out Vector4 Dial_Foreground_Values, out VaryingSKPaint Dial_Paint, out VaryingSKPaint Dial_Paint_2, out bool Dial_Paint_Enabled, out VaryingSKPaint Dial_Stroke, out bool Dial_Stroke_Enabled, out bool Dial_Flag);
                SkiaSharp.SKPaintStyle Paint_Style = StrokePaintStyle;
                // Restyles the dial paint to Stroke. The resulting Stroke_Paint is shared by every
                // dial shape, so all of them are drawn as outlines.
                Foreground_State.SetStyle_N1ceZfGaJdrPV8qriIAMTT = Foreground_State.SetStyle_N1ceZfGaJdrPV8qriIAMTT.Update(Dial_Paint, Paint_Style, out VaryingSKPaint Stroke_Paint);
                // Integers beyond 16,777,216 in magnitude are not all exactly representable as
                // float, so neighbouring large values can map to the same angle.
                float Value_Float = Value;
                int Min;
                int Max;
                // Min and Max are read again here for the mapping, using the same component that
                // was read for the forcing check.
                NumericValue.GetMin(out Min).GetMax(out Max);
                int Lower;
                // Lower is the smaller of Min and Max, so a range given as Min 9, Max 0 maps the
                // same way as 0..9.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Min, Max, out Lower);
                float Lower_Float = VL.Lib.Primitive.IntegerConversions.ToFloat32(Lower);
                int Upper;
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Min, Max, out Upper);
                // Upper is the larger bound plus one, converted to float. For example, Min 0 and
                // Max 9 give Lower_Float 0 and Upper_Float 10. Because of the plus one, Max lands
                // one step before a full turn instead of on Min's angle.
                float Upper_Float = VL.Lib.Primitive.IntegerConversions.ToFloat32(VL.Lib.Primitive.Integer32Extensions.Inc(Upper));
                float Angle_Start = -0.25f;
                float Angle_End = 0.75f;
                float Angle;
                // Maps the value linearly from Lower..Upper+1 onto -0.25..0.75 and wraps values
                // outside. Angles are in cycles, where 1 is a full turn. For example, with range
                // 0..10, value 0 maps to -0.25, 5 to 0.25, 9 to 0.65 and 12 to -0.05. With Min
                // equal to Max at 3, value 3 maps to -0.25.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.MapWrap<float, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Value_Float, Lower_Float, Upper_Float, Angle_Start, Angle_End, out Angle);
                float Width = Region.Width;
                float Height = Region.Height;
                float Size;
                // Size is the shorter side of Region, so the ring fits inside a non-square body.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<float, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>(Width, Height, out Size);
                float Half_Divisor = 2f;
                float Outer_Radius = Size / Half_Divisor;
                float Inset_Divisor = 1.5f;
                // Inset is 0.07 / 1.5, about 0.0467. For example, a region of 2 by 1 gives Size 1,
                // Outer_Radius 0.5 and Radius about 0.4533.
                float Inset = Point_Size / Inset_Divisor;
                // When the shorter side is below about 0.093, Radius becomes negative, and
                // FromPolar then places the handle opposite the mapped angle.
                float Radius = Outer_Radius - Inset;
                Vector2 Handle_Offset;
                // The handle offset has length Radius and points at the mapped angle; a value at
                // Lower points at -0.25 of a turn.
                _CoreLibBasics_._2D._Operations_.FromPolar(Angle, Radius, out Handle_Offset);
                Vector2 Center = Region.Center;
                Vector2 Handle;
                // Handle is the offset moved from the origin to the region's center, so it lies on
                // the ring drawn below.
                Vector2.Add(ref Handle_Offset, ref Center, out Handle);
                // Handle first, then Center. Both points get a dot, the handle marking the value
                // and the center marking the pivot.
                var Dial_Points_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Vector2>(Foreground_State.__pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ, 2);
                Dial_Points_Builder.Add(Handle);
                Dial_Points_Builder.Add(Center);
                Spread<Vector2> Dial_Points = Dial_Points_Builder.Commit();
                Foreground_State.__pin_group_Input_LaRe8oVt6SfOfexPUuJ6vQ = Dial_Points;
                Spread<Vector2> Joined_Points;
                // Cons has Dial_Points as its only input, and its result is what the points node
                // draws.
                _VL_Collections_.Collections.Spread._Operations_.Cons<Vector2>(Dial_Points, out Joined_Points);
                IEnumerable<Vector2> Points_Input = Joined_Points;
                PointShape Shape = HandleShape;
                // Draws circle-shaped dots of Point_Size at both points with the stroke paint.
                // Dial_Paint_Enabled hides them along with the line and the ring.
                Foreground_State.Points_EOHbXc0BIdpNWQ5YNogrSe = Foreground_State.Points_EOHbXc0BIdpNWQ5YNogrSe.Update(Points_Input, Point_Size, Shape, Stroke_Paint, Dial_Paint_Enabled, out ILayer Points_Layer);
                // The line runs from the center to the handle, like a clock hand pointing at the
                // value's angle.
                Foreground_State.Line_RJDy61vNTOwN3h6jY8l4xD = Foreground_State.Line_RJDy61vNTOwN3h6jY8l4xD.Update(Center, Handle, Stroke_Paint, Dial_Paint_Enabled, out ILayer Line_Layer);
                VL.Lib.Mathematics.RectangleAnchor Anchor = CircleAnchor;
                // The ring is centered on Center through the anchor and has the same Radius the
                // handle was placed at.
                Foreground_State.Circle_Qg09deE5XixNI6Bj7gVXQu = Foreground_State.Circle_Qg09deE5XixNI6Bj7gVXQu.Update(Center, Radius, Anchor, Stroke_Paint, Dial_Paint_Enabled, out ILayer Circle_Layer);
                bool Foreground_Group_Enabled = true;
                // Drawing order: ring, line, dots, text. The value text is drawn over the dial.
                var Foreground_Layers_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<ILayer>(Foreground_State.__pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85, 4);
                Foreground_Layers_Builder.Add(Circle_Layer);
                Foreground_Layers_Builder.Add(Line_Layer);
                Foreground_Layers_Builder.Add(Points_Layer);
                Foreground_Layers_Builder.Add(Text_Layer);
                Spread<ILayer> Foreground_Layers = Foreground_Layers_Builder.Commit();
                Foreground_State.__pin_group_Input_Kxf5gyd2IkPL0WOQYnFU85 = Foreground_Layers;
                Foreground_State.Group_Kxf5gyd2IkPL0WOQYnFU85 = Foreground_State.Group_Kxf5gyd2IkPL0WOQYnFU85.Update(Foreground_Layers, Foreground_Group_Enabled, out ILayer Foreground_Output_Layer);
                Foreground_Cache_Outputs = System.ValueTuple.Create<ILayer>(Foreground_Output_Layer);
                // Stores the key, the updated Cache_3 and the new layer. The returned manager is
                // written back after the branch.
                Foreground_Cache = Foreground_Cache.Update(Foreground_Cache_Inputs, this.__GetContext__().IsImmutable, Dispose_Foreground_Outputs, Foreground_State, Foreground_Cache_Outputs);
            }
            else
            {
                // The key is unchanged and the range did not move, so the cache keeps its state
                // and Foreground_Cache_Outputs still holds the previous layer.
                Foreground_Cache.Update(Foreground_Cache_Inputs, this.__GetContext__().IsImmutable, Dispose_Foreground_Outputs);
            }
            // The dial and text as one layer, either rebuilt or taken from the cache.
            ILayer TextNestedLayersFG = Foreground_Cache_Outputs.Item1;
            // Writes the manager back, so the next call's InputsChanged compares against this
            // call's key.
            this.__cache_TtjmZ4AHMU1PTCFPIgN2Np = Foreground_Cache;
            bool Group_Enabled = true;
            // The background layer comes first and the foreground second, so the dial and text are
            // drawn over the body and buttons.
            var Nested_Layers = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<ILayer>(this.__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM, 2);
            Nested_Layers.Add(NestedLayersBG);
            Nested_Layers.Add(TextNestedLayersFG);
            Spread<ILayer> Nested_Layers_2 = Nested_Layers.Commit();
            this.__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM = Nested_Layers_2;
            
            ILayer Layer;
            // The top group is always enabled, and its updated node is written back to keep state
            // between calls.
            var Update_Group = this.Group_BeyhSF5Ue7vNrCt10CLxdM.Update(Nested_Layers_2, Group_Enabled, out Layer);
            this.Group_BeyhSF5Ue7vNrCt10CLxdM = Update_Group;
            Layer_Out = Layer;
            return this;
        }
        
        /// <summary>
        /// Returns this without any work; every drawing step happens in GetLayer_.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C Update()
        {
            return this;
        }
        
        /// <summary>
        /// Reports the fixed name "IDrawerComponent" held in the static slot, the same string on
        /// every call.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C GetName_(out string Name_Out)
        {
            var __slot_NCW4kdwuuCjO5AHF5grtpb = DefaultIntegerPolarUpDownDrawer_C.__slot_NCW4kdwuuCjO5AHF5grtpb;
            Name_Out = __slot_NCW4kdwuuCjO5AHF5grtpb;
            return this;
        }
        
        /// <summary>
        /// Replaces the element. The next GetLayer_ call reads its components, regions, focus and
        /// value from it.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C SetElementum_(IElementum_I Elementum_In)
        {
            this.Elementum = Elementum_In;
            return this;
        }
        
        /// <summary>
        /// Returns the element currently stored, which is either the one set through SetElementum_
        /// or the default from __Create__.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C GetElementum_(out IElementum_I Elementum_Out)
        {
            var _Elementum = this.Elementum;
            Elementum_Out = _Elementum;
            return this;
        }
        
        /// <summary>
        /// Reports the fixed processor name "DrawerComponentProcessor" held in the static slot.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C GetRequiredProcessor_(out string Required_Processor_Out)
        {
            var __slot_NRjvJKT1LhVLXCVUt7ZKQe = DefaultIntegerPolarUpDownDrawer_C.__slot_NRjvJKT1LhVLXCVUt7ZKQe;
            Required_Processor_Out = __slot_NRjvJKT1LhVLXCVUt7ZKQe;
            return this;
        }

        /// <summary>
        /// Builds an instance on the current node context made mutable, with a new identity. Its
        /// fields are filled by __CreateDefault__, which unlike __Create__ creates no sub-contexts
        /// and selects no style properties.
        /// </summary>
        [CreateDefault]
        public static DefaultIntegerPolarUpDownDrawer_C CreateDefault()
        {
            // Uses NodeContext.Current, so the caller's current context decides which context this
            // instance and its later sub-nodes belong to.
            var instance = new DefaultIntegerPolarUpDownDrawer_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Gives every field its plain default. The widget properties node is not seeded with
        /// selected properties and the key groups stay an empty spread, unlike in __Create__.
        /// </summary>
        public DefaultIntegerPolarUpDownDrawer_C __CreateDefault__()
        {
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            
            this.Numeric_Value = NumericValue_C<int>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.__pin_group_Input_BeyhSF5Ue7vNrCt10CLxdM = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>();
            
            this.__pin_group_Input_JTnNEHVQshnNw5e2qWil6E = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IEnumerable<string>>();
            
            this.__cache_SDNz4phEFo2LQnOnEISmjK = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<BackgroundCacheInputs, System.ValueTuple<ILayer>, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.Group_BeyhSF5Ue7vNrCt10CLxdM = Group_TKtMtIW1WMIOfh4AlYkjTy.CreateDefault();
            
            this.__cache_TtjmZ4AHMU1PTCFPIgN2Np = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ForegroundCacheInputs, System.ValueTuple<ILayer>, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg = GetWidgetProperties_IJrdb4eqJ7NMElJ9vlpfZG.CreateDefault();
            
            this.GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<NumericValue_C<int>>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA = GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Focusable_C>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            
            this.GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu = GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<Subdividable_C>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
            return this;
        }
        
        /// <summary>
        /// Passes both cache managers, the top group and the four lookup nodes to SafeDispose.
        /// Elementum and Numeric_Value are not passed to it.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.@__cache_SDNz4phEFo2LQnOnEISmjK);
            VL.Core.CompilationHelper.SafeDispose(this.@Group_BeyhSF5Ue7vNrCt10CLxdM);
            VL.Core.CompilationHelper.SafeDispose(this.@__cache_TtjmZ4AHMU1PTCFPIgN2Np);
            VL.Core.CompilationHelper.SafeDispose(this.@GetWidgetProperties_HoFzfKisSiDM1k1Ao0raNg);
            VL.Core.CompilationHelper.SafeDispose(this.@GetValuePropertyComponent_J6WOR5d1FQJPGUQDLghwhE);
            VL.Core.CompilationHelper.SafeDispose(this.@GetComponent__Elementum__EYPoRjg7PISN1MfO7d1aVA);
            VL.Core.CompilationHelper.SafeDispose(this.@GetComponent__Elementum__Lu4jAFFeumeQBcxHubXvyu);
        }
        
        /// <summary>
        /// Each interface call first makes this component's node context current, so that anything
        /// read through NodeContext.Current during the call resolves to it. It then delegates to
        /// the matching public method.
        /// </summary>
        IComponent_I IComponent_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetName_(out Name_Out);
        }
        
        IComponent_I IComponent_I.SetElementum(IElementum_I Elementum_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetElementum_(Elementum_In);
        }
        
        IComponent_I IComponent_I.GetElementum(out IElementum_I Elementum_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetElementum_(out Elementum_Out);
        }
        
        /// <summary>
        /// Sets Handled_Out to false for every notification and changes no state.
        /// </summary>
        IComponent_I IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Same path as IDrawerComponent_I.GetLayer: both build the layer through GetLayer_.
        /// </summary>
        IComponent_I IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetLayer_(out Layer_Out);
        }
        
        /// <summary>
        /// Always reports false and changes no state.
        /// </summary>
        IComponent_I IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            this.__GetContext__().MakeCurrent();
            Replace_Internal_Out = false;
            return this;
        }
        
        IComponent_I IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetRequiredProcessor_(out Required_Processor_Out);
        }
        
        /// <summary>
        /// Makes the context current and builds the layer through the same GetLayer_ that
        /// IComponent_I.GetLayer uses.
        /// </summary>
        IDrawerComponent_I IDrawerComponent_I.GetLayer(out ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetLayer_(out Layer_Out);
        }
        
        IDrawerComponent_I IDrawerComponent_I.SetEnabled(bool Enabled_In)
        {
            this.__GetContext__().MakeCurrent();
            return this;
        }
        
        IDrawerComponent_I IDrawerComponent_I.GetEnabled(out bool Enabled_Out)
        {
            this.__GetContext__().MakeCurrent();
            Enabled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Makes the context current before disposing, so the nested SafeDispose calls run under
        /// this component's context.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        /// <summary>
        /// Supplies the concrete operations that the generic calls in this class receive through
        /// this struct as a type argument. These are: default values of each type used by nodes,
        /// tuples and caches; integer formatting; integer comparisons; float arithmetic; and a
        /// sawtooth fraction. Those are the kinds of operations behind the Min, Max and MapWrap
        /// calls in GetLayer_.
        /// </summary>
        private struct __WITNESS__ :
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<ILayer>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ILayer>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<NumericValue_C<int>, bool>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<NumericValue_C<int>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<bool, Focusable_C>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Focusable_C>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<bool, Subdividable_C>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Subdividable_C>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<PropertyMap>,
            _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveToString_Format<int>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<float>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveFracSawtooth_Float<float>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>
        {
            // The default int, supplied wherever a generic call needs an int default.
            public void CreateDefault(out int Output_Out)
            {
                int Output;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out Output);
                Output_Out = Output;
            }
            
            // A default one-item tuple whose layer is itself produced through this witness,
            // matching the output type of both cache managers.
            public void CreateDefault(out System.ValueTuple<ILayer> Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<ILayer, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
                Output_Out = Output;
            }
            
            // The default layer, supplied for layer defaults requested through this witness.
            public void CreateDefault(out ILayer Output_Out)
            {
                var Output = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                Output_Out = Output;
            }
            
            // A default pair of value component and flag, built through this witness, matching the
            // value lookup's result shape.
            public void CreateDefault(out System.ValueTuple<NumericValue_C<int>, bool> Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<NumericValue_C<int>, bool, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
                Output_Out = Output;
            }
            
            public void CreateDefault(out bool Output_Out)
            {
                bool Output;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out Output);
                Output_Out = Output;
            }
            
            // A default NumericValue_C<int>, built through this same witness.
            public void CreateDefault(out NumericValue_C<int> Output_Out)
            {
                var Output = NumericValue_C<int>.CreateDefault<DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
                Output_Out = Output;
            }
            
            // A default pair of found flag and Focusable_C, matching the focus lookup's result
            // shape.
            public void CreateDefault(out System.ValueTuple<bool, Focusable_C> Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<bool, Focusable_C, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
                Output_Out = Output;
            }
            
            // A default Focusable_C, supplied when the focus lookup needs a default.
            public void CreateDefault(out Focusable_C Output_Out)
            {
                var Output = Focusable_C.CreateDefault();
                Output_Out = Output;
            }
            
            // A default pair of found flag and Subdividable_C, matching the region lookup's result
            // shape.
            public void CreateDefault(out System.ValueTuple<bool, Subdividable_C> Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<bool, Subdividable_C, DefaultIntegerPolarUpDownDrawer_C.__WITNESS__>();
                Output_Out = Output;
            }
            
            // A default Subdividable_C, supplied when the region lookup needs a default.
            public void CreateDefault(out Subdividable_C Output_Out)
            {
                var Output = Subdividable_C.CreateDefault();
                Output_Out = Output;
            }
            
            // A default dictionary of properties keyed by string.
            public void CreateDefault(out PropertyMap Output_Out)
            {
                var Output = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>();
                Output_Out = Output;
            }
            
            // Formats with Int32.ToString. An empty Format_In gives the general format in the
            // current culture; for example, -7 gives "-7".
            public void ToString_Format(int Input_In, string Format_In, out string Result_Out)
            {
                var Result = Input_In.ToString(Format_In);
                Result_Out = Result;
            }
            
            // The default string, supplied for string defaults requested through this witness.
            public void CreateDefault(out string Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
                Output_Out = Output;
            }
            
            // A strict comparison: equal inputs give false. For example, 3 < 3 is false.
            public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
            {
                var Result = Input_In < Input_2_In;
                Result_Out = Result;
            }
            
            // A strict comparison: equal inputs give false. For example, 3 > 3 is false.
            public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
            {
                var Result = Input_In > Input_2_In;
                Result_Out = Result;
            }
            
            public void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var Output = Input_In + Input_2_In;
                Output_Out = Output;
            }
            
            public void OperatorMulitply(float Input_In, float Input_2_In, out float Output_Out)
            {
                var Output = Input_In * Input_2_In;
                Output_Out = Output;
            }
            
            // A float division. Dividing by zero gives infinity or NaN rather than throwing.
            public void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
            {
                var Output = Input_In / Input_2_In;
                Output_Out = Output;
            }
            
            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var Output = Input_In - Input_2_In;
                Output_Out = Output;
            }
            
            // Splits a float into a whole part and a fractional part, the fraction being what a
            // wrapping map relies on.
            public void FracSawtooth_Float(float Input_In, out float Whole_Part_Out, out float Fractional_Part_Out)
            {
                float Whole_Part;
                float Fractional_Part;
                VL.Lib.Primitive.Float32Extensions.FracFloatSawtooth(Input_In, out Whole_Part, out Fractional_Part);
                Whole_Part_Out = Whole_Part;
                Fractional_Part_Out = Fractional_Part;
            }
            
            // A strict float comparison: NaN on either side gives false.
            public void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
            {
                var Result = Input_In < Input_2_In;
                Result_Out = Result;
            }
        }
    }
}
