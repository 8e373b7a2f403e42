/*
 * Drives an integer value from the angle of the mouse around the centre of an element while a drag
 * is in progress, as one state of a notification-driven state machine. Create reads the element's
 * components once and caches them in fields: the integer value property, its Min and Max, whether
 * a Cycleable component exists, and the editing mode. Each ProcessNotification_ call turns the
 * slope of the mouse position about the bounds centre into a value reduced modulo 1 and scales it
 * to the range. In absolute mode it writes that value directly; in relative mode it adds the
 * frame-to-frame change to the current value. The result is wrapped or clamped and written
 * silently only when it changes, and the fractional leftover is kept in Pos for the next call. A
 * mouse event kind hands the shared state reference a factory for a new IdleIntegerPolarState_C.
 */
using _CoreLibBasics_.Animation.FrameBased;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Control.Advanced;
using _CoreLibBasics_.Math.Ranges.Generic.Advanced;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Delegates;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced;
using _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using Elementa;
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Lib.IO.Notifications;
using VL.Lib.Primitive;
using VL.Skia;

namespace _VL_Elementa_Widget_IntegerPolar_.Elementa.Widget.IntegerPolar_Spectral.Advanced
{
    /// <summary>
    /// Holds both the data captured at creation and the per-call node state. The Changed node, the
    /// value-property getter, the bounds getter and the If_1 holder are created and disposed by
    /// this object.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 321445u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "UrLqUOh2opUMzEL6PN98TR")]
    public class DraggingIntegerPolarState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, System.IDisposable
    {
        /// <summary>
        /// Static offset added to the slope before the sum is reduced modulo 1. Because it is
        /// static, changing it affects every instance at once.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 323128u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "JCmHR5UF6jwM7oSf34kXxm")]
        public static float __slot_JCmHR5UF6jwM7oSf34kXxm = 0.25F;

        /// <summary>
        /// Relative-mode flag, rewritten on every ProcessNotification_ call. It is true only when
        /// the editing mode picked for that call equals the Relative slot value, and it is reset to
        /// false by both creation paths.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 323357u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "GARyuxJwUzzOg4VQnisT4Z")]
        public bool __slot_GARyuxJwUzzOg4VQnisT4Z;

        /// <summary>
        /// Fallback mode offered to the Switch in ProcessNotification_ as the alternative to the
        /// component's own mode. It is deserialized once, when the type is initialized.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 323788u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "E30p1zZHdEoLScm67V34SN")]
        public static global::Elementa.ValueEditingMode __slot_E30p1zZHdEoLScm67V34SN = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>(@"Absolute");

        /// <summary>
        /// The mode that the chosen editing mode is compared against to decide whether a call runs
        /// the relative path.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 323915u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "JY653CWrWHwOe4Miim2gtY")]
        public static global::Elementa.ValueEditingMode __slot_JY653CWrWHwOe4Miim2gtY = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>(@"Relative");

        /// <summary>
        /// Element returned by GetComponents during __Create__. Each call reads its context, and
        /// therefore its bounds and mouse state, from it, and it is captured for the Idle state
        /// that replaces this one.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 321481u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "Kn8EZAPkovyNXWpapx7QGB")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;

        /// <summary>
        /// Shared state slot that is passed to GoToState together with a factory for the idle
        /// state. Leaving this state goes through that slot, not through the return value, which is
        /// always this.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 321501u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "IPYl46DHbwJOcCLp0lGcrI", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;

        /// <summary>
        /// Lower end of the range as read from the value property at creation. Every use passes Min
        /// and Max through Min/Max first, so they may arrive in either order. They are not
        /// refreshed after __Create__, so later range changes on the property are not seen here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 322551u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "ChqoVq7PJk2L4a9o0hN3EW")]
        public int Min;

        [VL.Core.ElementAttribute(TracingId = 322564u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "EHx0SjsgnwxPFN6nVmQ8n1")]
        public int Max;

        /// <summary>
        /// Integer value property found through GetValuePropertyComponent. Each call reads it with
        /// GetValueT and writes it with SetValueT.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 322748u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "B3WYF4YuzAvNlKbWOEAqqh", Name = "Numeric Value")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Numeric_Value;

