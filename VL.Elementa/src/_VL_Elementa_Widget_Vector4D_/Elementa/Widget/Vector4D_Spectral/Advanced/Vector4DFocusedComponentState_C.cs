/*
 * Implements the editing mode of a four-component vector widget, where one component is typed into
 * as text. Create reads the widget's components to find the edited index, its rectangle and its
 * value, bounds and format. It also formats that component as the initial text.
 * ProcessNotification_ sends key notifications to a typewriter that owns the edited text and
 * caret. On Return, Tab, or a right-button mouse event outside the component's rectangle, it
 * commits the parsed value clamped to Min and Max, and it requests a new focused state (Tab) or
 * Vector4DIdleState_C (the other two). Update_ runs per frame and hands the display text, with a
 * blinking caret once editing has begun, to the Focusable component.
 */
using System;

#pragma warning disable 168, 109, 219, 414
#pragma warning disable 1591

namespace _VL_Elementa_Widget_Vector4D_.Elementa.Widget.Vector4D_Spectral.Advanced
{
    /// <summary>
    /// State object for the focused editing mode. Create, Update_ and ProcessNotification_ read and
    /// overwrite its fields in place. __WITH__ copies only when the node context is immutable, and
    /// Create always builds a mutable one. Enter it through Create, which supplies the state
    /// reference used for transitions and the elementum whose components are edited; CreateDefault
    /// gives only placeholder values.
    /// </summary>
    [Serializable]
    [VL.Core.Element(TracingId = 335632, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "MQvQotr0M8ZN7qbxcFGrn6")]
    public class Vector4DFocusedComponentState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, VL.Core.IVLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I, System.IDisposable
    {
        /// <summary>
        /// Update_ writes this on every call with the current EditedText, so after an update it
        /// holds the text the display was built from. Create and __CreateDefault__ reset it to an
        /// empty string.
        /// </summary>
        [VL.Core.Element(TracingId = 337228, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "OJMy3yu7b27N7mCOeEmjyo")]
        public string __slot_OJMy3yu7b27N7mCOeEmjyo;
        
        /// <summary>
        /// Event kind of the Tab gesture, set to Down by the static constructor. Together with the
        /// key in the next field, it forms the gesture that commits the value and requests the
        /// state for another component.
        /// </summary>
        [VL.Core.Element(TracingId = 337399, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "JFWmrpKWSF6OCDprwWxSy5")]
        public static global::Elementa.KeyboardEventKind __slot_JFWmrpKWSF6OCDprwWxSy5;
        
        /// <summary>
        /// Key half of the Tab gesture, parsed from the enum name Tab in the static constructor.
        /// </summary>
        [VL.Core.Element(TracingId = 337411, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "NZiO8sGAfYhP6dty9PqChg")]
        public static System.Windows.Forms.Keys __slot_NZiO8sGAfYhP6dty9PqChg;
        
        /// <summary>
        /// Event kind of the Return gesture, Down. The Return gesture commits the edit and requests
        /// the idle state.
        /// </summary>
        [VL.Core.Element(TracingId = 337480, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "UGMliNyjMfsN5vrj3B5uCX")]
        public static global::Elementa.KeyboardEventKind __slot_UGMliNyjMfsN5vrj3B5uCX;
        
        /// <summary>
        /// Key half of the Return gesture, parsed from the enum name Return.
        /// </summary>
        [VL.Core.Element(TracingId = 337504, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "EjM0ih9ueMqMhVZvGKrP2G")]
        public static System.Windows.Forms.Keys __slot_EjM0ih9ueMqMhVZvGKrP2G;
        
        /// <summary>
        /// Event kind Pressed, paired with ShiftKey below. ProcessNotification_ checks this gesture
        /// together with Tab to choose between the incremented and the decremented component index.
        /// </summary>
        [VL.Core.Element(TracingId = 337598, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "MlInKOifliRPncFMeXRVt6")]
        public static global::Elementa.KeyboardEventKind __slot_MlInKOifliRPncFMeXRVt6;
        
        /// <summary>
        /// Key half of the Shift check, parsed from the enum name ShiftKey.
        /// </summary>
        [VL.Core.Element(TracingId = 337622, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "CPd7cPi3bsrPgFARgy3kpN")]
        public static System.Windows.Forms.Keys __slot_CPd7cPi3bsrPgFARgy3kpN;
        
