/*
 * Builds an element whose value is a bool. Create wires seven components into an
 * ElementumComponentsManager_C: a NumericValue_C<bool>, a Hoverable_C, a LayoutableLeaf_C, a
 * Styleable_C, a DefaultPressDrawer_C, an Attributable_Spectral_C, and a Behaviour_C whose state
 * factory makes PressIdleState objects. The other methods read or write those components.
 * Interface calls first make the instance's context current, then forward to the public methods
 * whose names end in an underscore. Most calls store back the component instance they return, so
 * any component may hand back a different object. Only Create builds and links the components;
 * CreateDefault fills each field with its type's default and links nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;

#pragma warning disable 
namespace _VL_Elementa_Widget_Press_.Elementa.Widget
{
    /// <summary>
    /// An element built on VLObject that implements IElementum_I and IDisposable. It holds its own
    /// links (Parent, Me, Context), a set of owned component fields, and two static slots that seed
    /// the element name and the initial size. Every interface method returns the instance itself,
    /// so callers chain on that reference and get their data through out parameters.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 253474u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "Gj4PmCmMA36Oe58fbxKfUo")]
    public class Press_Spectral_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// Supplies defaults for ValueTuple, bool and IState_I through the IAdaptiveCreateDefault
        /// interfaces. It is passed as a type argument to the generic CreateDefault and Create
        /// calls for the cache, the NumericValue_C&lt;bool&gt;, Changed_GQ63MeubIu7PfBwF0w68Cy and
        /// the behaviour's second delegate, which lets those generic types obtain defaults for
        /// these three types.
        /// </summary>
        private struct __WITNESS__ : 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>
        {
            public void CreateDefault(out System.ValueTuple Output_Out)
            {
                // An empty ValueTuple carries no fields, so every default of it is the same value.
                var CreateDefault_Output = _CoreLibBasics_.Primitive.ValueTuple__0_Items.Advanced._Operations_.CreateDefault();
                Output_Out = CreateDefault_Output;
            }
            
            public void CreateDefault(out bool Output_Out)
            {
                bool CreateDefault_Output;
                // The bool default comes from the generic helper with bool as its type argument,
                // not from a literal.
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out CreateDefault_Output);
                Output_Out = CreateDefault_Output;
            }
            
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var CreateDefault_Output = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = CreateDefault_Output;
            }
        }
        
        /// <summary>
        /// Reports no children: the out value is a fresh default spread each time, and nothing
        /// about children is stored, so the element behaves as a leaf. As in every interface method
        /// below, the node context is made current before any work, so calls made inside run under
        /// this instance's context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetChildren(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_Out)
        {
            __GetContext__().MakeCurrent();
            Children_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            return this;
        }
        
        /// <summary>
        /// Returns the instance without keeping the dictionary. Components reach this element
        /// through the manager built in __Create__ and through SetExternalComponents.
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
        /// The graph version is reported as 0 on every call, and SetGraphVersion keeps no value, so
        /// the reported version never moves.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.GetGraphVersion(out long Graph_Version_Out)
        {
            __GetContext__().MakeCurrent();
            Graph_Version_Out = 0L;
            return this;
        }
        
        /// <summary>
        /// The given spread is not kept, which matches GetChildren reporting an empty spread every
        /// time.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetChildren(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Children_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I.SetGraphVersion(long Graph_Version_In)
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Forwards to SetContext_, which only stores the field. GetContext returns that same
        /// field, so a set followed by a get yields the same reference.
        /// </summary>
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
        
        /// <summary>
        /// Forwards to SetMe_, which also passes the value to the components manager. Writing the
        /// public Me field directly would leave the manager with its old value.
        /// </summary>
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
        
        /// <summary>
        /// The components version is read from the manager and is not kept on this class.
        /// </summary>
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
        /// Makes the context current, then runs the public Dispose. Calling the public Dispose
        /// directly skips the MakeCurrent step.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Static default for Element. The static constructor sets it to "Press", and __Create__
        /// copies it into Element near its end.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 255504u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "SPObRuB9mzoNH5d5Y6jKU1")]
        public static string __slot_SPObRuB9mzoNH5d5Y6jKU1;
        
        /// <summary>
        /// Static default size. The static constructor parses "0.25, 0.25" into it, and __Create__
        /// uses it as the size of the layout leaf's starting rectangle.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 255563u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "QdjvoG5DNYTPnXuLop9Xi9")]
        public static Vector2 __slot_QdjvoG5DNYTPnXuLop9Xi9;
        
        /// <summary>
        /// Parent element. Create leaves it at the IElementum default until SetParent_ replaces it.
        /// Dispose does not dispose it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253906u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "RoH9HOQgKwEM1iRUVg3jUG")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent;
        
        /// <summary>
        /// Element name. It is "Press" after Create and "" after CreateDefault. In __WITH__ it is
        /// the only field compared by value, because string == compares contents.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253957u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "NUEVjL9Bso6L2oq2sjwPoe")]
        public string Element;
        
        /// <summary>
        /// The value last given to SetMe_ (or the IElementum default). SetMe_ keeps it in step with
        /// the components manager; a direct write to this field does not.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253975u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "UXqor4LhKG9PGU0REEBF8e")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me;
        
        /// <summary>
        /// After Create it holds a Context_C built around a default Manager_C. After CreateDefault
        /// it is null, so code that reads it after CreateDefault must handle null.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253982u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "MvnhMaIE6XpNB5VKvXocr3")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context;
        
        /// <summary>
        /// Node context given to Create. In that path it is the mutable copy made by
        /// WithIsImmutable(false). GetNodeContext_ returns it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 255547u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "SyFRM2mDdkaLjNfgRtml1m", Name = "Node Context")]
        public VL.Core.NodeContext Node_Context;
        
        /// <summary>
        /// Spread of the seven components collected in __Create__, in this order:
        /// NumericValue_C&lt;bool&gt;, Hoverable_C, LayoutableLeaf_C, Styleable_C,
        /// DefaultPressDrawer_C, Attributable_Spectral_C, Behaviour_C. The manager is created from
        /// a spread derived from this one.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 547722446u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "Pt7Z7Mj9Vk6MyVlOOPTpWMJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM;
        
        /// <summary>
        /// Hoverable_C component, second in the component group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253490u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "MrjEfOggKIuHd4d1Ppgd0g", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable_MrxRwEipKRmLq7n1Hlwi2x;
        
        /// <summary>
        /// Layout leaf that starts with the rectangle joined from the default position, the static
        /// 0.25 by 0.25 size and the default anchor. SetPositionSize replaces its values.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253548u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "Bd2h4qsYvkiCPwnbdKVBbR", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU;
        
        /// <summary>
        /// Styleable_C component, created with an empty string-to-property dictionary.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253601u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "ReKVypc5o0RQo0Cd0U5ZzO", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Styleable_ReMNbad5q4PLz9Hp5N7XgZ;
        
        /// <summary>
        /// Attribute component. SetDisplayText writes the "DisplayText" attribute into it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253626u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "Nf7mtoTBR36NtFBM4jhj9H", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X;
        
        /// <summary>
        /// Cache keyed by a one-element tuple of the display text, so SetDisplayText writes the
        /// attribute only when the cache reports the key as changed. Its output type is the empty
        /// ValueTuple, so it stores no result data.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 253671u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "M7TeJYOru9HLcnL1dtdEEl", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<string>, System.ValueTuple> __cache_M7TeJYOru9HLcnL1dtdEEl;
        
        /// <summary>
        /// Holds the bool value. GetValue and GetOnInteraction read from it, and SetValue writes to
        /// it only under its write condition. It is first in the component group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 254052u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "S0CbkpesPgIBDAJ0NfuFtp", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool> NumericValue_S0JtffeeNoMOPRF3EjsJds;
        
        /// <summary>
        /// Behaviour_C built with a factory that creates PressIdleState objects. SetValue reads its
        /// IsIdle output, and SetEnableInteraction calls its EnableInteraction.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 254184u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "KYnBPRdpW9mAhlkKBtfgoC", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Behaviour_KYtNUUrkB0gLjcnUMwwhbI;
        
        /// <summary>
        /// DefaultPressDrawer_C component, fifth in the component group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 254246u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "ImedjUgPnKDLhoVpR0DCcg", IsManaged = true, IsAutoGenerated = true)]
        public DefaultPressDrawer_C DefaultPressDrawer_ImachZbImVILplNfK2DUbe;
        
        /// <summary>
        /// Receives the value passed to SetValue on every call. It is created with true as its
        /// starting value, and its IsChanged output is one operand of the write condition in
        /// SetValue.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 255505u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "GQ15IlhpXx6XnDbQ4x41Hl", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool> Changed_GQ63MeubIu7PfBwF0w68Cy;
        
        /// <summary>
        /// Receives the behaviour's IsIdle output on every SetValue call. Its boolean output is
        /// ANDed with IsChanged in the write condition.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 255516u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "Dhod9ZJHpn5UCaPiouwr5f", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Dhht8KQBbn3QQiSsvtuq7c;
        
        /// <summary>
        /// Components manager built from the component group. It answers component and version
        /// queries and receives Me and external components. Each of its calls returns a manager,
        /// and that manager is stored back into this field.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 255582u, DocumentId = "J8QvKAlKWQSMdwMtm9TU6p", PersistentId = "T9veLgiEeAhF1HhrgvEM6r", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
        
        /// <summary>
        /// Assigns every field from the arguments without checks, and passes the context and
        /// identity to the base. All arguments default to null, so a bare construction leaves every
        /// reference field null until __Create__ or __CreateDefault__ fills it.
        /// </summary>
        public Press_Spectral_C(
            NodeContext __context__, 
            UInt32 __identity__, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent = null, 
            string Element = null, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me = null, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = null, 
            VL.Core.NodeContext Node_Context = null, 
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM = null, 
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable_MrxRwEipKRmLq7n1Hlwi2x = null, 
            _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU = null, 
            _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Styleable_ReMNbad5q4PLz9Hp5N7XgZ = null, 
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X = null, 
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<string>, System.ValueTuple> __cache_M7TeJYOru9HLcnL1dtdEEl = null, 
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool> NumericValue_S0JtffeeNoMOPRF3EjsJds = null, 
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Behaviour_KYtNUUrkB0gLjcnUMwwhbI = null, 
            DefaultPressDrawer_C DefaultPressDrawer_ImachZbImVILplNfK2DUbe = null, 
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool> Changed_GQ63MeubIu7PfBwF0w68Cy = null, 
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Dhht8KQBbn3QQiSsvtuq7c = null, 
            _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = null) : base(__context__, __identity__)
        {
            this.Parent = Parent;
            this.Element = Element;
            this.Me = Me;
            this.Context = Context;
            this.Node_Context = Node_Context;
            this.__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM = __pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM;
            this.Hoverable_MrxRwEipKRmLq7n1Hlwi2x = Hoverable_MrxRwEipKRmLq7n1Hlwi2x;
            this.LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU = LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU;
            this.Styleable_ReMNbad5q4PLz9Hp5N7XgZ = Styleable_ReMNbad5q4PLz9Hp5N7XgZ;
            this.Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X = Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X;
            this.__cache_M7TeJYOru9HLcnL1dtdEEl = __cache_M7TeJYOru9HLcnL1dtdEEl;
            this.NumericValue_S0JtffeeNoMOPRF3EjsJds = NumericValue_S0JtffeeNoMOPRF3EjsJds;
            this.Behaviour_KYtNUUrkB0gLjcnUMwwhbI = Behaviour_KYtNUUrkB0gLjcnUMwwhbI;
            this.DefaultPressDrawer_ImachZbImVILplNfK2DUbe = DefaultPressDrawer_ImachZbImVILplNfK2DUbe;
            this.Changed_GQ63MeubIu7PfBwF0w68Cy = Changed_GQ63MeubIu7PfBwF0w68Cy;
            this.OnOpen_Dhht8KQBbn3QQiSsvtuq7c = OnOpen_Dhht8KQBbn3QQiSsvtuq7c;
            this.ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
        }
        
        /// <summary>
        /// Builds a new field set from a name-to-value map, looking up each key and falling back to
        /// the current field. The component keys join the type name to the PersistentId from the
        /// field's attribute rather than to the field's own suffix: for example, the key
        /// Hoverable_MrjKqHmgLQrWw6f4Stqt6s serves field Hoverable_MrxRwEipKRmLq7n1Hlwi2x. Renaming
        /// a field therefore does not change its key.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, Object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Parent", ref Parent), 
                CompilationHelper.GetValueOrExisting<string>(values, "Element", ref Element), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Me", ref Me), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>(values, "Context", ref Context), 
                CompilationHelper.GetValueOrExisting<VL.Core.NodeContext>(values, "Node_Context", ref Node_Context), 
                CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I>>(values, "__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM", ref __pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(values, "Hoverable_MrjEfOggKIuHd4d1Ppgd0g", ref Hoverable_MrxRwEipKRmLq7n1Hlwi2x), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C>(values, "LayoutableLeaf_Bd2h4qsYvkiCPwnbdKVBbR", ref LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Style_.Elementa.Component.Styleable_C>(values, "Styleable_ReKVypc5o0RQo0Cd0U5ZzO", ref Styleable_ReMNbad5q4PLz9Hp5N7XgZ), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C>(values, "Attributable__Spectral__Nf7mtoTBR36NtFBM4jhj9H", ref Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X), 
                CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<string>, System.ValueTuple>>(values, "__cache_M7TeJYOru9HLcnL1dtdEEl", ref __cache_M7TeJYOru9HLcnL1dtdEEl), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool>>(values, "NumericValue_S0CbkpesPgIBDAJ0NfuFtp", ref NumericValue_S0JtffeeNoMOPRF3EjsJds), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C>(values, "Behaviour_KYnBPRdpW9mAhlkKBtfgoC", ref Behaviour_KYtNUUrkB0gLjcnUMwwhbI), 
                CompilationHelper.GetValueOrExisting<DefaultPressDrawer_C>(values, "DefaultPressDrawer_ImedjUgPnKDLhoVpR0DCcg", ref DefaultPressDrawer_ImachZbImVILplNfK2DUbe), 
                CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool>>(values, "Changed_GQ15IlhpXx6XnDbQ4x41Hl", ref Changed_GQ63MeubIu7PfBwF0w68Cy), 
                CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_Dhod9ZJHpn5UCaPiouwr5f", ref OnOpen_Dhht8KQBbn3QQiSsvtuq7c), 
                CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C>(values, "ElementumComponentsManager_T9veLgiEeAhF1HhrgvEM6r", ref ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v)
            );
        }
        
        /// <summary>
        /// Applies a complete set of field values. Under an immutable context the object is treated
        /// as a value: if every argument matches the current field, the same instance is returned;
        /// otherwise a new instance is built and this one stays untouched. Under a mutable context
        /// the fields are overwritten in place and this instance is returned.
        /// </summary>
        internal Press_Spectral_C __WITH__(
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent, 
            string Element, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context, 
            VL.Core.NodeContext Node_Context, 
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM, 
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable_MrxRwEipKRmLq7n1Hlwi2x, 
            _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU, 
            _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C Styleable_ReMNbad5q4PLz9Hp5N7XgZ, 
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X, 
            VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<string>, System.ValueTuple> __cache_M7TeJYOru9HLcnL1dtdEEl, 
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool> NumericValue_S0JtffeeNoMOPRF3EjsJds, 
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C Behaviour_KYtNUUrkB0gLjcnUMwwhbI, 
            DefaultPressDrawer_C DefaultPressDrawer_ImachZbImVILplNfK2DUbe, 
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool> Changed_GQ63MeubIu7PfBwF0w68Cy, 
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Dhht8KQBbn3QQiSsvtuq7c, 
            _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v)
        {
            if(__GetContext__().IsImmutable)
            {
                // Every field is compared by reference except Element, whose string == compares
                // contents. So passing a different string object holding "Press" when Element is
                // "Press" still counts as unchanged, and this instance is returned.
                if ((object)Parent == (object)this.Parent && Element == this.Element && (object)Me == (object)this.Me && (object)Context == (object)this.Context && (object)Node_Context == (object)this.Node_Context && (object)__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM == (object)this.__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM && (object)Hoverable_MrxRwEipKRmLq7n1Hlwi2x == (object)this.Hoverable_MrxRwEipKRmLq7n1Hlwi2x && (object)LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU == (object)this.LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU && (object)Styleable_ReMNbad5q4PLz9Hp5N7XgZ == (object)this.Styleable_ReMNbad5q4PLz9Hp5N7XgZ && (object)Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X == (object)this.Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X && (object)__cache_M7TeJYOru9HLcnL1dtdEEl == (object)this.__cache_M7TeJYOru9HLcnL1dtdEEl && (object)NumericValue_S0JtffeeNoMOPRF3EjsJds == (object)this.NumericValue_S0JtffeeNoMOPRF3EjsJds && (object)Behaviour_KYtNUUrkB0gLjcnUMwwhbI == (object)this.Behaviour_KYtNUUrkB0gLjcnUMwwhbI && (object)DefaultPressDrawer_ImachZbImVILplNfK2DUbe == (object)this.DefaultPressDrawer_ImachZbImVILplNfK2DUbe && (object)Changed_GQ63MeubIu7PfBwF0w68Cy == (object)this.Changed_GQ63MeubIu7PfBwF0w68Cy && (object)OnOpen_Dhht8KQBbn3QQiSsvtuq7c == (object)this.OnOpen_Dhht8KQBbn3QQiSsvtuq7c && (object)ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v == (object)this.ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v)
                {
                    return this;
                }
                
                // The copy reuses the current context and identity, so it reports the same
                // identity as the original.
                return new Press_Spectral_C(__GetContext__(), __GetIdentity__(), Parent, Element, Me, Context, Node_Context, __pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM, Hoverable_MrxRwEipKRmLq7n1Hlwi2x, LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU, Styleable_ReMNbad5q4PLz9Hp5N7XgZ, Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X, __cache_M7TeJYOru9HLcnL1dtdEEl, NumericValue_S0JtffeeNoMOPRF3EjsJds, Behaviour_KYtNUUrkB0gLjcnUMwwhbI, DefaultPressDrawer_ImachZbImVILplNfK2DUbe, Changed_GQ63MeubIu7PfBwF0w68Cy, OnOpen_Dhht8KQBbn3QQiSsvtuq7c, ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v);
            }
            
            // Mutable path: the fields are overwritten in place, so every holder of this reference
            // sees the new values at once.
            this.Parent = Parent;
            this.Element = Element;
            this.Me = Me;
            this.Context = Context;
            this.Node_Context = Node_Context;
            this.__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM = __pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM;
            this.Hoverable_MrxRwEipKRmLq7n1Hlwi2x = Hoverable_MrxRwEipKRmLq7n1Hlwi2x;
            this.LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU = LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU;
            this.Styleable_ReMNbad5q4PLz9Hp5N7XgZ = Styleable_ReMNbad5q4PLz9Hp5N7XgZ;
            this.Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X = Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X;
            this.__cache_M7TeJYOru9HLcnL1dtdEEl = __cache_M7TeJYOru9HLcnL1dtdEEl;
            this.NumericValue_S0JtffeeNoMOPRF3EjsJds = NumericValue_S0JtffeeNoMOPRF3EjsJds;
            this.Behaviour_KYtNUUrkB0gLjcnUMwwhbI = Behaviour_KYtNUUrkB0gLjcnUMwwhbI;
            this.DefaultPressDrawer_ImachZbImVILplNfK2DUbe = DefaultPressDrawer_ImachZbImVILplNfK2DUbe;
            this.Changed_GQ63MeubIu7PfBwF0w68Cy = Changed_GQ63MeubIu7PfBwF0w68Cy;
            this.OnOpen_Dhht8KQBbn3QQiSsvtuq7c = OnOpen_Dhht8KQBbn3QQiSsvtuq7c;
            this.ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
            return this;
        }
        
        /// <summary>
        /// Only stores the context. Unlike SetMe_, nothing else is informed.
        /// </summary>
        public Press_Spectral_C SetContext_(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            this.Context = Context_In;
            return this;
        }
        
        /// <summary>
        /// Stores Me, then forwards it to the manager with the condition true. The enabled flag is
        /// the constant 1, so the manager call always runs, and the returned manager replaces the
        /// field.
        /// </summary>
        public Press_Spectral_C SetMe_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_In)
        {
            Me = Me_In;
            bool SetMe_7_Condition = true;
            int SetMe_7_Enabled = 1;
            var SetMe_7_Output = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
            if (SetMe_7_Enabled != 0)
                SetMe_7_Output = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v.SetMe(Me_In, SetMe_7_Condition);
            ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = SetMe_7_Output;
            return this;
        }
        
        public Press_Spectral_C SetParent_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_In)
        {
            this.Parent = Parent_In;
            return this;
        }
        
        /// <summary>
        /// Like the other plain getters below, it hands the field value out through the out
        /// parameter and returns this, so the call can be chained.
        /// </summary>
        public Press_Spectral_C GetParent_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Parent_Out)
        {
            var ToolStripDropDownItem_Parent = Parent;
            Parent_Out = ToolStripDropDownItem_Parent;
            return this;
        }
        
        public Press_Spectral_C GetElement_(out string Element_Out)
        {
            var ToolStripDropDownItem_Element = Element;
            Element_Out = ToolStripDropDownItem_Element;
            return this;
        }
        
        public Press_Spectral_C SetElement_(string Element_In)
        {
            Element = Element_In;
            return this;
        }
        
        public Press_Spectral_C GetContext_(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out)
        {
            var ToolStripDropDownItem_Context = Context;
            Context_Out = ToolStripDropDownItem_Context;
            return this;
        }
        
        public Press_Spectral_C GetMe_(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Me_Out)
        {
            var ToolStripDropDownItem_Me = Me;
            Me_Out = ToolStripDropDownItem_Me;
            return this;
        }
        
        /// <summary>
        /// Entry point that builds a working element. It forces the context to mutable, so __WITH__
        /// takes the in-place path and the cache receives false for immutability. It then draws a
        /// new identity and lets __Create__ wire the components.
        /// </summary>
        [CreateNewAttribute()]
        public static Press_Spectral_C Create(VL.Core.NodeContext Node_Context_In)
        {
            Node_Context_In = Node_Context_In.WithIsImmutable(false);
            var __StrideEditorFriendlyCtor__ = new Press_Spectral_C(Node_Context_In, NewIdentity());
            return __StrideEditorFriendlyCtor__.__Create__(Node_Context_In);
        }
        
        public Press_Spectral_C __Create__(VL.Core.NodeContext Node_Context_In)
        {
            // Throws InsufficientExecutionStackException if the stack is near its limit, before
            // any of the nested component creation below runs.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Initialize fields
            this.Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            // Every field first gets its type's default, as in __CreateDefault__, except Context,
            // which is set to null. Most of these defaults are replaced further down by freshly
            // created components.
            this.Element = "";
            this.Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Context = null;
            this.Node_Context = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
            this.__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            this.Hoverable_MrxRwEipKRmLq7n1Hlwi2x = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            this.LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU = _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C.CreateDefault();
            this.Styleable_ReMNbad5q4PLz9Hp5N7XgZ = _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C.CreateDefault();
            this.Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X = _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C.CreateDefault();
            this.__cache_M7TeJYOru9HLcnL1dtdEEl = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<string>, System.ValueTuple, Press_Spectral_C.__WITNESS__>();
            this.NumericValue_S0JtffeeNoMOPRF3EjsJds = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool>.CreateDefault<Press_Spectral_C.__WITNESS__>();
            this.Behaviour_KYtNUUrkB0gLjcnUMwwhbI = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.CreateDefault();
            this.DefaultPressDrawer_ImachZbImVILplNfK2DUbe = DefaultPressDrawer_C.CreateDefault();
            this.Changed_GQ63MeubIu7PfBwF0w68Cy = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool>.CreateDefault<Press_Spectral_C.__WITNESS__>();
            this.OnOpen_Dhht8KQBbn3QQiSsvtuq7c = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();
            
            // The static slots are read once into locals: slot 1 supplies the element name and
            // slot 0 the initial size.
            var __glslSlot1__ = Press_Spectral_C.__slot_SPObRuB9mzoNH5d5Y6jKU1;
            var __glslSlot0__ = Press_Spectral_C.__slot_QdjvoG5DNYTPnXuLop9Xi9;
            // The field now holds the given context, replacing the default set a few steps
            // earlier.
            Node_Context = Node_Context_In;
            // The components below each follow one pattern. Each is created under a sub-context
            // made from this document id and the PersistentId and TracingId on its field. It is
            // stored in that field, and an IComponent_I view of it is kept for the group built at
            // the end.
            var CreateCache_349_Output = default(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool>);
            
            // Create Cache, 349
            CreateCache_349_Output = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool>.Create<Press_Spectral_C.__WITNESS__>(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "S0CbkpesPgIBDAJ0NfuFtp", 254052u, typeof(Press_Spectral_C.__WITNESS__)));
            var CreateCache_349_Value_Out = CreateCache_349_Output;
            this.NumericValue_S0JtffeeNoMOPRF3EjsJds = CreateCache_349_Value_Out;
            // The as cast yields null for an object that does not implement IComponent_I; such a
            // null would then be added to the group.
            var AddToGroup_552_Output = CreateCache_349_Output as _VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            var CreateCache_494_Output = default(_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C);
            
            // Create Cache, 494
            CreateCache_494_Output = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "MrjEfOggKIuHd4d1Ppgd0g", 253490u, typeof(Press_Spectral_C.__WITNESS__)));
            var CreateCache_494_Value_Out = CreateCache_494_Output;
            this.Hoverable_MrxRwEipKRmLq7n1Hlwi2x = CreateCache_494_Value_Out;
            var AddToGroup_497_Output = CreateCache_494_Output as _VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            // The starting layout rectangle joins three inputs: the default Vector2 as position,
            // the static slot as size (0.25, 0.25) and the default RectangleAnchor. The
            // LayoutableLeaf_C below is created with the resulting RectangleF.
            var RectangleJoin_45_Output = default(Stride.Core.Mathematics.RectangleF);
            
            // Rectangle Join, 45
            var RectangleJoin_45_P_In = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            var RectangleJoin_45_S_In = __glslSlot0__;
            var RectangleJoin_45_A_In = _CoreLibBasics_._2D.RectangleAnchor._Operations_.CreateDefault();
            VL.Lib.Mathematics.RectangleNodes.Join(ref RectangleJoin_45_P_In, ref RectangleJoin_45_S_In, RectangleJoin_45_A_In, out RectangleJoin_45_Output);
            var RectangleJoin_45_R_Out = RectangleJoin_45_Output;
            
            var CreateCache_63_Output = default(_VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C);
            
            // Create Cache, 63
            CreateCache_63_Output = _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "Bd2h4qsYvkiCPwnbdKVBbR", 253548u, typeof(Press_Spectral_C.__WITNESS__)), 
                RectangleJoin_45_R_Out);
            var CreateCache_63_Value_Out = CreateCache_63_Output;
            this.LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU = CreateCache_63_Value_Out;
            var AddToGroup_68_Output = CreateCache_63_Output as _VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            // The style component starts from an empty string-to-Property_M_R dictionary.
            var CreateCache_683_Output = default(_VL_Elementa_Component_Style_.Elementa.Component.Styleable_C);
            
            // Create Cache, 683
            CreateCache_683_Output = _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "ReKVypc5o0RQo0Cd0U5ZzO", 253601u, typeof(Press_Spectral_C.__WITNESS__)), 
                _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>());
            var CreateCache_683_Value_Out = CreateCache_683_Output;
            this.Styleable_ReMNbad5q4PLz9Hp5N7XgZ = CreateCache_683_Value_Out;
            var AddToGroup_135_Output = CreateCache_683_Output as _VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            // The drawer is created with only its sub-context and joins the group fifth.
            var CreateCache_451_Output = default(DefaultPressDrawer_C);
            
            // Create Cache, 451
            CreateCache_451_Output = DefaultPressDrawer_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "ImedjUgPnKDLhoVpR0DCcg", 254246u, typeof(Press_Spectral_C.__WITNESS__)));
            var CreateCache_451_Value_Out = CreateCache_451_Output;
            this.DefaultPressDrawer_ImachZbImVILplNfK2DUbe = CreateCache_451_Value_Out;
            var AddToGroup_583_Output = CreateCache_451_Output as _VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            // The attribute component joins the group sixth; SetDisplayText later writes into it.
            var CreateCache_62_Output = default(_VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C);
            
            // Create Cache, 62
            CreateCache_62_Output = _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "Nf7mtoTBR36NtFBM4jhj9H", 253626u, typeof(Press_Spectral_C.__WITNESS__)));
            var CreateCache_62_Value_Out = CreateCache_62_Output;
            this.Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X = CreateCache_62_Value_Out;
            var AddToGroup_136_Output = CreateCache_62_Output as _VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            // This local is captured by the lambda below and overwritten on each invocation. The
            // Behaviour_C receives the lambda, not a state object.
            var PressIdleState_25_Output = default(_VL_Elementa_Widget_Press_.Elementa.Widget.Press_Spectral.Advanced.PressIdleState_C);
            // Factory passed to Behaviour_C. Each call takes a state reference and an element and
            // builds a new PressIdleState from them under a fixed sub-context, so repeated calls
            // yield separate state objects.
            var Func_817_Output = default(System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, _VL_Elementa_Widget_Press_.Elementa.Widget.Press_Spectral.Advanced.PressIdleState_C>);
            
            // Func, 817
            Func_817_Output = new System.Func<
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, 
            _VL_Elementa_Widget_Press_.Elementa.Widget.Press_Spectral.Advanced.PressIdleState_C>
            (
                (Arg_1_In_25, Arg_2_In_26) =>
                {
                    // The lambda can run after __Create__ has returned, so it makes
                    // Node_Context_In current only for the using block in which the state is
                    // built.
                    using(var __Subscope0__ = Node_Context_In.MakeCurrent()) 
                    {
                        // Press Idle State, 25
                        PressIdleState_25_Output = _VL_Elementa_Widget_Press_.Elementa.Widget.Press_Spectral.Advanced.PressIdleState_C.Create(
                            Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "IdBsOWip0MdKA77E9pzVPK", 255487u, typeof(Press_Spectral_C.__WITNESS__)), 
                            Arg_1_In_25, 
                            Arg_2_In_26);
                     var PressIdleState_25_PressState_Out = PressIdleState_25_Output;
                    return PressIdleState_25_PressState_Out;
                    }
                }
            );
            var Func_817_NonGeneric_Out = Func_817_Output;
            
            // Behaviour_C is built from the idle-state factory plus a default for its second
            // delegate, which maps a state reference and an element to an IState_I. The witness
            // type supplies that default.
            var CreateCache_458_Output = default(_VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C);
            
            // Create Cache, 458
            CreateCache_458_Output = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "KYnBPRdpW9mAhlkKBtfgoC", 254184u, typeof(Press_Spectral_C.__WITNESS__)), 
                Func_817_NonGeneric_Out, 
                _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, Press_Spectral_C.__WITNESS__>());
            var CreateCache_458_Value_Out = CreateCache_458_Output;
            this.Behaviour_KYtNUUrkB0gLjcnUMwwhbI = CreateCache_458_Value_Out;
            var AddToGroup_584_Output = CreateCache_458_Output as _VL_Elementa_Core_.Elementa.Component.IComponent_I;
            
            // Input group, 813
            var InputGroup_813_Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM, 7);
            InputGroup_813_Builder.Add(AddToGroup_552_Output);
            InputGroup_813_Builder.Add(AddToGroup_497_Output);
            InputGroup_813_Builder.Add(AddToGroup_68_Output);
            InputGroup_813_Builder.Add(AddToGroup_135_Output);
            InputGroup_813_Builder.Add(AddToGroup_583_Output);
            InputGroup_813_Builder.Add(AddToGroup_136_Output);
            InputGroup_813_Builder.Add(AddToGroup_584_Output);
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> InputGroup_813_Output = InputGroup_813_Builder.Commit();
            this.__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM = InputGroup_813_Output;
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> __Pin_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM_2460662221u_Value_In;
            // The committed spread goes through Cons, and the result is what the manager is
            // created with. The manager therefore needs every component above, and it is created
            // after them.
            _VL_Collections_.Collections.Spread._Operations_.Cons<_VL_Elementa_Core_.Elementa.Component.IComponent_I>(InputGroup_813_Output, out __Pin_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM_2460662221u_Value_In);
            
            // Created only once the group spread exists, since its Create call takes that spread.
            var CreateCache_579_Output = default(_VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C);
            
            // Create Cache, 579
            CreateCache_579_Output = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "T9veLgiEeAhF1HhrgvEM6r", 255582u, typeof(Press_Spectral_C.__WITNESS__)), 
                __Pin_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM_2460662221u_Value_In);
            var CreateCache_579_Value_Out = CreateCache_579_Output;
            this.ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = CreateCache_579_Value_Out;
            // Parent and Me are set to the IElementum default again here. After Create both stay
            // defaults until SetParent_ or SetMe_ runs.
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I ValueDefault_296_Output = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Parent = ValueDefault_296_Output;
            // A new Context_C is created around a default Manager_C under its own sub-context.
            // After Create the Context field is therefore non-null, unlike after CreateDefault.
            var CreateCache_617_Output = default(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C);
            
            // Create Cache, 617
            CreateCache_617_Output = _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "Mf0CVr3i3c9M2UCNMB7HfA", 253984u, typeof(Press_Spectral_C.__WITNESS__)), 
                _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C.CreateDefault());
            var CreateCache_617_Value_Out = CreateCache_617_Output;
            this.Context = CreateCache_617_Value_Out;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I ValueDefault_347_Output = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Me = ValueDefault_347_Output;
            // Element takes the static slot value, "Press".
            var __Pin_Element_2400313625u_Value_Default = __glslSlot1__;
            this.Element = __Pin_Element_2400313625u_Value_Default;
            // Changed_GQ63MeubIu7PfBwF0w68Cy is created with true as its starting value, before
            // any SetValue call updates it.
            bool Value_349_Output;
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool> CreateNode_349_Output;
            
            // Create Node, 349
            var CreateNode_349_Context = Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "GQ15IlhpXx6XnDbQ4x41Hl", 255505u, typeof(Press_Spectral_C.__WITNESS__));
            Value_349_Output = true;
            CreateNode_349_Output = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool>.Create<Press_Spectral_C.__WITNESS__>(
                CreateNode_349_Context, 
                Value_349_Output);
            var CreateNode_349_Value_Out = CreateNode_349_Output;
            this.Changed_GQ63MeubIu7PfBwF0w68Cy = CreateNode_349_Value_Out;
            // OnOpen_Dhht8KQBbn3QQiSsvtuq7c is created last, with only its sub-context. It first
            // receives input on the first SetValue call.
            var CreateNode_1534_Output = default(_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz);
            
            // Create Node, 1534
            CreateNode_1534_Output = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(
                Node_Context_In.CreateSubContext("J8QvKAlKWQSMdwMtm9TU6p", "Dhod9ZJHpn5UCaPiouwr5f", 255516u, typeof(Press_Spectral_C.__WITNESS__)));
            var CreateNode_1534_Value_Out = CreateNode_1534_Output;
            this.OnOpen_Dhht8KQBbn3QQiSsvtuq7c = CreateNode_1534_Value_Out;
            
            return this;
        }
        
        /// <summary>
        /// Reads the version from the manager and stores the returned manager back, as with every
        /// manager call in this class.
        /// </summary>
        public Press_Spectral_C GetComponentsVersion_(out long Components_Version_Out)
        {
            var Element_587_Output = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
            var GetComponentsVersion_594_Output = default(long);
            ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = Element_587_Output.GetComponentsVersion(out GetComponentsVersion_594_Output);
            var GetComponentsVersion_594_Version_Out = GetComponentsVersion_594_Output;
            Components_Version_Out = GetComponentsVersion_594_Version_Out;
            return this;
        }
        
        /// <summary>
        /// Reads the current bool from the NumericValue_C&lt;bool&gt; and stores back the holder
        /// instance the call returns.
        /// </summary>
        public Press_Spectral_C GetValue(out bool Value_Out)
        {
            var Element_350_Output = NumericValue_S0JtffeeNoMOPRF3EjsJds;
            var SplitNumericValue_C_R_352_Output = default(bool);
            NumericValue_S0JtffeeNoMOPRF3EjsJds = Element_350_Output.GetValueT_(out SplitNumericValue_C_R_352_Output);
            var SplitNumericValue_C_R_352_Current_Out = SplitNumericValue_C_R_352_Output;
            Value_Out = SplitNumericValue_C_R_352_Current_Out;
            return this;
        }
        
        /// <summary>
        /// Hands out the Subject&lt;bool&gt; held by the NumericValue_C&lt;bool&gt; through the out
        /// parameter, and stores the returned holder back.
        /// </summary>
        public Press_Spectral_C GetOnInteraction(out System.Reactive.Subjects.Subject<bool> Value_Observable_Out)
        {
            var Element_350_Output = NumericValue_S0JtffeeNoMOPRF3EjsJds;
            var SplitNumericValue_C_R_367_Output = default(System.Reactive.Subjects.Subject<bool>);
            NumericValue_S0JtffeeNoMOPRF3EjsJds = Element_350_Output.GetValueTObservable_(out SplitNumericValue_C_R_367_Output);
            var SplitNumericValue_C_R_367_Observable_Out = SplitNumericValue_C_R_367_Output;
            Value_Observable_Out = SplitNumericValue_C_R_367_Observable_Out;
            return this;
        }
        
        /// <summary>
        /// Reads the component dictionary from the manager. The interface GetComponents forwards
        /// here after making the context current.
        /// </summary>
        public Press_Spectral_C GetComponents_(out System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out)
        {
            var Element_587_Output = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
            var GetComponents_588_Output = default(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I>);
            ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = Element_587_Output.GetComponents(out GetComponents_588_Output);
            var GetComponents_588_Components_Out = GetComponents_588_Output;
            Components_Out = GetComponents_588_Components_Out;
            return this;
        }
        
        public Press_Spectral_C GetNodeContext_(out VL.Core.NodeContext Node_Context_Out)
        {
            var ToolStripDropDownItem_NodeContext = Node_Context;
            Node_Context_Out = ToolStripDropDownItem_NodeContext;
            return this;
        }
        
        /// <summary>
        /// Writes Value_In into the NumericValue_C&lt;bool&gt; only when the write condition holds:
        /// (IsChanged from Changed_GQ63MeubIu7PfBwF0w68Cy AND the output of
        /// OnOpen_Dhht8KQBbn3QQiSsvtuq7c fed with IsIdle) OR Set_Value_In. Both Update calls run on
        /// every call, before the condition is evaluated, so their stored state follows every input
        /// even when nothing is written.
        /// </summary>
        public Press_Spectral_C SetValue(
            bool Value_In, 
            bool Set_Value_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("False", false)]
            bool Push_Input_Value_To_Observable_In)
        {
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool> Update_348_Output;
            bool Update_348_IsChanged_Out;
            var Update_348_Value_Out = default(bool);
            // Changed_GQ63MeubIu7PfBwF0w68Cy is updated with Value_In, and the instance the update
            // returns is stored back.
            var Element_346_Output = Changed_GQ63MeubIu7PfBwF0w68Cy;
            
            // Update, 348
            Update_348_Output = Element_346_Output.Update(
                Value_In, 
                out Update_348_IsChanged_Out, 
                out Update_348_Value_Out);
            Element_346_Output = Update_348_Output;
            Changed_GQ63MeubIu7PfBwF0w68Cy = Element_346_Output;
            var GetValue_1537_Output = default(bool);
            // The behaviour's IsIdle output is read on every call and passed to
            // OnOpen_Dhht8KQBbn3QQiSsvtuq7c.
            Behaviour_KYtNUUrkB0gLjcnUMwwhbI.IsIdle(out GetValue_1537_Output);
            var GetValue_1537_Is_Idle_Out = GetValue_1537_Output;
            var Element_1536_Output = OnOpen_Dhht8KQBbn3QQiSsvtuq7c;
            var Update_1535_Output = default(bool);
            
            // Update, 1535
            Element_1536_Output = Element_1536_Output.Update(GetValue_1537_Is_Idle_Out, out Update_1535_Output);
            OnOpen_Dhht8KQBbn3QQiSsvtuq7c = Element_1536_Output;
            // & binds tighter than |, and neither short-circuits on bool, so the condition is
            // (IsChanged & onOpen) | Set_Value_In. For example: IsChanged true, onOpen false and
            // Set false gives false, so no write. The same inputs with Set true give true, so a
            // write happens. IsChanged true with onOpen true gives a write whatever Set is.
            var Or_354_Output = false;
            
            // Or, 354
            Or_354_Output = Update_348_IsChanged_Out & Update_1535_Output | Set_Value_In;
            var LogicIfRef_347_Output = NumericValue_S0JtffeeNoMOPRF3EjsJds;
            // When the condition is false, the holder is left unchanged and Value_In has no effect
            // on it for this call.
            if(Or_354_Output)
                LogicIfRef_347_Output = LogicIfRef_347_Output.SetValueT_(Value_In, Push_Input_Value_To_Observable_In);
            var LogicIfRef_347_Output_Out = LogicIfRef_347_Output;
            NumericValue_S0JtffeeNoMOPRF3EjsJds = LogicIfRef_347_Output_Out;
            return this;
        }
        
        /// <summary>
        /// Forwards position, size and anchor to the layout leaf. The enabled flag is the constant
        /// 1, so the call always runs and the returned leaf replaces the field. The size pin's
        /// serialized default is 0.3 by 0.3, while the starting rectangle built in __Create__ uses
        /// the static 0.25 by 0.25.
        /// </summary>
        public Press_Spectral_C SetPositionSize(
            Stride.Core.Mathematics.Vector2 Position_In, 
            [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0.3, 0.3", false)]
            Stride.Core.Mathematics.Vector2 Size_In, 
            VL.Lib.Mathematics.RectangleAnchor Anchor_In)
        {
            int SetPositionSize_62_Enabled = 1;
            var SetPositionSize_62_Output = LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU;
            
            // Set Position Size, 62
            if (SetPositionSize_62_Enabled != 0)
                SetPositionSize_62_Output = LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU.SetPositionSize(Position_In, Size_In, Anchor_In);
            LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU = SetPositionSize_62_Output;
            return this;
        }
        
        /// <summary>
        /// Writes Display_Text_In to the "DisplayText" attribute only when InputsChanged reports
        /// the one-element key as changed. Force is 0 and CleanOutputs is false, so a write is
        /// never forced and DisposeOutputs never runs. For example, if the same text is passed
        /// again and InputsChanged reports no change, the attribute is not written again.
        /// </summary>
        public Press_Spectral_C SetDisplayText(string Display_Text_In)
        {
            var Element_1_Output = Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X;
            int AttributeSetter_3_Force = 0;
            bool AttributeSetter_3_CleanOutputs = false;
            var ChangedStore_3_Inputs_In = __cache_M7TeJYOru9HLcnL1dtdEEl;
            System.ValueTuple<string> ChangedStore_3_Key = System.ValueTuple.Create<string>(Display_Text_In);
            System.ValueTuple ChangedStore_3_Outputs_Out = ChangedStore_3_Inputs_In.Outputs;
            if (AttributeSetter_3_Force != 0 ? true : ChangedStore_3_Inputs_In.InputsChanged(ChangedStore_3_Key))
            {
                // Changed Store, 3
                if (AttributeSetter_3_CleanOutputs)
                    ChangedStore_3_Inputs_In.DisposeOutputs();
                // On the write path, a new state object is made when the cache holds none, so the
                // Update below always receives a non-null state.
                object ChangedStore_3_State_In = ChangedStore_3_Inputs_In.State;
                if (ChangedStore_3_State_In == null) ChangedStore_3_State_In = new object();
                
                // Set, 0
                var Element_ID = "DisplayText";
                Element_1_Output.SetAttribute(Element_ID, Display_Text_In);
                ChangedStore_3_Outputs_Out = System.ValueTuple.Create();
                // The cache returned by Update replaces the local, carrying the new key and the
                // empty outputs.
                ChangedStore_3_Inputs_In = ChangedStore_3_Inputs_In.Update(ChangedStore_3_Key, __GetContext__().IsImmutable, AttributeSetter_3_CleanOutputs, ChangedStore_3_State_In, ChangedStore_3_Outputs_Out);
            }
            else
                ChangedStore_3_Inputs_In.Update(ChangedStore_3_Key, __GetContext__().IsImmutable, AttributeSetter_3_CleanOutputs);
            // The cache from this call is stored back into the field, so the next call compares
            // against it.
            __cache_M7TeJYOru9HLcnL1dtdEEl = ChangedStore_3_Inputs_In;
            return this;
        }
        
        /// <summary>
        /// __Is_334__ is always true, so EnableInteraction always runs and its returned behaviour
        /// replaces the field; the else branch cannot be taken.
        /// </summary>
        public Press_Spectral_C SetEnableInteraction([VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)]
        bool Enable_Interaction_In)
        {
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C SetInteraction_334_Output;
            {
                // Set Interaction, 334
                var __Is_334__ = true;
                if(__Is_334__)
                    SetInteraction_334_Output = Behaviour_KYtNUUrkB0gLjcnUMwwhbI.EnableInteraction(Enable_Interaction_In);
                else
                    SetInteraction_334_Output = Behaviour_KYtNUUrkB0gLjcnUMwwhbI;
            }
            Behaviour_KYtNUUrkB0gLjcnUMwwhbI = SetInteraction_334_Output;
            return this;
        }
        
        /// <summary>
        /// Forwards extra components to the manager and stores back the manager it returns.
        /// </summary>
        public Press_Spectral_C SetExternalComponents(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In)
        {
            var Element_589_Output = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
            var SetExternalComponents_592_Output = default(bool);
            ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = Element_589_Output.SetExternalComponents(Components_In, out SetExternalComponents_592_Output);
            return this;
        }
        
        public Press_Spectral_C GetComponentsManager_(out _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C Components_Manager_Out)
        {
            var ToolStripDropDownItem_Components_Manager = ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v;
            Components_Manager_Out = ToolStripDropDownItem_Components_Manager;
            return this;
        }
        
        /// <summary>
        /// Uses the ambient NodeContext.Current, forced mutable, and a new identity, then only
        /// fills defaults. Unlike Create, it builds no sub-contexts and no component group, leaves
        /// Context null, and sets Element to "".
        /// </summary>
        [CreateDefaultAttribute()]
        public static Press_Spectral_C CreateDefault()
        {
            var __StrideEditorFriendlyCtor__ = new Press_Spectral_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return __StrideEditorFriendlyCtor__.__CreateDefault__();
        }
        
        /// <summary>
        /// Field defaults match the opening of __Create__, but nothing is created or linked, and
        /// Node_Context keeps its default instead of a given context.
        /// </summary>
        public Press_Spectral_C __CreateDefault__()
        {
            // Initialize fields
            this.Parent = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Element = "";
            this.Me = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Context = null;
            this.Node_Context = _System_Reflection_.System.Reflection.NodeContext.Advanced._Operations_.CreateDefault_H();
            this.__pin_group_Input_Pt7Z7Mj9Vk6MyVlOOPTpWM = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            this.Hoverable_MrxRwEipKRmLq7n1Hlwi2x = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            this.LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU = _VL_Elementa_Component_Layout_.Elementa.Component.LayoutableLeaf_C.CreateDefault();
            this.Styleable_ReMNbad5q4PLz9Hp5N7XgZ = _VL_Elementa_Component_Style_.Elementa.Component.Styleable_C.CreateDefault();
            this.Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X = _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C.CreateDefault();
            this.__cache_M7TeJYOru9HLcnL1dtdEEl = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<string>, System.ValueTuple, Press_Spectral_C.__WITNESS__>();
            this.NumericValue_S0JtffeeNoMOPRF3EjsJds = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<bool>.CreateDefault<Press_Spectral_C.__WITNESS__>();
            this.Behaviour_KYtNUUrkB0gLjcnUMwwhbI = _VL_Elementa_Component_Behaviour_.Elementa.Component.Behaviour_C.CreateDefault();
            this.DefaultPressDrawer_ImachZbImVILplNfK2DUbe = DefaultPressDrawer_C.CreateDefault();
            this.Changed_GQ63MeubIu7PfBwF0w68Cy = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<bool>.CreateDefault<Press_Spectral_C.__WITNESS__>();
            this.OnOpen_Dhht8KQBbn3QQiSsvtuq7c = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v = _VL_Elementa_Core_.Elementa.Component.ElementumComponentsManager_C.CreateDefault();
            
            return this;
        }
        
        /// <summary>
        /// Disposes, through SafeDispose and in field order, the eleven fields whose attribute sets
        /// IsManaged. Parent, Me, Context, Node_Context and the pin group spread are not disposed
        /// here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Hoverable_MrxRwEipKRmLq7n1Hlwi2x);
            VL.Core.CompilationHelper.SafeDispose(LayoutableLeaf_Bd6b9zsTxtdLEhjyfVWVpU);
            VL.Core.CompilationHelper.SafeDispose(Styleable_ReMNbad5q4PLz9Hp5N7XgZ);
            VL.Core.CompilationHelper.SafeDispose(Attributable__Spectral__Nf0gxzLKB93OjIDB2vow3X);
            VL.Core.CompilationHelper.SafeDispose(__cache_M7TeJYOru9HLcnL1dtdEEl);
            VL.Core.CompilationHelper.SafeDispose(NumericValue_S0JtffeeNoMOPRF3EjsJds);
            VL.Core.CompilationHelper.SafeDispose(Behaviour_KYtNUUrkB0gLjcnUMwwhbI);
            VL.Core.CompilationHelper.SafeDispose(DefaultPressDrawer_ImachZbImVILplNfK2DUbe);
            VL.Core.CompilationHelper.SafeDispose(Changed_GQ63MeubIu7PfBwF0w68Cy);
            VL.Core.CompilationHelper.SafeDispose(OnOpen_Dhht8KQBbn3QQiSsvtuq7c);
            VL.Core.CompilationHelper.SafeDispose(ElementumComponentsManager_T9tzXkxMfBjN6QusiiYT2v);
        }
        
        /// <summary>
        /// Runs once, before the type is first used, and fills the two slots read by __Create__:
        /// the element name "Press" and the size parsed from "0.25, 0.25" into a Vector2 of 0.25
        /// and 0.25.
        /// </summary>
        static Press_Spectral_C()
        {
            Press_Spectral_C.__slot_SPObRuB9mzoNH5d5Y6jKU1 = "Press";
            Press_Spectral_C.__slot_QdjvoG5DNYTPnXuLop9Xi9 = CompilationHelper.DeserializeString<Vector2>("0.25, 0.25");
        }
    }
}
#pragma warning restore