        /// <summary>
        /// Set at creation from whether the component collection holds a Cycleable_C. When it is
        /// true, the computed value is wrapped into the range before it is clamped.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 322825u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "QF164Wa7mbgLHA5TGP01LH", Name = "Cycleable Found")]
        public bool Cycleable_Found;

        /// <summary>
        /// Editing-mode component fetched at creation. Each call asks it for its mode and for a
        /// predicate over the element and the notification.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 323900u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "DSHVCUSUeHjLxhhnhWRwsA")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C EditingMode;

        /// <summary>
        /// Fractional part left by the last Frac split. In relative mode it is added back on the
        /// next call, so movements smaller than one step accumulate instead of being dropped. For
        /// example, 0.6 carried plus 0.5 new gives 1.1, which makes a step of 1 and carries 0.1.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 323939u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "AvcsLr6qT65QSrb0WPWBNH")]
        public float Pos;

        /// <summary>
        /// Change detector fed with the clamped result. Only a reported change triggers the
        /// SetValueT write.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 321737u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "EgAWP5KCJPIBR3dz9n7VeZ", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<int> Changed_EgODD9ERBUTPT9gl9w2TfZ;

        /// <summary>
        /// Getter node used once in __Create__ to find the NumericValue_C&lt;int&gt; in the
        /// component collection.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 322703u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "K2q8glydsmIUaT4DRxDGQt", IsManaged = true, IsAutoGenerated = true)]
        public GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>> GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn;

        /// <summary>
        /// Holder for the FrameDifference node. It stays null until the first relative-mode call
        /// and is then kept, so the node has its previous input available on later calls.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 323229u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "HNkTREmoMC0NchQaiDA3Ag", IsManaged = true, IsAutoGenerated = true)]
        public If_1 __if_HNkTREmoMC0NchQaiDA3Ag;

        /// <summary>
        /// Bounds node updated on every call with the element taken from the context. The Center of
        /// its bounds is the pivot for the slope.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 325243u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "Vujf7oK0edTX3hmMstV4kn", IsManaged = true, IsAutoGenerated = true)]
        public GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb;

        /// <summary>
        /// Only stores the given values. Create and CreateDefault build an instance with this
        /// constructor and then fill in the real field values.
        /// </summary>
        public DraggingIntegerPolarState_C(
            VL.Core.NodeContext __context__,
            uint __identity__,
            bool __slot_GARyuxJwUzzOg4VQnisT4Z = false,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default,
            int Min = default,
            int Max = default,
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Numeric_Value = default,
            bool Cycleable_Found = default,
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C EditingMode = default,
            float Pos = default,
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<int> Changed_EgODD9ERBUTPT9gl9w2TfZ = default,
            GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>> GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = default,
            If_1 __if_HNkTREmoMC0NchQaiDA3Ag = default,
            GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb = default) : base(__context__, __identity__)
        {
            this.__slot_GARyuxJwUzzOg4VQnisT4Z = __slot_GARyuxJwUzzOg4VQnisT4Z;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Min = Min;
            this.Max = Max;
            this.Numeric_Value = Numeric_Value;
            this.Cycleable_Found = Cycleable_Found;
            this.EditingMode = EditingMode;
            this.Pos = Pos;
            this.Changed_EgODD9ERBUTPT9gl9w2TfZ = Changed_EgODD9ERBUTPT9gl9w2TfZ;
            this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn;
            this.__if_HNkTREmoMC0NchQaiDA3Ag = __if_HNkTREmoMC0NchQaiDA3Ag;
            this.GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb = GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb;
        }

        /// <summary>
        /// Maps named overrides onto __WITH__, taking the current field value for any name missing
        /// from the dictionary.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(__slot_GARyuxJwUzzOg4VQnisT4Z), ref __slot_GARyuxJwUzzOg4VQnisT4Z), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Elementum), ref Elementum), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(State_Reference), ref State_Reference), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Min), ref Min), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Max), ref Max), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Numeric_Value), ref Numeric_Value), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Cycleable_Found), ref Cycleable_Found), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(EditingMode), ref EditingMode), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Pos), ref Pos), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(Changed_EgODD9ERBUTPT9gl9w2TfZ), ref Changed_EgODD9ERBUTPT9gl9w2TfZ), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn), ref GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(__if_HNkTREmoMC0NchQaiDA3Ag), ref __if_HNkTREmoMC0NchQaiDA3Ag), VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb), ref GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb));

