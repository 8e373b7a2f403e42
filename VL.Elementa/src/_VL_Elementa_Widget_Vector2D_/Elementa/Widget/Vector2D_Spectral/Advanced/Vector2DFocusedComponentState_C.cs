/*
 * Holds the editing state of one component of a two-component Vector2 value while it has keyboard
 * focus, as one state in a state machine of element states. Creation reads the element's
 * components to find the edited slice, its rectangle, the current number formatted as text, and
 * the allowed range. ProcessNotification_ feeds key notifications into a typewriter that is built
 * on first use, to get the edited text and cursor. It commits the parsed, clamped value on Tab,
 * Return or a mouse press outside the slice. It then asks for a new focused state on Tab, or for
 * IdleVector2DState_C on Return or an outside press. Update_ runs every frame and pushes the
 * displayed text, with a blinking cursor once an edit has happened, into the Focusable component.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Elementa;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;
using VL.Skia;
namespace _VL_Elementa_Widget_Vector2D_.Elementa.Widget.Vector2D_Spectral.Advanced
{
    #pragma warning disable 1591
    
    /// <summary>
    /// The state object an element runs while one slice of its Vector2 value is being typed into.
    /// It implements IState_I for notification handling and IUpdateableState_I for per-frame
    /// updates. The explicit interface members near the end make this instance's node context
    /// current and then forward to ProcessNotification_ and Update_. Every field is public and also
    /// appears in the constructor, __With__ and __WITH__, so a new field has to be added to all
    /// four places in the same order.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 310937u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "TmvhKkup96uNwlMLB2wn0V")]
    public class Vector2DFocusedComponentState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, VL.Core.IVLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I, System.IDisposable
    {
        /// <summary>
        /// Runs once per type, before any instance exists, and fills the six static key and gesture
        /// slots that ProcessNotification_ reads into locals. Each value is parsed from an enum
        /// member name by DeserializeString. Renaming a member of KeyboardEventKind or Keys would
        /// therefore fail at type initialization, not at compile time.
        /// </summary>
        static Vector2DFocusedComponentState_C() 
        {
            // This line and the next form the Tab gesture, a Down event of the Tab key.
            // ProcessNotification_ checks it as tabPressed, which both commits the value and
            // triggers the move to the other slice.
            __slot_RzIbo79DW6RLSB0x5IoCTr = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>(@"Down");
            __slot_A6mao529qiHMgNCdK6s0PE = VL.Core.CompilationHelper.DeserializeString<global::System.Windows.Forms.Keys>(@"Tab");
            // This line and the next form the Return gesture, a Down event of the Return key. It
            // is checked as returnPressed, which commits the value and leads to the idle state.
            __slot_PSnvv7bUxfZPyNjHHZG8WC = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>(@"Down");
            __slot_SiSlZdf7bXPMd5Ep1qVnDF = VL.Core.CompilationHelper.DeserializeString<global::System.Windows.Forms.Keys>(@"Return");
            // This line and the next form the Shift gesture, using the Pressed kind instead of
            // Down. It is checked as shiftPressed and combined with Tab to step the slice index
            // the other way.
            __slot_Vo2dXiJkhFaOgQS9Ujmo5k = VL.Core.CompilationHelper.DeserializeString<global::Elementa.KeyboardEventKind>(@"Pressed");
            __slot_AmvUR52QBVtOjiRNOj8cQU = VL.Core.CompilationHelper.DeserializeString<global::System.Windows.Forms.Keys>(@"ShiftKey");
            
        }
        
        /// <summary>
        /// Only stores each argument into the field of the same name after passing context and
        /// identity to VLObject; it runs no logic, and every parameter defaults to null or zero.
        /// Create and CreateDefault call it with nulls and then fill every field in __Create__ or
        /// __CreateDefault__.
        /// </summary>
        public Vector2DFocusedComponentState_C(
            VL.Core.NodeContext __context__,
            uint __identity__,
            global::System.String __slot_VV0Cary8diwMOtiDsW4B5M = default(global::System.String),
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I),
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default(_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>),
            global::System.String Initial_Component_Text = default(global::System.String),
            global::System.Int32 EditedComponentIndex = default(global::System.Int32),
            global::System.Int32 Cursor = default(global::System.Int32),
            Stride.Core.Mathematics.RectangleF Component_rectangle = default(Stride.Core.Mathematics.RectangleF),
            global::System.String EditedText = default(global::System.String),
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Components_Rectangles = default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF>),
            Stride.Core.Mathematics.Vector2 Min = default(Stride.Core.Mathematics.Vector2),
            Stride.Core.Mathematics.Vector2 Max = default(Stride.Core.Mathematics.Vector2),
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Numeric_Value = default(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>),
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable = default(_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C),
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable = default(_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C),
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String> Changed_I46eHeJPBAyOYTwOEJZA9Q = default(_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String>),
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Fb47UhwBUnnPOgpcb05x8u = default(_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC),
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Mhs80MPR9i0QIK3FAxNCBc = default(_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz),
            Vector2DFocusedComponentState_C.If_1 __if_JrxcxoiER0sMBMZeoI6bFV = default(Vector2DFocusedComponentState_C.If_1),
            Vector2DFocusedComponentState_C.If_2 __if_GUOXfFwDulNQXDCPjuj3iK = default(Vector2DFocusedComponentState_C.If_2),
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>> GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 = default(_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>),
            _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s = default(_VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx))
            : base(__context__, __identity__)
        {
            // The assignments follow declaration order and do no validation, so a null argument
            // stays null until __Create__ or __CreateDefault__ replaces it.
            this.__slot_VV0Cary8diwMOtiDsW4B5M = __slot_VV0Cary8diwMOtiDsW4B5M;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Initial_Component_Text = Initial_Component_Text;
            this.EditedComponentIndex = EditedComponentIndex;
            this.Cursor = Cursor;
            this.Component_rectangle = Component_rectangle;
            this.EditedText = EditedText;
            this.Components_Rectangles = Components_Rectangles;
            this.Min = Min;
            this.Max = Max;
            this.Numeric_Value = Numeric_Value;
            this.Focusable = Focusable;
            this.Subdividable = Subdividable;
            this.Changed_I46eHeJPBAyOYTwOEJZA9Q = Changed_I46eHeJPBAyOYTwOEJZA9Q;
            this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = FlipFlop_Fb47UhwBUnnPOgpcb05x8u;
            this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc = OnOpen_Mhs80MPR9i0QIK3FAxNCBc;
            this.__if_JrxcxoiER0sMBMZeoI6bFV = __if_JrxcxoiER0sMBMZeoI6bFV;
            this.__if_GUOXfFwDulNQXDCPjuj3iK = __if_GUOXfFwDulNQXDCPjuj3iK;
            this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 = GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3;
            this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s = GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s;
        }
        
        /// <summary>
        /// Builds a changed version from a name-to-value dictionary. For each field,
        /// GetValueOrExisting takes the dictionary entry when its key is present and otherwise the
        /// current field, and all results go to __WITH__. The keys for the node fields (Changed,
        /// FlipFlop, OnOpen and the two component lookup nodes) are the PersistentId values from
        /// each field's ElementAttribute, not the C# field names, so a caller must use those ids.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<global::System.String>(values, "__slot_VV0Cary8diwMOtiDsW4B5M", ref this.__slot_VV0Cary8diwMOtiDsW4B5M),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref this.Elementum),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "State_Reference", ref this.State_Reference),
                VL.Core.CompilationHelper.GetValueOrExisting<global::System.String>(values, "Initial_Component_Text", ref this.Initial_Component_Text),
                VL.Core.CompilationHelper.GetValueOrExisting<global::System.Int32>(values, "EditedComponentIndex", ref this.EditedComponentIndex),
                VL.Core.CompilationHelper.GetValueOrExisting<global::System.Int32>(values, "Cursor", ref this.Cursor),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.RectangleF>(values, "Component_rectangle", ref this.Component_rectangle),
                VL.Core.CompilationHelper.GetValueOrExisting<global::System.String>(values, "EditedText", ref this.EditedText),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF>>(values, "Components_Rectangles", ref this.Components_Rectangles),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, "Min", ref this.Min),
                VL.Core.CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, "Max", ref this.Max),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>(values, "Numeric_Value", ref this.Numeric_Value),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C>(values, "Focusable", ref this.Focusable),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C>(values, "Subdividable", ref this.Subdividable),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String>>(values, "Changed_I42dZuFKKBcNPIbDHSZN6D", ref this.Changed_I46eHeJPBAyOYTwOEJZA9Q),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_Fb79KdgADikXOktaq09x0r", ref this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_Mhd52TCF6i9SMV0UBtTEXl", ref this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc),
                VL.Core.CompilationHelper.GetValueOrExisting<Vector2DFocusedComponentState_C.If_1>(values, "__if_JrxcxoiER0sMBMZeoI6bFV", ref this.__if_JrxcxoiER0sMBMZeoI6bFV),
                VL.Core.CompilationHelper.GetValueOrExisting<Vector2DFocusedComponentState_C.If_2>(values, "__if_GUOXfFwDulNQXDCPjuj3iK", ref this.__if_GUOXfFwDulNQXDCPjuj3iK),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>>(values, "GetValuePropertyComponent_BIxkIrid4yLVB2J7Xpaob6", ref this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx>(values, "GetFormattableFirstValueFormatString_Jgx2ZutyL0sUocF7wMA08s", ref this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s)
            );
        }
        
        /// <summary>
        /// Applies a full set of field values. In an immutable context it never touches this
        /// object: it returns this when every value matches, and otherwise a new instance with the
        /// same context and identity. In a mutable context, which Create and CreateDefault always
        /// set up, it overwrites the fields and returns this.
        /// </summary>
        internal Vector2DFocusedComponentState_C __WITH__(
            global::System.String __slot_VV0Cary8diwMOtiDsW4B5M,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference,
            global::System.String Initial_Component_Text,
            global::System.Int32 EditedComponentIndex,
            global::System.Int32 Cursor,
            Stride.Core.Mathematics.RectangleF Component_rectangle,
            global::System.String EditedText,
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Components_Rectangles,
            Stride.Core.Mathematics.Vector2 Min,
            Stride.Core.Mathematics.Vector2 Max,
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Numeric_Value,
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable,
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable,
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String> Changed_I46eHeJPBAyOYTwOEJZA9Q,
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Fb47UhwBUnnPOgpcb05x8u,
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Mhs80MPR9i0QIK3FAxNCBc,
            Vector2DFocusedComponentState_C.If_1 __if_JrxcxoiER0sMBMZeoI6bFV,
            Vector2DFocusedComponentState_C.If_2 __if_GUOXfFwDulNQXDCPjuj3iK,
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>> GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3,
            _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s)
        {
            // IsImmutable comes from the node context given at construction. Create and
            // CreateDefault both force it to false, so instances made by them take the assigning
            // branch.
            if(this.__GetContext__().IsImmutable)
            {
                // Compares field by field. Strings and reference types use ==, the RectangleF uses
                // Equals, and the Spread is compared by reference through an object cast. A new
                // Spread with equal contents therefore still counts as a change and forces a new
                // instance.
                if(
                    __slot_VV0Cary8diwMOtiDsW4B5M == this.__slot_VV0Cary8diwMOtiDsW4B5M && 
                    Elementum == this.Elementum && 
                    State_Reference == this.State_Reference && 
                    Initial_Component_Text == this.Initial_Component_Text && 
                    EditedComponentIndex == this.EditedComponentIndex && 
                    Cursor == this.Cursor && 
                    Component_rectangle.Equals(this.Component_rectangle) && 
                    EditedText == this.EditedText && 
                    (object)Components_Rectangles == (object)this.Components_Rectangles && 
                    Min == this.Min && 
                    Max == this.Max && 
                    Numeric_Value == this.Numeric_Value && 
                    Focusable == this.Focusable && 
                    Subdividable == this.Subdividable && 
                    Changed_I46eHeJPBAyOYTwOEJZA9Q == this.Changed_I46eHeJPBAyOYTwOEJZA9Q && 
                    FlipFlop_Fb47UhwBUnnPOgpcb05x8u == this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u && 
                    OnOpen_Mhs80MPR9i0QIK3FAxNCBc == this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc && 
                    __if_JrxcxoiER0sMBMZeoI6bFV == this.__if_JrxcxoiER0sMBMZeoI6bFV && 
                    __if_GUOXfFwDulNQXDCPjuj3iK == this.__if_GUOXfFwDulNQXDCPjuj3iK && 
                    GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 == this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 && 
                    GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s == this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s
                )
                {
                    // Nothing differs, so the same instance comes back and a caller can detect "no
                    // change" by reference equality.
                    return this;
                }
                else
                {
                    // The copy keeps the identity from __GetIdentity__, so it stands for the same
                    // logical state object as this one.
                    return new Vector2DFocusedComponentState_C(this.__GetContext__(), this.__GetIdentity__(), __slot_VV0Cary8diwMOtiDsW4B5M, Elementum, State_Reference, Initial_Component_Text, EditedComponentIndex, Cursor, Component_rectangle, EditedText, Components_Rectangles, Min, Max, Numeric_Value, Focusable, Subdividable, Changed_I46eHeJPBAyOYTwOEJZA9Q, FlipFlop_Fb47UhwBUnnPOgpcb05x8u, OnOpen_Mhs80MPR9i0QIK3FAxNCBc, __if_JrxcxoiER0sMBMZeoI6bFV, __if_GUOXfFwDulNQXDCPjuj3iK, GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3, GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s);
                }
            }
            else
            {
                // Mutable path: every field, including the node objects, is overwritten in place;
                // the replaced values are not disposed here.
                this.__slot_VV0Cary8diwMOtiDsW4B5M = __slot_VV0Cary8diwMOtiDsW4B5M;
                this.Elementum = Elementum;
                this.State_Reference = State_Reference;
                this.Initial_Component_Text = Initial_Component_Text;
                this.EditedComponentIndex = EditedComponentIndex;
                this.Cursor = Cursor;
                this.Component_rectangle = Component_rectangle;
                this.EditedText = EditedText;
                this.Components_Rectangles = Components_Rectangles;
                this.Min = Min;
                this.Max = Max;
                this.Numeric_Value = Numeric_Value;
                this.Focusable = Focusable;
                this.Subdividable = Subdividable;
                this.Changed_I46eHeJPBAyOYTwOEJZA9Q = Changed_I46eHeJPBAyOYTwOEJZA9Q;
                this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = FlipFlop_Fb47UhwBUnnPOgpcb05x8u;
                this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc = OnOpen_Mhs80MPR9i0QIK3FAxNCBc;
                this.__if_JrxcxoiER0sMBMZeoI6bFV = __if_JrxcxoiER0sMBMZeoI6bFV;
                this.__if_GUOXfFwDulNQXDCPjuj3iK = __if_GUOXfFwDulNQXDCPjuj3iK;
                this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 = GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3;
                this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s = GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s;
                // Both branches return an object, so callers can always continue with the returned
                // value, whichever path ran.
                return this;
            }
        }
        
        /// <summary>
        /// Factory used when the state machine enters this state; the Tab transition in
        /// ProcessNotification_ also calls it to re-enter this state. It makes the context mutable,
        /// builds an instance with all-null and zero fields, and then lets __Create__ read the
        /// element's components.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static Vector2DFocusedComponentState_C Create(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // With IsImmutable false, __WITH__ on this instance mutates instead of copying, and
            // every field write in __Create__ acts on this one object.
            Node_Context = Node_Context.WithIsImmutable(false);
            // The arguments follow constructor order: the slot string, the inputs, zero index and
            // cursor, the default rectangle and vectors, and then the node fields. __Create__
            // replaces all of them.
            var instance = new Vector2DFocusedComponentState_C(Node_Context,VL.Core.VLObject.NewIdentity(), null, null, null, null, 0, 0, default(Stride.Core.Mathematics.RectangleF), null, null, default(Stride.Core.Mathematics.Vector2), default(Stride.Core.Mathematics.Vector2), null, null, null, null, null, null, null, null, null, null);
            return instance.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }
        
        /// <summary>
        /// Fills the instance from the element in a fixed order. It first sets defaults, then reads
        /// the element's components, the edited slice index and rectangle, the numeric value and
        /// its range, and the formatted start text. After that it reads the Subdividable and
        /// Focusable components and creates the Changed, FlipFlop and OnOpen nodes that Update_
        /// uses. It returns this.
        /// </summary>
        public Vector2DFocusedComponentState_C __Create__(VL.Core.NodeContext Node_Context, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up. This
            // guards the path where a Tab transition calls Create again from inside a lambda built
            // by ProcessNotification_.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // These assignments, through the two If fields, match __CreateDefault__, so every
            // field holds a usable default before the element is read. Later lines overwrite most
            // of them. The slot string, EditedText, Cursor and both If scopes keep these defaults,
            // so a new state starts with empty edited text at cursor 0.
            this.__slot_VV0Cary8diwMOtiDsW4B5M = @"";
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            this.Initial_Component_Text = @"";
            this.EditedComponentIndex = 0;
            this.Cursor = 0;
            this.Component_rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            this.EditedText = @"";
            this.Components_Rectangles = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.RectangleF>();
            this.Min = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Max = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
            this.Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
            this.Subdividable = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C.CreateDefault();
            this.Changed_I46eHeJPBAyOYTwOEJZA9Q = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String>.CreateDefault<__WITNESS__>();
            this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.__if_JrxcxoiER0sMBMZeoI6bFV = default(Vector2DFocusedComponentState_C.If_1);
            this.__if_GUOXfFwDulNQXDCPjuj3iK = default(Vector2DFocusedComponentState_C.If_2);
            this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>.CreateDefault<__WITNESS__>();
            this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
            // The reference passed in replaces the default. ProcessNotification_ later passes this
            // same reference to both GoToState calls.
            this.State_Reference = State_Reference_In;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _Elementum__;
            System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I> _Components;
            // GetComponents hands out the element's components as an immutable dictionary keyed by
            // string. Every later lookup in __Create__ reads from this dictionary, and the element
            // it returns becomes Elementum.
            _Elementum__ = Elementum_In.GetComponents(out _Components);
            this.Elementum = _Elementum__;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> sliceComponents;
            System.Int32 sliceIndex;
            System.Boolean sliceDone;
            // Reads the Subdividable data: the rectangles of all slices, the index of the slice
            // currently interacted with, and a done flag. The rectangles become
            // Components_Rectangles, and the index decides which Vector2 component is edited.
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable.Advanced._Operations_.GetSubdividableComponentValue(_Components, out sliceComponents, out sliceIndex, out sliceDone);
            this.Components_Rectangles = sliceComponents;
            Stride.Core.Mathematics.RectangleF slice = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            Stride.Core.Mathematics.RectangleF element;
            // Takes the rectangle at sliceIndex, with a default RectangleF passed as GetSlice's
            // default value. The result becomes Component_rectangle, the area ProcessNotification_
            // tests mouse presses against.
            _VL_Collections_.Collections.Spread._Operations_.GetSlice<Stride.Core.Mathematics.RectangleF>(sliceComponents, slice, sliceIndex, out element);
            // In Vector2 component order, index 0 selects X and 1 selects Y. GetItem in __Create__
            // and GetItem and SetItem in ProcessNotification_ all use this same index.
            this.EditedComponentIndex = sliceIndex;
            // The GetValuePropertyComponent node is created with its own subcontext and stored. It
            // is then updated once below to find the NumericValue component among the element's
            // components.
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>> getValuePropertyComponent = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>.Create<__WITNESS__>(Node_Context.CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "BIxkIrid4yLVB2J7Xpaob6", 313526u, typeof(__WITNESS__)));
            this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 = getValuePropertyComponent;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> numericValue;
            System.Boolean found;
            // Update returns the NumericValue of Vector2 and a found flag. The node it returns
            // replaces the stored one, so the field always holds the newest node.
            var getValuePropertyComponent2 = getValuePropertyComponent.Update<__WITNESS__>(_Components, out numericValue, out found);
            this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 = getValuePropertyComponent2;
            Stride.Core.Mathematics.Vector2 vector2;
            // Reads the current Vector2 through the IValuePropertyT interface. item is the single
            // float of the edited slice; for example, value (2, 5) with sliceIndex 1 gives 5.
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2> valueT = ((_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2>)numericValue).GetValueT(out vector2);
            System.Single item = VL.Lib.Mathematics.Vector2Nodes.GetItem(ref vector2, sliceIndex);
            this.Numeric_Value = numericValue;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> numericValue2 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> numericValue3;
            System.Boolean ok;
            // CastAs views the value property returned by GetValueT as a NumericValue, with
            // numericValue2, a fresh default, given as the fallback. The result supplies Min and
            // Max, which ProcessNotification_ uses to clamp the committed value.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>((global::System.Object)valueT, numericValue2, out numericValue3, out ok);
            Stride.Core.Mathematics.Vector2 min;
            Stride.Core.Mathematics.Vector2 max;
            numericValue3.GetMin(out min).GetMax(out max);
            this.Max = max;
            this.Min = min;
            // The format-string node follows the same pattern as the value lookup: it is created
            // with a subcontext, stored, and then updated once with the components.
            _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx getFormattableFirstValueFormatString = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.Create(Node_Context.CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "Jgx2ZutyL0sUocF7wMA08s", 313979u, typeof(__WITNESS__)));
            this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s = getFormattableFirstValueFormatString;
            // "F3" goes in as the default format, and the node's formattedValues output is used as
            // the format string for item. If it yields F3, item 1.5 becomes "1.500", using the
            // current culture's decimal separator.
            global::System.String format = @"F3";
            _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx getFormattableFirstValueFormatString2;
            global::System.String formattedValues;
            System.Boolean parseSuccess;
            getFormattableFirstValueFormatString2 = getFormattableFirstValueFormatString.Update(_Components, format, out formattedValues, out parseSuccess);
            this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s = getFormattableFirstValueFormatString2;
            // Initial_Component_Text is what Update_ shows until EditedText changes after the
            // first frame.
            global::System.String text = item.ToString(formattedValues);
            this.Initial_Component_Text = text;
            this.Component_rectangle = element;
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C subdividableComponent;
            System.Boolean success_4;
            // Both lookups are by component type. Subdividable is later told the new interacting
            // index on Tab, and Focusable receives the displayed text in Update_.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C, __WITNESS__>(_Components, out subdividableComponent, out success_4);
            this.Subdividable = subdividableComponent;
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C focusableComponent;
            System.Boolean success_5;
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C, __WITNESS__>(_Components, out focusableComponent, out success_5);
            this.Focusable = focusableComponent;
            // The Changed node watches EditedText from frame to frame in Update_. It is created
            // with false as its Boolean creation argument.
            VL.Core.NodeContext nodeContext = Node_Context.CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "I42dZuFKKBcNPIbDHSZN6D", 311429u, typeof(__WITNESS__));
            System.Boolean current = false;
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String> changed = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String>.Create<__WITNESS__>(nodeContext, current);
            this.Changed_I46eHeJPBAyOYTwOEJZA9Q = changed;
            // FlipFlop and OnOpen drive Update_'s choice between the start text and the edited
            // text. Each gets a subcontext whose id matches the PersistentId of its field.
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC flipFlop = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "Fb79KdgADikXOktaq09x0r", 311473u, typeof(__WITNESS__)));
            this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = flipFlop;
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz onOpen = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(Node_Context.CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "Mhd52TCF6i9SMV0UBtTEXl", 311527u, typeof(__WITNESS__)));
            this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc = onOpen;
            return this;
        }
        
        /// <summary>
        /// Handles one input notification. It updates EditedText and Cursor from key input and
        /// writes the parsed value into the edited slice on Tab, Return or a press outside the
        /// slice rectangle. It then requests state changes through GoToState. It returns this,
        /// always reports Handled_Out false and outputs a default element, so transitions are
        /// requested only through the two GoToState calls.
        /// </summary>
        public Vector2DFocusedComponentState_C ProcessNotification_(
            VL.Lib.IO.Notifications.INotification Notification_In, 
            out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, 
            out System.Boolean Handled_Out)
        {
            // Declared at the top because the Tab lambda captures both. CheckGesture assigns them
            // before GoToState runs, and GoToState is what may call that lambda.
            System.Boolean tabPressed;
            System.Boolean shiftPressed;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I _Elementum__;
            // These locals copy the fields at entry; some fields are copied several times
            // (Elementum three times, State_Reference twice, EditedComponentIndex three times).
            // The lambdas capture these copies, so they see the entry values even though
            // EditedText and Cursor are reassigned during the call.
            System.String Text_29 = EditedText;
            System.Int32 Cursor_49 = Cursor;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> numericValue = Numeric_Value;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_18 = Elementum;
            // The static gesture slots are read into locals here, in this order: Return Down,
            // Shift Pressed, then Tab Down.
            global::Elementa.KeyboardEventKind Gesture_Kind_23 = __slot_PSnvv7bUxfZPyNjHHZG8WC;
            global::System.Windows.Forms.Keys Key_19 = __slot_SiSlZdf7bXPMd5Ep1qVnDF;
            global::Elementa.KeyboardEventKind Gesture_Kind_24 = __slot_Vo2dXiJkhFaOgQS9Ujmo5k;
            global::System.Windows.Forms.Keys Key_20 = __slot_AmvUR52QBVtOjiRNOj8cQU;
            global::Elementa.KeyboardEventKind Gesture_Kind = __slot_RzIbo79DW6RLSB0x5IoCTr;
            global::System.Windows.Forms.Keys Key = __slot_A6mao529qiHMgNCdK6s0PE;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_23 = State_Reference;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_24 = State_Reference;
            System.Int32 EditedComponentIndex_6 = EditedComponentIndex;
            _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C subdividable = Subdividable;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_19 = Elementum;
            Stride.Core.Mathematics.RectangleF Rectangle = Component_rectangle;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_20 = Elementum;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> NumericValue_13 = Numeric_Value;
            System.Int32 EditedComponentIndex_7 = EditedComponentIndex;
            System.Int32 EditedComponentIndex_8 = EditedComponentIndex;
            Stride.Core.Mathematics.Vector2 Min_10 = Min;
            Stride.Core.Mathematics.Vector2 Max_9 = Max;
            VL.Lib.IO.Notifications.KeyNotification keyNotification = default(VL.Lib.IO.Notifications.KeyNotification);
            VL.Lib.IO.Notifications.KeyNotification keyNotification2;
            System.Boolean success_2;
            // CastAs yields a KeyNotification and sets success_2 true only when the notification
            // is one. Mouse and other notifications skip the typing block and keep the previous
            // text and cursor.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.KeyNotification>((global::System.Object)Notification_In, keyNotification, out keyNotification2, out success_2);
            // The typing scope lives in the If field between calls. Restore fetches it; it is null
            // until the first key notification creates it.
            Vector2DFocusedComponentState_C.If_2 typingScope = VL.Core.CompilationHelper.Restore<Vector2DFocusedComponentState_C.If_2>((object) this.__if_GUOXfFwDulNQXDCPjuj3iK, this.__GetContext__(), typeof(__WITNESS__));
            global::System.String text_;
            System.Int32 cursor;
            if(success_2)
            {
                System.String text;
                System.Boolean result_15;
                System.Boolean result_16;
                _VL_Typewriter_.Text.Advanced.TextBuilder_C textBuilder;
                System.String newText;
                System.Int32 textCursorPosition;
                System.Int32 num;
                System.Int32 structureElementIndex;
                System.Int32 lineIndex;
                System.String deletedText;
                _VL_Typewriter_.Text.TextBuilder.Advanced.Selection_R<System.Int32> selection;
                VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<global::System.String>> spreadBuilder;
                // First key notification: this builds a TypeWriter with its own subcontext and
                // wraps it in a new If_2, so typing state carries over from key to key.
                if(typingScope == null)
                {
                    _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C _DevicePrimitive__ = _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C.Create(this.__GetContext__().CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "DT0YaRjFRhhOSB8crvhUKe", 312642u, typeof(__WITNESS__)));
                    typingScope = new Vector2DFocusedComponentState_C.If_2(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), _DevicePrimitive__);
                }
                
                // The typewriter receives an empty text and two false flags on every call. The
                // edited text comes from its newText output and the cursor from
                // structureElementIndex; the other outputs, such as deletedText and selection, are
                // not read here.
                text = @"";
                result_15 = false;
                result_16 = false;
                _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C typeWriter = typingScope.TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr.Update(keyNotification2, text, result_15, result_16, out textBuilder, out newText, out textCursorPosition, out num, out structureElementIndex, out lineIndex, out deletedText, out selection, out spreadBuilder);
                // The updated typewriter goes back into the scope, and the scope goes back into
                // the field, so the next notification continues from this state.
                typingScope.TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr = typeWriter;
                text_ = newText;
                cursor = structureElementIndex;
                this.__if_GUOXfFwDulNQXDCPjuj3iK = typingScope;
            }
            else
            {
                // Not a key notification: the text and cursor stay as they were.
                text_ = Text_29;
                cursor = Cursor_49;
            }
            
            // These are written before the rest of the method runs, so Update_ on the next frame
            // sees the new text. text_ is also the string parsed below for the commit.
            this.EditedText = text_;
            this.Cursor = cursor;
            Stride.Core.Mathematics.Vector2 vector;
            // vector is the full current Vector2 from Numeric_Value. valueT is the property that
            // receives the committed value.
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2> valueT = ((_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2>)numericValue).GetValueT(out vector);
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C context;
            // Mouse and keyboard state come from the element's Context, not from Notification_In,
            // so the press and gesture checks below run for every notification, whether it is a
            // key notification or not.
            Elementum_18.GetContext(out context);
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C mouseState;
            context.GetMouseState(out mouseState);
            System.Boolean pressed;
            System.Boolean pressedDown;
            System.Boolean clicked;
            mouseState.GetMouseEventKind(out pressed, out pressedDown, out clicked, out _, out _);
            Stride.Core.Mathematics.Vector2 vector3;
            Stride.Core.Mathematics.Vector2 vector4;
            // Only vector3, the first output of GetWorldPosition, is used; it is tested against
            // the edited slice's rectangle.
            mouseState.GetWorldPosition(out vector3, out vector4);
            System.Boolean isInside;
            VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref Rectangle, ref vector3, out isInside);
            // current is true when the mouse lies outside the edited slice. Combined with
            // pressedDown it becomes current_78, a press outside the slice.
            System.Boolean current = !isInside;
            System.Boolean current_78 = pressedDown & current;
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C keyboardState;
            context.GetKeyboardState(out keyboardState);
            System.Boolean returnPressed;
            keyboardState.CheckGesture(Gesture_Kind_23, Key_19, out returnPressed);
            // current_79, an outside press or Return, is the condition to commit and go idle;
            // current_80 adds Tab and is the condition to commit. For example, Tab alone gives
            // current_79 false and current_80 true, so the value commits and only the Tab
            // transition is flagged.
            System.Boolean current_79 = current_78 | returnPressed;
            keyboardState.CheckGesture(Gesture_Kind, Key, out tabPressed);
            System.Boolean current_80 = current_79 | tabPressed;
            System.Single value2;
            // If the edited text parses as a float, that number becomes the new slice value.
            // Otherwise the slice keeps its current value, read from Numeric_Value at the edited
            // index. For example, "7.5" gives 7.5, while "" or "abc" gives the old value.
            System.Boolean current_81 = VL.Lib.Primitive.StringExtensions.TryParse(text_, out value2);
            Stride.Core.Mathematics.Vector2 vector5;
            NumericValue_13.GetValueT_(out vector5);
            System.Single value = VL.Lib.Mathematics.Vector2Nodes.GetItem(ref vector5, EditedComponentIndex_7);
            System.Single result_2;
            if(current_81)
            {
                result_2 = value2;
            }
            else
            {
                result_2 = value;
            }
            
            Stride.Core.Mathematics.Vector2 vector6;
            // SetItem replaces only the edited component and leaves the other one untouched. For
            // example, vector (2, 5), index 1 and result 7.5 give (2, 7.5).
            VL.Lib.Mathematics.Vector2Nodes.SetItem(ref vector, result_2, EditedComponentIndex_8, out vector6);
            // The value is committed only on Tab, Return or an outside press; typing by itself
            // never writes it.
            if(current_80)
            {
                Stride.Core.Mathematics.Vector2 clamp;
                // Clamp works per component between Min and Max from the NumericValue range. For
                // example, Min (0, 0), Max (10, 10) and (2, 12.5) give (2, 10).
                _CoreLibBasics_._2D.Vector2._Operations_.Clamp(vector6, Min_10, Max_9, out clamp);
                System.Boolean Send_36 = true;
                valueT.SetValueT(clamp, Send_36);
                // Both branches pass the same element to the idle lambda; the committed value
                // travels through valueT, not through _Elementum__.
                _Elementum__ = Elementum_20;
            }
            else
            {
                _Elementum__ = Elementum_20;
            }
            
            // Shift is read after the commit and before the Tab lambda, which captures
            // shiftPressed, is handed to GoToState.
            keyboardState.CheckGesture(Gesture_Kind_24, Key_20, out shiftPressed);
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> globalState;
            // Both GoToState calls receive the global state reference from the element's Context,
            // together with this state's own reference.
            context.GetGlobalState(out globalState);
            // Factory for a Tab. It steps the slice index forward or back depending on whether
            // Shift is held with Tab, wraps it into the range bounded by 0 and 1, and tells
            // Subdividable the new interacting index. It then creates a fresh focused state. That
            // state reads its slice index from the components in __Create__ and starts with empty
            // EditedText and a new typewriter.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, Vector2DFocusedComponentState_C> func2 = new System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, Vector2DFocusedComponentState_C>((_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Arg_In_87) =>
            {
                // Makes this state's context current for the duration of the using block, because
                // GoToState may run the lambda outside ProcessNotification_'s own call.
                using (VL.Core.NodeContext.CurrentSubscription subscription = this.__GetContext__().MakeCurrent())
                {
                    System.Boolean backwards = tabPressed & shiftPressed;
                    System.Int32 next = VL.Lib.Primitive.Integer32Extensions.Inc(EditedComponentIndex_6);
                    System.Int32 previous = VL.Lib.Primitive.Integer32Extensions.Dec(EditedComponentIndex_6);
                    System.Int32 switched;
                    // Switch_Boolean chooses between next and previous based on backwards, which
                    // is Tab with Shift held. For example, from index 0 the two candidates are 1
                    // and -1, and Wrap then brings the chosen one into the range bounded by 0 and
                    // 1.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<System.Int32>(backwards, next, previous, out switched);
                    System.Int32 lower = 0;
                    System.Int32 upper = 1;
                    System.Int32 wrapped;
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<System.Int32, __WITNESS__>(switched, lower, upper, out wrapped);
                    subdividable.SetInteractingElementIndex(wrapped);
                    _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I nextElementum = Elementum_19;
                    // Create receives the state reference that GoToState passes in (Arg_In_87) and
                    // the element captured at entry.
                    return Create(this.__GetContext__().CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "BKpjOIkwgPyUTzTDypoe1E", 312248u, typeof(__WITNESS__)), Arg_In_87, nextElementum);
                }
            });
            // The Tab transition: GoToState gets the tabPressed flag, the state reference, the
            // factory and the global state, and func2 builds the next state when the transition
            // happens.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(tabPressed, State_23, func2, globalState);
            // Factory for leaving focus: it builds IdleVector2DState_C for the same element, under
            // its own subcontext.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, IdleVector2DState_C> func = new System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, IdleVector2DState_C>((_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Arg_In_102) =>
            {
                using (VL.Core.NodeContext.CurrentSubscription subscription = this.__GetContext__().MakeCurrent())
                {
                    return IdleVector2DState_C.Create(this.__GetContext__().CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "K8uCBgcnEnsSDx5CiJQlBV", 311285u, typeof(__WITNESS__)), Arg_In_102, _Elementum__);
                }
            });
            // Uses current_79, an outside press or Return. Both GoToState calls run on every
            // notification, Tab first and then the idle one.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(current_79, State_24, func, globalState);
            // The outputs carry no result: a default element and Handled_Out false on every path,
            // with the updated instance returned.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Per-frame update that chooses what the focused component displays and passes it to
        /// Focusable. Until EditedText changes after the first frame, the start text is shown;
        /// after that, the edited text with a blinking cursor character. It also stores EditedText
        /// in the instance slot and returns this.
        /// </summary>
        public Vector2DFocusedComponentState_C Update_()
        {
            System.String Formatted_Value_9 = EditedText;
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C focus = Focusable;
            System.String current = Initial_Component_Text;
            System.Int32 Position = Cursor;
            System.Boolean Skip = false;
            System.Boolean isFirst;
            // OnOpen yields isFirst with Skip false. When isFirst is true the flip-flop is set,
            // which selects the start text.
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz onOpen = OnOpen_Mhs80MPR9i0QIK3FAxNCBc.Update(Skip, out isFirst);
            this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc = onOpen;
            System.Boolean notFirst = !isFirst;
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC flipFlop = FlipFlop_Fb47UhwBUnnPOgpcb05x8u;
            if(isFirst)
                flipFlop = FlipFlop_Fb47UhwBUnnPOgpcb05x8u.Set();
            
            this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = flipFlop;
            System.Boolean textChanged;
            System.Boolean @new;
            // Changed compares EditedText with its previous value. Masking with notFirst stops a
            // change reported on the first frame from resetting the flip-flop immediately after it
            // was set.
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String> changed = Changed_I46eHeJPBAyOYTwOEJZA9Q.Update(Formatted_Value_9, out textChanged, out @new);
            this.Changed_I46eHeJPBAyOYTwOEJZA9Q = changed;
            System.Boolean current_77 = textChanged & notFirst;
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC synthReset = flipFlop;
            // A later change of the text resets the flip-flop. Set runs only when isFirst, so
            // within this state the edited-text display stays on once reached.
            if(current_77)
                synthReset = flipFlop.Reset();
            
            this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = synthReset;
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC state_19;
            System.Boolean state;
            // GetState reads the flip-flop output. False (after a reset) selects the edited text
            // with a cursor; true keeps Initial_Component_Text.
            state_19 = synthReset.GetState(out state);
            this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = state_19;
            System.Boolean current_76 = !state;
            // The blink scope is restored from its field and built on first use with an LFO on a
            // default frame clock. It is written back to the field only in the editing branch.
            Vector2DFocusedComponentState_C.If_1 blinkScope = VL.Core.CompilationHelper.Restore<Vector2DFocusedComponentState_C.If_1>((object) this.__if_JrxcxoiER0sMBMZeoI6bFV, this.__GetContext__(), typeof(__WITNESS__));
            global::System.String Focused_Text_9;
            System.Boolean ok_2;
            if(current_76)
            {
                if(blinkScope == null)
                {
                    // The LFO node gets its own subcontext, whose id matches the PersistentId of
                    // If_1's LFO field.
                    VL.Core.NodeContext lfoContext = this.__GetContext__().CreateSubContext("T5zaVsHp4CDLADErxm6CS3", "AydAckg8VoDTPZ5tA3Wod5", 311777u, typeof(__WITNESS__));
                    VL.Lib.Animation.IFrameClock clock = _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault();
                    _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD newLfo = _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD.Create(lfoContext, clock);
                    blinkScope = new Vector2DFocusedComponentState_C.If_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), newLfo);
                }
                
                global::System.String current_68 = @"|";
                global::System.String current_72 = @" ";
                System.Int32 current_70;
                // The cursor position is limited to the text length, so Insert never goes past the
                // end. For example, EditedText "12" with Cursor 5 inserts at 2.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<System.Int32, __WITNESS__>(Formatted_Value_9.Length, Position, out current_70);
                // The LFO runs at frequency 0.5 and is updated every frame, and the node it
                // returns is kept after both Update and GetValues. iterator % 2 compared with 0
                // picks either "|" or a space, so the inserted character changes whenever
                // iterator's parity changes.
                global::System.Single Frequency = 0.5f;
                bool result = false;
                _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD lfo = blinkScope.LFO_AyrUcyb7GbLMGO7wP3Plc3.Update(Frequency, result);
                blinkScope.LFO_AyrUcyb7GbLMGO7wP3Plc3 = lfo;
                _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD lfo2;
                System.Single phase;
                System.Boolean onNewCycle;
                System.Int32 iterator;
                lfo2 = lfo.GetValues(out phase, out onNewCycle, out iterator);
                blinkScope.LFO_AyrUcyb7GbLMGO7wP3Plc3 = lfo2;
                System.Int32 current_75 = iterator % 2;
                System.Int32 current_73 = 0;
                global::System.String cursorChar;
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<global::System.String>((current_75 > current_73), current_68, current_72, out cursorChar);
                // The result is one character longer than the text. For example, "12" with Cursor
                // 1 gives "1|2" or "1 2".
                global::System.String text = Formatted_Value_9.Insert(current_70, cursorChar);
                Focused_Text_9 = text;
                this.__if_JrxcxoiER0sMBMZeoI6bFV = blinkScope;
            }
            else
            {
                // Before any edit, Focusable shows the start text formatted in __Create__, with no
                // cursor.
                Focused_Text_9 = current;
            }
            
            ok_2 = true;
            // Focusable receives true together with the chosen text on every frame this state
            // updates.
            focus.SetFocused(ok_2, Focused_Text_9);
            // The slot keeps the EditedText from the latest Update_, which is also the value
            // Changed compared.
            this.__slot_VV0Cary8diwMOtiDsW4B5M = Formatted_Value_9;
            return this;
        }
        
        /// <summary>
        /// Default factory for cases where a value of this type is needed without an element. It
        /// uses the current node context, made mutable, and then __CreateDefault__.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Vector2DFocusedComponentState_C CreateDefault()
        {
            var instance = new Vector2DFocusedComponentState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), null, null, null, null, 0, 0, default(Stride.Core.Mathematics.RectangleF), null, null, default(Stride.Core.Mathematics.Vector2), default(Stride.Core.Mathematics.Vector2), null, null, null, null, null, null, null, null, null, null);
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Sets every field to its type default, the same values as the first part of __Create__,
        /// without reading any element; the two If scopes stay null.
        /// </summary>
        public Vector2DFocusedComponentState_C __CreateDefault__()
        {
            this.__slot_VV0Cary8diwMOtiDsW4B5M = @"";
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            this.Initial_Component_Text = @"";
            this.EditedComponentIndex = 0;
            this.Cursor = 0;
            this.Component_rectangle = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            this.EditedText = @"";
            this.Components_Rectangles = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.RectangleF>();
            this.Min = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Max = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
            this.Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
            this.Subdividable = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C.CreateDefault();
            this.Changed_I46eHeJPBAyOYTwOEJZA9Q = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String>.CreateDefault<__WITNESS__>();
            this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.__if_JrxcxoiER0sMBMZeoI6bFV = default(Vector2DFocusedComponentState_C.If_1);
            this.__if_GUOXfFwDulNQXDCPjuj3iK = default(Vector2DFocusedComponentState_C.If_2);
            this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3 = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>.CreateDefault<__WITNESS__>();
            this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Disposes only the node fields this state creates: Changed, FlipFlop, OnOpen, both If
        /// scopes and the two component lookup nodes. Inputs such as Elementum, Focusable,
        /// Subdividable and Numeric_Value are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose((object) this.Changed_I46eHeJPBAyOYTwOEJZA9Q);
            VL.Core.CompilationHelper.SafeDispose((object) this.FlipFlop_Fb47UhwBUnnPOgpcb05x8u);
            VL.Core.CompilationHelper.SafeDispose((object) this.OnOpen_Mhs80MPR9i0QIK3FAxNCBc);
            VL.Core.CompilationHelper.SafeDispose((object) this.__if_JrxcxoiER0sMBMZeoI6bFV);
            VL.Core.CompilationHelper.SafeDispose((object) this.__if_GUOXfFwDulNQXDCPjuj3iK);
            VL.Core.CompilationHelper.SafeDispose((object) this.GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3);
            VL.Core.CompilationHelper.SafeDispose((object) this.GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s);
        }
        
        #region Nested Types
        
        /// <summary>
        /// Scope holding the LFO that blinks the cursor in Update_. It is created on first use in
        /// the editing branch and kept in __if_JrxcxoiER0sMBMZeoI6bFV.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 311677u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "JrxcxoiER0sMBMZeoI6bFV")]
        public class If_1 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Static string slot that the static constructor sets to "|".
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 311765u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "P7Gt3ZmKI1aMgh5hYz8yr2")]
            public static System.String __slot_P7Gt3ZmKI1aMgh5hYz8yr2;
            
            /// <summary>
            /// Static string slot that the static constructor sets to a single space.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 311991u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "LfBQnauEW8tMNXDCJWh8Vt")]
            public static System.String __slot_LfBQnauEW8tMNXDCJWh8Vt;
            
            /// <summary>
            /// The LFO node. Update_ stores it back after both its Update and GetValues calls, so
            /// the latest node object is always the one kept.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 311777u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "AydAckg8VoDTPZ5tA3Wod5", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_AyrUcyb7GbLMGO7wP3Plc3;
            
            /// <summary>
            /// Only stores the LFO after passing context and identity to VLObject.
            /// </summary>
            public If_1(
                VL.Core.NodeContext __context__,
                uint __identity__,
                _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_AyrUcyb7GbLMGO7wP3Plc3 = default(_CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD))
                : base(__context__, __identity__)
            {
                this.LFO_AyrUcyb7GbLMGO7wP3Plc3 = LFO_AyrUcyb7GbLMGO7wP3Plc3;
            }
            
            /// <summary>
            /// Same pattern as the outer __With__; the one key is built from the LFO's
            /// PersistentId.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD>(values, "LFO_AydAckg8VoDTPZ5tA3Wod5", ref this.LFO_AyrUcyb7GbLMGO7wP3Plc3)
                );
            }
            
            /// <summary>
            /// Immutable context: returns this when the LFO is the same reference, or else a copy
            /// with the same identity. Mutable context: assigns and returns this. The scope is
            /// built with the outer state's context, which Create makes mutable.
            /// </summary>
            internal Vector2DFocusedComponentState_C.If_1 __WITH__(_CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_AyrUcyb7GbLMGO7wP3Plc3)
            {
                if(this.__GetContext__().IsImmutable)
                {
                    if(LFO_AyrUcyb7GbLMGO7wP3Plc3 == this.LFO_AyrUcyb7GbLMGO7wP3Plc3)
                    {
                        return this;
                    }
                    else
                    {
                        return new Vector2DFocusedComponentState_C.If_1(this.__GetContext__(), this.__GetIdentity__(), LFO_AyrUcyb7GbLMGO7wP3Plc3);
                    }
                }
                else
                {
                    this.LFO_AyrUcyb7GbLMGO7wP3Plc3 = LFO_AyrUcyb7GbLMGO7wP3Plc3;
                    return this;
                }
            }
            
            /// <summary>
            /// Runs once for the type and fills the two static string slots.
            /// </summary>
            static If_1() 
            {
                __slot_P7Gt3ZmKI1aMgh5hYz8yr2 = @"|";
                __slot_LfBQnauEW8tMNXDCJWh8Vt = @" ";
                
            }
            
            /// <summary>
            /// Disposes the LFO held by this scope.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) this.LFO_AyrUcyb7GbLMGO7wP3Plc3);
            }
            
            /// <summary>
            /// Explicit interface version: it makes the scope's context current before disposing.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Scope holding the typewriter across key notifications. It is created on the first
        /// KeyNotification in ProcessNotification_ and kept in __if_GUOXfFwDulNQXDCPjuj3iK.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 312601u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "GUOXfFwDulNQXDCPjuj3iK")]
        public class If_2 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// The typewriter node. ProcessNotification_ reassigns it after every Update so its
            /// typing state carries into the next notification.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 312642u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "DT0YaRjFRhhOSB8crvhUKe", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr;
            
            /// <summary>
            /// Only stores the typewriter after passing context and identity to VLObject.
            /// </summary>
            public If_2(
                VL.Core.NodeContext __context__,
                uint __identity__,
                _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr = default(_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C))
                : base(__context__, __identity__)
            {
                this.TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr = TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr;
            }
            
            /// <summary>
            /// Same pattern as the outer __With__; the key is built from the typewriter's
            /// PersistentId.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C>(values, "TypeWriter__Elementa__DT0YaRjFRhhOSB8crvhUKe", ref this.TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr)
                );
            }
            
            /// <summary>
            /// Immutable context: returns this when the typewriter is the same reference, or else a
            /// copy with the same identity. Mutable context: assigns and returns this.
            /// </summary>
            internal Vector2DFocusedComponentState_C.If_2 __WITH__(_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr)
            {
                if(this.__GetContext__().IsImmutable)
                {
                    if(TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr == this.TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr)
                    {
                        return this;
                    }
                    else
                    {
                        return new Vector2DFocusedComponentState_C.If_2(this.__GetContext__(), this.__GetIdentity__(), TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr);
                    }
                }
                else
                {
                    this.TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr = TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr;
                    return this;
                }
            }
            
            /// <summary>
            /// Disposes the typewriter held by this scope.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) this.TypeWriter__Elementa__DT3ReScWCzbMHK7ywgeFMr);
            }
            
            /// <summary>
            /// Explicit interface version: it makes the scope's context current before disposing.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Witness struct passed as a type argument to generic helpers such as CreateDefault, Min
        /// and Wrap. It supplies defaults and Int32 arithmetic through explicit interface methods,
        /// each forwarding to a library default or a plain operator. It has no fields, so it
        /// carries no state.
        /// </summary>
        private struct __WITNESS__: _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.String>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>, System.Boolean)>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<System.Int32>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<System.Int32>
        {
            /// <summary>
            /// Default IState_I taken from the IState operations, used where a Reference_C of
            /// IState_I is created with this witness.
            /// </summary>
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I state = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = state;
            }
            
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>.CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                Stride.Core.Mathematics.Vector2 vector = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                Output_Out = vector;
            }
            
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.String>.CreateDefault(out global::System.String Output_Out)
            {
                global::System.String @string = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
                Output_Out = @string;
            }
            
            /// <summary>
            /// The default for the (NumericValue, bool) tuple passes __WITNESS__ on, so its items
            /// are filled by the item defaults this same struct supplies.
            /// </summary>
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>, System.Boolean)>.CreateDefault(out (_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>, System.Boolean) Output_Out)
            {
                var instance = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>, System.Boolean, __WITNESS__>();
                Output_Out = instance;
            }
            
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>.CreateDefault(out System.Boolean Output_Out)
            {
                System.Boolean value;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Boolean>(out value);
                Output_Out = value;
            }
            
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>.CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Output_Out)
            {
                _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> numericValue = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
                Output_Out = numericValue;
            }
            
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C>.CreateDefault(out _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Output_Out)
            {
                _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C subdividable = _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C.CreateDefault();
                Output_Out = subdividable;
            }
            
            void _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C>.CreateDefault(out _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Output_Out)
            {
                _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
                Output_Out = focusable;
            }
            
            /// <summary>
            /// The Int32 members from here to the end supply plus, not-equal, zero, ZMOD, one,
            /// minus and less-than to the generic range helpers called with this witness, such as
            /// Wrap for the slice index and Min for the cursor.
            /// </summary>
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<System.Int32>.OperatorPlus(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out)
            {
                System.Int32 sum = Input_In + Input_2_In;
                Output_Out = sum;
            }
            
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<System.Int32>.NE(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out)
            {
                System.Boolean notEqual = !(Input_In == Input_2_In);
                Result_Out = notEqual;
            }
            
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<System.Int32>.Zero(out System.Int32 Zero_Out)
            {
                System.Int32 int32Zero = VL.Lib.Primitive.Integer32Extensions.Zero;
                Zero_Out = int32Zero;
            }
            
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<System.Int32>.ZMOD(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out)
            {
                System.Int32 value = VL.Lib.Primitive.Integer32Extensions.ZMOD(Input_In, Input_2_In);
                Output_Out = value;
            }
            
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<System.Int32>.One(out System.Int32 One_Out)
            {
                System.Int32 int32One = VL.Lib.Primitive.Integer32Extensions.One;
                One_Out = int32One;
            }
            
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<System.Int32>.OperatorMinus(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out)
            {
                System.Int32 minus = Input_In - Input_2_In;
                Output_Out = minus;
            }
            
            void _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<System.Int32>.OperatorLess(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out)
            {
                System.Boolean less = Input_In < Input_2_In;
                Result_Out = less;
            }
        }
        #endregion Nested Types
        /// <summary>
        /// Interface entry point for notifications: it makes this state's context current and then
        /// forwards to ProcessNotification_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(
            VL.Lib.IO.Notifications.INotification Notification_In, 
            out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, 
            out System.Boolean Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        
        /// <summary>
        /// Reports an empty name and returns the state itself.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(
            out System.String Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            Name_Out = @"";
            return this;
        }
        
        /// <summary>
        /// Returns a default Skia layer, created on each call.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(
            out VL.Skia.ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Returns the state itself, not the Elementum field.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            this.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Interface entry point for the per-frame update: it makes the context current and
        /// forwards to Update_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I.Update()
        {
            this.__GetContext__().MakeCurrent();
            return this.Update_();
        }
        
        /// <summary>
        /// Explicit interface version: it makes the state's context current before disposing.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        #region Slots  
        /// <summary>
        /// Instance slot holding EditedText as of the last Update_; it starts as an empty string.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312892u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "VV0Cary8diwMOtiDsW4B5M")]
        public System.String __slot_VV0Cary8diwMOtiDsW4B5M;
        
        /// <summary>
        /// Static gesture kind for Tab, set to Down in the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312934u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "RzIbo79DW6RLSB0x5IoCTr")]
        public static global::Elementa.KeyboardEventKind __slot_RzIbo79DW6RLSB0x5IoCTr;
        
        /// <summary>
        /// Static key for the Tab gesture.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312939u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "A6mao529qiHMgNCdK6s0PE")]
        public static global::System.Windows.Forms.Keys __slot_A6mao529qiHMgNCdK6s0PE;
        
        /// <summary>
        /// Static gesture kind for Return, set to Down in the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312988u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "PSnvv7bUxfZPyNjHHZG8WC")]
        public static global::Elementa.KeyboardEventKind __slot_PSnvv7bUxfZPyNjHHZG8WC;
        
        /// <summary>
        /// Static key for the Return gesture.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313000u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "SiSlZdf7bXPMd5Ep1qVnDF")]
        public static global::System.Windows.Forms.Keys __slot_SiSlZdf7bXPMd5Ep1qVnDF;
        
        /// <summary>
        /// Static gesture kind for Shift, set to Pressed in the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313034u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "Vo2dXiJkhFaOgQS9Ujmo5k")]
        public static global::Elementa.KeyboardEventKind __slot_Vo2dXiJkhFaOgQS9Ujmo5k;
        
        /// <summary>
        /// Static key for the Shift gesture, ShiftKey.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313040u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "AmvUR52QBVtOjiRNOj8cQU")]
        public static global::System.Windows.Forms.Keys __slot_AmvUR52QBVtOjiRNOj8cQU;
        

        #endregion Slots        
        
        
        
        #region Inputs
        
        /// <summary>
        /// Elementum
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 310951u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "DaRNbhnAuxeL88gJfaTGBt")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        /// <summary>
        /// State Reference
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 311191u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "Gu2DXVNCV4LQGGm1YP3qFT", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;
        
        /// <summary>
        /// Initial Component Text
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312572u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "QXMxGuHaOZgPBtHiqtJWM7", Name = "Initial Component Text")]
        public System.String Initial_Component_Text;
        
        /// <summary>
        /// EditedComponentIndex
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312578u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "UXzAgz4PKSiOemoaWwtFY0")]
        public System.Int32 EditedComponentIndex;
        
        /// <summary>
        /// Cursor
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312600u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "K7RBU5vYvMMNCELLgIQv1Z")]
        public System.Int32 Cursor;
        
        /// <summary>
        /// Component rectangle
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312865u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "HSvwTVY2uTEPWhG5M9IIQz", Name = "Component rectangle")]
        public Stride.Core.Mathematics.RectangleF Component_rectangle;
        
        /// <summary>
        /// EditedText
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312593u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "Qy1tSpLYLiJOj3Kru4lufL")]
        public System.String EditedText;
        
        /// <summary>
        /// Components Rectangles
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313066u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "BVB9Rfd8MqiOyiZ46Btspu", Name = "Components Rectangles")]
        public VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> Components_Rectangles;
        
        /// <summary>
        /// Min
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313331u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "QkTB5wTcZHeOvdwRwlijtf")]
        public Stride.Core.Mathematics.Vector2 Min;
        
        /// <summary>
        /// Max
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313337u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "DtUH13qYMWJLQwiF530VBX")]
        public Stride.Core.Mathematics.Vector2 Max;

        /// <summary>
        /// Numeric Value
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313561u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "VyKbsh6U6IXP3xWzlLkTxS", Name = "Numeric Value")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Numeric_Value;
        
        /// <summary>
        /// Focusable
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313629u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "QbSPoxDJFHzMij9UB18oxd")]
        public _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable;
        
        /// <summary>
        /// Subdividable
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313909u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "GVMRGxK43TUQDfQ9m7n6uV")]
        public _VL_Elementa_Component_Subdividable_.Elementa.Component.Subdividable_C Subdividable;
        
        #endregion Inputs    
        #region Spring Nodes
        
        /// <summary>
        /// Changed
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 311429u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "I42dZuFKKBcNPIbDHSZN6D", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<global::System.String> Changed_I46eHeJPBAyOYTwOEJZA9Q;
        
        /// <summary>
        /// FlipFlop
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 311473u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "Fb79KdgADikXOktaq09x0r", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_Fb47UhwBUnnPOgpcb05x8u;
        
        /// <summary>
        /// On Open
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 311527u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "Mhd52TCF6i9SMV0UBtTEXl", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Mhs80MPR9i0QIK3FAxNCBc;
        
        /// <summary>
        /// If
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 311677u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "JrxcxoiER0sMBMZeoI6bFV", IsManaged = true, IsAutoGenerated = true)]
        public Vector2DFocusedComponentState_C.If_1 __if_JrxcxoiER0sMBMZeoI6bFV;
        
        /// <summary>
        /// If
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312601u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "GUOXfFwDulNQXDCPjuj3iK", IsManaged = true, IsAutoGenerated = true)]
        public Vector2DFocusedComponentState_C.If_2 __if_GUOXfFwDulNQXDCPjuj3iK;
        
        /// <summary>
        /// GetValuePropertyComponent
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313526u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "BIxkIrid4yLVB2J7Xpaob6", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>> GetValuePropertyComponent_BIwmMzcg2lUQL7Q0Ujken3;
        
        /// <summary>
        /// GetFormattableFirstValueFormatString
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313979u, DocumentId = "T5zaVsHp4CDLADErxm6CS3", PersistentId = "Jgx2ZutyL0sUocF7wMA08s", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_Jgq3HovaM0bQbcL7wNX55s;
        
        #endregion Spring Nodes
    }
    #pragma warning restore 1591
}