        /// <summary>
        /// Elementum that holds the widget's components, taken from GetComponents in Create. It
        /// supplies the context for the global, keyboard and mouse state, and it is passed on when
        /// a transition builds the next focused state or the idle state.
        /// </summary>
        [VL.Core.Element(TracingId = 335647, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "E31FX2KwzgaPPBgn1cl462")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        /// <summary>
        /// Reference that GoToState uses to swap this state for the next one. Create sets it from
        /// its argument, replacing the default reference made a moment earlier.
        /// </summary>
        [VL.Core.Element(Name="State Reference", TracingId = 335650, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "BdkIXznI6LsLQVRKlSKcwa")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;
        
        /// <summary>
        /// Component value formatted with the components' format string at creation. Update_ shows
        /// it, without a caret, until the edited text first changes.
        /// </summary>
        [VL.Core.Element(Name="Initial Component Text", TracingId = 336641, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "BvglalqWkSROyKMIgN6nvK")]
        public string Initial_Component_Text;
        
        /// <summary>
        /// Index of the vector component being edited, copied from the subdividable value in
        /// Create. ProcessNotification_ reads the old component at this index and writes the new
        /// one back to the same index, so both stay on one component.
        /// </summary>
        [VL.Core.Element(TracingId = 336648, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "Qs6np2TA4iBPVWnfcnDqxK")]
        public int EditedComponentIndex;
        
        /// <summary>
        /// Caret position, taken from the typewriter's character index output. Update_ clamps it to
        /// the text length before inserting the caret glyph, so a stale value larger than the text
        /// is harmless.
        /// </summary>
        [VL.Core.Element(TracingId = 336659, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "VibQtG6woZAPYilzvJ00iU")]
        public int Cursor;
        
        /// <summary>
        /// Sub-rectangle of the widget that belongs to the edited component, taken from the
        /// subdividable spread at the edited index. ProcessNotification_ hit-tests the mouse
        /// position against it to tell a click outside from one inside.
        /// </summary>
        [VL.Core.Element(Name="Component rectangle", TracingId = 337137, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "FcyVh4KkI5bO2bqNGKWrU2")]
        public Stride.Core.Mathematics.RectangleF Component_rectangle;
        
        /// <summary>
        /// Text produced by the typewriter from key notifications. On commit it is the source of
        /// the parsed value, and once the first change is seen it is what Update_ displays.
        /// </summary>
        [VL.Core.Element(TracingId = 336655, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "IiMRSFbzN0DNau9NcOHzjP")]
        public string EditedText;
        
        /// <summary>
        /// Lower bound read from the numeric value in Create. A committed vector is clamped between
        /// Min and Max before it is written to the value property.
        /// </summary>
        [VL.Core.Element(TracingId = 337887, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "IbCcOxpiJVsO8kbW6d9iXh")]
        public Stride.Core.Mathematics.Vector4 Min;
        
        /// <summary>
        /// Upper bound read from the numeric value in Create, used with Min in the commit clamp.
        /// </summary>
        [VL.Core.Element(TracingId = 337899, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "Vlkjn8IHNldNhOYbSlB1vy")]
        public Stride.Core.Mathematics.Vector4 Max;
        
        /// <summary>
        /// Vector4 value property found among the components. ProcessNotification_ reads its vector
        /// to get the current component and, on commit, writes the updated and clamped vector back
        /// through it.
        /// </summary>
        [VL.Core.Element(Name="Numeric Value", TracingId = 338089, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "Npwgpkrlge7M3aaajp5KfU")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Numeric_Value;
        
        /// <summary>
        /// Subdividable component fetched by type in Create. Its Split supplies the current index
        /// when Tab moves editing to another component.
        /// </summary>
        [VL.Core.Element(TracingId = 338118, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "IKGI0fQcGYnLaPCYHnEMz1")]
        public _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable;
        
        /// <summary>
        /// Focusable component. Update_ marks it focused and passes it the text to display on each
        /// call.
        /// </summary>
        [VL.Core.Element(TracingId = 338289, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "GiwOk3oUXciP79r8NorrcV")]
        public _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable;
        
        /// <summary>
        /// Change detector on EditedText, created with its on-create flag off. Update_ uses its
        /// change pulse to detect the first edit after opening.
        /// </summary>
        [VL.Core.Element(TracingId = 335960, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "QZeM0m1zPCnXeMWP8swjtL", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_QZmX4p2yXTnOzVZN4cisaO;
        
        /// <summary>
        /// Flip-flop that is set when the state opens and reset by the first text change. While it
        /// is set, Update_ shows the initial text; once reset, Update_ shows the edited text.
        /// </summary>
        [VL.Core.Element(TracingId = 335992, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "TmOxzssFYdYQY0fl8MYLhq", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_TmWacucEKmLNY3ge5HFRqv;
        
        /// <summary>
        /// Open detector whose Opened output sets the flip-flop. In the same update it also masks
        /// the change pulse, so opening and editing never collide.
        /// </summary>
        [VL.Core.Element(TracingId = 336006, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "NZ3bjj5Y7zvYuC6UtRENZM", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_NZ7jkl0L3bdMnP3SiWGDOA;
        
        /// <summary>
        /// Holder for the caret oscillator. Update_ creates it lazily the first time it takes the
        /// edited-text branch; it is null until then.
        /// </summary>
        [VL.Core.Element(TracingId = 336090, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "BPRjTF11misLDPlOooyKMn", IsManaged = true, IsAutoGenerated = true)]
        public If_1 __if_BPRjTF11misLDPlOooyKMn;
        
        /// <summary>
        /// Holder for the typewriter. ProcessNotification_ creates it lazily on the first key
        /// notification; it is null until then.
        /// </summary>
        [VL.Core.Element(TracingId = 336665, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "J1HrzzU2RbRPH9GD70UXfD", IsManaged = true, IsAutoGenerated = true)]
        public If_2 __if_J1HrzzU2RbRPH9GD70UXfD;
        
        /// <summary>
        /// Lookup node that finds the Vector4 value property among the components. Create creates
        /// it and updates it once.
        /// </summary>
        [VL.Core.Element(TracingId = 338046, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "CNLhw7jIsWyQEtqiWWb7Ry", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>> GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr;
        
        /// <summary>
        /// Lookup node for the Focusable component, created and updated once in Create.
        /// </summary>
        [VL.Core.Element(TracingId = 338254, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "EicDFi70oXkJDkoUWjuNqc", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv GetFocusableComponent_EiiPAy66uSrLSskWXwpIys;
        
        /// <summary>
        /// Lookup node that reads the first value format string from the components. It falls back
        /// to the default that Create passes in.
        /// </summary>
        [VL.Core.Element(TracingId = 338362, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "QZmqBT5t3KWWBnTiAg2o6Q", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V;
        
        /// <summary>
        /// Assigns every field from its argument with no further logic. Create and CreateDefault
        /// pass only the context and identity, leaving the rest at type defaults until __Create__
        /// or __CreateDefault__ fill them. __WITH__ passes every value when it copies.
        /// </summary>
        public Vector4DFocusedComponentState_C(VL.Core.NodeContext __context__, uint __identity__, string __slot_OJMy3yu7b27N7mCOeEmjyo = default(string), _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default(_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), string Initial_Component_Text = default(string), int EditedComponentIndex = default(int), int Cursor = default(int), Stride.Core.Mathematics.RectangleF Component_rectangle = default(Stride.Core.Mathematics.RectangleF), string EditedText = default(string), Stride.Core.Mathematics.Vector4 Min = default(Stride.Core.Mathematics.Vector4), Stride.Core.Mathematics.Vector4 Max = default(Stride.Core.Mathematics.Vector4), _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Numeric_Value = default(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>), _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable = default(_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C), _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable = default(_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C), _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_QZmX4p2yXTnOzVZN4cisaO = default(_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>), _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_TmWacucEKmLNY3ge5HFRqv = default(_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC), _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_NZ7jkl0L3bdMnP3SiWGDOA = default(_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz), If_1 __if_BPRjTF11misLDPlOooyKMn = default(If_1), If_2 __if_J1HrzzU2RbRPH9GD70UXfD = default(If_2), _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>> GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr = default(_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>>), _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv GetFocusableComponent_EiiPAy66uSrLSskWXwpIys = default(_VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv), _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V = default(_VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx)) : base(__context__, __identity__)
        {
            this.__slot_OJMy3yu7b27N7mCOeEmjyo = __slot_OJMy3yu7b27N7mCOeEmjyo;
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
            this.Changed_QZmX4p2yXTnOzVZN4cisaO = Changed_QZmX4p2yXTnOzVZN4cisaO;
            this.FlipFlop_TmWacucEKmLNY3ge5HFRqv = FlipFlop_TmWacucEKmLNY3ge5HFRqv;
            this.OnOpen_NZ7jkl0L3bdMnP3SiWGDOA = OnOpen_NZ7jkl0L3bdMnP3SiWGDOA;
            this.__if_BPRjTF11misLDPlOooyKMn = __if_BPRjTF11misLDPlOooyKMn;
            this.__if_J1HrzzU2RbRPH9GD70UXfD = __if_J1HrzzU2RbRPH9GD70UXfD;
            this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr = GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr;
            this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys = GetFocusableComponent_EiiPAy66uSrLSskWXwpIys;
            this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V = GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "__slot_OJMy3yu7b27N7mCOeEmjyo", ref this.__slot_OJMy3yu7b27N7mCOeEmjyo), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref this.Elementum), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "State_Reference", ref this.State_Reference), VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "Initial_Component_Text", ref this.Initial_Component_Text), VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "EditedComponentIndex", ref this.EditedComponentIndex), VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Cursor", ref this.Cursor), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "Component_rectangle", ref this.Component_rectangle), VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "EditedText", ref this.EditedText), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector4>(values, "Min", ref this.Min), VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector4>(values, "Max", ref this.Max), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>>(values, "Numeric_Value", ref this.Numeric_Value), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C>(values, "Subdividable", ref this.Subdividable), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C>(values, "Focusable", ref this.Focusable), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>>(values, "Changed_QZeM0m1zPCnXeMWP8swjtL", ref this.Changed_QZmX4p2yXTnOzVZN4cisaO), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_TmOxzssFYdYQY0fl8MYLhq", ref this.FlipFlop_TmWacucEKmLNY3ge5HFRqv), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_NZ3bjj5Y7zvYuC6UtRENZM", ref this.OnOpen_NZ7jkl0L3bdMnP3SiWGDOA), VL.Core.CompilationHelper.GetValueOrExisting<If_1>(values, "__if_BPRjTF11misLDPlOooyKMn", ref this.__if_BPRjTF11misLDPlOooyKMn), VL.Core.CompilationHelper.GetValueOrExisting<If_2>(values, "__if_J1HrzzU2RbRPH9GD70UXfD", ref this.__if_J1HrzzU2RbRPH9GD70UXfD), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>>>(values, "GetValuePropertyComponent_CNLhw7jIsWyQEtqiWWb7Ry", ref this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv>(values, "GetFocusableComponent_EicDFi70oXkJDkoUWjuNqc", ref this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx>(values, "GetFormattableFirstValueFormatString_QZmqBT5t3KWWBnTiAg2o6Q", ref this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V));
        }
        
        /// <summary>
        /// Returns an object holding the given values. In an immutable context it returns this when
        /// every value matches and otherwise builds a copy. In a mutable context, which Create and
        /// CreateDefault always set up, it overwrites the fields and returns the same instance.
        /// </summary>
        internal Vector4DFocusedComponentState_C __WITH__(string __slot_OJMy3yu7b27N7mCOeEmjyo, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, string Initial_Component_Text, int EditedComponentIndex, int Cursor, Stride.Core.Mathematics.RectangleF Component_rectangle, string EditedText, Stride.Core.Mathematics.Vector4 Min, Stride.Core.Mathematics.Vector4 Max, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Numeric_Value, _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable, _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_QZmX4p2yXTnOzVZN4cisaO, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_TmWacucEKmLNY3ge5HFRqv, _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_NZ7jkl0L3bdMnP3SiWGDOA, If_1 __if_BPRjTF11misLDPlOooyKMn, If_2 __if_J1HrzzU2RbRPH9GD70UXfD, _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>> GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr, _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv GetFocusableComponent_EiiPAy66uSrLSskWXwpIys, _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // Strings, ints, the rectangle (through the default equality comparer) and the two
                // vectors compare by value. Every node, component and reference compares by
                // reference identity, so a new but equal component object still counts as a change
                // and forces a copy.
                if (__slot_OJMy3yu7b27N7mCOeEmjyo == this.__slot_OJMy3yu7b27N7mCOeEmjyo && (object)Elementum == (object)this.Elementum && (object)State_Reference == (object)this.State_Reference && Initial_Component_Text == this.Initial_Component_Text && EditedComponentIndex == this.EditedComponentIndex && Cursor == this.Cursor && System.Collections.Generic.EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(Component_rectangle, this.Component_rectangle) && EditedText == this.EditedText && Min == this.Min && Max == this.Max && (object)Numeric_Value == (object)this.Numeric_Value && (object)Subdividable == (object)this.Subdividable && (object)Focusable == (object)this.Focusable && (object)Changed_QZmX4p2yXTnOzVZN4cisaO == (object)this.Changed_QZmX4p2yXTnOzVZN4cisaO && (object)FlipFlop_TmWacucEKmLNY3ge5HFRqv == (object)this.FlipFlop_TmWacucEKmLNY3ge5HFRqv && (object)OnOpen_NZ7jkl0L3bdMnP3SiWGDOA == (object)this.OnOpen_NZ7jkl0L3bdMnP3SiWGDOA && (object)__if_BPRjTF11misLDPlOooyKMn == (object)this.__if_BPRjTF11misLDPlOooyKMn && (object)__if_J1HrzzU2RbRPH9GD70UXfD == (object)this.__if_J1HrzzU2RbRPH9GD70UXfD && (object)GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr == (object)this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr && (object)GetFocusableComponent_EiiPAy66uSrLSskWXwpIys == (object)this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys && (object)GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V == (object)this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V)
                {
                    return this;
                }
                // The copy reuses this object's context and identity rather than getting a new
                // identity.
                return new Vector4DFocusedComponentState_C(this.__GetContext__(), this.__GetIdentity__(), __slot_OJMy3yu7b27N7mCOeEmjyo, Elementum, State_Reference, Initial_Component_Text, EditedComponentIndex, Cursor, Component_rectangle, EditedText, Min, Max, Numeric_Value, Subdividable, Focusable, Changed_QZmX4p2yXTnOzVZN4cisaO, FlipFlop_TmWacucEKmLNY3ge5HFRqv, OnOpen_NZ7jkl0L3bdMnP3SiWGDOA, __if_BPRjTF11misLDPlOooyKMn, __if_J1HrzzU2RbRPH9GD70UXfD, GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr, GetFocusableComponent_EiiPAy66uSrLSskWXwpIys, GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V);
            }
            // Mutable path: the instance is changed in place, so every holder of a reference to it
            // sees the new values.
            this.__slot_OJMy3yu7b27N7mCOeEmjyo = __slot_OJMy3yu7b27N7mCOeEmjyo;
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
            this.Changed_QZmX4p2yXTnOzVZN4cisaO = Changed_QZmX4p2yXTnOzVZN4cisaO;
            this.FlipFlop_TmWacucEKmLNY3ge5HFRqv = FlipFlop_TmWacucEKmLNY3ge5HFRqv;
            this.OnOpen_NZ7jkl0L3bdMnP3SiWGDOA = OnOpen_NZ7jkl0L3bdMnP3SiWGDOA;
            this.__if_BPRjTF11misLDPlOooyKMn = __if_BPRjTF11misLDPlOooyKMn;
            this.__if_J1HrzzU2RbRPH9GD70UXfD = __if_J1HrzzU2RbRPH9GD70UXfD;
            this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr = GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr;
            this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys = GetFocusableComponent_EiiPAy66uSrLSskWXwpIys;
            this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V = GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V;
            return this;
        }
        
        /// <summary>
        /// Entry point into this state. It forces a mutable context, allocates the object with a
        /// fresh identity, and then fills it from the elementum's components through __Create__.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static Vector4DFocusedComponentState_C Create(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // A mutable context makes __WITH__ update in place instead of copying, which matches
            // how the other methods here assign fields directly.
            Node_Context = Node_Context.WithIsImmutable(false);
            Vector4DFocusedComponentState_C __result__ = new Vector4DFocusedComponentState_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }
        
        /// <summary>
        /// Resets every field to its default, then derives the working values from the components
        /// in this order: the edited index and its rectangle, the lookup nodes, the value vector
        /// with its bounds, and the formatted initial text. It then fetches the Subdividable and
        /// Focusable components and creates the change detector, flip-flop and open detector used
        /// by Update_.
        /// </summary>
        public Vector4DFocusedComponentState_C __Create__(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting deep nesting overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Defaults come first so that every field holds a value even if a lookup below leaves
            // it alone. The two If holders start as null and are built on first use.
            this.__slot_OJMy3yu7b27N7mCOeEmjyo = "";
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            this.Initial_Component_Text = "";
            this.EditedComponentIndex = 0;
            this.Cursor = 0;
            this.Component_rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            this.EditedText = "";
            this.Min = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
            this.Max = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
            this.Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<Stride.Core.Mathematics.Vector4>();
            this.Subdividable = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C.CreateDefault();
            this.Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
            this.Changed_QZmX4p2yXTnOzVZN4cisaO = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
            this.FlipFlop_TmWacucEKmLNY3ge5HFRqv = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.OnOpen_NZ7jkl0L3bdMnP3SiWGDOA = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.__if_BPRjTF11misLDPlOooyKMn = null;
            this.__if_J1HrzzU2RbRPH9GD70UXfD = null;
            this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>>.CreateDefault<__WITNESS__>();
            this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv.CreateDefault();
            this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
            this.State_Reference = State_Reference_In;
            
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out;
            System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_Out;
            // The components dictionary returned here is the single source for every lookup below.
            // The elementum returned alongside it is stored and later handed to the next state.
            Elementum_Out = Elementum_In.GetComponents(out Components_Out);
            this.Elementum = Elementum_Out;
            
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Components_Out_Data;
            int By_Out;
            bool Enabled_Out;
            // Reads the subdividable value: the spread of component rectangles and the index By
            // that names the edited component.
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable.Advanced._Operations_.GetSubdividableComponentValue(Components_Out, out Components_Out_Data, out By_Out, out Enabled_Out);
            Stride.Core.Mathematics.RectangleF Default_Rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Stride.Core.Mathematics.RectangleF Slice_Out_Data;
            // Picks the rectangle at index By, with a default rectangle passed as the fallback.
            // For a spread of four rectangles and By = 2, this is the third rectangle.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<Stride.Core.Mathematics.RectangleF>(Components_Out_Data, Default_Rectangle, By_Out, out Slice_Out_Data);
            
            // The same By selects the vector component below, so EditedComponentIndex,
            // Component_rectangle and Initial_Component_Text all refer to one component.
            this.EditedComponentIndex = By_Out;
            // The lookup node is created in its own sub-context and then updated once against the
            // components. The updated node replaces the stored one, so Dispose releases the latest
            // instance.
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>> Get_Value_Property = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>>.Create<__WITNESS__>(Node_Context.CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "CNLhw7jIsWyQEtqiWWb7Ry", 338046, typeof(__WITNESS__)));
            this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr = Get_Value_Property;
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>> Get_Value_Property_Updated;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Value_Property;
            bool Value_Property_Found;
            Get_Value_Property_Updated = Get_Value_Property.Update<__WITNESS__>(Components_Out, out Value_Property, out Value_Property_Found);
            this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr = Get_Value_Property_Updated;
            Stride.Core.Mathematics.Vector4 Value;
            // Reads the current vector and takes the component at By. For example, value (1, 2.5,
            // 3, 4) with By = 1 gives 2.5.
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Value_Property_Out = Value_Property.GetValueT(out Value);
            float Component_Value = VL.Lib.Mathematics.Vector4Nodes.GetItem(ref Value, By_Out);
            
            // Keeps the looked-up property so ProcessNotification_ can read and write the same
            // object later.
            this.Numeric_Value = Value_Property;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector4> Default_Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector4>.CreateDefault<__WITNESS__>();
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector4> Numeric_Value_Out;
            bool Cast_Success;
            // Min and Max are read from the concrete NumericValue_C type, so the property is cast
            // to it. If the cast fails, the default numeric value passed here supplies the bounds.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector4>>((object)Value_Property_Out, Default_Numeric_Value, out Numeric_Value_Out, out Cast_Success);
            
            Stride.Core.Mathematics.Vector4 Max_Out;
            Stride.Core.Mathematics.Vector4 Min_Out;
            // GetMax returns the numeric value itself, which lets GetMin be chained on the same
            // object.
            Numeric_Value_Out.GetMax(out Max_Out).GetMin(out Min_Out);
            this.Min = Min_Out;
            this.Max = Max_Out;
            // Format-string lookup, created in its own sub-context and updated once like the value
            // lookup.
            _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx Get_Format_String = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.Create(Node_Context.CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "QZmqBT5t3KWWBnTiAg2o6Q", 338362, typeof(__WITNESS__)));
            this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V = Get_Format_String;
            // Fallback used when the components carry no format string. F3 prints three decimals,
            // so 2.5 becomes 2.500, written with the current culture's decimal separator.
            string Default_Format_String = "F3";
            _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx Get_Format_String_Updated;
            string Format_String_Out;
            bool Format_String_Found;
            Get_Format_String_Updated = Get_Format_String.Update(Components_Out, Default_Format_String, out Format_String_Out, out Format_String_Found);
            this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V = Get_Format_String_Updated;
            // This text is what Update_ shows right after opening, for example 2.500 for the
            // component value above.
            string Component_Text = Component_Value.ToString(Format_String_Out);
            
            this.Initial_Component_Text = Component_Text;
            this.Component_rectangle = Slice_Out_Data;
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable_Out;
            bool Result_Out;
            // Fetches the Subdividable component by type. ProcessNotification_ later splits it to
            // find the current index when Tab moves editing to another component.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C, __WITNESS__>(Components_Out, out Subdividable_Out, out Result_Out);
            this.Subdividable = Subdividable_Out;
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv Get_Focusable;
            // Focusable lookup, created in its own sub-context and updated once. The component it
            // returns is stored for Update_.
            Get_Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv.Create(Node_Context.CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "EicDFi70oXkJDkoUWjuNqc", 338254, typeof(__WITNESS__)));
            this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys = Get_Focusable;
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv Get_Focusable_Updated;
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable_Out;
            bool Focusable_Found;
            Get_Focusable_Updated = Get_Focusable.Update(Components_Out, out Focusable_Out, out Focusable_Found);
            this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys = Get_Focusable_Updated;
            this.Focusable = Focusable_Out;
            VL.Core.NodeContext Changed_Context = Node_Context.CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "QZeM0m1zPCnXeMWP8swjtL", 335960, typeof(__WITNESS__));
            // With the on-create flag off, the first value the detector sees is not reported as a
            // change.
            bool Changed_On_Create = false;
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>.Create<__WITNESS__>(Changed_Context, Changed_On_Create);
            this.Changed_QZmX4p2yXTnOzVZN4cisaO = Changed;
            // The flip-flop and open detector are built anew for every instance Create makes. Each
            // entry into the focused state, including a Tab move to another component, therefore
            // starts again by showing the initial text.
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "TmOxzssFYdYQY0fl8MYLhq", 335992, typeof(__WITNESS__)));
            this.FlipFlop_TmWacucEKmLNY3ge5HFRqv = FlipFlop;
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(Node_Context.CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "NZ3bjj5Y7zvYuC6UtRENZM", 336006, typeof(__WITNESS__)));
            this.OnOpen_NZ7jkl0L3bdMnP3SiWGDOA = OnOpen;
            return this;
        }
        