        /// <summary>
        /// Returns this state with the given field values, either updated in place or as a new
        /// instance, depending on whether the node context is immutable.
        /// </summary>
        internal DraggingIntegerPolarState_C __WITH__(
            bool __slot_GARyuxJwUzzOg4VQnisT4Z,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference,
            int Min,
            int Max,
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Numeric_Value,
            bool Cycleable_Found,
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C EditingMode,
            float Pos,
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<int> Changed_EgODD9ERBUTPT9gl9w2TfZ,
            GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>> GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn,
            If_1 __if_HNkTREmoMC0NchQaiDA3Ag,
            GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3 GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb)
        {
            // In an immutable context instances behave as values: an update yields either this
            // object or a fresh copy, and this object is never mutated.
            if (__GetContext__().IsImmutable)
            {
                // Object fields are compared by reference and ints, floats and bools by value. If
                // nothing differs, this is returned and no allocation happens.
                if (
                    __slot_GARyuxJwUzzOg4VQnisT4Z == this.__slot_GARyuxJwUzzOg4VQnisT4Z &&
                    (object)Elementum == (object)this.Elementum &&
                    (object)State_Reference == (object)this.State_Reference &&
                    Min == this.Min &&
                    Max == this.Max &&
                    (object)Numeric_Value == (object)this.Numeric_Value &&
                    Cycleable_Found == this.Cycleable_Found &&
                    (object)EditingMode == (object)this.EditingMode &&
                    Pos == this.Pos &&
                    (object)Changed_EgODD9ERBUTPT9gl9w2TfZ == (object)this.Changed_EgODD9ERBUTPT9gl9w2TfZ &&
                    (object)GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn == (object)this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn &&
                    (object)__if_HNkTREmoMC0NchQaiDA3Ag == (object)this.__if_HNkTREmoMC0NchQaiDA3Ag &&
                    (object)GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb == (object)this.GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb
                )
                    return this;
                // The copy keeps the same context and identity, so it stands for the same node.
                return new DraggingIntegerPolarState_C(__GetContext__(), __GetIdentity__(), __slot_GARyuxJwUzzOg4VQnisT4Z, Elementum, State_Reference, Min, Max, Numeric_Value, Cycleable_Found, EditingMode, Pos, Changed_EgODD9ERBUTPT9gl9w2TfZ, GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn, __if_HNkTREmoMC0NchQaiDA3Ag, GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb);
            }
            // In a mutable context every field is overwritten in place and the same object is
            // returned.
            this.__slot_GARyuxJwUzzOg4VQnisT4Z = __slot_GARyuxJwUzzOg4VQnisT4Z;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Min = Min;
            this.Max = Max;
            this.Numeric_Value = Numeric_Value;
            this.Cycleable_Found = Cycleable_Found;
            this.EditingMode = EditingMode;
            this.Pos = Pos;
            this.Changed_EgODD9ERBUTPT9gl9w2TfZ = Changed_EgODD9ERBUTPT9gl9w2TfZ;
            this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn;
            this.__if_HNkTREmoMC0NchQaiDA3Ag = __if_HNkTREmoMC0NchQaiDA3Ag;
            this.GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb = GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb;
            return this;
        }

        /// <summary>
        /// Entry point for building a working drag state from a state slot and an element. Both
        /// inputs are consumed once, inside __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static DraggingIntegerPolarState_C Create(
            VL.Core.NodeContext Node_Context,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Forces a mutable context, so later __WITH__ calls on this instance update it in
            // place instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new DraggingIntegerPolarState_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }

