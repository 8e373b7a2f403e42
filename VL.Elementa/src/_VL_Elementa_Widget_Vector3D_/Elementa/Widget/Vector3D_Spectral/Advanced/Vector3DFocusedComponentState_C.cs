/*
 * Runs the editing mode of one component of a three-component vector widget: it turns key presses
 * into text, shows that text with a blinking cursor, and writes the parsed number back into the
 * vector. Create and __Create__ read the element's components once and store the edited component
 * index, its rectangle, Min/Max and the formatted start text in fields. Update_ and
 * ProcessNotification_ then read and change those same fields on every frame or notification.
 * Update_ decides what the focusable component shows. ProcessNotification_ feeds keys to a
 * typewriter, parses the text, clamps and commits it on leave or Tab, and asks the state machine
 * to switch to an idle state or to a new focused state for the neighbouring component.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using Keys = System.Windows.Forms.Keys;
using KeyboardEventKind = global::Elementa.KeyboardEventKind;
using IState = _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I;
using IUpdateableState = _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I;
using IElementum = _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I;
using IComponent = _VL_Elementa_Core_.Elementa.Component.IComponent_I;
using StateReference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>;
using IValuePropertyVector3 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector3>;
using NumericValueVector3 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector3>;
using Subdividable_C = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C;
using Focusable_C = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C;
using ChangedString = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>;
using FlipFlop = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC;
using OnOpen = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz;
using LFO = _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD;
using TypeWriter = _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C;
using GetValuePropertyComponent = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector3>>;
using GetFocusableComponent = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv;
using GetFormattableFirstValueFormatString = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx;

namespace _VL_Elementa_Widget_Vector3D_.Elementa.Widget.Vector3D_Spectral.Advanced
{
    /// <summary>
    /// The fields fall into three groups. Some are captured once in __Create__ (rectangle, index,
    /// bounds, start text, components). EditedText and Cursor change with each key notification.
    /// The rest are helper nodes that keep their own memory between calls: the change detector,
    /// flip-flop and open detector, plus the typewriter and cursor blinker scopes, which are built
    /// on first use.
    /// </summary>
    [Serializable]
    [ElementAttribute(TracingId = 313541u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "FptBbM6jFYYMMIwPuzEM30")]
    public class Vector3DFocusedComponentState_C : VLObject, IState, IVLObject, IUpdateableState, IDisposable
    {
        /// <summary>
        /// Set to the Down kind in the static constructor. With TabKey, a Tab press commits the
        /// value and then moves editing to a neighbouring component.
        /// </summary>
        [ElementAttribute(TracingId = 316118u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "LW23bt6AUoCNaL1KFoX9SK")]
        public static KeyboardEventKind TabKeyEventKind;
        [ElementAttribute(TracingId = 316136u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "Bi8SW89jFSiMWQ8WcR5W39")]
        public static Keys TabKey;
        /// <summary>
        /// Together with EnterKey, an Enter press counts as leaving, which commits the value and
        /// returns the widget to the idle state.
        /// </summary>
        [ElementAttribute(TracingId = 316228u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "JOzNpOWZaNlOoEQmwn58pV")]
        public static KeyboardEventKind EnterKeyEventKind;
        [ElementAttribute(TracingId = 316252u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "AV1OiIgncOoMOQt9RAPT0W")]
        public static Keys EnterKey;
        /// <summary>
        /// Uses the Pressed kind, not Down like Tab and Enter. It is only combined with the Tab
        /// press to pick the direction of the next component index.
        /// </summary>
        [ElementAttribute(TracingId = 316373u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "K1CXhkX4vz7QAaNHaTRatd")]
        public static KeyboardEventKind ShiftKeyEventKind;
        [ElementAttribute(TracingId = 316398u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "BlKqo2Pm6JvMXVUPHL2eFz")]
        public static Keys ShiftKey;

        /// <summary>
        /// Update_ writes the edited text into this field at the end of every call.
        /// </summary>
        [ElementAttribute(TracingId = 317229u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "KkLQ4bBbaQuOki2gkvmwHZ")]
        public string __slot_KkLQ4bBbaQuOki2gkvmwHZ;
        /// <summary>
        /// The widget element. ProcessNotification_ reads mouse, keyboard and global state from its
        /// context, __Create__ reads its components, and it is handed on to whichever state comes
        /// next.
        /// </summary>
        [ElementAttribute(TracingId = 313577u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "CXphmHaBR64LPCErf1d96d")]
        public IElementum Elementum;
        /// <summary>
        /// Passed to GoToState so the state machine can replace this state with an idle or
        /// neighbouring focused state.
        /// </summary>
        [ElementAttribute(TracingId = 313587u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "R11vMP21bzlL7IcLOUucWI", Name = "State Reference")]
        public StateReference State_Reference;
        /// <summary>
        /// The current component value formatted at creation and shown until the first edit. For
        /// example, 1.23456 with the default "F3" becomes "1.235".
        /// </summary>
        [ElementAttribute(TracingId = 315946u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "HZcCvJVmlH7P6GxW24eW3i", Name = "Initial Component Text")]
        public string Initial_Component_Text;
        /// <summary>
        /// Zero-based position of the edited component inside the vector, used with GetItem and
        /// SetItem. A value of 2 reads and writes the third component.
        /// </summary>
        [ElementAttribute(TracingId = 315152u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "AMbfsc842nFOODJJBgrzPo")]
        public int EditedComponentIndex;
        /// <summary>
        /// Caret position reported by the typewriter. It can lie past the end of the text, so
        /// Update_ limits it to the text length before inserting the cursor mark.
        /// </summary>
        [ElementAttribute(TracingId = 315520u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "NG0wiZTLN5KPQcNbX2HOZU")]
        public int Cursor;
        /// <summary>
        /// Rectangle of the edited component within the widget's subdivisions. A mouse press
        /// outside it ends editing.
        /// </summary>
        [ElementAttribute(TracingId = 315804u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "OTqXAOYzFGTNvizAKNlt9S", Name = "Component rectangle")]
        public RectangleF Component_rectangle;
        /// <summary>
        /// Starts as an empty string from __CreateDefault__ and is replaced by the typewriter's
        /// output on each key notification.
        /// </summary>
        [ElementAttribute(TracingId = 315504u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "FsGYYL8frNNLqSJxGf2GNR")]
        public string EditedText;
        /// <summary>
        /// Lower bound from the numeric value component. It is applied only when a value is
        /// committed.
        /// </summary>
        [ElementAttribute(TracingId = 317354u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "EylEqrXkl68PjbxKOE8h3P")]
        public Vector3 Min;
        /// <summary>
        /// Upper bound paired with Min; the committed vector is clamped into the Min–Max box.
        /// </summary>
        [ElementAttribute(TracingId = 317358u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "M0A9ujOPVUQMPtTqkE5qxK")]
        public Vector3 Max;
        /// <summary>
        /// The vector value property that receives the clamped vector on commit. Its current value
        /// also serves as the fallback when the text does not parse.
        /// </summary>
        [ElementAttribute(TracingId = 317449u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "A5xxndWw1UYQJKzkXaF4Lf", Name = "Numeric Value")]
        public IValuePropertyVector3 Numeric_Value;
        /// <summary>
        /// Kept so the Tab factory can set the next interacting element index before the
        /// neighbouring state is created.
        /// </summary>
        [ElementAttribute(TracingId = 317653u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "VoayhzAwKX1O1La87465q3")]
        public Subdividable_C Subdividable;
        /// <summary>
        /// Receives the display text on every Update_ through SetFocused(true, …).
        /// </summary>
        [ElementAttribute(TracingId = 317707u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "DkgFZBln28oOWk2ZHIh9UF")]
        public Focusable_C Focusable;
        /// <summary>
        /// Scope holding the typewriter. It stays null until the first key notification and is then
        /// kept between calls.
        /// </summary>
        [ElementAttribute(TracingId = 315169u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "HXwJ7FxYqfnNyT8JeQxX7I", IsManaged = true, IsAutoGenerated = true)]
        public If_1 __if_HXwJ7FxYqfnNyT8JeQxX7I;
        /// <summary>
        /// Change detector fed with EditedText in Update_. Its pulse marks the first real edit.
        /// </summary>
        [ElementAttribute(TracingId = 316674u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "VWV4Vvtb6flYMbydUmqk9j", IsManaged = true, IsAutoGenerated = true)]
        public ChangedString Changed_VWV3Rekc6xpNSslqUoba5d;
        /// <summary>
        /// Set when the state opens and reset by the first edit. A false state means the user is
        /// editing, so the cursor view is shown.
        /// </summary>
        [ElementAttribute(TracingId = 316739u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "IvYmxRvA1rSSU3sIP35rez", IsManaged = true, IsAutoGenerated = true)]
        public FlipFlop FlipFlop_IvCtsYiJ8pVQH6kQH27auc;
        /// <summary>
        /// Reports true only on the first Update_ after creation, which starts the flip-flop in its
        /// set state.
        /// </summary>
        [ElementAttribute(TracingId = 316794u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "E5PYTxPIxy5YgsiVQkdTv9", IsManaged = true, IsAutoGenerated = true)]
        public OnOpen OnOpen_E5ZGXlXWyn0OtcsCWrhKn8;
        /// <summary>
        /// Scope holding the cursor blink oscillator. It stays null until the first Update_ in
        /// editing mode.
        /// </summary>
        [ElementAttribute(TracingId = 316861u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "CKpidpqcnojLwSVF0Mx9ir", IsManaged = true, IsAutoGenerated = true)]
        public If_2 __if_CKpidpqcnojLwSVF0Mx9ir;
        /// <summary>
        /// Kept as a field so the lookup node persists; created and updated once in __Create__.
        /// </summary>
        [ElementAttribute(TracingId = 317404u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "FqE9JudJNPXMoveHMlyFLt", IsManaged = true, IsAutoGenerated = true)]
        public GetValuePropertyComponent GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe;
        [ElementAttribute(TracingId = 317674u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "RNhsColSDZRSGtwtK0IYgE", IsManaged = true, IsAutoGenerated = true)]
        public GetFocusableComponent GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG;
        [ElementAttribute(TracingId = 317806u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "QyjNRLqQC8AUkUuRCznmGk", IsManaged = true, IsAutoGenerated = true)]
        public GetFormattableFirstValueFormatString GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg;

        /// <summary>
        /// Only stores the arguments and sets no defaults. Create and CreateDefault call
        /// __CreateDefault__ or __Create__ afterwards to fill every field.
        /// </summary>
        public Vector3DFocusedComponentState_C(
            NodeContext __context__,
            uint __identity__,
            string __slot_KkLQ4bBbaQuOki2gkvmwHZ = null,
            IElementum Elementum = null,
            StateReference State_Reference = null,
            string Initial_Component_Text = null,
            int EditedComponentIndex = 0,
            int Cursor = 0,
            RectangleF Component_rectangle = default,
            string EditedText = null,
            Vector3 Min = default,
            Vector3 Max = default,
            IValuePropertyVector3 Numeric_Value = null,
            Subdividable_C Subdividable = null,
            Focusable_C Focusable = null,
            If_1 __if_HXwJ7FxYqfnNyT8JeQxX7I = null,
            ChangedString Changed_VWV3Rekc6xpNSslqUoba5d = null,
            FlipFlop FlipFlop_IvCtsYiJ8pVQH6kQH27auc = null,
            OnOpen OnOpen_E5ZGXlXWyn0OtcsCWrhKn8 = null,
            If_2 __if_CKpidpqcnojLwSVF0Mx9ir = null,
            GetValuePropertyComponent GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe = null,
            GetFocusableComponent GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG = null,
            GetFormattableFirstValueFormatString GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg = null)
            : base(__context__, __identity__)
        {
            this.__slot_KkLQ4bBbaQuOki2gkvmwHZ = __slot_KkLQ4bBbaQuOki2gkvmwHZ;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Initial_Component_Text = Initial_Component_Text;
            this.EditedComponentIndex = EditedComponentIndex;
            this.Cursor = Cursor;
            this.Component_rectangle = Component_rectangle;
            this.EditedText = EditedText;
            this.Min = Min;
            this.Max = Max;
            this.Numeric_Value = Numeric_Value;
            this.Subdividable = Subdividable;
            this.Focusable = Focusable;
            this.__if_HXwJ7FxYqfnNyT8JeQxX7I = __if_HXwJ7FxYqfnNyT8JeQxX7I;
            this.Changed_VWV3Rekc6xpNSslqUoba5d = Changed_VWV3Rekc6xpNSslqUoba5d;
            this.FlipFlop_IvCtsYiJ8pVQH6kQH27auc = FlipFlop_IvCtsYiJ8pVQH6kQH27auc;
            this.OnOpen_E5ZGXlXWyn0OtcsCWrhKn8 = OnOpen_E5ZGXlXWyn0OtcsCWrhKn8;
            this.__if_CKpidpqcnojLwSVF0Mx9ir = __if_CKpidpqcnojLwSVF0Mx9ir;
            this.GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe = GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe;
            this.GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG = GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG;
            this.GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg = GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg;
        }

        /// <summary>
        /// Rebuilds the state from a dictionary of named values. A key that is absent leaves the
        /// current field value in place, and all values then go through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<string>(values, "__slot_KkLQ4bBbaQuOki2gkvmwHZ", ref __slot_KkLQ4bBbaQuOki2gkvmwHZ),
                CompilationHelper.GetValueOrExisting<IElementum>(values, "Elementum", ref Elementum),
                CompilationHelper.GetValueOrExisting<StateReference>(values, "State_Reference", ref State_Reference),
                CompilationHelper.GetValueOrExisting<string>(values, "Initial_Component_Text", ref Initial_Component_Text),
                CompilationHelper.GetValueOrExisting<int>(values, "EditedComponentIndex", ref EditedComponentIndex),
                CompilationHelper.GetValueOrExisting<int>(values, "Cursor", ref Cursor),
                CompilationHelper.GetValueOrExisting<RectangleF>(values, "Component_rectangle", ref Component_rectangle),
                CompilationHelper.GetValueOrExisting<string>(values, "EditedText", ref EditedText),
                CompilationHelper.GetValueOrExisting<Vector3>(values, "Min", ref Min),
                CompilationHelper.GetValueOrExisting<Vector3>(values, "Max", ref Max),
                CompilationHelper.GetValueOrExisting<IValuePropertyVector3>(values, "Numeric_Value", ref Numeric_Value),
                CompilationHelper.GetValueOrExisting<Subdividable_C>(values, "Subdividable", ref Subdividable),
                CompilationHelper.GetValueOrExisting<Focusable_C>(values, "Focusable", ref Focusable),
                CompilationHelper.GetValueOrExisting<If_1>(values, "__if_HXwJ7FxYqfnNyT8JeQxX7I", ref __if_HXwJ7FxYqfnNyT8JeQxX7I),
                CompilationHelper.GetValueOrExisting<ChangedString>(values, "Changed_VWV4Vvtb6flYMbydUmqk9j", ref Changed_VWV3Rekc6xpNSslqUoba5d),
                CompilationHelper.GetValueOrExisting<FlipFlop>(values, "FlipFlop_IvYmxRvA1rSSU3sIP35rez", ref FlipFlop_IvCtsYiJ8pVQH6kQH27auc),
                CompilationHelper.GetValueOrExisting<OnOpen>(values, "OnOpen_E5PYTxPIxy5YgsiVQkdTv9", ref OnOpen_E5ZGXlXWyn0OtcsCWrhKn8),
                CompilationHelper.GetValueOrExisting<If_2>(values, "__if_CKpidpqcnojLwSVF0Mx9ir", ref __if_CKpidpqcnojLwSVF0Mx9ir),
                CompilationHelper.GetValueOrExisting<GetValuePropertyComponent>(values, "GetValuePropertyComponent_FqE9JudJNPXMoveHMlyFLt", ref GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe),
                CompilationHelper.GetValueOrExisting<GetFocusableComponent>(values, "GetFocusableComponent_RNhsColSDZRSGtwtK0IYgE", ref GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG),
                CompilationHelper.GetValueOrExisting<GetFormattableFirstValueFormatString>(values, "GetFormattableFirstValueFormatString_QyjNRLqQC8AUkUuRCznmGk", ref GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg));
        }

        /// <summary>
        /// Has two modes chosen by the node context. An immutable context yields copy-on-write
        /// behaviour, while a mutable context, as set up by Create and CreateDefault, overwrites
        /// the fields in place.
        /// </summary>
        internal Vector3DFocusedComponentState_C __WITH__(
            string __slot_KkLQ4bBbaQuOki2gkvmwHZ,
            IElementum Elementum,
            StateReference State_Reference,
            string Initial_Component_Text,
            int EditedComponentIndex,
            int Cursor,
            RectangleF Component_rectangle,
            string EditedText,
            Vector3 Min,
            Vector3 Max,
            IValuePropertyVector3 Numeric_Value,
            Subdividable_C Subdividable,
            Focusable_C Focusable,
            If_1 __if_HXwJ7FxYqfnNyT8JeQxX7I,
            ChangedString Changed_VWV3Rekc6xpNSslqUoba5d,
            FlipFlop FlipFlop_IvCtsYiJ8pVQH6kQH27auc,
            OnOpen OnOpen_E5ZGXlXWyn0OtcsCWrhKn8,
            If_2 __if_CKpidpqcnojLwSVF0Mx9ir,
            GetValuePropertyComponent GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe,
            GetFocusableComponent GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG,
            GetFormattableFirstValueFormatString GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg)
        {
            if (__GetContext__().IsImmutable)
            {
                // Strings are compared by value with ==, the rectangle through EqualityComparer,
                // vectors and ints by value, and every reference-type field by reference identity.
                if (__slot_KkLQ4bBbaQuOki2gkvmwHZ == this.__slot_KkLQ4bBbaQuOki2gkvmwHZ
                    && ReferenceEquals(Elementum, this.Elementum)
                    && ReferenceEquals(State_Reference, this.State_Reference)
                    && Initial_Component_Text == this.Initial_Component_Text
                    && EditedComponentIndex == this.EditedComponentIndex
                    && Cursor == this.Cursor
                    && EqualityComparer<RectangleF>.Default.Equals(Component_rectangle, this.Component_rectangle)
                    && EditedText == this.EditedText
                    && Min == this.Min
                    && Max == this.Max
                    && ReferenceEquals(Numeric_Value, this.Numeric_Value)
                    && ReferenceEquals(Subdividable, this.Subdividable)
                    && ReferenceEquals(Focusable, this.Focusable)
                    && ReferenceEquals(__if_HXwJ7FxYqfnNyT8JeQxX7I, this.__if_HXwJ7FxYqfnNyT8JeQxX7I)
                    && ReferenceEquals(Changed_VWV3Rekc6xpNSslqUoba5d, this.Changed_VWV3Rekc6xpNSslqUoba5d)
                    && ReferenceEquals(FlipFlop_IvCtsYiJ8pVQH6kQH27auc, this.FlipFlop_IvCtsYiJ8pVQH6kQH27auc)
                    && ReferenceEquals(OnOpen_E5ZGXlXWyn0OtcsCWrhKn8, this.OnOpen_E5ZGXlXWyn0OtcsCWrhKn8)
                    && ReferenceEquals(__if_CKpidpqcnojLwSVF0Mx9ir, this.__if_CKpidpqcnojLwSVF0Mx9ir)
                    && ReferenceEquals(GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe, this.GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe)
                    && ReferenceEquals(GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG, this.GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG)
                    && ReferenceEquals(GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg, this.GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg))
                {
                    // When nothing differs, the same instance is returned, so callers can detect
                    // "no change" by reference.
                    return this;
                }
                // The copy keeps the existing identity, so it stands for the same logical state
                // object.
                return new Vector3DFocusedComponentState_C(__GetContext__(), __GetIdentity__(),
                    __slot_KkLQ4bBbaQuOki2gkvmwHZ, Elementum, State_Reference, Initial_Component_Text,
                    EditedComponentIndex, Cursor, Component_rectangle, EditedText, Min, Max, Numeric_Value,
                    Subdividable, Focusable, __if_HXwJ7FxYqfnNyT8JeQxX7I, Changed_VWV3Rekc6xpNSslqUoba5d,
                    FlipFlop_IvCtsYiJ8pVQH6kQH27auc, OnOpen_E5ZGXlXWyn0OtcsCWrhKn8, __if_CKpidpqcnojLwSVF0Mx9ir,
                    GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe, GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG,
                    GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg);
            }
            // Mutable context: the same object is updated and returned.
            this.__slot_KkLQ4bBbaQuOki2gkvmwHZ = __slot_KkLQ4bBbaQuOki2gkvmwHZ;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Initial_Component_Text = Initial_Component_Text;
            this.EditedComponentIndex = EditedComponentIndex;
            this.Cursor = Cursor;
            this.Component_rectangle = Component_rectangle;
            this.EditedText = EditedText;
            this.Min = Min;
            this.Max = Max;
            this.Numeric_Value = Numeric_Value;
            this.Subdividable = Subdividable;
            this.Focusable = Focusable;
            this.__if_HXwJ7FxYqfnNyT8JeQxX7I = __if_HXwJ7FxYqfnNyT8JeQxX7I;
            this.Changed_VWV3Rekc6xpNSslqUoba5d = Changed_VWV3Rekc6xpNSslqUoba5d;
            this.FlipFlop_IvCtsYiJ8pVQH6kQH27auc = FlipFlop_IvCtsYiJ8pVQH6kQH27auc;
            this.OnOpen_E5ZGXlXWyn0OtcsCWrhKn8 = OnOpen_E5ZGXlXWyn0OtcsCWrhKn8;
            this.__if_CKpidpqcnojLwSVF0Mx9ir = __if_CKpidpqcnojLwSVF0Mx9ir;
            this.GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe = GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe;
            this.GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG = GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG;
            this.GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg = GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg;
            return this;
        }

        /// <summary>
        /// The entry point used when the state machine enters this state. The Tab factory in
        /// ProcessNotification_ also calls it to focus the neighbouring component.
        /// </summary>
        [CreateNew]
        public static Vector3DFocusedComponentState_C Create(
            NodeContext Node_Context,
            StateReference State_Reference_In,
            IElementum Elementum_In)
        {
            // The context is forced mutable so later __WITH__ calls change this object instead of
            // copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __state_object__ = new Vector3DFocusedComponentState_C(Node_Context, NewIdentity());
            return __state_object__.__Create__(
                Node_Context,
                State_Reference_In,
                Elementum_In);
        }

        /// <summary>
        /// Fills the state from the element's components. The index, rectangle, bounds, start text
        /// and component references are all fixed here for the life of this state.
        /// </summary>
        public Vector3DFocusedComponentState_C __Create__(
            NodeContext Node_Context,
            StateReference State_Reference_In,
            IElementum Elementum_In)
        {
            // Throws InsufficientExecutionStackException instead of overflowing if state creation
            // recurses too deeply, for example through repeated neighbour-state creation.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Defaults are applied first so every field has a value. The lines below then
            // overwrite the ones this state needs.
            __CreateDefault__();
            State_Reference = State_Reference_In;
            Elementum = Elementum_In;

            #region Get Elementa Components
            // Get Subdividable Component
            Elementum_In.GetComponents(out ImmutableDictionary<string, IComponent> components);

            // Yields the subdivision rectangles of the widget and the index of the component being
            // interacted with, which becomes the edited component index.
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable.Advanced._Operations_.GetSubdividableComponentValue(
                components,
                out Spread<RectangleF> subdivisions,
                out int componentIndex,
                out bool snappingIsOn);

            // Picks the rectangle at that index, with a default rectangle passed in as the
            // fallback.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<RectangleF>(
                subdivisions,
                _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault(),
                componentIndex,
                out RectangleF component_rectangle);

            // Get the Numeric Value Component
            GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe = GetValuePropertyComponent.Create<__WITNESS__>(
                Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "FqE9JudJNPXMoveHMlyFLt", 317404u, typeof(__WITNESS__)));
            // Looks up the vector value property among the components. The node is created just
            // before this call so the lookup runs inside its own sub-context.
            GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe = GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe.Update<__WITNESS__>(
                components,
                out IValuePropertyVector3 vec3ValueProperty,
                out bool hasValueProperty);
            // Reads the current vector. The returned property reference is then cast below to
            // reach the numeric bounds.
            IValuePropertyVector3 currentValue = vec3ValueProperty.GetValueT(out Vector3 currentValueVec3);
            // For example, with a vector of (1, 2, 3) and componentIndex 1, v is 2.
            float v = VL.Lib.Mathematics.Vector3Nodes.GetItem(ref currentValueVec3, componentIndex); //retrieve the current component based on the set component index

            Numeric_Value = vec3ValueProperty;
            // A default numeric value created to serve as the fallback argument of the cast below.
            var vec3NumericValueComponentType = NumericValueVector3.CreateDefault<__WITNESS__>();

            // Casts the property to the numeric value type so its Min and Max can be read.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<NumericValueVector3>(
                currentValue,
                vec3NumericValueComponentType,
                out NumericValueVector3 castResult,
                out bool castResultSuccess);

            // Min and Max are read in one chain on the cast result and stored for clamping at
            // commit time.
            castResult.GetMin(out Vector3 min).GetMax(out Vector3 max);
            Max = max;
            Min = min;

            GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg = GetFormattableFirstValueFormatString.Create(
                Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "QyjNRLqQC8AUkUuRCznmGk", 317806u, typeof(__WITNESS__)));
            // Takes the format string from the first Formattable component, with "F3" passed as
            // the default.
            GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg = GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg.Update(
                components,
                "F3",
                out string formatString,
                out bool hasFormattable);

            // Formats the single component with .NET numeric formatting. For example, 2 with "F3"
            // gives "2.000".
            Initial_Component_Text = v.ToString(formatString);

            EditedComponentIndex = componentIndex;

            Component_rectangle = component_rectangle;

            // The Subdividable component is fetched again as an object, not just its values, so
            // the Tab handler can later change its interacting index.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Subdividable_C, __WITNESS__>(
                components,
                out Subdividable_C subdividable,
                out bool hasSubdividable);
            Subdividable = subdividable;

            GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG = GetFocusableComponent.Create(
                Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "RNhsColSDZRSGtwtK0IYgE", 317674u, typeof(__WITNESS__)));
            GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG = GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG.Update(
                components,
                out Focusable_C focusable,
                out bool hasFocusable);
            Focusable = focusable;
            #endregion

            // The three helper nodes for Update_ are created fresh here, so a newly entered state
            // always starts with OnOpen reporting open and the flip-flop cleared.
            Changed_VWV3Rekc6xpNSslqUoba5d = ChangedString.Create<__WITNESS__>(
                Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "VWV4Vvtb6flYMbydUmqk9j", 316674u, typeof(__WITNESS__)),
                false);
            FlipFlop_IvCtsYiJ8pVQH6kQH27auc = FlipFlop.Create(
                Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "IvYmxRvA1rSSU3sIP35rez", 316739u, typeof(__WITNESS__)));
            OnOpen_E5ZGXlXWyn0OtcsCWrhKn8 = OnOpen.Create(
                Node_Context.CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "E5PYTxPIxy5YgsiVQkdTv9", 316794u, typeof(__WITNESS__)));

            // Returns the same mutable instance; Create hands it to the state machine.
            return this;
        }

        /// <summary>
        /// Runs once per frame. It decides between showing the start text and showing the edited
        /// text with a blinking cursor, then pushes the chosen text to the focusable component.
        /// </summary>
        public Vector3DFocusedComponentState_C Update_()
        {
            // Fields are copied into locals first so the whole update works from one consistent
            // set of values.
            var editedText = EditedText;
            var focusable = Focusable;
            var initialText = Initial_Component_Text;
            var cursor = Cursor;

            #region Set on Open
            // True on the first call only, so the state starts out in display mode.
            OnOpen_E5ZGXlXWyn0OtcsCWrhKn8 = OnOpen_E5ZGXlXWyn0OtcsCWrhKn8.Update(false, out bool open);
            var not_open = !open;

            var flipFlop = FlipFlop_IvCtsYiJ8pVQH6kQH27auc;
            // Setting the flip-flop on open means the start text is shown until something is
            // typed.
            if (open)
                flipFlop = FlipFlop_IvCtsYiJ8pVQH6kQH27auc.Set();
            FlipFlop_IvCtsYiJ8pVQH6kQH27auc = flipFlop;
            #endregion

            #region Reset on Edit
            // Reports a change whenever EditedText differs from the previous call.
            Changed_VWV3Rekc6xpNSslqUoba5d = Changed_VWV3Rekc6xpNSslqUoba5d.Update(editedText, out bool on, out _);
            // A change seen in the same call as the open pulse is ignored, so only a later edit
            // switches into editing mode.
            var got_edited = on & not_open;

            if (got_edited)
                flipFlop = flipFlop.Reset();
            FlipFlop_IvCtsYiJ8pVQH6kQH27auc = flipFlop;
            #endregion

            #region On Init or Edit
            // Reads the flip-flop after the set and reset above. For example, the first frame
            // gives Set → state true → not editing; a later edit gives Reset → state false →
            // editing.
            FlipFlop_IvCtsYiJ8pVQH6kQH27auc = flipFlop.GetState(out bool flip_flop_state);
            var is_editing = !flip_flop_state;
            #endregion

            #region Update TextField
            // Brings back the cursor-blink scope kept from earlier calls. It stays null while
            // editing has not started.
            If_2 cursorBlink = CompilationHelper.Restore<If_2>(__if_CKpidpqcnojLwSVF0Mx9ir, __GetContext__(), typeof(__WITNESS__));
            string displayText;
            if (is_editing)
            {
                // The oscillator is created once, with a default frame clock, on the first editing
                // frame.
                if (cursorBlink == null)
                {
                    NodeContext lfoContext = __GetContext__().CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "SC7Phbnucb0E9dMePxCp7a", 316938u, typeof(__WITNESS__));
                    VL.Lib.Animation.IFrameClock clock = _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault();
                    cursorBlink = new If_2(__GetContext__(), NewIdentity(), LFO.Create(lfoContext, clock));
                }

                // Limits the caret to the text length so Insert cannot go out of range. For
                // example, with text "1.5" (length 3) and cursor 7, the cursor mark goes at index
                // 3, giving "1.5|".
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>(editedText.Length, cursor, out int insertIndex);

                // Advances the oscillator with 0.5 and then reads its cycle count, which drives
                // the blink.
                cursorBlink.LFO_SC1Uilohny3L5zBaDtHo0e = cursorBlink.LFO_SC1Uilohny3L5zBaDtHo0e.Update(0.5f, false);
                cursorBlink.LFO_SC1Uilohny3L5zBaDtHo0e = cursorBlink.LFO_SC1Uilohny3L5zBaDtHo0e.GetValues(out float phase, out bool onNewCycle, out int cycles);

                // Odd cycle counts show the bar and even counts show a space. For example, cycles
                // = 3 gives 3 % 2 = 1, so "|" is shown; cycles = 4 shows " ". Either way the
                // displayed text is one character longer than the edited text.
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>(
                    cycles % 2 > 0,
                    If_2.CursorVisibleText,
                    If_2.CursorHiddenText,
                    out string cursorText);

                // Puts the cursor mark at the caret position. For example, "12" with cursor 1
                // becomes "1|2".
                displayText = editedText.Insert(insertIndex, cursorText);
                // Stores the scope back so the oscillator keeps counting cycles across frames.
                __if_CKpidpqcnojLwSVF0Mx9ir = cursorBlink;
            }
            else
            {
                // Before the first edit the formatted start value is shown unchanged, without a
                // cursor.
                displayText = initialText;
            }

            // The focused flag is always true here, since this state exists only while a component
            // is being edited.
            focusable.SetFocused(true, displayText);
            #endregion

            __slot_KkLQ4bBbaQuOki2gkvmwHZ = editedText;

            return this;
        }

        /// <summary>
        /// Handles one input notification. It updates text and caret from keys, checks for leave or
        /// Tab, commits the clamped value when needed, and asks the state machine to switch state.
        /// The notification is always reported as not handled, and a default element is returned.
        /// </summary>
        public Vector3DFocusedComponentState_C ProcessNotification_(
            INotification Notification_In,
            out IElementum Elementum_Out,
            out bool Handled_Out)
        {
            // Fields are copied into locals; the two state factories below capture elementum,
            // componentIndex and subdividable from these locals.
            string editedText = EditedText;
            int cursor = Cursor;
            IElementum elementum = Elementum;
            RectangleF componentRectangle = Component_rectangle;
            StateReference stateReference = State_Reference;
            IValuePropertyVector3 numericValue = Numeric_Value;
            int componentIndex = EditedComponentIndex;
            Vector3 min = Min;
            Vector3 max = Max;
            Subdividable_C subdividable = Subdividable;

            // With null as the fallback, isKeyNotification is false for mouse and other
            // notification types.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<KeyNotification>(
                Notification_In,
                null,
                out KeyNotification keyNotification,
                out bool isKeyNotification);

            // Brings back the typewriter scope from earlier notifications, or null if no key has
            // arrived yet.
            If_1 typeWriterScope = CompilationHelper.Restore<If_1>(__if_HXwJ7FxYqfnNyT8JeQxX7I, __GetContext__(), typeof(__WITNESS__));
            string newText;
            int newCursor;
            if (isKeyNotification)
            {
                if (typeWriterScope == null)
                {
                    // Created on the first key notification only, so the typewriter keeps its text
                    // and caret across later keys.
                    TypeWriter typeWriter = TypeWriter.Create(
                        __GetContext__().CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "EQkygEQ7xSYGHE5n2RPaY6", 315243u, typeof(__WITNESS__)));
                    typeWriterScope = new If_1(__GetContext__(), NewIdentity(), typeWriter);
                }
                // Feeds the key to the typewriter with an empty initial text and both flags off.
                // Only the resulting text and caret position are kept.
                typeWriterScope.TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8 = typeWriterScope.TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8.Update(
                    keyNotification, "", false, false,
                    out _, out newText, out _, out _, out newCursor, out _, out _, out _, out _);
                __if_HXwJ7FxYqfnNyT8JeQxX7I = typeWriterScope;
            }
            else
            {
                // Non-key notifications leave text and caret as they were, but they still run the
                // leave, commit and Tab checks below.
                newText = editedText;
                newCursor = cursor;
            }
            // Stored before the commit logic so Update_ shows the new text on the next frame even
            // if no commit happens.
            EditedText = newText;
            Cursor = newCursor;

            // Mouse, keyboard and global state all come from the element's context, not from the
            // notification itself.
            elementum.GetContext(out var context);
            context.GetMouseState(out var mouseState);
            mouseState.GetMouseEventKind(out _, out bool mouseDown, out _, out _, out _);
            context.GetKeyboardState(out var keyboardState);
            keyboardState.CheckGesture(EnterKeyEventKind, EnterKey, out bool enterPressed);
            mouseState.GetWorldPosition(out Vector2 worldPosition, out _);
            // Tests whether the mouse world position lies inside the edited component's rectangle.
            VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref componentRectangle, ref worldPosition, out bool containsMouse);
            // & binds tighter than |, so this means (mouse down outside the rectangle) or Enter.
            // For example, a click inside the rectangle without Enter does not leave.
            bool leave = mouseDown & !containsMouse | enterPressed;

            context.GetGlobalState(out StateReference globalState);
            keyboardState.CheckGesture(TabKeyEventKind, TabKey, out bool tabPressed);
            // Tab commits the value without counting as leaving, so it moves to the next component
            // instead of returning to idle.
            bool commit = leave | tabPressed;

            // Get former value
            IValuePropertyVector3 valueProperty = numericValue.GetValueT(out Vector3 currentValue);
            // Parses the typed text as a float. Empty or non-numeric text fails and falls back to
            // the stored value.
            bool parsedFromString = VL.Lib.Primitive.StringExtensions.TryParse(newText, out float parsedValue);
            numericValue.GetValueT(out Vector3 formerValue);
            float formerComponentValue = VL.Lib.Mathematics.Vector3Nodes.GetItem(ref formerValue, componentIndex);
            // For example, with the stored vector (1, 2, 3) and index 1, text "5" gives 5, while
            // text "abc" keeps 2.
            float componentValue = parsedFromString ? parsedValue : formerComponentValue;
            // Writes the chosen number into its slot of the current vector. Continuing the
            // example, (1, 2, 3) becomes (1, 5, 3).
            VL.Lib.Mathematics.Vector3Nodes.SetItem(ref currentValue, componentValue, componentIndex, out Vector3 newValue);

            // The value is written back only on commit; typing alone changes nothing outside this
            // state.
            if (commit)
            {
                // Clamps each axis separately. For example, with Min (0, 0, 0) and Max (10, 10,
                // 10), (12, 2, 3) becomes (10, 2, 3).
                _CoreLibBasics_._3D.Vector3._Operations_.Clamp(newValue, min, max, out Vector3 clampedValue);
                valueProperty.SetValueT(clampedValue, true);
            }

            // Set state
            Func<StateReference, Vector3DIdleState_C> createIdleState = aspect =>
            {
                // The factory runs later, inside GoToState, so it makes this state's context
                // current before creating the next state.
                using (__GetContext__().MakeCurrent())
                {
                    return Vector3DIdleState_C.Create(
                        __GetContext__().CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "TUVrleYdjSxKueUR6kYvOQ", 314074u, typeof(__WITNESS__)),
                        aspect,
                        elementum);
                }
            };
            // Switches to the idle state only when leave is true. The factory is called only if
            // that switch happens.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<IState>(leave, stateReference, createIdleState, globalState);

            keyboardState.CheckGesture(ShiftKeyEventKind, ShiftKey, out bool shiftPressed);

            // Builds the focused state for a neighbouring component when Tab is pressed.
            Func<StateReference, Vector3DFocusedComponentState_C> createNeighbourComponentState = aspect =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    bool shiftTab = tabPressed & shiftPressed;
                    // Chooses between incrementing and decrementing the captured component index,
                    // depending on whether Shift is held together with Tab.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<int>(
                        shiftTab,
                        VL.Lib.Primitive.Integer32Extensions.Inc(componentIndex),
                        VL.Lib.Primitive.Integer32Extensions.Dec(componentIndex),
                        out int nextIndex);
                    // Wraps the next index using the bounds 0 and 2, which keeps it from running
                    // off either end of the component range.
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<int, __WITNESS__>(nextIndex, 0, 2, out int wrappedIndex);
                    // Set before Create because Create reads the edited component index back from
                    // the element's components.
                    subdividable.SetInteractingElementIndex(wrappedIndex);
                    return Create(
                        __GetContext__().CreateSubContext("BFaL1Ss2xtMPP0tauQaCUB", "R5zus7kzBJmMlQOkltIreq", 314595u, typeof(__WITNESS__)),
                        aspect,
                        elementum);
                }
            };
            // Runs after the leave transition and only fires on Tab. Enter alone therefore goes to
            // idle, and Tab alone goes to the neighbour.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<IState>(tabPressed, stateReference, createNeighbourComponentState, globalState);

            // Outputs a default element and false for handled on every path.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }

        /// <summary>
        /// Builds a state from NodeContext.Current in mutable mode, with every field at its default
        /// and no element components read.
        /// </summary>
        [CreateDefault]
        public static Vector3DFocusedComponentState_C CreateDefault()
        {
            var state = new Vector3DFocusedComponentState_C(NodeContext.Current.WithIsImmutable(false), NewIdentity());
            return state.__CreateDefault__();
        }

        /// <summary>
        /// The typewriter and blinker scopes are set to null, not built, because they are created
        /// on first use. Everything else receives an empty or default value.
        /// </summary>
        public Vector3DFocusedComponentState_C __CreateDefault__()
        {
            __slot_KkLQ4bBbaQuOki2gkvmwHZ = "";
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = StateReference.CreateDefault<__WITNESS__>();
            Initial_Component_Text = "";
            EditedComponentIndex = 0;
            Cursor = 0;
            Component_rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            EditedText = "";
            Min = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            Max = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<Vector3>();
            Subdividable = Subdividable_C.CreateDefault();
            Focusable = Focusable_C.CreateDefault();
            __if_HXwJ7FxYqfnNyT8JeQxX7I = null;
            Changed_VWV3Rekc6xpNSslqUoba5d = ChangedString.CreateDefault<__WITNESS__>();
            FlipFlop_IvCtsYiJ8pVQH6kQH27auc = FlipFlop.CreateDefault();
            OnOpen_E5ZGXlXWyn0OtcsCWrhKn8 = OnOpen.CreateDefault();
            __if_CKpidpqcnojLwSVF0Mx9ir = null;
            GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe = GetValuePropertyComponent.CreateDefault<__WITNESS__>();
            GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG = GetFocusableComponent.CreateDefault();
            GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg = GetFormattableFirstValueFormatString.CreateDefault();
            return this;
        }

        /// <summary>
        /// Disposes the helper nodes this state holds, including the lazily built scopes. The
        /// element, state reference, value property and components are not disposed here.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(__if_HXwJ7FxYqfnNyT8JeQxX7I);
            CompilationHelper.SafeDispose(Changed_VWV3Rekc6xpNSslqUoba5d);
            CompilationHelper.SafeDispose(FlipFlop_IvCtsYiJ8pVQH6kQH27auc);
            CompilationHelper.SafeDispose(OnOpen_E5ZGXlXWyn0OtcsCWrhKn8);
            CompilationHelper.SafeDispose(__if_CKpidpqcnojLwSVF0Mx9ir);
            CompilationHelper.SafeDispose(GetValuePropertyComponent_FqO9NblRGEILokaSBxqEPe);
            CompilationHelper.SafeDispose(GetFocusableComponent_RNvxNxpFSQUQHhhgO0BPgG);
            CompilationHelper.SafeDispose(GetFormattableFirstValueFormatString_QytUHFuNJ8GLvCfSTrnaJg);
        }

        /// <summary>
        /// Each interface entry makes this state's node context current before delegating to the
        /// public method.
        /// </summary>
        IState IState.ProcessNotification(INotification Notification_In, out IElementum Elementum_Out, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }

        /// <summary>
        /// This state reports an empty name.
        /// </summary>
        IState IState.GetName(out string Name_Out)
        {
            __GetContext__().MakeCurrent();
            Name_Out = "";
            return this;
        }

        /// <summary>
        /// This state supplies a default layer and draws nothing of its own.
        /// </summary>
        IState IState.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }

        IState IState.GetElementum()
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// The frame update from the state machine goes through Update_.
        /// </summary>
        IUpdateableState IUpdateableState.Update()
        {
            __GetContext__().MakeCurrent();
            return Update_();
        }

        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Converts the key names and event kinds from strings once, when the type is first used.
        /// </summary>
        static Vector3DFocusedComponentState_C()
        {
            TabKeyEventKind = CompilationHelper.DeserializeString<KeyboardEventKind>("Down");
            TabKey = CompilationHelper.DeserializeString<Keys>("Tab");
            EnterKeyEventKind = CompilationHelper.DeserializeString<KeyboardEventKind>("Down");
            EnterKey = CompilationHelper.DeserializeString<Keys>("Return");
            ShiftKeyEventKind = CompilationHelper.DeserializeString<KeyboardEventKind>("Pressed");
            ShiftKey = CompilationHelper.DeserializeString<Keys>("ShiftKey");
        }

        /// <summary>
        /// Holds the typewriter node so it survives between notifications. It is created lazily in
        /// ProcessNotification_.
        /// </summary>
        [Serializable]
        [ElementAttribute(TracingId = 315169u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "HXwJ7FxYqfnNyT8JeQxX7I")]
        public class If_1 : VLObject, IDisposable
        {
            [ElementAttribute(TracingId = 315243u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "EQkygEQ7xSYGHE5n2RPaY6", IsManaged = true, IsAutoGenerated = true)]
            public TypeWriter TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8;

            public If_1(NodeContext __context__, uint __identity__, TypeWriter TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8 = null)
                : base(__context__, __identity__)
            {
                this.TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8 = TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<TypeWriter>(values, "TypeWriter__Elementa__EQkygEQ7xSYGHE5n2RPaY6", ref TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8));
            }

            /// <summary>
            /// Follows the same copy-on-write or in-place rule as the outer state's __WITH__, for
            /// its single field.
            /// </summary>
            internal If_1 __WITH__(TypeWriter TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (ReferenceEquals(TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8, this.TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8))
                        return this;
                    return new If_1(__GetContext__(), __GetIdentity__(), TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8);
                }
                this.TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8 = TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8;
                return this;
            }

            /// <summary>
            /// Disposes the held typewriter when the outer state is disposed.
            /// </summary>
            public void Dispose()
            {
                CompilationHelper.SafeDispose(TypeWriter__Elementa__EQiyyKM2eKULUH2h6WXhR8);
            }

            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// Holds the oscillator that drives cursor blinking, plus the two one-character cursor
        /// texts. It is created lazily in Update_.
        /// </summary>
        [Serializable]
        [ElementAttribute(TracingId = 316861u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "CKpidpqcnojLwSVF0Mx9ir")]
        public class If_2 : VLObject, IDisposable
        {
            [ElementAttribute(TracingId = 316923u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "DkK6g3iGa9JPSEZMromTll")]
            public static string CursorVisibleText;
            [ElementAttribute(TracingId = 317094u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "IqRcLxtTQJENhoCs8a9zMQ")]
            public static string CursorHiddenText;
            [ElementAttribute(TracingId = 316938u, DocumentId = "BFaL1Ss2xtMPP0tauQaCUB", PersistentId = "SC7Phbnucb0E9dMePxCp7a", IsManaged = true, IsAutoGenerated = true)]
            public LFO LFO_SC1Uilohny3L5zBaDtHo0e;

            public If_2(NodeContext __context__, uint __identity__, LFO LFO_SC1Uilohny3L5zBaDtHo0e = null)
                : base(__context__, __identity__)
            {
                this.LFO_SC1Uilohny3L5zBaDtHo0e = LFO_SC1Uilohny3L5zBaDtHo0e;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<LFO>(values, "LFO_SC7Phbnucb0E9dMePxCp7a", ref LFO_SC1Uilohny3L5zBaDtHo0e));
            }

            /// <summary>
            /// Returns the same instance when the oscillator reference is unchanged in an immutable
            /// context, a copy with the same identity otherwise, or assigns in place when mutable.
            /// </summary>
            internal If_2 __WITH__(LFO LFO_SC1Uilohny3L5zBaDtHo0e)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (ReferenceEquals(LFO_SC1Uilohny3L5zBaDtHo0e, this.LFO_SC1Uilohny3L5zBaDtHo0e))
                        return this;
                    return new If_2(__GetContext__(), __GetIdentity__(), LFO_SC1Uilohny3L5zBaDtHo0e);
                }
                this.LFO_SC1Uilohny3L5zBaDtHo0e = LFO_SC1Uilohny3L5zBaDtHo0e;
                return this;
            }

            public void Dispose()
            {
                CompilationHelper.SafeDispose(LFO_SC1Uilohny3L5zBaDtHo0e);
            }

            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }

            /// <summary>
            /// Both texts are one character long, so blinking never shifts the characters after the
            /// cursor.
            /// </summary>
            static If_2()
            {
                CursorVisibleText = "|";
                CursorHiddenText = " ";
            }
        }

        /// <summary>
        /// Supplies default values and integer operations to the generic helpers this state calls,
        /// such as the Min used for the caret and the Wrap used for the neighbouring component
        /// index.
        /// </summary>
        private struct __WITNESS__ :
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<IState>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<IValuePropertyVector3, bool>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<IValuePropertyVector3>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Vector3>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Subdividable_C>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<int>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<int>
        {
            public void CreateDefault(out IState Output_Out)
            {
                Output_Out = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
            }

            public void CreateDefault(out string Output_Out)
            {
                Output_Out = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            }

            public void CreateDefault(out ValueTuple<IValuePropertyVector3, bool> Output_Out)
            {
                Output_Out = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<IValuePropertyVector3, bool, __WITNESS__>();
            }

            public void CreateDefault(out bool Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out Output_Out);
            }

            public void CreateDefault(out IValuePropertyVector3 Output_Out)
            {
                Output_Out = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<Vector3>();
            }

            public void CreateDefault(out Vector3 Output_Out)
            {
                Output_Out = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            }

            public void CreateDefault(out Subdividable_C Output_Out)
            {
                Output_Out = Subdividable_C.CreateDefault();
            }

            /// <summary>
            /// Integer comparison for the generic range helpers; true when the first input is
            /// strictly smaller.
            /// </summary>
            public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
            {
                Result_Out = Input_In < Input_2_In;
            }

            public void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out)
            {
                Output_Out = Input_In + Input_2_In;
            }

            public void NE(int Input_In, int Input_2_In, out bool Result_Out)
            {
                Result_Out = Input_In != Input_2_In;
            }

            public void Zero(out int Zero_Out)
            {
                Zero_Out = VL.Lib.Primitive.Integer32Extensions.Zero;
            }

            /// <summary>
            /// Forwards to Integer32Extensions.ZMOD for the generic wrap helper.
            /// </summary>
            public void ZMOD(int Input_In, int Input_2_In, out int Output_Out)
            {
                Output_Out = VL.Lib.Primitive.Integer32Extensions.ZMOD(Input_In, Input_2_In);
            }

            public void One(out int One_Out)
            {
                One_Out = VL.Lib.Primitive.Integer32Extensions.One;
            }

            public void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
            {
                Output_Out = Input_In - Input_2_In;
            }
        }
    }
}