        /// <summary>
        /// Per-frame update that decides which text to show and hands it to the Focusable
        /// component. The chain of open detector, flip-flop and change detector yields Text_Edited.
        /// It is false from opening until EditedText first changes, and true from then on. For
        /// example, opening on 2.500 shows 2.500 until a keystroke changes the edited text, and
        /// after that shows the edited text with a blinking caret.
        /// </summary>
        public Vector4DFocusedComponentState_C Update_()
        {
            // Copies the fields into locals so the whole method works on one consistent set of
            // values.
            string EditedText_Out_7 = this.EditedText;
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable_Out_7 = Focusable;
            string Initial_Component_Text_Out_7 = Initial_Component_Text;
            int Cursor_Out_7 = Cursor;
            
            bool Simulate = false;
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Out;
            bool Opened_Out;
            // Opened_Out is the open pulse. Its negation masks the change detector in that same
            // update.
            OnOpen_Out = OnOpen_NZ7jkl0L3bdMnP3SiWGDOA.Update(Simulate, out Opened_Out);
            OnOpen_NZ7jkl0L3bdMnP3SiWGDOA = OnOpen_Out;
            bool Not_Opened = !Opened_Out;
            
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Set;
            FlipFlop_Set = FlipFlop_TmWacucEKmLNY3ge5HFRqv;
            // The open pulse sets the flip-flop, which puts the display into initial-text mode.
            if (Opened_Out)
            {
                FlipFlop_Set = FlipFlop_TmWacucEKmLNY3ge5HFRqv.Set();
            }
            
            FlipFlop_TmWacucEKmLNY3ge5HFRqv = FlipFlop_Set;
            
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_Out;
            bool Changed_Out_18;
            bool Ticked_Out_18;
            Changed_Out = Changed_QZmX4p2yXTnOzVZN4cisaO.Update(EditedText_Out_7, out Changed_Out_18, out Ticked_Out_18);
            Changed_QZmX4p2yXTnOzVZN4cisaO = Changed_Out;
            // A text change in the update that also opens is ignored. Set and reset therefore
            // never both apply in one call, and opening always wins.
            bool Text_Changed = Changed_Out_18 && Not_Opened;
            
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Reset = FlipFlop_Set;
            // The first text change after opening resets the flip-flop. Nothing here sets it
            // again, so the edited text stays on display for the rest of this state's life.
            if (Text_Changed)
            {
                FlipFlop_Reset = FlipFlop_Set.Reset();
            }
            
            FlipFlop_TmWacucEKmLNY3ge5HFRqv = FlipFlop_Reset;
            
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_State;
            bool State_Out_16;
            // GetState is true while the flip-flop is set, that is, between opening and the first
            // text change, so Text_Edited is its negation.
            FlipFlop_State = FlipFlop_Reset.GetState(out State_Out_16);
            FlipFlop_TmWacucEKmLNY3ge5HFRqv = FlipFlop_State;
            bool Text_Edited = !State_Out_16;
            
            // Restores the caret holder from its field. If the result is null, the holder is built
            // below on first use.
            If_1 If_1_Instance = VL.Core.CompilationHelper.Restore<If_1>(__if_BPRjTF11misLDPlOooyKMn, this.__GetContext__(), typeof(__WITNESS__));
            
            string Display_Text;
            if (Text_Edited)
            {
                // First use of the edited-text branch: a caret oscillator is created in its own
                // sub-context and wrapped in a new holder.
                if (If_1_Instance == null)
                {
                    VL.Core.NodeContext Node_Context_2 = this.__GetContext__().CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "Jamufwl8LxEGU0C1KE0RyW", 336150, typeof(__WITNESS__));
                    VL.Lib.Animation.IFrameClock Default_Clock = _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault();
                    // The oscillator is driven by the default frame clock.
                    _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Jahyrxy8SyCMR7S4VK5UeF = _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD.Create(Node_Context_2, Default_Clock);
                    
                    If_1_Instance = new If_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), "", LFO_Jahyrxy8SyCMR7S4VK5UeF);
                }
                string Input_17 = "|";
                string Input_2_17 = " ";
                int Min_Out_17;
                // The caret index is clamped to the text length, so Insert never gets an index
                // past the end. For example, text 12 with Cursor 5 inserts at 2.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<int, __WITNESS__>(EditedText_Out_7.Length, Cursor_Out_7, out Min_Out_17);
                float Speed_7 = 0.5f;
                bool On_7 = false;
                // Apply is the constant 1, so the oscillator is updated on every call to this
                // branch at speed 0.5.
                int Apply_7 = 1;
                _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Updated = If_1_Instance.LFO_Jahyrxy8SyCMR7S4VK5UeF;
                if (Apply_7 != 0)
                {
                    LFO_Updated = If_1_Instance.LFO_Jahyrxy8SyCMR7S4VK5UeF.Update(Speed_7, On_7);
                }
                