        public DraggingIntegerPolarState_C __Create__(
            VL.Core.NodeContext Node_Context,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during the nested node creation that follows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Every field first gets its default. The steps below overwrite all of them except
            // this flag, Pos and the If_1 holder, which therefore start as false, 0 and null.
            __slot_GARyuxJwUzzOg4VQnisT4Z = false;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Min = 0;
            Max = 0;
            Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>.CreateDefault<__WITNESS__>();
            Cycleable_Found = false;
            EditingMode = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C.CreateDefault();
            Pos = 0F;
            Changed_EgODD9ERBUTPT9gl9w2TfZ = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<int>.CreateDefault<__WITNESS__>();
            GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>.CreateDefault<__WITNESS__>();
            __if_HNkTREmoMC0NchQaiDA3Ag = default;
            GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb = GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.CreateDefault();
            State_Reference = State_Reference_In;
            // GetComponents returns the element together with its component collection. Every
            // component lookup below reads that one collection.
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I __local__ElementumOut = Elementum_In.GetComponents(out var __local__ComponentCollectionOut);
            Elementum = __local__ElementumOut;
            // Creates the getter node in its own sub-context and updates it once with the
            // collection. Its ValuePropertyOut becomes the integer value property, and its change
            // output is not used.
            var __local__Return2 = (GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>.Create<__WITNESS__>(
                    Node_Context.CreateSubContext("F4rhP8LPNlnLsi3dX1fjit", "K2q8glydsmIUaT4DRxDGQt", 322703u, typeof(__WITNESS__))))
                .Update<__WITNESS__>(__local__ComponentCollectionOut, out var __local__ValuePropertyOut, out var __local__ChangedOut);
            GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = __local__Return2;
            Numeric_Value = __local__ValuePropertyOut;
            // Sets the focusable component's value inside the collection. The output of this call
            // is not used here.
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced._Operations_.SetFocusableComponentValue(__local__ComponentCollectionOut, false, "", true, out var SetOut);
            // Only the Found flag is kept, and the Cycleable component itself is not stored.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C, __WITNESS__>(__local__ComponentCollectionOut, out var CycleableOut, out var FoundOut);
            Cycleable_Found = FoundOut;
            // The Found flag for EditingMode_C is ignored, and EditingMode takes whatever value
            // comes back.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C, __WITNESS__>(__local__ComponentCollectionOut, out var __local__Out, out var Found__Out);
            EditingMode = __local__Out;
            // The range is read from the value property once, through chained getters.
            __local__ValuePropertyOut.GetMin(out var Min_Advanced1).GetMax(out var Max_Advanced1);
            Max = Max_Advanced1;
            Min = Min_Advanced1;
            // The change detector gets its own sub-context, so its remembered value is tied to
            // this state instance.
            var __local__Return3 = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<int>.Create<__WITNESS__>(
                    Node_Context.CreateSubContext("F4rhP8LPNlnLsi3dX1fjit", "EgAWP5KCJPIBR3dz9n7VeZ", 321737u, typeof(__WITNESS__)),
                    true);
            Changed_EgODD9ERBUTPT9gl9w2TfZ = __local__Return3;
            // The bounds node is created here but first updated in ProcessNotification_.
            var __local__Return = GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.Create(
                    Node_Context.CreateSubContext("F4rhP8LPNlnLsi3dX1fjit", "Vujf7oK0edTX3hmMstV4kn", 325243u, typeof(__WITNESS__)));
            GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb = __local__Return;
            return this;
        }

