/*
 * Runs the focused, editing phase of a text field: it takes the string from the element's value
 * property, lets key notifications edit a copy of it with a cursor, and shows that copy with a
 * blinking cursor mark through the focusable component. Create looks up both components once
 * through GetComponents and seeds EditedText, Initial_Value_Tex and Cursor from the current value.
 * ProcessNotification_ feeds key notifications to a lazily created TypeWriter. On an outside
 * click, Return or Escape it hands GoToState a factory that builds an
 * IdleTextFieldMultiLineState_C and writes the edited or the initial text back to the value
 * property. Update_ derives No_Edit from change detectors on text and cursor and builds the
 * display string, and every helper lives in a field so its state survives between calls until
 * Dispose releases it.
 */
using _CoreLibBasics_.Animation;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Primitive;
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using _VL_Elementa_Component_Common_.Elementa.Component;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced;
using _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced;
using _VL_Elementa_Component_Focus_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Device;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using primitive_ = _CoreLibBasics_.Primitive.Advanced;

namespace _VL_Elementa_Widget_Textfield_.Elementa.Widget.TextField_Spectral.Advanced
{
    /// <summary>
    /// Create and CreateDefault both force a mutable context, so __WITH__ changes these instances
    /// in place and the same object is kept from call to call; an immutable copy arises only if
    /// some other caller works under an immutable context.
    /// </summary>
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 335247u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "KkQEbu1dIsSO76yKu4DoRw")]
    public class FocusedTextFieldMultiLineState_C : VLObject, 
        IState_I, 
        IUpdateableState_I, 
        IDisposable
    {
        /// <summary>
        /// Key that ends editing; ProcessNotification_ looks for it in the keyboard state's
        /// pressed-key set, and because typing excludes leaving, pressing it never reaches the
        /// TypeWriter as a typed key.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335776u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "HvAztXsu3ynNIm5ItNEKAG")]
        public static System.Windows.Forms.Keys __slot_HvAztXsu3ynNIm5ItNEKAG =
            System.Windows.Forms.Keys
                .Return
            ;
        
        /// <summary>
        /// Key that also ends editing; its pressed flag additionally drives the switch that picks
        /// whether the new text or Initial_Value_Tex is committed to the value property.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 336825u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "LWxg5QHPsvFLgfI337TQfT")]
        public static System.Windows.Forms.Keys __slot_LWxg5QHPsvFLgfI337TQfT =
            System.Windows.Forms.Keys
                .Escape
            ;
        
        [VL.Core.ElementAttribute(TracingId = 336901u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "Prb4wMrVemUOWUuiGCk5u0")]
        public static System.Windows.Forms.Keys __slot_Prb4wMrVemUOWUuiGCk5u0 =
            System.Windows.Forms.Keys
                .Back
            ;
        
        [VL.Core.ElementAttribute(TracingId = 336953u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "DAccjFlu27gLXa9czyQu8r")]
        public static System.Windows.Forms.Keys __slot_DAccjFlu27gLXa9czyQu8r =
            System.Windows.Forms.Keys
                .Delete
            ;
        
        /// <summary>
        /// Read by Update_ on each call; while it holds true the display string is EditedText with
        /// a blinking mark inserted at Cursor, otherwise Initial_Value_Tex is shown unchanged and
        /// the blink scope is never created.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 337150u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "Usj3V01EGsdNFg3nVq1dNc")]
        public static bool __slot_Usj3V01EGsdNFg3nVq1dNc =
            true
        ;
        
        /// <summary>
        /// Reference to the current state that ProcessNotification_ passes to GoToState when
        /// editing ends; the idle-state factory receives a reference as its argument and builds the
        /// next state with it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335805u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "S3YCWXTNiWJMzem5LJjeqH", Name = "State Reference")]
        public Reference_C<IState_I> State_Reference;
        
        /// <summary>
        /// Working copy of the text; ProcessNotification_ overwrites it with the TypeWriter's
        /// output on each typing notification and Update_ displays it, so String_Value is untouched
        /// until editing ends.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335657u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "AmPGRBkg5dAPtkc0B2J1ce")]
        public string EditedText;
        
        /// <summary>
        /// Value of the property when this state was created; it stays fixed, is one of the two
        /// candidates for the committed text, and is the display text when the cursor flag is off.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 336277u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "LmQtB1kkGgsNGdgFfnf8sz", Name = "Initial Value Tex")]
        public string Initial_Value_Tex;
        
        /// <summary>
        /// Insertion index into EditedText, used by string.Insert in Update_, so it must stay
        /// between 0 and EditedText.Length or Insert throws. It starts at the loaded text's length,
        /// e.g. 5 for "hello", and afterwards comes from the TypeWriter's cursor output.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 336453u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "O9sWsUkSlvpOMch0HzzG1l")]
        public int Cursor;
        
        /// <summary>
        /// Element returned by GetComponents in __Create__; ProcessNotification_ reads its context
        /// for mouse and keyboard state and its global bounds for the outside-click test, and hands
        /// it to the idle state.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335269u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "F9njz9ZIHZtOr5FkFV3cxW")]
        public IElementum_I Elementum;
        
        /// <summary>
        /// Mirrors the flip-flop's state after each Update_ call: it is Set on the call where
        /// OnOpen reports opening and Reset on any later call where text or cursor changed.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 337023u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "JY3o4hkSETQNee3WUj2QG9", Name = "No Edit")]
        public bool No_Edit;
        
        /// <summary>
        /// Value property found among the element's components; its string is read once in
        /// __Create__ and written only inside the idle-state factory built in ProcessNotification_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 337432u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "QvYkyITZY99N18ke5NPWco", Name = "String Value")]
        public IValuePropertyT_I<string> String_Value;
        
        /// <summary>
        /// Focusable component found in __Create__; Update_ calls SetFocused on it every time with
        /// the freshly built display string.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 337490u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "VV3GkFqfRxdOp3k58txTAx")]
        public Focusable_C Focusable;
        
        /// <summary>
        /// Change detector over EditedText, kept in a field so it compares against the value from
        /// the previous Update_ call; its flag feeds the No_Edit reset.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335276u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "DdfIZBmjL0aOSOFw2ndSRQ", IsManaged = true, IsAutoGenerated = true)]
        public Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DdfIZBmjL0aOSOFw2ndSRQ;
        
        /// <summary>
        /// Flip-flop whose state becomes No_Edit; it is updated in Update_ by Set, then Reset, then
        /// GetState, and the field is reassigned after each step because every step returns the
        /// instance to keep.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335336u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "IKLubXozh5qMZfgcwUbcfp", IsManaged = true, IsAutoGenerated = true)]
        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_IKLubXozh5qMZfgcwUbcfp;
        
        /// <summary>
        /// Kept across calls so its opened flag, read in Update_, comes from persistent state
        /// rather than a fresh node each time.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335372u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "Dx1hF4hyveHNP60HBu3lQo", IsManaged = true, IsAutoGenerated = true)]
        public OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Dx1hF4hyveHNP60HBu3lQo;
        
        /// <summary>
        /// Scope for the blinking-cursor branch; null until Update_ first runs with the cursor flag
        /// on, and restored through CompilationHelper.Restore on every call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 335926u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "H6DNORbucLKQbLPgx44i4p", IsManaged = true, IsAutoGenerated = true)]
        public If_1 __if_H6DNORbucLKQbLPgx44i4p;
        
        /// <summary>
        /// Scope for the typing branch; null until the first notification that counts as typing,
        /// after which it carries the same TypeWriter across notifications.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 336454u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "TlvZdQMhp6nLDEl10yCprs", IsManaged = true, IsAutoGenerated = true)]
        public If_2 __if_TlvZdQMhp6nLDEl10yCprs;
        
        /// <summary>
        /// Change detector over Cursor; together with the text detector it decides whether No_Edit
        /// is reset, so moving the cursor alone also counts as a change.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 337071u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "Mkfl7AoQVwULzsLusJAEPg", IsManaged = true, IsAutoGenerated = true)]
        public Changed_A8JGbead2bxNdnPybiEqVS<int> Changed_Mkfl7AoQVwULzsLusJAEPg;
        
        /// <summary>
        /// Component lookup kept after __Create__ used it, so Dispose can release it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 337272u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "R6g3nR55kslPmnOS2lu68r", IsManaged = true, IsAutoGenerated = true)]
        public GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<IValuePropertyT_I<string>> GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r;
        
        /// <summary>
        /// Component lookup for the focusable, likewise kept only so Dispose can release it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 337463u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "M7G8D3l5mNpQVp9fZCoIIq", IsManaged = true, IsAutoGenerated = true)]
        public GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq;
        
        /// <summary>
        /// Stores each argument as given without checks; omitted ones stay null, false or zero, so
        /// a usable instance comes from Create or CreateDefault, which assign every field.
        /// </summary>
        public FocusedTextFieldMultiLineState_C(NodeContext __context__, uint __identity__, Reference_C<IState_I> State_Reference = null, string EditedText = null, string Initial_Value_Tex = null, int Cursor = 0, IElementum_I Elementum = null, bool No_Edit = false, IValuePropertyT_I<string> String_Value = null, Focusable_C Focusable = null, Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DdfIZBmjL0aOSOFw2ndSRQ = null, FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_IKLubXozh5qMZfgcwUbcfp = null, OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Dx1hF4hyveHNP60HBu3lQo = null, If_1 __if_H6DNORbucLKQbLPgx44i4p = null, If_2 __if_TlvZdQMhp6nLDEl10yCprs = null, Changed_A8JGbead2bxNdnPybiEqVS<int> Changed_Mkfl7AoQVwULzsLusJAEPg = null, GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<IValuePropertyT_I<string>> GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r = null, GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq = null) : base(__context__, __identity__)
        {
            this.State_Reference = State_Reference;
            this.EditedText = EditedText;
            this.Initial_Value_Tex = Initial_Value_Tex;
            this.Cursor = Cursor;
            this.Elementum = Elementum;
            this.No_Edit = No_Edit;
            this.String_Value = String_Value;
            this.Focusable = Focusable;
            this.Changed_DdfIZBmjL0aOSOFw2ndSRQ = Changed_DdfIZBmjL0aOSOFw2ndSRQ;
            this.FlipFlop_IKLubXozh5qMZfgcwUbcfp = FlipFlop_IKLubXozh5qMZfgcwUbcfp;
            this.OnOpen_Dx1hF4hyveHNP60HBu3lQo = OnOpen_Dx1hF4hyveHNP60HBu3lQo;
            this.__if_H6DNORbucLKQbLPgx44i4p = __if_H6DNORbucLKQbLPgx44i4p;
            this.__if_TlvZdQMhp6nLDEl10yCprs = __if_TlvZdQMhp6nLDEl10yCprs;
            this.Changed_Mkfl7AoQVwULzsLusJAEPg = Changed_Mkfl7AoQVwULzsLusJAEPg;
            this.GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r = GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r;
            this.GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq = GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq;
        }
        
        /// <summary>
        /// Builds the argument list for __WITH__ by name: a key present in values replaces that
        /// field, a missing key keeps the current value, so each key string must match its field
        /// name exactly.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "State_Reference", ref State_Reference), CompilationHelper.GetValueOrExisting(values, "EditedText", ref EditedText), CompilationHelper.GetValueOrExisting(values, "Initial_Value_Tex", ref Initial_Value_Tex), CompilationHelper.GetValueOrExisting(values, "Cursor", ref Cursor), CompilationHelper.GetValueOrExisting(values, "Elementum", ref Elementum), CompilationHelper.GetValueOrExisting(values, "No_Edit", ref No_Edit), CompilationHelper.GetValueOrExisting(values, "String_Value", ref String_Value), CompilationHelper.GetValueOrExisting(values, "Focusable", ref Focusable), CompilationHelper.GetValueOrExisting(values, "Changed_DdfIZBmjL0aOSOFw2ndSRQ", ref Changed_DdfIZBmjL0aOSOFw2ndSRQ), CompilationHelper.GetValueOrExisting(values, "FlipFlop_IKLubXozh5qMZfgcwUbcfp", ref FlipFlop_IKLubXozh5qMZfgcwUbcfp), CompilationHelper.GetValueOrExisting(values, "OnOpen_Dx1hF4hyveHNP60HBu3lQo", ref OnOpen_Dx1hF4hyveHNP60HBu3lQo), CompilationHelper.GetValueOrExisting(values, "__if_H6DNORbucLKQbLPgx44i4p", ref __if_H6DNORbucLKQbLPgx44i4p), CompilationHelper.GetValueOrExisting(values, "__if_TlvZdQMhp6nLDEl10yCprs", ref __if_TlvZdQMhp6nLDEl10yCprs), CompilationHelper.GetValueOrExisting(values, "Changed_Mkfl7AoQVwULzsLusJAEPg", ref Changed_Mkfl7AoQVwULzsLusJAEPg), CompilationHelper.GetValueOrExisting(values, "GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r", ref GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r), CompilationHelper.GetValueOrExisting(values, "GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq", ref GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq));
        }
        
        /// <summary>
        /// Applies a full set of field values, either as a copy or in place depending on whether
        /// this instance's context is immutable.
        /// </summary>
        internal FocusedTextFieldMultiLineState_C __WITH__(Reference_C<IState_I> State_Reference, string EditedText, string Initial_Value_Tex, int Cursor, IElementum_I Elementum, bool No_Edit, IValuePropertyT_I<string> String_Value, Focusable_C Focusable, Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DdfIZBmjL0aOSOFw2ndSRQ, FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_IKLubXozh5qMZfgcwUbcfp, OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_Dx1hF4hyveHNP60HBu3lQo, If_1 __if_H6DNORbucLKQbLPgx44i4p, If_2 __if_TlvZdQMhp6nLDEl10yCprs, Changed_A8JGbead2bxNdnPybiEqVS<int> Changed_Mkfl7AoQVwULzsLusJAEPg, GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<IValuePropertyT_I<string>> GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r, GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq)
        {
            if (__GetContext__().IsImmutable)
            {
                // Under an immutable context an update that changes nothing returns this same
                // instance; the string fields compare by content, Cursor and No_Edit by value.
                if (State_Reference==this.State_Reference && EditedText==this.EditedText && Initial_Value_Tex==this.Initial_Value_Tex && Cursor==this.Cursor && Elementum==this.Elementum && No_Edit==this.No_Edit && String_Value==this.String_Value && Focusable==this.Focusable && Changed_DdfIZBmjL0aOSOFw2ndSRQ==this.Changed_DdfIZBmjL0aOSOFw2ndSRQ && FlipFlop_IKLubXozh5qMZfgcwUbcfp==this.FlipFlop_IKLubXozh5qMZfgcwUbcfp && OnOpen_Dx1hF4hyveHNP60HBu3lQo==this.OnOpen_Dx1hF4hyveHNP60HBu3lQo && __if_H6DNORbucLKQbLPgx44i4p==this.__if_H6DNORbucLKQbLPgx44i4p && __if_TlvZdQMhp6nLDEl10yCprs==this.__if_TlvZdQMhp6nLDEl10yCprs && Changed_Mkfl7AoQVwULzsLusJAEPg==this.Changed_Mkfl7AoQVwULzsLusJAEPg && GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r==this.GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r && GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq==this.GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq)
                {
                    return this;
                }
                // Any difference produces a new object with the same context and identity, leaving
                // this one as it was.
                return new FocusedTextFieldMultiLineState_C(__GetContext__(), __GetIdentity__(), State_Reference, EditedText, Initial_Value_Tex, Cursor, Elementum, No_Edit, String_Value, Focusable, Changed_DdfIZBmjL0aOSOFw2ndSRQ, FlipFlop_IKLubXozh5qMZfgcwUbcfp, OnOpen_Dx1hF4hyveHNP60HBu3lQo, __if_H6DNORbucLKQbLPgx44i4p, __if_TlvZdQMhp6nLDEl10yCprs, Changed_Mkfl7AoQVwULzsLusJAEPg, GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r, GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq);
            }
            else
            {
                // Under a mutable context, as set up by Create and CreateDefault, every field is
                // overwritten and this instance is returned.
                this.State_Reference = State_Reference;
                this.EditedText = EditedText;
                this.Initial_Value_Tex = Initial_Value_Tex;
                this.Cursor = Cursor;
                this.Elementum = Elementum;
                this.No_Edit = No_Edit;
                this.String_Value = String_Value;
                this.Focusable = Focusable;
                this.Changed_DdfIZBmjL0aOSOFw2ndSRQ = Changed_DdfIZBmjL0aOSOFw2ndSRQ;
                this.FlipFlop_IKLubXozh5qMZfgcwUbcfp = FlipFlop_IKLubXozh5qMZfgcwUbcfp;
                this.OnOpen_Dx1hF4hyveHNP60HBu3lQo = OnOpen_Dx1hF4hyveHNP60HBu3lQo;
                this.__if_H6DNORbucLKQbLPgx44i4p = __if_H6DNORbucLKQbLPgx44i4p;
                this.__if_TlvZdQMhp6nLDEl10yCprs = __if_TlvZdQMhp6nLDEl10yCprs;
                this.Changed_Mkfl7AoQVwULzsLusJAEPg = Changed_Mkfl7AoQVwULzsLusJAEPg;
                this.GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r = GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r;
                this.GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq = GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq;
                return this;
            }
        }
        
        /// <summary>
        /// Turns the context mutable so later updates write in place, gives the instance a fresh
        /// identity and lets __Create__ fill it from Manager_In.
        /// </summary>
        [CreateNew]
        public static FocusedTextFieldMultiLineState_C Create(NodeContext Node_Context, Reference_C<IState_I> State_Reference_In, IElementum_I Manager_In)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new FocusedTextFieldMultiLineState_C(Node_Context, VLObject.NewIdentity());
            return instance.__Create__(Node_Context, State_Reference_In, Manager_In);
        }
        
        /// <summary>
        /// Fills the fields in two passes: first with defaults, then with values from the arguments
        /// and from the components of Manager_In.
        /// </summary>
        public FocusedTextFieldMultiLineState_C __Create__(NodeContext Node_Context, Reference_C<IState_I> State_Reference_In, IElementum_I Manager_In)
        {
            // Throws InsufficientExecutionStackException before any work when the stack is nearly
            // exhausted, instead of overflowing deeper in the nested creation calls below.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // This first pass matches __CreateDefault__, so any field the second pass does not
            // overwrite still holds a value; the two If scopes stay null until first needed.
            State_Reference = Reference_C<IState_I>.CreateDefault<__WITNESS__>();
            EditedText = "";
            Initial_Value_Tex = "";
            Cursor = 0;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            No_Edit = false;
            String_Value = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<string>();
            Focusable = Focusable_C.CreateDefault();
            Changed_DdfIZBmjL0aOSOFw2ndSRQ = Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
            FlipFlop_IKLubXozh5qMZfgcwUbcfp = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            OnOpen_Dx1hF4hyveHNP60HBu3lQo = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            __if_H6DNORbucLKQbLPgx44i4p = null;
            __if_TlvZdQMhp6nLDEl10yCprs = null;
            Changed_Mkfl7AoQVwULzsLusJAEPg = Changed_A8JGbead2bxNdnPybiEqVS<int>.CreateDefault<__WITNESS__>();
            GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<IValuePropertyT_I<string>>.CreateDefault<__WITNESS__>();
            GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq = GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv.CreateDefault();
            // From here the defaults are replaced with the caller's reference and with what the
            // element's components provide.
            State_Reference = State_Reference_In;
            // GetComponents yields both the element to store and the component collection that the
            // two lookups below search.
            var elementum =
                Manager_In.GetComponents(out var components)
            ;
            Elementum = elementum;
            var getValuePropertyComponent =
                GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<IValuePropertyT_I<string>>.Create<__WITNESS__>(Node_Context.CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "R6g3nR55kslPmnOS2lu68r", 337272u, typeof(__WITNESS__)))
            ;
            GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r = getValuePropertyComponent;
            // Update searches the components for the string value property; the returned component
            // replaces the stored one because Update hands back the instance to keep.
            var updatedValuePropertyComponent =
                getValuePropertyComponent.Update<__WITNESS__>(components, out var valueProperty, out _)
            ;
            GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r = updatedValuePropertyComponent;
            // The current value seeds the initial text, the edited text and the cursor, which
            // starts at the end: "abc" gives Cursor 3. A null value would make text.Length throw.
            valueProperty.GetValueT(out var text);
            Initial_Value_Tex = text;
            EditedText = text;
            Cursor = text.Length;
            String_Value = valueProperty;
            var getFocusableComponent =
                GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv.Create(Node_Context.CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "M7G8D3l5mNpQVp9fZCoIIq", 337463u, typeof(__WITNESS__)))
            ;
            GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq = getFocusableComponent;
            // The focusable is looked up in the same component collection and stored for Update_.
            var updatedFocusableComponent =
                getFocusableComponent.Update(components, out var focusable, out _)
            ;
            GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq = updatedFocusableComponent;
            Focusable = focusable;
            // The change detectors, flip-flop and OnOpen are built here rather than in Update_, so
            // their internal state persists and the first Update_ call is their first evaluation.
            var textChanged =
                Changed_A8JGbead2bxNdnPybiEqVS<string>.Create<__WITNESS__>(Node_Context.CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "DdfIZBmjL0aOSOFw2ndSRQ", 335276u, typeof(__WITNESS__)), false)
            ;
            Changed_DdfIZBmjL0aOSOFw2ndSRQ = textChanged;
            var flipFlop =
                FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "IKLubXozh5qMZfgcwUbcfp", 335336u, typeof(__WITNESS__)))
            ;
            FlipFlop_IKLubXozh5qMZfgcwUbcfp = flipFlop;
            var onOpen =
                OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(Node_Context.CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "Dx1hF4hyveHNP60HBu3lQo", 335372u, typeof(__WITNESS__)))
            ;
            OnOpen_Dx1hF4hyveHNP60HBu3lQo = onOpen;
            var cursorChanged =
                Changed_A8JGbead2bxNdnPybiEqVS<int>.Create<__WITNESS__>(Node_Context.CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "Mkfl7AoQVwULzsLusJAEPg", 337071u, typeof(__WITNESS__)), false)
            ;
            Changed_Mkfl7AoQVwULzsLusJAEPg = cursorChanged;
            return this;
        }
        
        /// <summary>
        /// Makes this node's context current before delegating, as each explicit interface member
        /// here does, so the calls made inside run under this state's context.
        /// </summary>
        IState_I IState_I.ProcessNotification(INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        
        /// <summary>
        /// Reports an empty name and returns this state unchanged.
        /// </summary>
        IState_I IState_I.GetName(out string Name_Out)
        {
            __GetContext__().MakeCurrent();
            Name_Out =
                ""
            ;
            return this;
        }
        
        /// <summary>
        /// Delegates to GetLayer_, which supplies a default layer.
        /// </summary>
        IState_I IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            GetLayer_(out Layer_Out);
            return this;
        }
        
        /// <summary>
        /// Returns this state itself; the Elementum field is not involved.
        /// </summary>
        IState_I IState_I.GetElementum()
        {
            __GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Same pattern as the other interface members: make the context current, then run Update_.
        /// </summary>
        IUpdateableState_I IUpdateableState_I.Update()
        {
            __GetContext__().MakeCurrent();
            return Update_();
        }
        
        /// <summary>
        /// Recomputes No_Edit from the change detectors and the opening flag, then builds the
        /// display string and passes it to the focusable; the text itself is only read here, never
        /// changed.
        /// </summary>
        public FocusedTextFieldMultiLineState_C Update_()
        {
            var editedText =
                EditedText
            ;
            var cursor =
                Cursor
            ;
            var showCursor =
                __slot_Usj3V01EGsdNFg3nVq1dNc
            ;
            var focusable =
                Focusable
            ;
            var initialText =
                Initial_Value_Tex
            ;
            // Both detectors are updated on every call, before OnOpen, so a change in text or
            // cursor is seen on the very call after it was made.
            Changed_DdfIZBmjL0aOSOFw2ndSRQ =
                Changed_DdfIZBmjL0aOSOFw2ndSRQ.Update(editedText, out var textChanged, out _)
            ;
            Changed_Mkfl7AoQVwULzsLusJAEPg =
                Changed_Mkfl7AoQVwULzsLusJAEPg.Update(cursor, out var cursorChanged, out _)
            ;
            // The non-short-circuit | combines two flags whose detectors have already been updated
            // above.
            var anyChanged =
                (textChanged | cursorChanged)
            ;
            // The opened flag guards the reset below: any change reported on the opening call is
            // ignored for the reset, so No_Edit is not cleared on the same call that sets it.
            OnOpen_Dx1hF4hyveHNP60HBu3lQo =
                OnOpen_Dx1hF4hyveHNP60HBu3lQo.Update(false, out var opened)
            ;
            var resetNoEdit =
                (anyChanged & !opened)
            ;
            var flipFlopSet =
                FlipFlop_IKLubXozh5qMZfgcwUbcfp
            ;
            // Set runs before Reset, and since resetNoEdit excludes the opening call the two never
            // both run in one Update_.
            if (opened)
            {
                flipFlopSet =
                    FlipFlop_IKLubXozh5qMZfgcwUbcfp.Set()
                ;
            }
            FlipFlop_IKLubXozh5qMZfgcwUbcfp = flipFlopSet;
            var flipFlopReset =
                flipFlopSet
            ;
            if (resetNoEdit)
            {
                flipFlopReset =
                    flipFlopSet.Reset()
                ;
            }
            FlipFlop_IKLubXozh5qMZfgcwUbcfp = flipFlopReset;
            // GetState reads the flip-flop after both optional steps: the opening call Sets it, a
            // later call where a letter was typed or the cursor moved Resets it, and a call with
            // neither keeps whatever the last Set or Reset left.
            FlipFlop_IKLubXozh5qMZfgcwUbcfp =
                flipFlopReset.GetState(out var noEdit)
            ;
            No_Edit =
                noEdit
            ;
            // Restores the blink scope from the previous call, or null when none exists yet.
            var blinkScope = VL.Core.CompilationHelper.Restore<If_1>((object)__if_H6DNORbucLKQbLPgx44i4p, __GetContext__(), typeof(__WITNESS__));
            string displayText;
            if (showCursor)
            {
                // The scope and its LFO are created once, with a default frame clock, and reused
                // afterwards so the LFO keeps counting cycles.
                if (blinkScope is null)
                {
                    var lfoContext =
                        __GetContext__().CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "ELSmw68eMCNMwO5z7QEKlJ", 336013u, typeof(__WITNESS__))
                    ;
                    var frameClock =
                        _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault()
                    ;
                    var lfo =
                        LFO_F48sA9CC7kzM1Y1LIpWRrD.Create(lfoContext, frameClock)
                    ;
                    blinkScope =
                        new If_1(__GetContext__(), VLObject.NewIdentity(), lfo)
                    ;
                }
                // The LFO is advanced with 0.5 as its first argument and false as its second on
                // each call; of its outputs only the cycle count is used.
                var updatedLfo =
                    blinkScope.LFO_ELSmw68eMCNMwO5z7QEKlJ.Update(0.5f, false)
                ;
                blinkScope.LFO_ELSmw68eMCNMwO5z7QEKlJ = updatedLfo;
                blinkScope.LFO_ELSmw68eMCNMwO5z7QEKlJ =
                    updatedLfo.GetValues(out _, out _, out var cycles)
                ;
                // The parity of the cycle count picks between "|" and " ", so the mark flips each
                // time the count goes up by one; both marks are one character, so the displayed
                // string's length is the same in either phase.
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>((cycles % 2 > 0), "|", " ", out var cursorMark);
                // Example: EditedText "abc", Cursor 1 and mark "|" give "a|bc"; Cursor 3 gives
                // "abc|". An index outside 0..length makes Insert throw.
                displayText =
                    editedText.Insert(cursor, cursorMark)
                ;
                // Stores the scope back so the next call restores the same LFO.
                __if_H6DNORbucLKQbLPgx44i4p = blinkScope;
            }
            else
            {
                // Without the cursor flag the unedited initial text is shown and EditedText is not
                // displayed at all.
                displayText =
                    initialText
                ;
            }
            // Pushes the display string to the focusable on each call with true as its first
            // argument; this state itself is returned unchanged.
            focusable.SetFocused(true, displayText);
            return this;
        }
        
        /// <summary>
        /// Decides per notification whether editing ends or a key is typed: it tests for an outside
        /// click or a pressed Return or Escape, runs the TypeWriter only for key notifications when
        /// not leaving, stores the new text and cursor, and hands GoToState a factory for the idle
        /// state.
        /// </summary>
        public FocusedTextFieldMultiLineState_C ProcessNotification_(INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out)
        {
            var elementum =
                Elementum
            ;
            var stateReference =
                State_Reference
            ;
            var returnKey =
                __slot_HvAztXsu3ynNIm5ItNEKAG
            ;
            var escapeKey =
                __slot_LWxg5QHPsvFLgfI337TQfT
            ;
            var initialText =
                Initial_Value_Tex
            ;
            var stringValue = String_Value;
            var editedText =
                EditedText
            ;
            var cursor =
                Cursor
            ;
            // isKeyNotification is false for anything that is not a KeyNotification, and then
            // typing stays false, so keyNotification is only passed on when the cast succeeded.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<KeyNotification>((object)Notification_In, null, out var keyNotification, out var isKeyNotification);
            // The mouse and keyboard state come from the element's context, not from the
            // notification, so the leave test can fire on any kind of notification.
            elementum.GetContext(out var context);
            context.GetMouseState(out var mouseState);
            mouseState.GetMouseEventKind(out _, out var mouseEvent, out _, out _, out _);
            // The global bounds and the pointer's world position feed a rectangle-contains-point
            // test that decides whether the pointer is over this element.
            _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetGlobalBounds_IElementum(elementum, out var globalBounds);
            mouseState.GetWorldPosition(out var worldPosition, out _);
            VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref globalBounds, ref worldPosition, out var pointerIsInside);
            // A mouse event flag combined with the pointer being outside the bounds; e.g. the
            // event with the pointer to the right of the element gives true, the same event inside
            // gives false.
            var clickedOutside =
                (mouseEvent & !pointerIsInside)
            ;
            context.GetKeyboardState(out var keyboardState);
            // Only the first output of Split, the set of currently pressed keys, is searched for
            // Return and Escape.
            keyboardState.Split(out var pressedKeys, out _, out _);
            var returnPressed =
                pressedKeys.Contains(returnKey)
            ;
            var escapePressed =
                pressedKeys.Contains(escapeKey)
            ;
            // Any one of the three conditions ends editing on this notification.
            var leave =
                (clickedOutside | returnPressed | escapePressed)
            ;
            // Excluding leave means the notification that ends editing is never typed into the
            // text.
            var typing =
                (isKeyNotification & !leave)
            ;
            // Restores the typing scope from earlier notifications, or null when no key has been
            // typed yet.
            var typeWriterScope = VL.Core.CompilationHelper.Restore<If_2>((object)__if_TlvZdQMhp6nLDEl10yCprs, __GetContext__(), typeof(__WITNESS__));
            string newText;
            int newCursor;
            if (typing)
            {
                // The TypeWriter is created on the first typing notification and then kept, so its
                // state carries from one key to the next.
                if (typeWriterScope is null)
                {
                    var typeWriterNew =
                        TypeWriter_Elementa_C.Create(__GetContext__().CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "NOpotVVF4TFPWZGfq0iD8i", 336502u, typeof(__WITNESS__)))
                    ;
                    typeWriterScope =
                        new If_2(__GetContext__(), VLObject.NewIdentity(), typeWriterNew)
                    ;
                }
                // The condition is the constant false, so the same one of editedText and the empty
                // string is chosen on every call.
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>(false, editedText, "", out var startText);
                // The TypeWriter receives the key notification, the start text and the flags true
                // and false, and yields the new text and new cursor; its other outputs are
                // discarded.
                var typeWriter =
                    typeWriterScope.TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i.Update(keyNotification, startText, true, false, out _, out var typedText, out _, out _, out var typedCursor, out _, out _, out _, out _)
                ;
                typeWriterScope.TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i = typeWriter;
                newText =
                    typedText
                ;
                newCursor =
                    typedCursor
                ;
                // Stores the scope back so the next notification reuses the same TypeWriter.
                __if_TlvZdQMhp6nLDEl10yCprs = typeWriterScope;
            }
            else
            {
                // When not typing, text and cursor stay as they were, including on the
                // notification that ends editing.
                newText =
                    editedText
                ;
                newCursor =
                    cursor
                ;
            }
            // The global state from the element's context is what GoToState needs to perform the
            // transition.
            context.GetGlobalState(out var globalState);
            EditedText =
                newText
            ;
            // Escape decides which of the new text and the initial text is committed; the choice
            // is fixed now and captured by the factory below.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>(escapePressed, newText, initialText, out var committedText);
            // Creating the idle state and writing committedText to the value property both happen
            // only when GoToState invokes this factory; the captured locals hold this
            // notification's values.
            var createIdleState = new System.Func<Reference_C<IState_I>, IdleTextFieldMultiLineState_C>((stateReferenceIn) => {
                using (NodeContext.CurrentSubscription subscription = __GetContext__().MakeCurrent())
                {
                    var idleState =
                        IdleTextFieldMultiLineState_C.Create(__GetContext__().CreateSubContext("LzMjUaykIQNQZVZRqZbfsT", "AGaJIzwpncNNqhSdX5RQZm", 336335u, typeof(__WITNESS__)), stateReferenceIn, elementum)
                    ;
                    // SetValueT is called with true as its second argument; this is the only place
                    // where text reaches String_Value.
                    stringValue.SetValueT(committedText, true);
                    return idleState;
                }
            });
            // GoToState gets the leave flag, the shared state reference, the factory and the
            // global state, so the transition depends on the same outside-click, Return and Escape
            // test as above.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<IState_I>(leave, stateReference, createIdleState, globalState);
            // Cursor is stored after the transition call, whether or not editing ended on this
            // notification.
            Cursor =
                newCursor
            ;
            // On every path the outputs are a new default element and Handled_Out false, whether a
            // key was typed or editing ended.
            Elementum_Out =
                _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault()
            ;
            Handled_Out =
                false
            ;
            return this;
        }
        
        /// <summary>
        /// Supplies a default layer, so this state adds no drawing of its own through GetLayer.
        /// </summary>
        public FocusedTextFieldMultiLineState_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            Layer_Out =
                _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault()
            ;
            return this;
        }
        
        /// <summary>
        /// Uses the ambient NodeContext.Current, made mutable, and a fresh identity, then fills
        /// every field with a default.
        /// </summary>
        [CreateDefault]
        public static FocusedTextFieldMultiLineState_C CreateDefault()
        {
            var instance = new FocusedTextFieldMultiLineState_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Fills every field with a library default without looking at any element, so String_Value
        /// and Focusable are default instances rather than the element's components; the If scopes
        /// stay null.
        /// </summary>
        public FocusedTextFieldMultiLineState_C __CreateDefault__()
        {
            State_Reference = Reference_C<IState_I>.CreateDefault<__WITNESS__>();
            EditedText = "";
            Initial_Value_Tex = "";
            Cursor = 0;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            No_Edit = false;
            String_Value = _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<string>();
            Focusable = Focusable_C.CreateDefault();
            Changed_DdfIZBmjL0aOSOFw2ndSRQ = Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
            FlipFlop_IKLubXozh5qMZfgcwUbcfp = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            OnOpen_Dx1hF4hyveHNP60HBu3lQo = OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            __if_H6DNORbucLKQbLPgx44i4p = null;
            __if_TlvZdQMhp6nLDEl10yCprs = null;
            Changed_Mkfl7AoQVwULzsLusJAEPg = Changed_A8JGbead2bxNdnPybiEqVS<int>.CreateDefault<__WITNESS__>();
            GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r = GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<IValuePropertyT_I<string>>.CreateDefault<__WITNESS__>();
            GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq = GetFocusableComponent_ANKIXUwoVcpLmEe3cqZxwv.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Makes the context current before releasing the helpers.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Releases only the helpers this state creates or looks up; State_Reference, Elementum,
        /// String_Value and Focusable are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Changed_DdfIZBmjL0aOSOFw2ndSRQ);
            VL.Core.CompilationHelper.SafeDispose(FlipFlop_IKLubXozh5qMZfgcwUbcfp);
            VL.Core.CompilationHelper.SafeDispose(OnOpen_Dx1hF4hyveHNP60HBu3lQo);
            VL.Core.CompilationHelper.SafeDispose(__if_H6DNORbucLKQbLPgx44i4p);
            VL.Core.CompilationHelper.SafeDispose(__if_TlvZdQMhp6nLDEl10yCprs);
            VL.Core.CompilationHelper.SafeDispose(Changed_Mkfl7AoQVwULzsLusJAEPg);
            VL.Core.CompilationHelper.SafeDispose(GetValuePropertyComponent_R6g3nR55kslPmnOS2lu68r);
            VL.Core.CompilationHelper.SafeDispose(GetFocusableComponent_M7G8D3l5mNpQVp9fZCoIIq);
        }
        
        /// <summary>
        /// Scope for the blink branch of Update_; it keeps the LFO alive across calls so its cycle
        /// count keeps rising, and is disposed together with the state.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 335926u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "H6DNORbucLKQbLPgx44i4p")]
        public class If_1 : VLObject, IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 336002u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "LhLMW8WVbuELkSN6Z6uRHM")]
            public static string __slot_LhLMW8WVbuELkSN6Z6uRHM =
                "|"
            ;
            
            [VL.Core.ElementAttribute(TracingId = 336198u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "HqQ55v7YWRJOBbR4ybkcdu")]
            public static string __slot_HqQ55v7YWRJOBbR4ybkcdu =
                " "
            ;
            
            [VL.Core.ElementAttribute(TracingId = 336013u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "ELSmw68eMCNMwO5z7QEKlJ", IsManaged = true, IsAutoGenerated = true)]
            public LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_ELSmw68eMCNMwO5z7QEKlJ;
            
            /// <summary>
            /// Stores the LFO as given; Update_ always passes one it has just created.
            /// </summary>
            public If_1(VL.Core.NodeContext __context__, uint __identity__, LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_ELSmw68eMCNMwO5z7QEKlJ = null) : base(__context__, __identity__)
            {
                this.LFO_ELSmw68eMCNMwO5z7QEKlJ = LFO_ELSmw68eMCNMwO5z7QEKlJ;
            }
            
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting(values, "LFO_ELSmw68eMCNMwO5z7QEKlJ", ref LFO_ELSmw68eMCNMwO5z7QEKlJ));
            }
            
            /// <summary>
            /// Same copy-or-mutate rule as the outer __WITH__, for the single LFO field.
            /// </summary>
            internal If_1 __WITH__(LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_ELSmw68eMCNMwO5z7QEKlJ)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (LFO_ELSmw68eMCNMwO5z7QEKlJ==this.LFO_ELSmw68eMCNMwO5z7QEKlJ)
                    {
                        return this;
                    }
                    return new If_1(__GetContext__(), __GetIdentity__(), LFO_ELSmw68eMCNMwO5z7QEKlJ);
                }
                else
                {
                    this.LFO_ELSmw68eMCNMwO5z7QEKlJ = LFO_ELSmw68eMCNMwO5z7QEKlJ;
                    return this;
                }
            }
            
            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
            
            /// <summary>
            /// Releases the LFO held by this scope.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(LFO_ELSmw68eMCNMwO5z7QEKlJ);
            }
        }
        
        /// <summary>
        /// Scope for the typing branch of ProcessNotification_; it keeps one TypeWriter across key
        /// notifications.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 336454u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "TlvZdQMhp6nLDEl10yCprs")]
        public class If_2 : VLObject, IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 336502u, DocumentId = "LzMjUaykIQNQZVZRqZbfsT", PersistentId = "NOpotVVF4TFPWZGfq0iD8i", IsManaged = true, IsAutoGenerated = true)]
            public TypeWriter_Elementa_C TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i;
            
            /// <summary>
            /// Stores the TypeWriter as given; ProcessNotification_ always passes a newly created
            /// one.
            /// </summary>
            public If_2(VL.Core.NodeContext __context__, uint __identity__, TypeWriter_Elementa_C TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i = null) : base(__context__, __identity__)
            {
                this.TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i = TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i;
            }
            
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting(values, "TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i", ref TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i));
            }
            
            /// <summary>
            /// Same copy-or-mutate rule as the outer __WITH__, for the single TypeWriter field.
            /// </summary>
            internal If_2 __WITH__(TypeWriter_Elementa_C TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i==this.TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i)
                    {
                        return this;
                    }
                    return new If_2(__GetContext__(), __GetIdentity__(), TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i);
                }
                else
                {
                    this.TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i = TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i;
                    return this;
                }
            }
            
            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
            
            /// <summary>
            /// Releases the TypeWriter held by this scope.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(TypeWriter__Elementa__NOpotVVF4TFPWZGfq0iD8i);
            }
        }
        
        /// <summary>
        /// Passed as a type argument to the generic Create and CreateDefault calls in this class so
        /// they can obtain default values for IState_I, string, int, bool, the string value
        /// property and a value-property-and-bool tuple; each method forwards to a library default.
        /// </summary>
        private struct __WITNESS__ :
            primitive_.Adaptive.IAdaptiveCreateDefault<IState_I>,
            primitive_.Adaptive.IAdaptiveCreateDefault<string>,
            primitive_.Adaptive.IAdaptiveCreateDefault<int>,
            primitive_.Adaptive.IAdaptiveCreateDefault<(IValuePropertyT_I<string>, bool)>,
            primitive_.Adaptive.IAdaptiveCreateDefault<bool>,
            primitive_.Adaptive.IAdaptiveCreateDefault<IValuePropertyT_I<string>>
        {
            /// <summary>
            /// Default state, used where a Reference_C of IState_I is created.
            /// </summary>
            public void CreateDefault(out IState_I Output_Out)
            {
                var IState_Output_out =
                    _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault()
                ;
                Output_Out =
                    IState_Output_out
                ;
            }
            
            /// <summary>
            /// Default string, used by the string change detector.
            /// </summary>
            public void CreateDefault(out string Output_Out)
            {
                var String_Output_out =
                    _CoreLibBasics_.Primitive.String._Operations_.CreateDefault()
                ;
                Output_Out =
                    String_Output_out
                ;
            }
            
            /// <summary>
            /// Default int, used by the cursor change detector.
            /// </summary>
            public void CreateDefault(out int Output_Out)
            {
                primitive_._Operations_.CreateDefault_Generic<int>(out var Output_Out2)
                ;
                Output_Out =
                    Output_Out2
                ;
            }
            
            /// <summary>
            /// Builds the tuple default by passing this same witness on, so both tuple items are
            /// filled by the methods here.
            /// </summary>
            public void CreateDefault(out (IValuePropertyT_I<string>, bool) Output_Out)
            {
                var ValueTuple__2_Items_Output_out =
                    _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<IValuePropertyT_I<string>, bool, __WITNESS__>()
                ;
                Output_Out =
                    ValueTuple__2_Items_Output_out
                ;
            }
            
            public void CreateDefault(out bool Output_Out)
            {
                primitive_._Operations_.CreateDefault_Generic<bool>(out var Output_Out2)
                ;
                Output_Out =
                    Output_Out2
                ;
            }
            
            /// <summary>
            /// Default string value property, used by the value-property component lookup.
            /// </summary>
            public void CreateDefault(out IValuePropertyT_I<string> Output_Out)
            {
                var Output_Out2 =
                    _VL_Elementa_Component_Common_.Elementa.Component.IValuePropertyT.Advanced._Operations_.CreateDefault<string>()
                ;
                Output_Out =
                    Output_Out2
                ;
            }
        }
    }
}