                If_1_Instance.LFO_Jahyrxy8SyCMR7S4VK5UeF = LFO_Updated;
                
                _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Values;
                float Phase_Out;
                bool On_New_Cycle_Out;
                int Cycles_Out;
                // Reads the oscillator's phase, new-cycle pulse and completed-cycle count. Only
                // the cycle count is used below.
                LFO_Values = LFO_Updated.GetValues(out Phase_Out, out On_New_Cycle_Out, out Cycles_Out);
                If_1_Instance.LFO_Jahyrxy8SyCMR7S4VK5UeF = LFO_Values;
                int Input_13 = 2;
                // The parity of the cycle count alternates between 0 and 1 with each completed
                // cycle. The switch chooses between the bar and the space from it, which makes the
                // caret blink.
                int Cycle_Parity = Cycles_Out % Input_13;
                int Input_2_13 = 0;
                string Result_13;
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>(Cycle_Parity > Input_2_13, Input_17, Input_2_17, out Result_13);
                
                // For example, EditedText 3.5 with the caret at 1 displays 3|.5 or 3 .5, depending
                // on the blink phase.
                Display_Text = EditedText_Out_7.Insert(Min_Out_17, Result_13);
                // Also stores the initial text in the holder's slot.
                If_1_Instance.__slot_L99pYZ2V6JZLZKc0VzIIa2 = Initial_Component_Text_Out_7;
                
