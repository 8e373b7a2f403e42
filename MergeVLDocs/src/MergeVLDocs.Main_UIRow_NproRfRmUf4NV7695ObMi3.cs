/*
 * Builds a labelled row element: creation sets up a text label showing Label_In, an ID component
 * whose ID is the string slot plus Label_In, and an empty StackX_Spectral stack. Each Update sizes
 * and updates the label, puts its widget in front of the incoming elements, and feeds that
 * combined spread into the stack with a fixed margin and the ID component attached. Update then
 * returns the stack's element through Output_Out. Six fields carry state from one call to the
 * next: three spreads handed back to the collection builders, and the three managed parts. Every
 * state change goes through __WITH__, which either copies the instance or mutates it depending on
 * whether the node context is immutable.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Layout_Stack_.Elementa.Layout;
using _VL_Elementa_Widget_Label_.Elementa.Widget;

#pragma warning disable 109

namespace _MergeVLDocs_.Main
{
    #region PrimaryNode
    [Serializable]
    [ElementAttribute(TracingId = 50630u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "NproRfRmUf4NV7695ObMi3")]
    public partial class UIRow_NproRfRmUf4NV7695ObMi3 : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Its type is passed to every CreateSubContext call in __Create__ as the owner type of
        /// each child context.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Runs once per type, before any Create call reads the slot.
        /// </summary>
        static UIRow_NproRfRmUf4NV7695ObMi3()
        {
            // __Create__ joins this prefix with Label_In to form the ID, so the default label
            // "Settings" gives the ID "UIRow_Settings".
            __slot_EdVGKyzBOGtLsya5IOUjCg = "UIRow_";
        }

        /// <summary>
        /// Any part left out keeps its default value, so an instance from this constructor alone is
        /// incomplete until __Create__ or __CreateDefault__ passes real values through __WITH__.
        /// </summary>
        public UIRow_NproRfRmUf4NV7695ObMi3(
            NodeContext __context__, uint __identity__,
            Spread<TextLabel_Spectral_C> __pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj = default (Spread<TextLabel_Spectral_C>),
            Spread<IEnumerable<IElementum_I>> __pin_group_Input_SGFZOPc1j70LV4dDkwFqXO = default (Spread<IEnumerable<IElementum_I>>),
            Spread<IComponent_I> __pin_group_Input_HnflRkyFnB2N91crl8qUqE = default (Spread<IComponent_I>),
            StackX_Spectral_H95M0bqBFtdNs4nDed54G9 StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z = default (StackX_Spectral_H95M0bqBFtdNs4nDed54G9),
            TextLabel_VtxbXcll7OMOUBDdZ0XF57 TextLabel_Toe4k7fRiPOPZLbQsaHUQs = default (TextLabel_VtxbXcll7OMOUBDdZ0XF57),
            _VL_Elementa_Component_Common_.Elementa.Component.ID_C ID_PrudWhaNtasMZabo1h9kWE = default (_VL_Elementa_Component_Common_.Elementa.Component.ID_C)) : base (__context__, __identity__)
        {
            this.__pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj = __pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj;
            this.__pin_group_Input_SGFZOPc1j70LV4dDkwFqXO = __pin_group_Input_SGFZOPc1j70LV4dDkwFqXO;
            this.__pin_group_Input_HnflRkyFnB2N91crl8qUqE = __pin_group_Input_HnflRkyFnB2N91crl8qUqE;
            this.StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z = StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z;
            this.TextLabel_Toe4k7fRiPOPZLbQsaHUQs = TextLabel_Toe4k7fRiPOPZLbQsaHUQs;
            this.ID_PrudWhaNtasMZabo1h9kWE = ID_PrudWhaNtasMZabo1h9kWE;
        }

        /// <summary>
        /// Each dictionary key must match a field name exactly; a missing key keeps the current
        /// field value. The result goes through __WITH__, so the same copy-or-mutate rule applies.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj", ref this.__pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_SGFZOPc1j70LV4dDkwFqXO", ref this.__pin_group_Input_SGFZOPc1j70LV4dDkwFqXO),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_HnflRkyFnB2N91crl8qUqE", ref this.__pin_group_Input_HnflRkyFnB2N91crl8qUqE),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z", ref this.StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "TextLabel_Toe4k7fRiPOPZLbQsaHUQs", ref this.TextLabel_Toe4k7fRiPOPZLbQsaHUQs),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "ID_PrudWhaNtasMZabo1h9kWE", ref this.ID_PrudWhaNtasMZabo1h9kWE)
            );
        }

        /// <summary>
        /// Takes all six fields together, so every caller must pass each one, including the values
        /// it leaves unchanged.
        /// </summary>
        internal UIRow_NproRfRmUf4NV7695ObMi3 __WITH__(
            Spread<TextLabel_Spectral_C> __pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj,
            Spread<IEnumerable<IElementum_I>> __pin_group_Input_SGFZOPc1j70LV4dDkwFqXO,
            Spread<IComponent_I> __pin_group_Input_HnflRkyFnB2N91crl8qUqE,
            StackX_Spectral_H95M0bqBFtdNs4nDed54G9 StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z,
            TextLabel_VtxbXcll7OMOUBDdZ0XF57 TextLabel_Toe4k7fRiPOPZLbQsaHUQs,
            _VL_Elementa_Component_Common_.Elementa.Component.ID_C ID_PrudWhaNtasMZabo1h9kWE)
        {
            // In an immutable context the instance is never changed in place.
            if (__GetContext__().IsImmutable)
            {
                // Only reference identity is compared; an equal but distinct spread still forces a
                // new instance.
                if (object.ReferenceEquals(__pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj, this.__pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj)
                    && object.ReferenceEquals(__pin_group_Input_SGFZOPc1j70LV4dDkwFqXO, this.__pin_group_Input_SGFZOPc1j70LV4dDkwFqXO)
                    && object.ReferenceEquals(__pin_group_Input_HnflRkyFnB2N91crl8qUqE, this.__pin_group_Input_HnflRkyFnB2N91crl8qUqE)
                    && object.ReferenceEquals(StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z, this.StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z)
                    && object.ReferenceEquals(TextLabel_Toe4k7fRiPOPZLbQsaHUQs, this.TextLabel_Toe4k7fRiPOPZLbQsaHUQs)
                    && object.ReferenceEquals(ID_PrudWhaNtasMZabo1h9kWE, this.ID_PrudWhaNtasMZabo1h9kWE)
                ) return this;
                else
                {
                    // The copy keeps this context and identity, so it stands for the same node
                    // rather than a fresh one.
                    return new UIRow_NproRfRmUf4NV7695ObMi3(__GetContext__(), __GetIdentity__(), __pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj, __pin_group_Input_SGFZOPc1j70LV4dDkwFqXO, __pin_group_Input_HnflRkyFnB2N91crl8qUqE, StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z, TextLabel_Toe4k7fRiPOPZLbQsaHUQs, ID_PrudWhaNtasMZabo1h9kWE);
                }
            }
            else
            {
                // In a mutable context the fields are overwritten and the same object is returned.
                this.__pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj = __pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj;
                this.__pin_group_Input_SGFZOPc1j70LV4dDkwFqXO = __pin_group_Input_SGFZOPc1j70LV4dDkwFqXO;
                this.__pin_group_Input_HnflRkyFnB2N91crl8qUqE = __pin_group_Input_HnflRkyFnB2N91crl8qUqE;
                this.StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z = StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z;
                this.TextLabel_Toe4k7fRiPOPZLbQsaHUQs = TextLabel_Toe4k7fRiPOPZLbQsaHUQs;
                this.ID_PrudWhaNtasMZabo1h9kWE = ID_PrudWhaNtasMZabo1h9kWE;
                return this;
            }
        }

        #region Create
        /// <summary>
        /// Gives the instance a fresh identity, then delegates all setup to __Create__.
        /// </summary>
        [CreateNewAttribute()]
        public static UIRow_NproRfRmUf4NV7695ObMi3 Create(
            NodeContext Node_Context, 
            [SerializedDefaultValueAttribute("Settings", false)] string Label_In)
        {
            var result = new UIRow_NproRfRmUf4NV7695ObMi3(Node_Context, VL.Core.VLObject.NewIdentity());
            return result.__Create__(Node_Context, Label_In);
        }

        public UIRow_NproRfRmUf4NV7695ObMi3 __Create__(
            NodeContext Node_Context, 
            [SerializedDefaultValueAttribute("Settings", false)] string Label_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // rather than overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The slot is read on each call, so a reassignment of the public static field changes
            // the IDs of rows created afterward.
            var _c1 = __slot_EdVGKyzBOGtLsya5IOUjCg;
            // The sub-context persistent id and tracing id match the attributes on the TextLabel
            // field, tying the child to that field.
            var _o2 = TextLabel_VtxbXcll7OMOUBDdZ0XF57.Create(Node_Context.CreateSubContext ("K3MYD2tiWZeQCBNPSJr7xR", "Toe4k7fRiPOPZLbQsaHUQs", 52215u, typeof(UIRow_NproRfRmUf4NV7695ObMi3.__WITNESS__)));
            var _c2 = 1;
            var _o3_in = _o2;
            // The flag is the constant 1, so the label text is always set.
            var _o3 = _c2 != 0 ? _o3_in.SetText(Label_In) : _o3_in;
            var _c3 = VL.Lib.Primitive.StringExtensions.Plus (_c1, Label_In);
            var _o4 = _VL_Elementa_Component_Common_.Elementa.Component.ID_C.Create(Node_Context.CreateSubContext ("K3MYD2tiWZeQCBNPSJr7xR", "PrudWhaNtasMZabo1h9kWE", 52407u, typeof(UIRow_NproRfRmUf4NV7695ObMi3.__WITNESS__)));
            var _c4 = 1;
            var _o5_in = _o4;
            // Also always applied, giving the ID component the prefixed text built above.
            var _o5 = _c4 != 0 ? _o5_in.SetID(_c3) : _o5_in;
            var _c5 = Node_Context.CreateSubContext ("K3MYD2tiWZeQCBNPSJr7xR", "IqZlopBwhX6PPjU6jnA32Z", 50643u, typeof(UIRow_NproRfRmUf4NV7695ObMi3.__WITNESS__));
            // The stack starts with an empty component sequence; the ID component is attached
            // later, in Update.
            var _o6 = StackX_Spectral_H95M0bqBFtdNs4nDed54G9.Create(_c5, _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<IComponent_I>());
            // The three pin-group spreads start empty and are filled by the builders on the first
            // Update. The argument order follows the __WITH__ parameters: the stack, then the
            // label, then the ID.
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<TextLabel_Spectral_C>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IEnumerable<IElementum_I>>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IComponent_I>(), _o6, _o3, _o5);
        }
        #endregion Create
        #region Update
        public UIRow_NproRfRmUf4NV7695ObMi3 Update(
            [SerializedDefaultValueAttribute("0.51, 0", false)] Stride.Core.Mathematics.Vector2 Size_In, 
            IEnumerable<IElementum_I> Input_In, 
            out IElementum_I Output_Out)
        {
            // The position is the default vector, so only Size_In changes the label's box; with
            // the default size the box is 0.51 wide and 0 high.
            var _c1 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault ();
            var _c2 = 1;
            var _o1_in = TextLabel_Toe4k7fRiPOPZLbQsaHUQs;
            var _o1 = _c2 != 0 ? _o1_in.SetPositionSize(_c1, Size_In) : _o1_in;
            var _c3 = 1;
            var _o2_in = _o1;
            // The label is updated after its box is set, so the widget read next reflects this
            // call's size.
            var _o2 = _c3 != 0 ? _o2_in.Update() : _o2_in;
            TextLabel_Spectral_C _4;
            // Returns the updated label, which __WITH__ stores, and gives its widget through the
            // out parameter.
            var _1 = _o2.GetWidget(out _4);
            // The spread from the last call is the builder's starting point, with room for one
            // item; the committed result is stored back at the end of Update.
            var _2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<TextLabel_Spectral_C>(__pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj, 1);
            _2.Add(_4);
            var _3 = _2.Commit();
            Spread<TextLabel_Spectral_C> _5;
            // Makes a one-item spread holding just the label widget.
            _VL_Collections_.Collections.Spread._Operations_.Cons<TextLabel_Spectral_C>(_3, out _5);
            IEnumerable<IElementum_I> _6 = _5;
            // Two slots: the label spread first, then the caller's elements.
            var _7 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IEnumerable<IElementum_I>>(__pin_group_Input_SGFZOPc1j70LV4dDkwFqXO, 2);
            _7.Add(_6);
            _7.Add(Input_In);
            var _8 = _7.Commit();
            Spread<IElementum_I> _9;
            // Flattens both groups in order, so the label widget is always first; with three
            // elements in Input_In, the stack receives four.
            _VL_Collections_.Collections.Spread._Operations_.Concat<IElementum_I>(_8, out _9);
            var _10 = StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z.SetInput(_9);
            var _c4 = 0.05f;
            var _c5 = 1;
            var _o4_in = _10;
            // A margin of 0.05 is applied on every call.
            var _o4 = _c5 != 0 ? _o4_in.SetMargin(_c4) : _o4_in;
            // The ID component is only read here and is never replaced, so __WITH__ receives the
            // same reference it already holds.
            IComponent_I _11 = ID_PrudWhaNtasMZabo1h9kWE;
            var _12 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<IComponent_I>(__pin_group_Input_HnflRkyFnB2N91crl8qUqE, 1);
            _12.Add(_11);
            var _13 = _12.Commit();
            Spread<IComponent_I> _14;
            _VL_Collections_.Collections.Spread._Operations_.Cons<IComponent_I>(_13, out _14);
            var _c6 = 1;
            var _o5_in = _o4;
            // Attaches the one-item component spread built above to the stack.
            var _o5 = _c6 != 0 ? _o5_in.SetExternalComponents(_14) : _o5_in;
            IElementum_I _15 = default(IElementum_I);
            // The stack yields its element through the out parameter and returns the updated
            // stack, which replaces the stored one.
            var _16 = _o5.GetElementum(out _15);
            Output_Out = _15;
            // Stores the committed builder spreads (not the Cons/Concat results), so the next
            // Update's builders start from them.
            return __WITH__(_3, _8, _13, _16, _1, ID_PrudWhaNtasMZabo1h9kWE);
        }
        #endregion Update
        #region CreateDefault
        /// <summary>
        /// Uses the current node context instead of one supplied by the caller.
        /// </summary>
        [CreateDefaultAttribute()]
        public static UIRow_NproRfRmUf4NV7695ObMi3 CreateDefault ()
        {
            var result = new UIRow_NproRfRmUf4NV7695ObMi3(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return result.__CreateDefault__();
        }

        public UIRow_NproRfRmUf4NV7695ObMi3 __CreateDefault__()
        {
            // Each part comes from its own CreateDefault, so the label has no text set and no ID
            // is set, unlike __Create__.
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<TextLabel_Spectral_C>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IEnumerable<IElementum_I>>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<IComponent_I>(), StackX_Spectral_H95M0bqBFtdNs4nDed54G9.CreateDefault(), TextLabel_VtxbXcll7OMOUBDdZ0XF57.CreateDefault(), _VL_Elementa_Component_Common_.Elementa.Component.ID_C.CreateDefault());
        }
        #endregion CreateDefault
        /// <summary>
        /// Releases only the three managed parts; the pin-group spreads are not disposed.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z);
            VL.Core.CompilationHelper.SafeDispose(TextLabel_Toe4k7fRiPOPZLbQsaHUQs);
            VL.Core.CompilationHelper.SafeDispose(ID_PrudWhaNtasMZabo1h9kWE);
        }

        /// <summary>
        /// Makes this node's context current first, so the part disposal runs under the context the
        /// node was created with.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        /// <summary>
        /// Static and shared by every instance; it holds the ID prefix set in the static
        /// constructor.
        /// </summary>
        [ElementAttribute(TracingId = 52449u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "EdVGKyzBOGtLsya5IOUjCg")]
        public static string __slot_EdVGKyzBOGtLsya5IOUjCg;
        /// <summary>
        /// Last committed spread of label widgets; it is the builder's starting point on the next
        /// Update.
        /// </summary>
        [ElementAttribute(TracingId = 2021196346u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "UvOUBVIV5xKLJMDrhBQpHjJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public Spread<TextLabel_Spectral_C> __pin_group_Input_UvOUBVIV5xKLJMDrhBQpHj;
        /// <summary>
        /// Last committed pair of element groups: the label spread and the caller's input.
        /// </summary>
        [ElementAttribute(TracingId = 1225467920u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "SGFZOPc1j70LV4dDkwFqXOJEf85ZDTqguNlEjRVy8p8r", IsAutoGenerated = true)]
        public Spread<IEnumerable<IElementum_I>> __pin_group_Input_SGFZOPc1j70LV4dDkwFqXO;
        /// <summary>
        /// Last committed spread holding the ID component.
        /// </summary>
        [ElementAttribute(TracingId = 2099731806u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HnflRkyFnB2N91crl8qUqEJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public Spread<IComponent_I> __pin_group_Input_HnflRkyFnB2N91crl8qUqE;
        /// <summary>
        /// Replaced on every Update by the stack that GetElementum returns.
        /// </summary>
        [ElementAttribute(TracingId = 50643u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "IqZlopBwhX6PPjU6jnA32Z", IsManaged = true, IsAutoGenerated = true)]
        public StackX_Spectral_H95M0bqBFtdNs4nDed54G9 StackX__Spectral__IqZlopBwhX6PPjU6jnA32Z;
        /// <summary>
        /// Replaced on every Update by the label that GetWidget returns.
        /// </summary>
        [ElementAttribute(TracingId = 52215u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Toe4k7fRiPOPZLbQsaHUQs", IsManaged = true, IsAutoGenerated = true)]
        public TextLabel_VtxbXcll7OMOUBDdZ0XF57 TextLabel_Toe4k7fRiPOPZLbQsaHUQs;
        /// <summary>
        /// Set once during creation and left unchanged by Update.
        /// </summary>
        [ElementAttribute(TracingId = 52407u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "PrudWhaNtasMZabo1h9kWE", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.ID_C ID_PrudWhaNtasMZabo1h9kWE;
    } //partial UIRow_NproRfRmUf4NV7695ObMi3
    #endregion PrimaryNode
}
