/*
 * Implements the focused, editing state of an integer up-down widget. Key notifications go through
 * a TypeWriter into editedText and Cursor, and each Update pushes a display string to the
 * Focusable component. On creation the state reads the value property and format string from the
 * elementum's components and formats the current value into Initial_Value_Text. That text is shown
 * until the first text change; after it, the edited text is shown with a blinking "|" at the
 * cursor. Pressing the key in the static Keys slot, or a qualifying mouse event outside the local
 * bounds, hands GoToState a factory that writes the parsed text into the value property and builds
 * an IdleIntegerUpDownState_C.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows.Forms;
using _CoreLibBasics_.Animation;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Primitive;
using _VL_Elementa_Component_Common_.Elementa.Component;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced;
using _VL_Elementa_Component_Focus_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Core_.Elementa.Core.IElementum;
using _VL_Elementa_Component_Layout_.Elementa.Component;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Layer;
using _VL_Typewriter_.Text;
using _VL_Typewriter_.Text.Advanced;
using _VL_Typewriter_.Text.TextBuilder;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Lib.Primitive;
using VL.Skia;

namespace _VL_Elementa_Widget_IntegerUpDown_.Elementa.Widget.IntegerUpDown_Spectral.Advanced
{
    /// <summary>
    /// State object kept behind a Reference_C&lt;IState_I&gt; and driven through IState_I and
    /// IUpdateableState_I. Its fields hold the edit buffer plus the managed helper nodes whose
    /// internal state must persist between calls. Create or CreateDefault must run first: Update_
    /// and ProcessNotification_ dereference Changed, OnOpen, FlipFlop, Focusable, Elementum and
    /// State_Reference, which the plain constructor leaves null.
    /// </summary>
    [Serializable]
    [Element(TracingId = 230400u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "Ruaqgk6FfT7NQ1M58IKIi1")]
    public class FocusedIntegerUpDownState_C : VLObject, IState_I, IVLObject, IUpdateableState_I, IDisposable
    {
        /// <summary>
        /// Supplies CreateDefault overloads for every type this class passes as a generic argument
        /// (IState_I, int, string, the NumericValue_C&lt;int&gt;/bool tuple, bool,
        /// NumericValue_C&lt;int&gt; and Focusable_C). Generic helpers such as
        /// Reference_C.CreateDefault&lt;__WITNESS__&gt; and Changed.Create&lt;__WITNESS__&gt; use
        /// it to get default values without reflection. Being a struct with no fields, it is passed
        /// only as a type, never as data.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<IState_I>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>, bool)>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C>
        {
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var local_10 = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = local_10;
            }
            public void CreateDefault(out int Output_Out)
            {
                int local_14;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out local_14);
                Output_Out = local_14;
            }
            public void CreateDefault(out string Output_Out)
            {
                var local_18 = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
                Output_Out = local_18;
            }
            /// <summary>
            /// Builds the tuple default by passing __WITNESS__ back in, so each item gets its
            /// default from the NumericValue_C&lt;int&gt; and bool overloads of this same struct.
            /// </summary>
            public void CreateDefault(out (_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>, bool) Output_Out)
            {
                var local_22 = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>, bool, __WITNESS__>();
                Output_Out = local_22;
            }
            public void CreateDefault(out bool Output_Out)
            {
                bool local_26;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out local_26);
                Output_Out = local_26;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Output_Out)
            {
                var local_30 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>.CreateDefault<__WITNESS__>();
                Output_Out = local_30;
            }
            public void CreateDefault(out _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Output_Out)
            {
                var local_34 = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
                Output_Out = local_34;
            }
        }

        /// <summary>
        /// Node entry point. It builds an instance with all fields null and Cursor 0, then
        /// __Create__ fills them from the supplied state reference and elementum. The returned
        /// object is the one __Create__ returns.
        /// </summary>
        [CreateNew]
        public static FocusedIntegerUpDownState_C Create (VL.Core.NodeContext Node_Context, Reference_C<IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // With a mutable context, __WITH__ and the field writes in Update_ and
            // ProcessNotification_ change this instance in place rather than copying it. The one
            // shared instance behind State_Reference therefore keeps its edit buffer between
            // calls.
            Node_Context = Node_Context.WithIsImmutable(false);
            var outer_93 = new FocusedIntegerUpDownState_C(Node_Context, VL.Core.VLObject.NewIdentity()
            , null
            , null
            , null
            , 0
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            );
            return outer_93.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }

        /// <summary>
        /// Parameterless default for the runtime. It uses the current NodeContext made mutable and
        /// fills every field with type defaults through __CreateDefault__, without reading any
        /// elementum.
        /// </summary>
        [CreateDefault]
        public static FocusedIntegerUpDownState_C CreateDefault()
        {
            var outer_94 = new FocusedIntegerUpDownState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity()
            , null
            , null
            , null
            , 0
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            , null
            );
            return outer_94.__CreateDefault__();
        }

        /// <summary>
        /// Holds the LFO that times the cursor blink. Update_ creates it lazily on the first frame
        /// that shows edited text, then keeps it in __if_CZUX9maj0pBPtn6ZnR8grg so the oscillator's
        /// phase carries over between frames.
        /// </summary>
        [Serializable]
        [Element(TracingId = 230878u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "CZUX9maj0pBPtn6ZnR8grg")]
        public class If_1 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Static slots that hold the two cursor glyphs, "|" and " ", set in the static
            /// constructor below.
            /// </summary>
            [Element(TracingId = 230956u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "CBFu4w0CuzMOn95yXMK4eZ")]
            public static string __slot_CBFu4w0CuzMOn95yXMK4eZ;
            [Element(TracingId = 231127u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "RFiE9I7IBnpOHbgutUMRs2")]
            public static string __slot_RFiE9I7IBnpOHbgutUMRs2;
            /// <summary>
            /// The LFO instance. Update_ calls Update and then GetValues on it every frame in which
            /// edited text is shown, and writes back the returned instance each time.
            /// </summary>
            [Element(TracingId = 230975u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "Vp7jzG7hCxESNpA1MLcGcR", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Vp9opG0kFbENQzO8DMgAuA;

            public If_1
            (
                VL.Core.NodeContext __context__, uint __identity__
                , _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Vp9opG0kFbENQzO8DMgAuA = null
            )
            : base(__context__, __identity__)
            {
                this.LFO_Vp9opG0kFbENQzO8DMgAuA = LFO_Vp9opG0kFbENQzO8DMgAuA;
            }

            /// <summary>
            /// Rebuilds from a name-to-value dictionary. The lookup key follows the member's
            /// PersistentId rather than the field name, and the existing field is kept when the key
            /// is absent.
            /// </summary>
            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting
                   <_CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD>(values, "LFO_Vp7jzG7hCxESNpA1MLcGcR", ref this.LFO_Vp9opG0kFbENQzO8DMgAuA)
                );
            }

            /// <summary>
            /// Under an immutable context it returns this when the LFO is the same reference, and
            /// otherwise a copy with the same identity. Under a mutable context it overwrites the
            /// field and returns this.
            /// </summary>
            internal FocusedIntegerUpDownState_C.If_1 __WITH__
            (
                _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Vp9opG0kFbENQzO8DMgAuA
            )
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if ((object)LFO_Vp9opG0kFbENQzO8DMgAuA == (object)this.LFO_Vp9opG0kFbENQzO8DMgAuA)
                    {
                        return this;
                    }
                    return new FocusedIntegerUpDownState_C.If_1(this.__GetContext__(), this.__GetIdentity__()
                        , LFO_Vp9opG0kFbENQzO8DMgAuA
                        );
                }
                
                this.LFO_Vp9opG0kFbENQzO8DMgAuA = LFO_Vp9opG0kFbENQzO8DMgAuA;
                return this;
            }

            /// <summary>
            /// Runs once per type before first use and fills the two glyph slots.
            /// </summary>
            static If_1()
            {
                __slot_CBFu4w0CuzMOn95yXMK4eZ = "|";
                __slot_RFiE9I7IBnpOHbgutUMRs2 = " ";
            }

            /// <summary>
            /// Releases the LFO through SafeDispose. The owning state calls this from its own
            /// Dispose.
            /// </summary>
            public void Dispose ()
            {
                VL.Core.CompilationHelper.SafeDispose(LFO_Vp9opG0kFbENQzO8DMgAuA);
            }

            /// <summary>
            /// Makes this object's context current before disposing, so disposal code runs under
            /// the right NodeContext.
            /// </summary>
            void IDisposable.Dispose ()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }

        /// <summary>
        /// Holds the TypeWriter that turns key notifications into text and a cursor position.
        /// ProcessNotification_ creates it lazily on the first key notification and keeps it in
        /// __if_ROtDJKseqqkQM1VqrNZ75Q, so typed text accumulates inside it across notifications.
        /// </summary>
        [Serializable]
        [Element(TracingId = 231394u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "ROtDJKseqqkQM1VqrNZ75Q")]
        public class If_2 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// The TypeWriter instance. Its Update result is written back after every key
            /// notification.
            /// </summary>
            [Element(TracingId = 231420u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "VbwVLc7p8qnTRyp2cnPQP1", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6;

            public If_2
            (
                VL.Core.NodeContext __context__, uint __identity__
                , _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = null
            )
            : base(__context__, __identity__)
            {
                this.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6;
            }

            protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting
                   <_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C>(values, "TypeWriter__Elementa__VbwVLc7p8qnTRyp2cnPQP1", ref this.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6)
                );
            }

            /// <summary>
            /// Same copy-or-mutate rule as If_1.__WITH__: a reference-equal TypeWriter under an
            /// immutable context returns this unchanged.
            /// </summary>
            internal FocusedIntegerUpDownState_C.If_2 __WITH__
            (
                _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6
            )
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if ((object)TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 == (object)this.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6)
                    {
                        return this;
                    }
                    return new FocusedIntegerUpDownState_C.If_2(this.__GetContext__(), this.__GetIdentity__()
                        , TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6
                        );
                }
                
                this.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6;
                return this;
            }

            /// <summary>
            /// Releases the TypeWriter through SafeDispose.
            /// </summary>
            public void Dispose ()
            {
                VL.Core.CompilationHelper.SafeDispose(TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6);
            }

            void IDisposable.Dispose ()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }

        /// <summary>
        /// Key that commits the edit when it appears in the first key set split from the keyboard
        /// state. The static constructor sets it by deserializing "Return".
        /// </summary>
        [Element(TracingId = 230756u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "MzC6BfIa1aVLhJBDw2C9zz")]
        public static Keys __slot_MzC6BfIa1aVLhJBDw2C9zz;
        /// <summary>
        /// Shared reference through which GoToState replaces this state with the idle state. It is
        /// set from Create's State_Reference_In.
        /// </summary>
        [Element(TracingId = 230773u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "U5Lm8RPebQiMF8bfOC78S5", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<IState_I> State_Reference;
        /// <summary>
        /// Current edit buffer. Only ProcessNotification_ writes it, from the TypeWriter's text
        /// output; Update_ reads it for display and change detection. It starts as "".
        /// </summary>
        [Element(TracingId = 230691u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "R8dS4TnVf7cMuBoGzO442s")]
        public string editedText;
        /// <summary>
        /// The value formatted with the component's format string when the state is created.
        /// Update_ shows it while the flip-flop is set, that is, from the first update until the
        /// first text change.
        /// </summary>
        [Element(TracingId = 230813u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "SMomEdZ20NMK9YUuzgeO6F", Name = "Initial Value Text")]
        public string Initial_Value_Text;
        /// <summary>
        /// Index in editedText at which Update_ inserts the cursor glyph. It must lie between 0 and
        /// editedText.Length, otherwise string.Insert throws ArgumentOutOfRangeException.
        /// </summary>
        [Element(TracingId = 231392u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "H1IdWstGzWBNU8R2R2xg5w")]
        public int Cursor;
        /// <summary>
        /// Elementum returned by GetComponents in __Create__. ProcessNotification_ uses it for the
        /// device context and local bounds, and the factory passes it on to the idle state.
        /// </summary>
        [Element(TracingId = 230423u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "FWgGUqAoEoOMv3CFlnPnaY")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        /// <summary>
        /// Integer value property found among the components. It is read for Initial_Value_Text and
        /// written only inside the GoToState factory, when the edit is committed.
        /// </summary>
        [Element(TracingId = 231563u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "G7hCJ8ML8E1N51kC7DbI2F", Name = "Value Property")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Value_Property;
        /// <summary>
        /// Focus component found among the components. Update_ calls SetFocused(true, text) on it
        /// every frame with the string to display.
        /// </summary>
        [Element(TracingId = 231611u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "D8osZykSRR2Mn4bDSXiiaV")]
        public _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable;
        /// <summary>
        /// Managed Changed node fed editedText each Update. Its first output drives the flip-flop
        /// reset. It is created with false as its second argument.
        /// </summary>
        [Element(TracingId = 230429u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "DJc9CJvxmIPTCElwhCwyCo", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DJe0SRisnCJPOCwnlAcbKh;
        /// <summary>
        /// Flip-flop whose state chooses the display: set means Initial_Value_Text, reset means
        /// edited text with cursor.
        /// </summary>
        [Element(TracingId = 230472u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "LDfQH6KLmugETnlLCO0hl4", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
        /// <summary>
        /// OnOpen node fed false each Update. Its output sets the flip-flop and suppresses the
        /// reset on the same frame.
        /// </summary>
        [Element(TracingId = 230505u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "SOtRIpUmOwDNfzjXqJSgvm", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_SOtRIpUmOwDNfzjXqJSgvm;
        /// <summary>
        /// Lazily created holder of the blink LFO. It is null until the first frame that shows
        /// edited text.
        /// </summary>
        [Element(TracingId = 230878u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "CZUX9maj0pBPtn6ZnR8grg", IsManaged = true, IsAutoGenerated = true)]
        public FocusedIntegerUpDownState_C.If_1 __if_CZUX9maj0pBPtn6ZnR8grg;
        /// <summary>
        /// Lazily created holder of the TypeWriter. It is null until the first key notification.
        /// </summary>
        [Element(TracingId = 231394u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "ROtDJKseqqkQM1VqrNZ75Q", IsManaged = true, IsAutoGenerated = true)]
        public FocusedIntegerUpDownState_C.If_2 __if_ROtDJKseqqkQM1VqrNZ75Q;
        /// <summary>
        /// Node that extracts the NumericValue_C&lt;int&gt; value property from the component list.
        /// </summary>
        [Element(TracingId = 231546u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "Ke24t9XOs5RUquCcLnG6HU", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>> GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM;
        /// <summary>
        /// Node that extracts the format string used to build Initial_Value_Text.
        /// </summary>
        [Element(TracingId = 232622u, DocumentId = "OHrDIOBYyOEMWtjx17Ka17", PersistentId = "AmdQlLkyELLJYQdnOiXrq6", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0;

        /// <summary>
        /// Stores every argument as given, with no validation or defaulting. Create and
        /// CreateDefault pass nulls and 0 here and rely on __Create__ or __CreateDefault__ to fill
        /// the fields.
        /// </summary>
        public FocusedIntegerUpDownState_C
            (
              VL.Core.NodeContext __context__, uint __identity__
              , _CoreLibBasics_.Primitive.Reference_C<IState_I> State_Reference = null, string editedText = null, string Initial_Value_Text = null, int Cursor = 0, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = null, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Value_Property = null, _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable = null, _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DJe0SRisnCJPOCwnlAcbKh = null, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = null, _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_SOtRIpUmOwDNfzjXqJSgvm = null, FocusedIntegerUpDownState_C.If_1 __if_CZUX9maj0pBPtn6ZnR8grg = null, FocusedIntegerUpDownState_C.If_2 __if_ROtDJKseqqkQM1VqrNZ75Q = null, _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>> GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = null, _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = null
            ) : base(__context__, __identity__)
        {
            this.State_Reference = State_Reference;
            this.editedText = editedText;
            this.Initial_Value_Text = Initial_Value_Text;
            this.Cursor = Cursor;
            this.Elementum = Elementum;
            this.Value_Property = Value_Property;
            this.Focusable = Focusable;
            this.Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_DJe0SRisnCJPOCwnlAcbKh;
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
            this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_SOtRIpUmOwDNfzjXqJSgvm;
            this.__if_CZUX9maj0pBPtn6ZnR8grg = __if_CZUX9maj0pBPtn6ZnR8grg;
            this.__if_ROtDJKseqqkQM1VqrNZ75Q = __if_ROtDJKseqqkQM1VqrNZ75Q;
            
            this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM;
            this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0;
        }

        /// <summary>
        /// Rebuilds the state from a name-to-value dictionary, taking each member from its key or
        /// keeping the current field. It then applies the results through __WITH__, so the
        /// immutable and mutable rules there apply.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting
                <_CoreLibBasics_.Primitive.Reference_C<IState_I>>(values, "State_Reference", ref this.State_Reference)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <string>(values, "editedText", ref this.editedText)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <string>(values, "Initial_Value_Text", ref this.Initial_Value_Text)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <int>(values, "Cursor", ref this.Cursor)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref this.Elementum)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>(values, "Value_Property", ref this.Value_Property)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C>(values, "Focusable", ref this.Focusable)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>>(values, "Changed_DJc9CJvxmIPTCElwhCwyCo", ref this.Changed_DJe0SRisnCJPOCwnlAcbKh)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_LDfQH6KLmugETnlLCO0hl4", ref this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_SOtRIpUmOwDNfzjXqJSgvm", ref this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <FocusedIntegerUpDownState_C.If_1>(values, "__if_CZUX9maj0pBPtn6ZnR8grg", ref this.__if_CZUX9maj0pBPtn6ZnR8grg)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <FocusedIntegerUpDownState_C.If_2>(values, "__if_ROtDJKseqqkQM1VqrNZ75Q", ref this.__if_ROtDJKseqqkQM1VqrNZ75Q)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>>(values, "GetValuePropertyComponent_Ke24t9XOs5RUquCcLnG6HU", ref this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM)
                , VL.Core.CompilationHelper.GetValueOrExisting
                <_VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx>(values, "GetFormattableFirstValueFormatString_AmdQlLkyELLJYQdnOiXrq6", ref this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0)
            );
        }

        /// <summary>
        /// Central update of all fields. Its behaviour depends on the context's IsImmutable flag,
        /// which Create and CreateDefault set to false.
        /// </summary>
        internal FocusedIntegerUpDownState_C __WITH__
        (
              _CoreLibBasics_.Primitive.Reference_C<IState_I> State_Reference
              , string editedText
              , string Initial_Value_Text
              , int Cursor
              , _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum
              , _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int> Value_Property
              , _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Focusable
              , _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string> Changed_DJe0SRisnCJPOCwnlAcbKh
              , _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LDbJW5ZJgjrQChqLFP4zj4
              , _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_SOtRIpUmOwDNfzjXqJSgvm
              , FocusedIntegerUpDownState_C.If_1 __if_CZUX9maj0pBPtn6ZnR8grg
              , FocusedIntegerUpDownState_C.If_2 __if_ROtDJKseqqkQM1VqrNZ75Q
              , _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>> GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM
              , _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0
        )
        {
            // Immutable path: returns this when nothing changed, so callers can detect "no change"
            // by reference.
            if (this.__GetContext__().IsImmutable)
            {
                // Strings are compared with != (value equality for string), Cursor with ==, and
                // every other member by reference. A new but equal Focusable therefore still
                // counts as a change.
                if ((object)State_Reference == (object)this.State_Reference && !(editedText != this.editedText) && !(Initial_Value_Text != this.Initial_Value_Text) && Cursor == this.Cursor && (object)Elementum == (object)this.Elementum && (object)Value_Property == (object)this.Value_Property && (object)Focusable == (object)this.Focusable && (object)Changed_DJe0SRisnCJPOCwnlAcbKh == (object)this.Changed_DJe0SRisnCJPOCwnlAcbKh && (object)FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 == (object)this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 && (object)OnOpen_SOtRIpUmOwDNfzjXqJSgvm == (object)this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm && (object)__if_CZUX9maj0pBPtn6ZnR8grg == (object)this.__if_CZUX9maj0pBPtn6ZnR8grg && (object)__if_ROtDJKseqqkQM1VqrNZ75Q == (object)this.__if_ROtDJKseqqkQM1VqrNZ75Q && (object)GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM == (object)this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM && (object)GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 == (object)this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0)
                {
                    return this;
                }
                // Copies keep this object's identity and context, so the result stands for the
                // same logical node.
                return new FocusedIntegerUpDownState_C(this.__GetContext__(), this.__GetIdentity__()
                  , State_Reference
                  , editedText
                  , Initial_Value_Text
                  , Cursor
                  , Elementum
                  , Value_Property
                  , Focusable
                  , Changed_DJe0SRisnCJPOCwnlAcbKh
                  , FlipFlop_LDbJW5ZJgjrQChqLFP4zj4
                  , OnOpen_SOtRIpUmOwDNfzjXqJSgvm
                  , __if_CZUX9maj0pBPtn6ZnR8grg
                  , __if_ROtDJKseqqkQM1VqrNZ75Q
                  , GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM
                  , GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0
                  );
            }
            
            // Mutable path: overwrites every field in place and returns this.
            this.State_Reference = State_Reference;
            this.editedText = editedText;
            this.Initial_Value_Text = Initial_Value_Text;
            this.Cursor = Cursor;
            this.Elementum = Elementum;
            this.Value_Property = Value_Property;
            this.Focusable = Focusable;
            this.Changed_DJe0SRisnCJPOCwnlAcbKh = Changed_DJe0SRisnCJPOCwnlAcbKh;
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
            this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = OnOpen_SOtRIpUmOwDNfzjXqJSgvm;
            this.__if_CZUX9maj0pBPtn6ZnR8grg = __if_CZUX9maj0pBPtn6ZnR8grg;
            this.__if_ROtDJKseqqkQM1VqrNZ75Q = __if_ROtDJKseqqkQM1VqrNZ75Q;
            
            this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM;
            this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0;
            return this;
        }

        /// <summary>
        /// Initialises the state from the incoming elementum. Order matters: the components come
        /// from GetComponents, then the value property, focus component and format string are read
        /// from them, then Initial_Value_Text is formatted, and last the Changed, FlipFlop and
        /// OnOpen nodes are created.
        /// </summary>
        public FocusedIntegerUpDownState_C __Create__(VL.Core.NodeContext Node_Context, Reference_C<IState_I> State_Reference_In, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In)
        {
            // Throws InsufficientExecutionStackException if too little stack remains, which guards
            // against runaway recursive creation of nested states.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Defaults are assigned first and overwritten by the steps below. The two __if holders
            // stay null until first use.
            this.State_Reference = _CoreLibBasics_.Primitive.Reference_C<IState_I>.CreateDefault<__WITNESS__>();
            this.editedText = "";
            this.Initial_Value_Text = "";
            this.Cursor = 0;
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Value_Property = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>.CreateDefault<__WITNESS__>();
            this.Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
            this.Changed_DJe0SRisnCJPOCwnlAcbKh = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.__if_CZUX9maj0pBPtn6ZnR8grg = null;
            this.__if_ROtDJKseqqkQM1VqrNZ75Q = null;
            
            this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>.CreateDefault<__WITNESS__>();
            this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
            // The caller's reference replaces the default one, so GoToState later acts on the
            // widget's shared state slot.
            this.State_Reference = State_Reference_In;
            // GetComponents returns the elementum, kept as Elementum, and gives the component list
            // as local_1087, which the next three lookups read.
            var local_1086 = Elementum_In.GetComponents(
            out var local_1087
            );
            this.Elementum = local_1086;
            // Each managed node gets its own sub-context keyed by its PersistentId, so its
            // identity stays stable for this node.
            var outer_96 = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>.Create<__WITNESS__>(Node_Context.CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "Ke24t9XOs5RUquCcLnG6HU", 231546u, typeof(__WITNESS__))
            );
            this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = outer_96;
            // Update returns the node itself plus the found value property as its first output.
            // The second output is not used here.
            var local_1088 = outer_96.Update
            <__WITNESS__>(local_1087,
            out var local_1089
            , out var local_1090
            );
            this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = local_1088;
            this.Value_Property = local_1089;
            // Looks up the Focusable_C component in the same list. Only the component is kept; the
            // second output is not used.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent
            <_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C, __WITNESS__>(local_1087,
            out var local_1093
            , out var local_1094
            );
            this.Focusable = local_1093;
            // Creates the node that reads the first formattable format string from the component
            // list.
            var outer_97 = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.Create(Node_Context.CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "AmdQlLkyELLJYQdnOiXrq6", 232622u, typeof(__WITNESS__))
            );
            this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = outer_97;
            var local_1095 = ""
            ;
            // The "" is passed as the node's second input. The first output, local_1097, is the
            // format string applied to the value below.
            var local_1096 = outer_97.Update(local_1087
            , local_1095
            ,
            out var local_1097
            , out var local_1098
            );
            this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = local_1096;
            // Reads the current integer once, at creation. Later changes to the value property do
            // not update Initial_Value_Text.
            local_1089.GetValueT_(
            out var local_1100
            );
            // Formats with the component's format string. For example, value 42 with format "D3"
            // gives "042", and Update_ shows that until the first edit.
            var local_1102 = local_1100.ToString(local_1097);
            this.Initial_Value_Text = local_1102;
            var local_1103 = Node_Context.CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "DJc9CJvxmIPTCElwhCwyCo", 230429u, typeof(__WITNESS__));
            var local_1104 = false;
            // Created with false as its second argument. Update_ compares each new editedText
            // against the value this node has stored.
            var local_1105 = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>.Create
            <__WITNESS__>(local_1103, local_1104)
            ;
            this.Changed_DJe0SRisnCJPOCwnlAcbKh = local_1105;
            // Flip-flop and OnOpen are created last and start from their node defaults. Their
            // first Update_ call decides the initial display.
            var local_1106 = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "LDfQH6KLmugETnlLCO0hl4", 230472u, typeof(__WITNESS__))
            );
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = local_1106;
            var local_1107 = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(Node_Context.CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "SOtRIpUmOwDNfzjXqJSgvm", 230505u, typeof(__WITNESS__))
            );
            this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = local_1107;
            return this;
        }

        /// <summary>
        /// Per-frame update. It tracks text changes and the first frame, keeps the flip-flop that
        /// chooses the display, builds the display string, and calls SetFocused on the focus
        /// component. Edits arrive only through ProcessNotification_, so Update_ only reads
        /// editedText and Cursor.
        /// </summary>
        public FocusedIntegerUpDownState_C Update_ ()
        {
            var local_1108 = this.editedText;
            var local_1109 = this.Focusable;
            var local_1110 = this.Initial_Value_Text;
            var local_1111 = this.Cursor;
            // local_1113 is the first output of the Changed node for the current editedText, and
            // it drives the reset below.
            var local_1112 = this.Changed_DJe0SRisnCJPOCwnlAcbKh.Update(local_1108,
            out var local_1113
            , out var local_1114
            );
            this.Changed_DJe0SRisnCJPOCwnlAcbKh = local_1112;
            var local_1115 = false;
            // OnOpen is fed false. Its output, local_1126, is what sets the flip-flop.
            var local_1125 = this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm.Update(local_1115,
            out var local_1126
            );
            this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = local_1125;
            // The reset fires only on a change in a frame where OnOpen's output is false. Because
            // Set is applied before Reset, a frame with both outputs true would end reset, and
            // this exclusion prevents that.
            var local_1127 = !local_1126;
            var local_1128 = local_1113 & local_1127;
            var local_1129 = this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4;
            // Set runs before Reset, and each returned flip-flop is written back at once so the
            // next call acts on the updated node.
            if (local_1126)
            {
                local_1129 = this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4.Set();
            }
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = local_1129;
            var local_1131 = local_1129;
            if (local_1128)
            {
                local_1131 = local_1129.Reset();
            }
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = local_1131;
            // local_1133 is the flip-flop state after this frame's Set and Reset. Example: on the
            // first frame Set gives true, so Initial_Value_Text is shown; once typing changes
            // editedText, Reset gives false and the edited text is shown.
            var local_1132 = local_1131.GetState(
            out var local_1133
            );
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = local_1132;
            // The blink branch runs only while the flip-flop is reset, meaning the user has edited
            // the text.
            var local_1134 = !local_1133;
            // Recovers the stored If_1 holder. A null result means the LFO has not been created
            // yet and is built below.
            var local_1135 = CompilationHelper.Restore<If_1>(__if_CZUX9maj0pBPtn6ZnR8grg, this.__GetContext__(), typeof(__WITNESS__));
            string local_1107;
            bool local_1041;
            // Builds the edited text with a blinking cursor. The two glyphs are "|" and " ", so
            // the string length stays the same in both blink phases.
            if (local_1134)
            {
                var local_1136 = "|"
                ;
                var local_1137 = " "
                ;
                var local_1138 = 0.5f
                ;
                var local_1139 = false;
                // First use: creates the LFO under its own sub-context with a default frame clock,
                // then wraps it in a new If_1 with a fresh identity.
                if (local_1135 == null)
                {
                    var local_1140 = this.__GetContext__().CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "Vp7jzG7hCxESNpA1MLcGcR", 230975u, typeof(__WITNESS__));
                    var local_1099 = _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault();
                    var local_1100 = _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD.Create(local_1140, local_1099);
                    local_1135 = new FocusedIntegerUpDownState_C.If_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity()
                      , local_1100
                    );
                }
                // The LFO is always updated here, because the enable flag is the constant 1. It
                // gets 0.5f as its first input and false as its second.
                var local_1141 = 1;
                var local_1142 = local_1135.LFO_Vp9opG0kFbENQzO8DMgAuA;
                if (!(local_1141 == 0))
                    local_1142 = local_1135.LFO_Vp9opG0kFbENQzO8DMgAuA.Update(local_1138,local_1139);
                local_1135.LFO_Vp9opG0kFbENQzO8DMgAuA = local_1142;
                // GetValues returns the LFO plus three outputs. Only the third, an integer, is
                // used, to choose the glyph.
                var local_1143 = local_1142.GetValues(out var local_1144,
                out var local_1145,
                out var local_1146);
                local_1135.LFO_Vp9opG0kFbENQzO8DMgAuA = local_1143;
                var local_1147 = 2;
                // The parity of the LFO's third output selects the glyph: 3 % 2 = 1 > 0 gives "|",
                // while 4 % 2 = 0 gives " ". Successive counts therefore alternate the cursor on
                // and off.
                var local_1148 = local_1146 % local_1147;
                var local_1149 = 0;
                var local_1150 = (local_1148 > local_1149);
                // Switch_Boolean gives local_1136 ("|") when the condition is true, and local_1137
                // (" ") otherwise.
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>(
                (local_1150),
                local_1136,
                local_1137,
                out var local_1151
                );
                // Inserts the glyph at Cursor without changing editedText. Example: "42" with
                // Cursor 1 gives "4|2", and with Cursor 2 gives "42|".
                var local_1152 = local_1108.Insert
                (local_1111
                , local_1151
                );
                local_1107 = local_1152;
                local_1135 = local_1135;
                // Stores the holder so the next frame reuses the same LFO and its phase.
                this.__if_CZUX9maj0pBPtn6ZnR8grg = local_1135;
            }
            else
            {
                // Flip-flop set: shows the value text formatted at creation. The LFO is neither
                // created nor advanced in this branch.
                local_1107 = local_1110;
            }
            local_1041 = true;
            // SetFocused runs every frame with true and the chosen string, whichever branch was
            // taken.
            local_1109.SetFocused(local_1041
            , local_1107
            );
            return this;
        }

        /// <summary>
        /// Handles one input notification. Key notifications update editedText and Cursor through
        /// the TypeWriter. Mouse and keyboard state from the elementum's context then decide
        /// whether to leave, and the decision and the factory go to GoToState. Elementum_Out is
        /// always a default elementum and Handled_Out is always false.
        /// </summary>
        public FocusedIntegerUpDownState_C ProcessNotification_ (VL.Lib.IO.Notifications.INotification Notification_In
            , out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out
            , out bool Handled_Out)
        {
            var local_1153 = this.editedText;
            var local_1154 = this.Cursor;
            var local_1155 = this.Elementum;
            var local_1156 = this.Elementum;
            // Snapshot of the commit key, the state reference and the value property. The factory
            // lambda below captures local_1159 (as local_1205) and local_1160.
            var local_1157 = __slot_MzC6BfIa1aVLhJBDw2C9zz;
            var local_1158 = this.State_Reference;
            var local_1159 = this.Value_Property;
            
            var local_1160 = this.Elementum;
            VL.Lib.IO.Notifications.KeyNotification local_1161 = null;
            // Tries to cast the notification to KeyNotification. local_1164 reports success, and
            // local_1163 is the cast result used by the TypeWriter.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<VL.Lib.IO.Notifications.KeyNotification>((object)Notification_In, local_1161,
            out var local_1163,
            out var local_1164);
            // Recovers the stored If_2 holder. A null result means the TypeWriter has not been
            // created yet.
            var local_1165 = CompilationHelper.Restore<If_2>(__if_ROtDJKseqqkQM1VqrNZ75Q, this.__GetContext__(), typeof(__WITNESS__));
            string local_938;
            int local_298;
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C local_1166;
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C local_1167;
            bool local_1168;
            bool local_1169;
            bool local_1170;
            bool local_1171;
            bool local_1172;
            Stride.Core.Mathematics.RectangleF local_1173;
            Stride.Core.Mathematics.Vector2 local_1174;
            Stride.Core.Mathematics.Vector2 local_1175;
            bool local_1176;
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C local_1178;
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> local_1179;
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> local_1180;
            System.Collections.Immutable.ImmutableHashSet<System.Windows.Forms.Keys> local_1181;
            _CoreLibBasics_.Primitive.Reference_C<IState_I> local_1184;
            Func<_CoreLibBasics_.Primitive.Reference_C<IState_I>, IdleIntegerUpDownState_C> local_1186;
            // Only key notifications reach the TypeWriter. For any other notification, editedText
            // and Cursor keep their current values.
            if (local_1164)
            {
                var local_1187 = "";
                var local_1188 = false;
                var local_1189 = false;
                if (local_1165 == null)
                {
                    var local_1190 = _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C.Create(this.__GetContext__().CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "VbwVLc7p8qnTRyp2cnPQP1", 231420u, typeof(__WITNESS__))
                    );
                    local_1165 = new FocusedIntegerUpDownState_C.If_2(this.__GetContext__(), VL.Core.VLObject.NewIdentity()
                      , local_1190
                    );
                }
                // The TypeWriter gets the key notification, "" and two false flags. Only its
                // second output, the text, and fifth output, the cursor index, are used.
                var local_1191 = local_1165.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6.Update(local_1163
                  , local_1187
                  , local_1188
                  , local_1189
                 ,
                out var local_1192
                , out var local_1193
                , out var local_1194
                , out var local_1195
                , out var local_1196
                , out var local_1197
                , out var local_1198
                , out var local_1199
                , out var local_1200);
                local_1165.TypeWriter__Elementa__VbhMYj9r3qrNSai4qkMDR6 = local_1191;
                // These become the new editedText and Cursor. The factory reads local_938 as well,
                // so a commit triggered by this notification uses the text as it is after this
                // key.
                local_938 = local_1193;
                local_298 = local_1196;
                local_1165 = local_1165;
                this.__if_ROtDJKseqqkQM1VqrNZ75Q = local_1165;
            }
            else
            {
                // Non-key notification: text and cursor stay unchanged, and the leave checks below
                // still run.
                local_938 = local_1153;
                local_298 = local_1154;
            }
            // Written before the leave checks, so the next Update_ shows text that includes this
            // key even if the state does not change.
            this.editedText = local_938;
            this.Cursor = local_298;
            // The device context of the elementum provides mouse state, keyboard state and the
            // global state reference.
            local_1155.GetContext(out local_1166);
            local_1166.GetMouseState(out local_1167);
            local_1167.GetMouseEventKind
            (out local_1168
            , out local_1169
            , out local_1170
            , out local_1171
            , out local_1172
            );
            // Local bounds of the elementum, tested against the mouse world position below.
            _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLocalBounds_IElementum(local_1156,
            out local_1173
            );
            local_1167.GetWorldPosition(out local_1174
            , out local_1175
            );
            // local_1176 is true when the mouse position lies inside the bounds.
            VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref local_1173,
            ref local_1174,
            out local_1176);
            var local_1201 = !local_1176;
            // First leave trigger: the second flag from GetMouseEventKind while the mouse is
            // outside the bounds.
            var local_1202 = local_1169 & local_1201;
            local_1166.GetKeyboardState(out local_1178);
            // Split gives three key sets. Only the first is checked for the commit key.
            local_1178.Split(
            out local_1179
            , out local_1180
            , out local_1181
            );
            // Second leave trigger: the commit key appears in the first key set.
            var local_1203 = local_1179.Contains(local_1157);
            // Either trigger leaves the state; the two are OR-ed, so one alone is enough.
            var local_1204 = local_1202 | local_1203;
            // Global state reference from the context, passed to GoToState together with
            // State_Reference.
            local_1166.GetGlobalState(out local_1184);
            // The value property is viewed through IValuePropertyT_I<int> so the factory can read
            // and write the integer.
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<int> local_1205 = local_1159;
            
            var local_1206 = local_1160;
            // Factory for the next state. When invoked, it creates an IdleIntegerUpDownState_C for
            // the given reference and elementum and commits the edited text into the value
            // property. The value is written only when the factory runs.
            local_1186 = (Reference_C<IState_I> Arg_In_58) =>
            {
                using (VL.Core.NodeContext.CurrentSubscription local_493 = this.__GetContext__().MakeCurrent())
                {
                    // The idle state is created under this object's context, made current, with a
                    // fixed sub-context so it keeps a stable identity.
                    var element_1025 = IdleIntegerUpDownState_C.Create(this.__GetContext__().CreateSubContext("OHrDIOBYyOEMWtjx17Ka17", "FDsxhqIgTK0Diehh0hcMeB", 231233u, typeof(__WITNESS__))
                      , Arg_In_58
                      , local_1206
                    );
                    // Reads the current integer so it can be kept when parsing fails.
                    var local_1207 = local_1205.GetValueT(
                    out var local_1208
                    );
                    string local_1012 = local_938;
                    // Parses the edited text taken after this notification's typing. Example:
                    // "123" gives 123, while "12a" or "" fails and leaves the previous value, say
                    // 7, in place.
                    var local_1209 = VL.Lib.Primitive.StringExtensions.TryParse(local_1012,
                    out int local_1210
                    );
                    int local_1211;
                    if (local_1209)
                    {
                        local_1211 = local_1210;
                    }
                    else
                    {
                        local_1211 = local_1208;
                    }
                    var local_1212 = true;
                    // Writes the parsed or previous value, passing true as the second argument.
                    local_1207.SetValueT(local_1211
                    , local_1212);
                    return element_1025;
                }
            };
            // GoToState gets the OR-ed trigger, this state's reference, the factory and the global
            // state reference.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<IState_I>(local_1204
            , local_1158
            , local_1186
            , local_1184);
            
            
            // This method never reports a child elementum or a handled notification.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            return this;
        }

        /// <summary>
        /// Returns a default layer; this state draws nothing of its own.
        /// </summary>
        public FocusedIntegerUpDownState_C GetLayer_ (out VL.Skia.ILayer Layer_Out)
        {
            var local_1213 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            Layer_Out = local_1213;
            return this;
        }

        /// <summary>
        /// Fills every field with type defaults, including the Changed, FlipFlop and OnOpen nodes
        /// that Update_ needs. Unlike __Create__, it reads no components, so Initial_Value_Text
        /// stays "" and Value_Property and Focusable are defaults.
        /// </summary>
        public FocusedIntegerUpDownState_C __CreateDefault__()
        {
            this.State_Reference = _CoreLibBasics_.Primitive.Reference_C<IState_I>.CreateDefault<__WITNESS__>();
            this.editedText = "";
            this.Initial_Value_Text = "";
            this.Cursor = 0;
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Value_Property = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>.CreateDefault<__WITNESS__>();
            this.Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
            this.Changed_DJe0SRisnCJPOCwnlAcbKh = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
            this.FlipFlop_LDbJW5ZJgjrQChqLFP4zj4 = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.OnOpen_SOtRIpUmOwDNfzjXqJSgvm = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
            this.__if_CZUX9maj0pBPtn6ZnR8grg = null;
            this.__if_ROtDJKseqqkQM1VqrNZ75Q = null;
            this.GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<int>>.CreateDefault<__WITNESS__>();
            this.GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0 = _VL_Elementa_Component_Common_.Elementa.Component.Formattable.Advanced.GetFormattableFirstValueFormatString_URqKQR9YPltNmZJYQzMisx.CreateDefault();
            return this;
        }

        /// <summary>
        /// Disposes the managed nodes and the two lazily created holders through SafeDispose, which
        /// also disposes their LFO and TypeWriter. State_Reference, Elementum, Value_Property and
        /// Focusable are not disposed here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(Changed_DJe0SRisnCJPOCwnlAcbKh);
            VL.Core.CompilationHelper.SafeDispose(FlipFlop_LDbJW5ZJgjrQChqLFP4zj4);
            VL.Core.CompilationHelper.SafeDispose(OnOpen_SOtRIpUmOwDNfzjXqJSgvm);
            VL.Core.CompilationHelper.SafeDispose(__if_CZUX9maj0pBPtn6ZnR8grg);
            VL.Core.CompilationHelper.SafeDispose(__if_ROtDJKseqqkQM1VqrNZ75Q);
            
            VL.Core.CompilationHelper.SafeDispose(GetValuePropertyComponent_Ke37b6KDc3BMchPwTrI0IM);
            VL.Core.CompilationHelper.SafeDispose(GetFormattableFirstValueFormatString_AmvLfVorURXQCPvyMuPgx0);
        }
        /// <summary>
        /// Each explicit interface member first makes this object's context current and then
        /// delegates, so work done through the interface runs under this node's NodeContext.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I 
           _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, 
              out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, 
              out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            return ProcessNotification_
               (Notification_In,
                out Elementum_Out,
                out Handled_Out);
        }
        /// <summary>
        /// Reports an empty name.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I
           _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            Name_Out = "";
            return this;
        }
        /// <summary>
        /// Delegates to GetLayer_, which returns a default layer.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I 
           _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            return GetLayer_
               (out Layer_Out);
        }
        /// <summary>
        /// Returns this state object itself, not the Elementum field.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I 
           _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            this.__GetContext__().MakeCurrent();
            return this;
        }
        /// <summary>
        /// The update entry point called through IUpdateableState_I. It forwards to Update_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I 
           _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I.Update()
        {
            this.__GetContext__().MakeCurrent();
            return Update_();
        }
        /// <summary>
        /// Makes the context current before running the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose ()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }

        /// <summary>
        /// Sets the commit key once per type, from the Keys member named "Return".
        /// </summary>
        static FocusedIntegerUpDownState_C()
        {
            __slot_MzC6BfIa1aVLhJBDw2C9zz = VL.Core.CompilationHelper.DeserializeString<Keys>("Return");
        }
    }
}