                // Writes the holder back so the oscillator and its cycle count carry over to the
                // next frame.
                __if_BPRjTF11misLDPlOooyKMn = If_1_Instance;
            }
            else
            {
                // Before any edit, the formatted initial value is shown without a caret.
                Display_Text = Initial_Component_Text_Out_7;
            }
            
            bool Focused = true;
            // Focused is always true in this state. The component receives the text to display
            // with it.
            Focusable_Out_7.SetFocused(Focused, Display_Text);
            
            // Mirrors the edited text into the slot after the display text has been chosen.
            __slot_OJMy3yu7b27N7mCOeEmjyo = EditedText_Out_7;
            
            return this;
        }
        
        /// <summary>
        /// Handles one input notification. Key notifications drive the typewriter, then the
        /// keyboard and mouse state decide whether to commit and which transition to request.
        /// Commit happens when Return goes down, when Tab goes down, or on a right-button event
        /// outside the component rectangle. Tab also requests a focused state for a neighbouring
        /// component, while Return or the outside event requests the idle state. Elementum_Out is
        /// always a default elementum and Handled_Out is always false.
        /// </summary>
        public Vector4DFocusedComponentState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            bool Result_65;
            bool Result_67;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I __auto_98;
            string Text_Out_22 = EditedText;
            int Cursor_Out_22 = Cursor;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out_23 = Elementum;
            Stride.Core.Mathematics.RectangleF Component_rectangle_Out_37 = Component_rectangle;
            // Local copies of the static gesture definitions: Tab down, Shift pressed and Return
            // down.
            global::Elementa.KeyboardEventKind Input_39 = __slot_JFWmrpKWSF6OCDprwWxSy5;
            System.Windows.Forms.Keys Input_2_39 = __slot_NZiO8sGAfYhP6dty9PqChg;
            global::Elementa.KeyboardEventKind Input_40 = __slot_MlInKOifliRPncFMeXRVt6;
            System.Windows.Forms.Keys Input_2_40 = __slot_CPd7cPi3bsrPgFARgy3kpN;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_56 = State_Reference;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Numeric_Value_Out_75 = Numeric_Value;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Slice_Out_88 = Numeric_Value;
            int Edited_Component_query_Out_87 = EditedComponentIndex;
            int By_Out_104 = EditedComponentIndex;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out_136 = Elementum;
            Stride.Core.Mathematics.Vector4 Min_Out_148 = Min;
            Stride.Core.Mathematics.Vector4 Max_Out_151 = Max;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_143 = State_Reference;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I __auto_17 = Elementum;
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C __auto_18 = Subdividable;
            global::Elementa.KeyboardEventKind Input_181 = __slot_UGMliNyjMfsN5vrj3B5uCX;
            System.Windows.Forms.Keys Input_2_181 = __slot_EjM0ih9ueMqMhVZvGKrP2G;
            // Only key notifications reach the typewriter. Any other notification leaves
            // EditedText and Cursor unchanged, but the gesture and mouse checks below still run.
            VL.Lib.IO.Notifications.KeyNotification Default_Key_Notification = null;
            VL.Lib.IO.Notifications.KeyNotification Key_Notification;
            bool Result_184;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.KeyNotification>((object)Notification_In, Default_Key_Notification, out Key_Notification, out Result_184);
            If_2 If_2_Instance = VL.Core.CompilationHelper.Restore<If_2>(__if_J1HrzzU2RbRPH9GD70UXfD, this.__GetContext__(), typeof(__WITNESS__));
            if (Result_184)
            {
                // The typewriter holder is built on the first key notification and then reused, so
                // the typewriter keeps its own state between notifications.
                if (If_2_Instance == null)
                {
                    _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter = _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C.Create(this.__GetContext__().CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "CfHXryT8pf2Naw0Q4rbcY3", 336707, typeof(__WITNESS__)));
                    If_2_Instance = new If_2(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), TypeWriter);
                }
                // The typewriter gets an empty text input and both flags off. The edited text and
                // caret are taken from its outputs.
                string Text_93 = "";
                bool On_93 = false;
                bool On_2_93 = false;
                _VL_Typewriter_.Text.Advanced.TextBuilder_C Layout_Out;
                string Text_Out;
                int Caret_index_Out;
                int Cursor_Out;
                int Character_index_Out;
                int Line_index_Out;
                string Character_Out;
                _VL_Typewriter_.Text.TextBuilder.Advanced.Selection_R<int> Selection_Out;
                VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<string>> Lines_Out;
                _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__93 = If_2_Instance.TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3.Update(Key_Notification, Text_93, On_93, On_2_93, out Layout_Out, out Text_Out, out Caret_index_Out, out Cursor_Out, out Character_index_Out, out Line_index_Out, out Character_Out, out Selection_Out, out Lines_Out);
                If_2_Instance.TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3 = TypeWriter__Elementa__93;
                Text_Out_22 = Text_Out;
                // The stored cursor comes from the character index output, not from the Cursor
                // output.
                Cursor_Out_22 = Character_index_Out;
                __if_J1HrzzU2RbRPH9GD70UXfD = If_2_Instance;
            }
            // Written back on every notification; for non-key notifications these are the previous
            // values.
            EditedText = Text_Out_22;
            Cursor = Cursor_Out_22;
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_Out;
            Elementum_Out_23.GetContext(out Context_Out);
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Global_State;
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C Keyboard_State;
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C MouseState_Out;
            // The global state is needed by GoToState. The keyboard and mouse state feed the
            // gesture and click checks.
            Context_Out.GetGlobalState(out Global_State).GetKeyboardState(out Keyboard_State).GetMouseState(out MouseState_Out);
            bool Left_Out_20_79;
            bool Right_Out_20_79;
            bool Middle_Out_20_79;
            bool LeftDown_Out_20_79;
            bool RightDown_Out_20_79;
            MouseState_Out.GetMouseEventKind(out Left_Out_20_79, out Right_Out_20_79, out Middle_Out_20_79, out LeftDown_Out_20_79, out RightDown_Out_20_79);
            Stride.Core.Mathematics.Vector2 Out_99;
            Stride.Core.Mathematics.Vector2 Out_100;
            MouseState_Out.GetWorldPosition(out Out_99, out Out_100);
            bool Inside_Component;
            // Hit-tests the first world-position output against the edited component's rectangle.
            VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref Component_rectangle_Out_37, ref Out_99, out Inside_Component);
            bool Outside_Component = !Inside_Component;
            // A right-button event outside the rectangle ends editing; the same event inside it
            // does not.
            bool Result_64 = Right_Out_20_79 && Outside_Component;
            bool Result_150;
            Keyboard_State.CheckGesture(Input_181, Input_2_181, out Result_150);
            // Result_153 is the leave-to-idle condition: Return down, or a right-button event
            // outside the rectangle.
            bool Result_153 = Result_64 || Result_150;
            // Result_65 is Tab down and Result_67 is Shift pressed. The chained checks run against
            // the same keyboard state.
            Keyboard_State.CheckGesture(Input_39, Input_2_39, out Result_65).CheckGesture(Input_40, Input_2_40, out Result_67);
            // Builds the state for a neighbouring component. It splits the subdividable to get its
            // current index, and chooses the incremented or decremented index depending on whether
            // Shift was pressed together with Tab. It wraps that index between 0 and 3, stores it
            // as the interacting index, and creates a new focused state from the same elementum.
            // For example, from index 1 the candidate is 2 or 0, which the wrap leaves unchanged.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, Vector4DFocusedComponentState_C> Next_Component_State = (Arg_In_70) =>
                        {
                            // Makes this state's context current while the lambda runs, so the
                            // nodes it creates get the right context.
                            using (this.__GetContext__().MakeCurrent())
                            {
                                _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I __auto_71;
                                VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Components_Out_65;
                                int By_Out_65;
                                _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable_Out_62 = __auto_18.Split(out Components_Out_65, out By_Out_65);
                                int expression_55 = VL.Lib.Primitive.Integer32Extensions.Inc(By_Out_65);
                                bool condition_54 = Result_65 && Result_67;
                                int expression_2_53 = VL.Lib.Primitive.Integer32Extensions.Dec(By_Out_65);
                                int Next_Index;
                                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<int>(condition_54, expression_55, expression_2_53, out Next_Index);
                                int Min_67 = 0;
                                int Max_67 = 3;
                                int Result_53;
                                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<int, __WITNESS__>(Next_Index, Min_67, Max_67, out Result_53);
                                Subdividable_Out_62.SetInteractingElementIndex(Result_53);
                                __auto_71 = __auto_17;
                                return Create(this.__GetContext__().CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "PBZEXBJ119fOZ595MzEG23", 336403, typeof(__WITNESS__)), Arg_In_70, __auto_71);
                            }
                        }
                    ;
            // Requested only when Tab goes down. GoToState passes the state reference to the
            // lambda.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(Result_65, State_Reference_143, Next_Component_State, Global_State);
            // Commit condition: the idle-exit condition or Tab down.
            bool Result_147 = Result_153 || Result_65;
            Stride.Core.Mathematics.Vector4 Value_Out_77;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Value_Property_Out = Numeric_Value_Out_75.GetValueT(out Value_Out_77);
            float Parsed_Value;
            // If the text is not a float, for example an empty text, the stored component value is
            // used instead, so a failed parse leaves that component unchanged.
            bool Parse_Success = VL.Lib.Primitive.StringExtensions.TryParse(Text_Out_22, out Parsed_Value);
            Stride.Core.Mathematics.Vector4 Value_Out_90;
            Slice_Out_88.GetValueT(out Value_Out_90);
            float Item_Out_99 = VL.Lib.Mathematics.Vector4Nodes.GetItem(ref Value_Out_90, Edited_Component_query_Out_87);
            float Component_Value;
            if (Parse_Success)
            {
                Component_Value = Parsed_Value;
            }
            else
            {
                Component_Value = Item_Out_99;
            }
            Stride.Core.Mathematics.Vector4 Result_Out_98;
            // Writes the chosen component back into the vector read from the value property. For
            // example, vector (1, 2, 3, 4), index 2 and text 9 give (1, 2, 9, 4).
            VL.Lib.Mathematics.Vector4Nodes.SetItem(ref Value_Out_77, Component_Value, By_Out_104, out Result_Out_98);
            // The vector is computed on every notification but written to the value property only
            // when committing.
            if (Result_147)
            {
                Stride.Core.Mathematics.Vector4 Result_Out_88;
                // Clamps before writing. For example, with Min (0, 0, 0, 0) and Max (1, 1, 1, 1),
                // the vector (1, 2, 9, 4) becomes (1, 1, 1, 1).
                _CoreLibBasics_._3D.Vector4._Operations_.Clamp(Result_Out_98, Min_Out_148, Max_Out_151, out Result_Out_88);
                bool Get_role_Local_111 = true;
                Value_Property_Out.SetValueT(Result_Out_88, Get_role_Local_111);
            }
            // Elementum captured for the idle-state lambda.
            __auto_98 = Elementum_Out_136;
            // Builds the idle state from the state reference GoToState passes in and the stored
            // elementum.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, Vector4DIdleState_C> Idle_State = (Arg_In_103) =>
                        {
                            using (this.__GetContext__().MakeCurrent())
                            {
                                return Vector4DIdleState_C.Create(this.__GetContext__().CreateSubContext("GHLHS1sO9G0PtwMfINN9NG", "Pbth44PWxgeWmW2qo3ME31", 335854, typeof(__WITNESS__)), Arg_In_103, __auto_98);
                            }
                        }
                    ;
            // Requested on Return or on the outside right-button event. When Tab and Return both
            // go down in one notification, both transitions are requested, the
            // neighbouring-component one first.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(Result_153, State_Reference_56, Idle_State, Global_State);
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Default instance with a mutable context taken from the current node context. It holds
        /// placeholder values only and reads no components.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static Vector4DFocusedComponentState_C CreateDefault()
        {
            Vector4DFocusedComponentState_C __result__ = new Vector4DFocusedComponentState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        /// <summary>
        /// Sets the same placeholder values that __Create__ starts from, without the component
        /// lookups.
        /// </summary>
        public Vector4DFocusedComponentState_C __CreateDefault__()
        {
            this.__slot_OJMy3yu7b27N7mCOeEmjyo = "";
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            this.Initial_Component_Text = "";
            this.EditedComponentIndex = 0;
            this.Cursor = 0;
            this.Component_rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            this.EditedText = "";
            this.Min = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
            this.Max = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
            this.Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<Stride.Core.Mathematics.Vector4>();
            this.Subdividable = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C.CreateDefault();
            this.Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
            this.Changed_QZmX4p2yXTnOzVZN4cisaO = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
            this.FlipFlop_TmWacucEKmLNY3ge5HFRqv = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.OnOpen_NZ7jkl0L3bdMnP3SiWGDOA = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.__if_BPRjTF11misLDPlOooyKMn = null;
            this.__if_J1HrzzU2RbRPH9GD70UXfD = null;
            this.GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>>.CreateDefault<__WITNESS__>();
            this.GetFocusableComponent_EiiPAy66uSrLSskWXwpIys = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced.GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv.CreateDefault();
            this.GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Disposes the helper nodes this state created, including the lazily built If holders. The
        /// elementum, state reference, value property and the components taken from the elementum
        /// are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Changed_QZmX4p2yXTnOzVZN4cisaO);
            VL.Core.CompilationHelper.SafeDispose(FlipFlop_TmWacucEKmLNY3ge5HFRqv);
            VL.Core.CompilationHelper.SafeDispose(OnOpen_NZ7jkl0L3bdMnP3SiWGDOA);
            VL.Core.CompilationHelper.SafeDispose(__if_BPRjTF11misLDPlOooyKMn);
            VL.Core.CompilationHelper.SafeDispose(__if_J1HrzzU2RbRPH9GD70UXfD);
            VL.Core.CompilationHelper.SafeDispose(GetValuePropertyComponent_CNVig4hXpVwQHvkaLLw5Dr);
            VL.Core.CompilationHelper.SafeDispose(GetFocusableComponent_EiiPAy66uSrLSskWXwpIys);
            VL.Core.CompilationHelper.SafeDispose(GetFormattableFirstValueFormatString_QZcyUM1w1NFLMeHbOb6o1V);
        }
        
        /// <summary>
        /// Interface entry point: makes this state's context current, then delegates to
        /// ProcessNotification_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        
        /// <summary>
        /// Reports an empty name for this state.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            Name_Out = "";
            return this;
        }
        
        /// <summary>
        /// Supplies a default Skia layer rather than one built from this state's fields; the text
        /// reaches the screen through the Focusable component in Update_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Returns the state itself.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            this.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Per-frame interface entry: makes the context current and delegates to Update_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I.Update()
        {
            this.__GetContext__().MakeCurrent();
            return Update_();
        }
        
        /// <summary>
        /// Interface disposal: makes the context current before releasing the helpers.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        /// <summary>
        /// Parses the gesture definitions from enum names once per type: Tab down, Return down and
        /// Shift pressed.
        /// </summary>
        static Vector4DFocusedComponentState_C()
        {
            __slot_JFWmrpKWSF6OCDprwWxSy5 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Down");
            __slot_NZiO8sGAfYhP6dty9PqChg = VL.Core.CompilationHelper.DeserializeString<System.Windows.Forms.Keys>("Tab");
            __slot_UGMliNyjMfsN5vrj3B5uCX = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Down");
            __slot_EjM0ih9ueMqMhVZvGKrP2G = VL.Core.CompilationHelper.DeserializeString<System.Windows.Forms.Keys>("Return");
            __slot_MlInKOifliRPncFMeXRVt6 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>("Pressed");
            __slot_CPd7cPi3bsrPgFARgy3kpN = VL.Core.CompilationHelper.DeserializeString<System.Windows.Forms.Keys>("ShiftKey");
        }
        
        /// <summary>
        /// Holder for the caret branch of Update_. It carries the oscillator that times the blink
        /// and a slot that Update_ fills with the initial text.
        /// </summary>
        [Serializable]
        [VL.Core.Element(TracingId = 336090, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "BPRjTF11misLDPlOooyKMn")]
        public class If_1 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Static copies of the two caret glyphs, set in the static constructor. Update_ uses
            /// its own literals with the same values.
            /// </summary>
            [VL.Core.Element(TracingId = 336141, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "Ryj2JTLNxWFM8h9Zq857Ox")]
            public static string __slot_Ryj2JTLNxWFM8h9Zq857Ox;
            
            [VL.Core.Element(TracingId = 336247, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "HK1bWQbrt2vQJPl7aJxext")]
            public static string __slot_HK1bWQbrt2vQJPl7aJxext;
            
            /// <summary>
            /// Update_ writes the initial component text here each time the caret branch runs.
            /// </summary>
            [VL.Core.Element(TracingId = 336293, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "L99pYZ2V6JZLZKc0VzIIa2")]
            public string __slot_L99pYZ2V6JZLZKc0VzIIa2;
            
            /// <summary>
            /// Oscillator whose cycle count sets the caret blink. It is kept here so it persists
            /// across frames.
            /// </summary>
            [VL.Core.Element(TracingId = 336150, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "Jamufwl8LxEGU0C1KE0RyW", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Jahyrxy8SyCMR7S4VK5UeF;
            
            /// <summary>
            /// Assigns the slot and oscillator without further logic.
            /// </summary>
            public If_1(VL.Core.NodeContext __context__, uint __identity__, string __slot_L99pYZ2V6JZLZKc0VzIIa2 = default(string), _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Jahyrxy8SyCMR7S4VK5UeF = default(_CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD)) : base(__context__, __identity__)
            {
                this.__slot_L99pYZ2V6JZLZKc0VzIIa2 = __slot_L99pYZ2V6JZLZKc0VzIIa2;
                this.LFO_Jahyrxy8SyCMR7S4VK5UeF = LFO_Jahyrxy8SyCMR7S4VK5UeF;
            }
            
            /// <summary>
            /// Rebuilds the holder from a name-to-value map. The oscillator key uses its
            /// PersistentId, not the field name.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<string>(values, "__slot_L99pYZ2V6JZLZKc0VzIIa2", ref this.__slot_L99pYZ2V6JZLZKc0VzIIa2), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD>(values, "LFO_Jamufwl8LxEGU0C1KE0RyW", ref this.LFO_Jahyrxy8SyCMR7S4VK5UeF));
            }
            
            /// <summary>
            /// Same rule as the outer __WITH__: it copies only in an immutable context and compares
            /// the oscillator by reference.
            /// </summary>
            internal If_1 __WITH__(string __slot_L99pYZ2V6JZLZKc0VzIIa2, _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Jahyrxy8SyCMR7S4VK5UeF)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (__slot_L99pYZ2V6JZLZKc0VzIIa2 == this.__slot_L99pYZ2V6JZLZKc0VzIIa2 && (object)LFO_Jahyrxy8SyCMR7S4VK5UeF == (object)this.LFO_Jahyrxy8SyCMR7S4VK5UeF)
                    {
                        return this;
                    }
                    return new If_1(this.__GetContext__(), this.__GetIdentity__(), __slot_L99pYZ2V6JZLZKc0VzIIa2, LFO_Jahyrxy8SyCMR7S4VK5UeF);
                }
                this.__slot_L99pYZ2V6JZLZKc0VzIIa2 = __slot_L99pYZ2V6JZLZKc0VzIIa2;
                this.LFO_Jahyrxy8SyCMR7S4VK5UeF = LFO_Jahyrxy8SyCMR7S4VK5UeF;
                return this;
            }
            
            /// <summary>
            /// Releases the oscillator.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(LFO_Jahyrxy8SyCMR7S4VK5UeF);
            }
            
            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
            
            /// <summary>
            /// Sets the two glyph slots once per type.
            /// </summary>
            static If_1()
            {
                __slot_Ryj2JTLNxWFM8h9Zq857Ox = "|";
                __slot_HK1bWQbrt2vQJPl7aJxext = " ";
            }
        }
        
        /// <summary>
        /// Holder for the typewriter used by ProcessNotification_, created on the first key
        /// notification and kept across notifications.
        /// </summary>
        [Serializable]
        [VL.Core.Element(TracingId = 336665, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "J1HrzzU2RbRPH9GD70UXfD")]
        public class If_2 : VL.Core.VLObject, System.IDisposable
        {
            [VL.Core.Element(TracingId = 336707, DocumentId = "GHLHS1sO9G0PtwMfINN9NG", PersistentId = "CfHXryT8pf2Naw0Q4rbcY3", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3;
            
            public If_2(VL.Core.NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3 = default(_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C)) : base(__context__, __identity__)
            {
                this.TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3 = TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3;
            }
            
            /// <summary>
            /// Rebuilds the holder from a name-to-value map. The key is the typewriter's
            /// PersistentId-based name.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C>(values, "TypeWriter__Elementa__CfHXryT8pf2Naw0Q4rbcY3", ref this.TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3));
            }
            
            /// <summary>
            /// Copies only in an immutable context, comparing the typewriter by reference.
            /// </summary>
            internal If_2 __WITH__(_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if ((object)TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3 == (object)this.TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3)
                    {
                        return this;
                    }
                    return new If_2(this.__GetContext__(), this.__GetIdentity__(), TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3);
                }
                this.TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3 = TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3;
                return this;
            }
            
            /// <summary>
            /// Releases the typewriter.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(TypeWriter__Elementa__CfZOhzR4hz7Nce1G5mbuQ3);
            }
            
            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Supplies the default values and int operations that the generic library calls in this
        /// class need when it is passed as a type argument. Examples are the Min on the caret
        /// index, the Wrap on the component index, and the default-created references and change
        /// detector.
        /// </summary>
        private struct __WITNESS__ : 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>, bool>>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector4>, 
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<int>, 
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<int>
        {
            /// <summary>
            /// Default state used when a reference to IState_I is default-created.
            /// </summary>
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out_1 = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Default string from the library's string defaults.
            /// </summary>
            public void CreateDefault(out string Output_Out)
            {
                string Output_Out_1 = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Default pair of value property and flag, built through the library with this
            /// witness.
            /// </summary>
            public void CreateDefault(out System.ValueTuple<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>, bool> Output_Out)
            {
                System.ValueTuple<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>, bool> Output_Out_1 = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4>, bool, __WITNESS__>();
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Default bool through the generic default operation.
            /// </summary>
            public void CreateDefault(out bool Output_Out)
            {
                bool Output_Out_1;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out Output_Out_1);
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Default Vector4 value property.
            /// </summary>
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Output_Out)
            {
                _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector4> Output_Out_1 = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<Stride.Core.Mathematics.Vector4>();
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Default Vector4 from the library's vector defaults.
            /// </summary>
            public void CreateDefault(out Stride.Core.Mathematics.Vector4 Output_Out)
            {
                Stride.Core.Mathematics.Vector4 Output_Out_1 = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Default Subdividable component.
            /// </summary>
            public void CreateDefault(out _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Output_Out)
            {
                _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Output_Out_1 = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C.CreateDefault();
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Less-than comparison on ints for the generic range operations.
            /// </summary>
            public void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
            {
                bool Result_Out_1 = Input_In < Input_2_In;
                
                Result_Out = Result_Out_1;
            }
            
            /// <summary>
            /// Addition on ints.
            /// </summary>
            public void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out)
            {
                int Output_Out_1 = Input_In + Input_2_In;
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// Inequality on ints.
            /// </summary>
            public void NE(int Input_In, int Input_2_In, out bool Result_Out)
            {
                bool Result_Out_1 = !(Input_In == Input_2_In);
                
                Result_Out = Result_Out_1;
            }
            
            /// <summary>
            /// Zero from Integer32Extensions.
            /// </summary>
            public void Zero(out int Zero_Out)
            {
                int Zero_Out_1 = VL.Lib.Primitive.Integer32Extensions.Zero;
                
                Zero_Out = Zero_Out_1;
            }
            
            /// <summary>
            /// Modulo supplied through Integer32Extensions.ZMOD.
            /// </summary>
            public void ZMOD(int Input_In, int Input_2_In, out int Output_Out)
            {
                int Output_Out_1 = VL.Lib.Primitive.Integer32Extensions.ZMOD(Input_In, Input_2_In);
                
                Output_Out = Output_Out_1;
            }
            
            /// <summary>
            /// One from Integer32Extensions.
            /// </summary>
            public void One(out int One_Out)
            {
                int One_Out_1 = VL.Lib.Primitive.Integer32Extensions.One;
                
                One_Out = One_Out_1;
            }
            
            /// <summary>
            /// Subtraction on ints.
            /// </summary>
            public void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
            {
                int Output_Out_1 = Input_In - Input_2_In;
                
                Output_Out = Output_Out_1;
            }
        }
    }
}