        /// <summary>
        /// Per-notification step. It picks absolute or relative mode, derives a candidate integer
        /// from the mouse angle, writes it if it changed, and may hand the state slot a factory for
        /// the idle state. It always returns this, a default element and Handled_Out false.
        /// </summary>
        public DraggingIntegerPolarState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            // Fields are copied into locals up front, so later writes to Pos and the relative flag
            // in this call do not change the values it reads.
            var Editing_Mode_Out = EditingMode;
            var Value_Edit_In = __slot_E30p1zZHdEoLScm67V34SN;
            var Value_Edit_2_In = __slot_JY653CWrWHwOe4Miim2gtY;
            var __local__ElementumOut = Elementum;
            var __local__ElementumIn = Elementum;
            var Max_In = Max;
            var Min_In = Min;
            var Multiplier_In = __slot_JCmHR5UF6jwM7oSf34kXxm;
            var Pos_In = Pos;
            var Numeric_Value_In = Numeric_Value;
            var Max_Advanced_In = Max;
            var Min_Advanced_In = Min;
            var Cycleable_Found_In = Cycleable_Found;
            var StateReference_In = State_Reference;
            var __auto_14 = Elementum;
            // Yields the component's mode and a predicate delegate that takes the element and the
            // notification and returns a bool.
            Editing_Mode_Out.GetValueEditingMode(out var Value_Edit_Out, out var Value_Edit___F__Out);
            _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool>(Value_Edit___F__Out, __local__ElementumOut, Notification_In, out var __local__Out);
            // The predicate's result chooses between the component's mode and the static Absolute
            // value. The choice holds for this call only.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<global::Elementa.ValueEditingMode>(__local__Out, Value_Edit_Out, Value_Edit_In, out var __local__Out2);
            var __local__Out3 = __local__Out2 == Value_Edit_2_In;
            __slot_GARyuxJwUzzOg4VQnisT4Z = __local__Out3;
            // GetContext returns an element and its context. The bounds are computed from the
            // returned element, while the mouse and global state come from the context.
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I __local__ElementumOut2 = __local__ElementumIn.GetContext(out var ContextOut);
            GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb = GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb.Update(__local__ElementumOut2, out var Bounds_Out, out var Valid__Out);
            Vector2 Center = Bounds_Out.Center;
            // Orders the stored range, so swapped Min and Max behave like the ordered pair. For
            // Min 9 and Max 0 this gives lower 0 and upper 9.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>(Max_In, Min_In, out var __local__Out4);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>(Max_In, Min_In, out var __local__Out5);
            // The span is built as upper + 2 - lower. For Min 0 and Max 9 that is 11 − 0 = 11.
            int __local__Return3 = 2;
            var __local__Out6 = __local__Out5 + __local__Return3;
            var __local__Out7 = __local__Out4 > __local__Out6;
            var __local__Not__Out = !__local__Out7;
            // The world position supplies PositionOut for the slope and is also the source of the
            // event kinds read near the end.
            ContextOut.GetMouseState(out var __local__Value);
            var __local__WorldPosition = __local__Value.GetWorldPosition(out var __local__PositionOut, out var __local__Position2Out);
            // Holds the slope. When lower exceeds upper + 2 it is Slope(position, Center);
            // otherwise the branch below computes Slope(Center, position) into the value that is
            // used.
            float __local__Select = 0F;
            if (__local__Out7)
                _CoreLibBasics_._2D._Operations_.Slope(__local__PositionOut, Center, out __local__Select);
            float __local__Select2 = __local__Select;
            if (__local__Not__Out)
                _CoreLibBasics_._2D._Operations_.Slope(Center, __local__PositionOut, out __local__Select2);
            // These steps give offset = lower / span. For Min 5 and Max 9 the span is 11 − 5 = 6
            // and the offset is 5/6 ≈ 0.833. For a range starting at 0 the offset is 0.
            float __local__Out10 = 0 - __local__Out4;
            var __local__Out11 = __local__Out6 - __local__Out4;
            var __local__Out12 = VL.Lib.Primitive.IntegerConversions.ToFloat32(__local__Out11);
            var __local__Out13 = __local__Out10 / __local__Out12;
            // Float copy of the span, used to scale the reduced value back into range steps.
            float __local__Divide = __local__Out11;
            var __local__OperatorOut = -__local__Out13;
            // Sum of the slope, the static 0.25 and the lower/span offset. With Min 0, Max 9 and a
            // slope of 0.5 the sum is 0.75.
            var __local__Out14 = __local__Select2 + Multiplier_In + __local__OperatorOut;
            var __local__Out15 = 1F;
            // The C# float % keeps the sign of the dividend. A sum of 1.3 becomes 0.3, but −0.2
            // stays −0.2 and does not wrap to 0.8.
            var __local__Out16 = __local__Out14 % __local__Out15;
            // Brings back the holder stored in the field by an earlier call, or null if no
            // relative-mode call has run yet.
            If_1 __if_HNkTREmoMC0NchQaiDA3Ag_Out = VL.Core.CompilationHelper.Restore<If_1>(__if_HNkTREmoMC0NchQaiDA3Ag, __GetContext__(), typeof(__WITNESS__));
            float __local__Select3;
            if (__local__Out3)
            {
                // On the first relative-mode call the holder and its FrameDifference node are
                // created in a sub-context of this node.
                if (__if_HNkTREmoMC0NchQaiDA3Ag_Out == null)
                {
                    var __local__FrameDifference = _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float>.Create<__WITNESS__>(__GetContext__().CreateSubContext("F4rhP8LPNlnLsi3dX1fjit", "BwDtOCYxTueNiRzBLyQHUK", 323264u, typeof(__WITNESS__)));
                    __if_HNkTREmoMC0NchQaiDA3Ag_Out = new If_1(__GetContext__(), VL.Core.VLObject.NewIdentity(), __local__FrameDifference);
                }
                // Feeds the reduced value to FrameDifference, and its output replaces that value
                // for scaling.
                __if_HNkTREmoMC0NchQaiDA3Ag_Out.FrameDifference_BwDtOCYxTueNiRzBLyQHUK = __if_HNkTREmoMC0NchQaiDA3Ag_Out.FrameDifference_BwDtOCYxTueNiRzBLyQHUK.Update<__WITNESS__>(__local__Out16, out var Output_Out);
                __local__Select3 = Output_Out;
                // Stores the holder back in the field, so the next call continues with the same
                // FrameDifference node.
                __if_HNkTREmoMC0NchQaiDA3Ag = __if_HNkTREmoMC0NchQaiDA3Ag_Out;
            }
            else
            {
                // The absolute path uses the reduced value unchanged.
                __local__Select3 = __local__Out16;
            }
            // Scales by the span. In the absolute example with Min 0 and Max 9, 0.75 × 11 = 8.25.
            var __local__Out17 = __local__Select3 * __local__Divide;
            var __local__Select4 = __local__Out17;
            // The relative path adds the leftover fraction carried over from the previous call.
            if (__local__Out3)
                __local__Select4 = __local__Out17 + Pos_In;
            // Splits the result into an integer step and a fraction. For example 8.25 gives 8 and
            // 0.25. The fraction becomes the new Pos.
            VL.Lib.Primitive.Float32Extensions.Frac(__local__Select4, out var Int__Out, out var Frac__Out);
            // Reads the current value through the generic interface. The interface object returned
            // here is the one that SetValueT is later called on.
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int> __local__Switch = ((_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int>)Numeric_Value_In).GetValueT(out var Value_Out);
            var __local__Select5 = Int__Out;
            // In relative mode the integer step is added to the current value. In absolute mode
            // the step itself is the candidate.
            if (__local__Out3)
                __local__Select5 = Int__Out + Value_Out;
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>(Max_Advanced_In, Min_Advanced_In, out var Min_Out);
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>(Max_Advanced_In, Min_Advanced_In, out var Max_Out);
            var __local__Select6 = __local__Select5;
            // With a Cycleable component, values beyond either end wrap around into the range
            // instead of stopping there.
            if (Cycleable_Found_In)
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<int, __WITNESS__>(__local__Select5, Min_Out, Max_Out, out __local__Select6);
            // The clamp always runs, after any wrap, so the written value stays within [Min_Out,
            // Max_Out] in every mode.
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<int, __WITNESS__>(__local__Select6, Min_Out, Max_Out, out var __local__Out20);
            // The detector compares the clamped result with the last one it saw, and
            // __local__Out21 reports the difference.
            var Value_Changed_Out = Changed_EgODD9ERBUTPT9gl9w2TfZ.Update(__local__Out20, out var __local__Out21, out var __local__Out22);
            Changed_EgODD9ERBUTPT9gl9w2TfZ = Value_Changed_Out;
            var __local__Out23 = false;
            var __local__Out24 = false;
            var __local__Out25 = __local__Out21 || __local__Out23 || __local__Out24;
            var Silent_In = true;
            // Writes silently and only when the value changed, so a drag that stays on the same
            // integer produces no writes.
            if (__local__Out25)
                __local__Switch.SetValueT(__local__Out20, Silent_In);
            // Pos is stored in absolute mode too, but it is only read back when a call runs in
            // relative mode.
            Pos = Frac__Out;
            ContextOut.GetGlobalState(out var __local__GlobalOut);
            // Five event kinds are read, and only the third one drives the state transition.
            __local__WorldPosition.GetMouseEventKind(out var __local__EventKind1Out, out var __local__EventKind2Out, out var __local__EventKind3Out, out var __local__EventKind4Out, out var __local__EventKind5Out);
            // Factory for the idle state. It reuses the element captured at the start of this call
            // and makes this node's context current while it builds.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, IdleIntegerPolarState_C> __local__Closure = Arg_In =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    return IdleIntegerPolarState_C.Create(__GetContext__().CreateSubContext("F4rhP8LPNlnLsi3dX1fjit", "AOrWOFnPwSpGCe4khElhLG", 321981u, typeof(__WITNESS__)), Arg_In, __auto_14);
                }
            };
            // Passes the third event kind, the shared slot, the factory and the global state to
            // GoToState. Any change of state happens through the slot, not through this method's
            // return value.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(__local__EventKind3Out, StateReference_In, __local__Closure, __local__GlobalOut);
            // The element output is always a fresh default, and the notification is always
            // reported as not handled.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }

        /// <summary>
        /// Builds an instance in the current node context, forced to be mutable, with every field
        /// at its default and no component read.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static DraggingIntegerPolarState_C CreateDefault()
        {
            var __local__Value2 = NodeContext.Current.WithIsImmutable(false);
            var __result__ = new DraggingIntegerPolarState_C(__local__Value2, VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        /// <summary>
        /// Applies the same defaults as the first half of __Create__. Min and Max both stay 0, and
        /// no child node is built beyond its default.
        /// </summary>
        public DraggingIntegerPolarState_C __CreateDefault__()
        {
            __slot_GARyuxJwUzzOg4VQnisT4Z = false;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Min = 0;
            Max = 0;
            Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>.CreateDefault<__WITNESS__>();
            Cycleable_Found = false;
            EditingMode = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C.CreateDefault();
            Pos = 0F;
            Changed_EgODD9ERBUTPT9gl9w2TfZ = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<int>.CreateDefault<__WITNESS__>();
            GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>.CreateDefault<__WITNESS__>();
            __if_HNkTREmoMC0NchQaiDA3Ag = default;
            GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb = GetGlobalBounds_IElementum_KU50LYuTd40PYazT7ud3S3.CreateDefault();
            return this;
        }

        /// <summary>
        /// Makes this node's context current before forwarding to the real implementation, so nodes
        /// created during the call are attached to it.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out  _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out  Elementum_Out, out Handled_Out);
        }

        /// <summary>
        /// Makes the context current and returns a fixed name. The state itself is not changed.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
        {
            __GetContext__().MakeCurrent();
            Name_Out = @"";
            return this;
        }

        /// <summary>
        /// Outputs a default Skia layer created on each call.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }

        /// <summary>
        /// Returns the state itself, and no element is produced.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// Disposes only the child nodes this state creates. The element, the state slot, the value
        /// property and the editing-mode component are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Changed_EgODD9ERBUTPT9gl9w2TfZ);
            VL.Core.CompilationHelper.SafeDispose(GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn);
            VL.Core.CompilationHelper.SafeDispose(__if_HNkTREmoMC0NchQaiDA3Ag);
            VL.Core.CompilationHelper.SafeDispose(GetGlobalBounds__IElementum__Vupr8zV0itLN8ukApcG3eb);
        }

        /// <summary>
        /// Makes this node's context current before running the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Holder for state that exists only while the relative branch runs, so that the
        /// FrameDifference node lives across calls.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 323229u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "HNkTREmoMC0NchQaiDA3Ag")]
        public class If_1 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Created on the first relative-mode call and updated once per relative call after
            /// that.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 323264u, DocumentId = "F4rhP8LPNlnLsi3dX1fjit", PersistentId = "BwDtOCYxTueNiRzBLyQHUK", IsManaged = true, IsAutoGenerated = true)]
            public FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> FrameDifference_BwDtOCYxTueNiRzBLyQHUK;

            public If_1(
                VL.Core.NodeContext __context__,
                uint __identity__,
                _CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> FrameDifference_BwDtOCYxTueNiRzBLyQHUK = default) : base(__context__, __identity__)
            {
                this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK = FrameDifference_BwDtOCYxTueNiRzBLyQHUK;
            }

            /// <summary>
            /// Same override mapping as the outer class, for the single FrameDifference field.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(VL.Core.CompilationHelper.GetValueOrExisting(values, nameof(FrameDifference_BwDtOCYxTueNiRzBLyQHUK), ref FrameDifference_BwDtOCYxTueNiRzBLyQHUK));

            /// <summary>
            /// Reuses this holder when the node is unchanged in an immutable context, copies it
            /// otherwise, and in a mutable context overwrites the field in place.
            /// </summary>
            internal If_1 __WITH__(_CoreLibBasics_.Animation.FrameBased.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<float> FrameDifference_BwDtOCYxTueNiRzBLyQHUK)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (
                        (object)FrameDifference_BwDtOCYxTueNiRzBLyQHUK == (object)this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK
                    )
                        return this;
                    return new If_1(__GetContext__(), __GetIdentity__(), FrameDifference_BwDtOCYxTueNiRzBLyQHUK);
                }
                this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK = FrameDifference_BwDtOCYxTueNiRzBLyQHUK;
                return this;
            }

            /// <summary>
            /// Disposes the FrameDifference node held by this holder.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(FrameDifference_BwDtOCYxTueNiRzBLyQHUK);
            }

            void System.IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// Compile-time witness that supplies default values and integer or float operators to the
        /// generic helpers called with __WITNESS__ in this class.
        /// </summary>
        private struct __WITNESS__ : 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Numeric_Value_Out, bool Cycleable_Found_Out)>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<int>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<int>
        {
            // Default state used wherever a generic helper needs an IState_I.
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var __local__ReturnOut = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = __local__ReturnOut;
            }

            public void CreateDefault(out int Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out var CreateDefaultOut);
                Output_Out = CreateDefaultOut;
            }

            // Default for the tuple of the numeric value and the cycleable flag, built element by
            // element through this same witness.
            public void CreateDefault(out (_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Numeric_Value_Out, bool Cycleable_Found_Out) Output_Out)
            {
                var __local__ReturnOut = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>, bool, __WITNESS__>();
                Output_Out = __local__ReturnOut;
            }

            public void CreateDefault(out bool Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out var CreateDefaultOut);
                Output_Out = CreateDefaultOut;
            }

            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Output_Out)
            {
                var __local__ReturnOut = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>.CreateDefault<__WITNESS__>();
                Output_Out = __local__ReturnOut;
            }

            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C Output_Out)
            {
                var __local__ReturnOut = _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C.CreateDefault();
                Output_Out = __local__ReturnOut;
            }

            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C Output_Out)
            {
                var __local__ReturnOut = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C.CreateDefault();
                Output_Out = __local__ReturnOut;
            }

            // Integer comparisons and arithmetic that the generic range helpers dispatch to.
            public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
            {
                var __local__ReturnOut = Input_In < Input_2_In;
                Result_Out = __local__ReturnOut;
            }

            public void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
            {
                var __local__ReturnOut = Input_In > Input_2_In;
                Result_Out = __local__ReturnOut;
            }

            public void CreateDefault(out float Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out var CreateDefaultOut);
                Output_Out = CreateDefaultOut;
            }

            public void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
            {
                var __local__ReturnOut = Input_In - Input_2_In;
                Output_Out = __local__ReturnOut;
            }

            public void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out)
            {
                var __local__ReturnOut = Input_In + Input_2_In;
                Output_Out = __local__ReturnOut;
            }

            public void NE(int Input_In, int Input_2_In, out bool Result_Out)
            {
                var __local__ReturnOut = Input_In != Input_2_In;
                Result_Out = __local__ReturnOut;
            }

            public void Zero(out int Zero_Out)
            {
                var __local__ReturnOut = VL.Lib.Primitive.Integer32Extensions.Zero;
                Zero_Out = __local__ReturnOut;
            }

            // Delegates to the library's ZMOD for Int32.
            public void ZMOD(int Input_In, int Input_2_In, out int Output_Out)
            {
                var __local__ReturnOut = VL.Lib.Primitive.Integer32Extensions.ZMOD(Input_In, Input_2_In);
                Output_Out = __local__ReturnOut;
            }

            public void One(out int One_Out)
            {
                var __local__ReturnOut = VL.Lib.Primitive.Integer32Extensions.One;
                One_Out = __local__ReturnOut;
            }

            public void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
            {
                var __local__ReturnOut = Input_In - Input_2_In;
                Output_Out = __local__ReturnOut;
            }

            // Min and Max delegate to the generic range helpers, again parameterized by this
            // witness.
            public void Min(int Input_In, int Input_2_In, out int Output_Out)
            {
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>(Input_In, Input_2_In, out var MinOut);
                Output_Out = MinOut;
            }

            public void Max(int Input_In, int Input_2_In, out int Output_Out)
            {
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<int, __WITNESS__>(Input_In, Input_2_In, out var MaxOut);
                Output_Out = MaxOut;
            }
        }
    }
}
