/*
 * Runs a slider's idle mode: each notification reads the left and middle mouse buttons and the
 * slider's hit test, then either moves the shared state reference to a dragging or typing state
 * through GoToState or resets the value to its default. __Create__ takes the elementum's component
 * dictionary once and caches the hoverable, numeric value property, context and dictionary in
 * fields, so ProcessNotification_ works only from those cached fields and never queries the
 * elementum again. A flip-flop field carries across notifications whether a left press began over
 * the slider. ProcessNotification_ always returns this same object with Handled_Out false, so any
 * change of state happens only through the two GoToState calls.
 */
using System;
using System.Collections.Immutable;
using VL.Core;
using VL.Lang;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using Elementa;
using System.Runtime.CompilerServices;
using System.IO;
using VL.Core.Reactive;
using VL.Core.CompilerServices;
using VL.Core.Import;
using Stride.Core.Mathematics;
using _CoreLibBasics_.Primitive;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _CoreLibBasics_.Primitive.Delegates;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _VL_Elementa_Component_Layout_.Elementa.Component;
using _VL_Skia_.Graphics.Skia.Layer.Advanced;
using _VL_Collections_.Collections;

#pragma warning disable CS0108

#nullable enable

namespace _VL_Elementa_Widget_Slider_.Elementa.Widget.Slider_Spectral.Internal {
    /// <summary>
    /// Idle state object for the slider; a new one is built through Create with the elementum and
    /// state reference, and the explicit IState_I members at the end route the interface calls to
    /// the methods ending in an underscore.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 281383u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "Io9EnYdO2aGPP2sxmXDLsV")]
    public class Slider_IdleState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I, VL.Core.IVLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, System.IDisposable {
        /// <summary>
        /// Passed as a generic type argument wherever a library CreateDefault needs default values,
        /// so each overload here answers for one type by forwarding to that type's own default.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(bool, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C)>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>> {
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out) {
                var Output_3_CreateDefault_IState_ = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = Output_3_CreateDefault_IState_;
            }
            public void CreateDefault(out float Output_Out) {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<float>(out var Output_16_CreateDefault_Generic_Single);
                Output_Out = Output_16_CreateDefault_Generic_Single;
            }
            public void CreateDefault(out (bool, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C) Output_Out) {
                // The tuple default is built with this same struct as witness, so its two items
                // come from the bool and EditingMode_C overloads in this struct.
                var Output_19_CreateDefault_Generic_Boolean_Elementa_Component_Common_Elementa_Component_Advanced_EditingMode_C__ = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<bool, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C, _VL_Elementa_Widget_Slider_.Elementa.Widget.Slider_Spectral.Internal.Slider_IdleState_C.__WITNESS__>();
                Output_Out = Output_19_CreateDefault_Generic_Boolean_Elementa_Component_Common_Elementa_Component_Advanced_EditingMode_C__;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C Output_Out) {
                var Output_32_CreateDefault_ValueProperty_Elementa_Component_Common_Elementa_Component_Advanced_EditingMode_C_ = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C.CreateDefault();
                Output_Out = Output_32_CreateDefault_ValueProperty_Elementa_Component_Common_Elementa_Component_Advanced_EditingMode_C_;
            }
            public void CreateDefault(out bool Output_Out) {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out var Output_37_CreateDefault_Generic_Boolean);
                Output_Out = Output_37_CreateDefault_Generic_Boolean;
            }
            public void CreateDefault(out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out) {
                var Output_53_CreateDefault_Hoverable_Elementa_Component_Hoverable_ = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
                Output_Out = Output_53_CreateDefault_Hoverable_Elementa_Component_Hoverable_;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float> Output_Out) {
                // NumericValue_C<float> is also given this struct as witness, so any generic
                // default it asks for is answered by these overloads.
                var Output_21_CreateDefault_NumericValue_Single_Elementa_Component_Common_Elementa_Component_Advanced_NumericValue_Single__ = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>.CreateDefault<_VL_Elementa_Widget_Slider_.Elementa.Widget.Slider_Spectral.Internal.Slider_IdleState_C.__WITNESS__>();
                Output_Out = Output_21_CreateDefault_NumericValue_Single_Elementa_Component_Common_Elementa_Component_Advanced_NumericValue_Single__;
            }
        }

        [VL.Core.ElementAttribute(TracingId = 281603u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "Luxo0fUvWY0Mc8zYvY9u9d")]
        public static String __slot_Luxo0fUvWY0Mc8zYvY9u9d = "Slider Idle";
        [VL.Core.ElementAttribute(TracingId = 282573u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "Vmucc6SJZy1MtsClbQ8YhK")]
        public static global::Elementa.ValueEditingMode __slot_Vmucc6SJZy1MtsClbQ8YhK = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>("Sticky");
        [VL.Core.ElementAttribute(TracingId = 282693u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "M4SxUdoWJatPEAW3hQ2r1S")]
        public Boolean __slot_M4SxUdoWJatPEAW3hQ2r1S = false;
        [VL.Core.ElementAttribute(TracingId = 281400u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "TbBe8Mxw0WaLsX4dwZ4ycq")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I? Elementum = default!;
        [VL.Core.ElementAttribute(TracingId = 281446u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "IxOc30S0Vh9LLyNzrFdmRL", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default!;
        [VL.Core.ElementAttribute(TracingId = 281577u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "VSXtBjAKCuJLK1IHYZnEOZ")]
        public _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable = default!;
        [VL.Core.ElementAttribute(TracingId = 281586u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "BxEe6uL1H3UNnMnaulaqo6", Name = "Numeric Value Property")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float> Numeric_Value_Property = default!;
        [VL.Core.ElementAttribute(TracingId = 281639u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "IaadG0oJQupM3dZpBeFaTl")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default!;
        [VL.Core.ElementAttribute(TracingId = 281762u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "CSyQxPzHDUKOZT0UmAYvvM")]
        public _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I? Layoutable = default!;
        [VL.Core.ElementAttribute(TracingId = 282524u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "H3jtR0YDKevPzTMLn27Gms")]
        public System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components = default!;
        [VL.Core.ElementAttribute(TracingId = 281404u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "LpCQ8Q3z9ofMbsuLJx0z6y", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = default!;
        [VL.Core.ElementAttribute(TracingId = 281765u, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "OypsyPH4nanBGjcmzblZo9", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C> GetComponent_OyhytZQ1tlnOLthtfyrDr5 = default!;

        /// <summary>
        /// Only stores the given values; Create and CreateDefault pass nulls here and fill the
        /// fields afterwards.
        /// </summary>
        public Slider_IdleState_C(NodeContext __context__, UInt32 __identity__, Boolean __slot_M4SxUdoWJatPEAW3hQ2r1S = false, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I? Elementum = default!, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default!, _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable = default!, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float> Numeric_Value_Property = default!, _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default!, _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I? Layoutable = default!, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components = default!, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = default!, _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C> GetComponent_OyhytZQ1tlnOLthtfyrDr5 = default!) : base(__context__, __identity__) {
            this.__slot_M4SxUdoWJatPEAW3hQ2r1S = __slot_M4SxUdoWJatPEAW3hQ2r1S;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Hoverable = Hoverable;
            this.Numeric_Value_Property = Numeric_Value_Property;
            this.Context = Context;
            this.Layoutable = Layoutable;
            this.Components = Components;
            this.FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = FlipFlop_LpDC7S6h4qiOrnoWOk9i7n;
            this.GetComponent_OyhytZQ1tlnOLthtfyrDr5 = GetComponent_OyhytZQ1tlnOLthtfyrDr5;
        }

        /// <summary>
        /// Each field whose key is missing from the dictionary keeps its current value, and the
        /// result goes through __WITH__, so immutability rules apply there.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<System.String, System.Object> values) => __WITH__(
            VL.Core.CompilationHelper.GetValueOrExisting(values, "__slot_M4SxUdoWJatPEAW3hQ2r1S", ref __slot_M4SxUdoWJatPEAW3hQ2r1S),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "Elementum", ref Elementum),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "State_Reference", ref State_Reference),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "Hoverable", ref Hoverable),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "Numeric_Value_Property", ref Numeric_Value_Property),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "Context", ref Context),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "Layoutable", ref Layoutable),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "Components", ref Components),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "FlipFlop_LpCQ8Q3z9ofMbsuLJx0z6y", ref FlipFlop_LpDC7S6h4qiOrnoWOk9i7n),
            VL.Core.CompilationHelper.GetValueOrExisting(values, "GetComponent_OypsyPH4nanBGjcmzblZo9", ref GetComponent_OyhytZQ1tlnOLthtfyrDr5)
        );

        internal Slider_IdleState_C __WITH__(Boolean __slot_M4SxUdoWJatPEAW3hQ2r1S, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I? Elementum, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float> Numeric_Value_Property, _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context, _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I? Layoutable, System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components, _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LpDC7S6h4qiOrnoWOk9i7n, _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C> GetComponent_OyhytZQ1tlnOLthtfyrDr5) {
            // In an immutable context an unchanged set of values (bool by value, the rest by
            // reference) returns this, while any change yields a new instance with the same
            // context and identity; in a mutable context the fields are overwritten in place.
            if (__GetContext__().IsImmutable) {
                if (__slot_M4SxUdoWJatPEAW3hQ2r1S == this.__slot_M4SxUdoWJatPEAW3hQ2r1S && ReferenceEquals(Elementum, this.Elementum) && ReferenceEquals(State_Reference, this.State_Reference) && ReferenceEquals(Hoverable, this.Hoverable) && ReferenceEquals(Numeric_Value_Property, this.Numeric_Value_Property) && ReferenceEquals(Context, this.Context) && ReferenceEquals(Layoutable, this.Layoutable) && ReferenceEquals(Components, this.Components) && ReferenceEquals(FlipFlop_LpDC7S6h4qiOrnoWOk9i7n, this.FlipFlop_LpDC7S6h4qiOrnoWOk9i7n) && ReferenceEquals(GetComponent_OyhytZQ1tlnOLthtfyrDr5, this.GetComponent_OyhytZQ1tlnOLthtfyrDr5)) {
                    return this;
                }
                return new Slider_IdleState_C(__GetContext__(), __GetIdentity__(), __slot_M4SxUdoWJatPEAW3hQ2r1S, Elementum, State_Reference, Hoverable, Numeric_Value_Property, Context, Layoutable, Components, FlipFlop_LpDC7S6h4qiOrnoWOk9i7n, GetComponent_OyhytZQ1tlnOLthtfyrDr5);
            }
            this.__slot_M4SxUdoWJatPEAW3hQ2r1S = __slot_M4SxUdoWJatPEAW3hQ2r1S;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Hoverable = Hoverable;
            this.Numeric_Value_Property = Numeric_Value_Property;
            this.Context = Context;
            this.Layoutable = Layoutable;
            this.Components = Components;
            this.FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = FlipFlop_LpDC7S6h4qiOrnoWOk9i7n;
            this.GetComponent_OyhytZQ1tlnOLthtfyrDr5 = GetComponent_OyhytZQ1tlnOLthtfyrDr5;
            return this;
        }


        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static Slider_IdleState_C Create(NodeContext Node_Context, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In) {
            // Forcing a mutable context makes later __WITH__ calls update this instance in place
            // instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Slider_IdleState_C(Node_Context, NewIdentity(), false, null, null, null, null, null, null, null, null, null);
            return instance.__Create__(Node_Context, Elementum_In, State_Reference_In);
        }
        public Slider_IdleState_C __Create__(NodeContext Node_Context, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In) {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // before any field is touched.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            {
                // Every field first gets its type's default, then the lookups below overwrite the
                // ones that come from the elementum; Context stays default until GetContext.
                __slot_M4SxUdoWJatPEAW3hQ2r1S = false;
                Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
                Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
                Numeric_Value_Property = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>.CreateDefault<__WITNESS__>();
                Context = default!;
                Layoutable = _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced._Operations_.CreateDefault();
                Components = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I>();
                FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
                GetComponent_OyhytZQ1tlnOLthtfyrDr5 = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C>.CreateDefault<__WITNESS__>();
                // One call yields both the elementum to keep and its component dictionary; every
                // lookup that follows reads that same dictionary.
                var Output_15_Elementum___ = Elementum_In.GetComponents(out var __auto_30_ImmutableDictionary_String_IComponent);
                Elementum = Output_15_Elementum___;
                // Its Boolean output is discarded.
                _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced._Operations_.SetFocusableComponentValue(__auto_30_ImmutableDictionary_String_IComponent, false, "", true, out var __auto_31_Boolean);
                // The found flags from this and the next two lookups are not checked; each field
                // takes whatever the lookup outputs.
                _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, _VL_Elementa_Widget_Slider_.Elementa.Widget.Slider_Spectral.Internal.Slider_IdleState_C.__WITNESS__>(__auto_30_ImmutableDictionary_String_IComponent, out var Output_35_Hoverable_, out var __auto_36_Boolean);
                Hoverable = Output_35_Hoverable_;
                _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLayoutComponent(__auto_30_ImmutableDictionary_String_IComponent, out var Output_36_Layoutable_, out var __auto_38_Boolean);
                Layoutable = Output_36_Layoutable_;
                _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>, _VL_Elementa_Widget_Slider_.Elementa.Widget.Slider_Spectral.Internal.Slider_IdleState_C.__WITNESS__>(__auto_30_ImmutableDictionary_String_IComponent, out var Output_38_Property_, out var __auto_37_Boolean);
                Numeric_Value_Property = Output_38_Property_;
                Components = __auto_30_ImmutableDictionary_String_IComponent;
                Elementum_In.GetContext(out var Output_39_Context_);
                Context = Output_39_Context_;
                // The caller's reference replaces the default one made above.
                State_Reference = State_Reference_In;
                // The sub-context uses the same persistent id and tracing id as the flip-flop
                // field's ElementAttribute, tying the node instance to that field.
                var Output_40_FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("LPACy2TfGVoPn83LwytGaX", "LpCQ8Q3z9ofMbsuLJx0z6y", 281404u, typeof(__WITNESS__)));
                FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = Output_40_FlipFlop_LpDC7S6h4qiOrnoWOk9i7n;
                // Likewise tied to the GetComponent field's ElementAttribute ids.
                var Output_41_GetComponent_ = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C>.Create<__WITNESS__>(Node_Context.CreateSubContext("LPACy2TfGVoPn83LwytGaX", "OypsyPH4nanBGjcmzblZo9", 281765u, typeof(__WITNESS__)));
                GetComponent_OyhytZQ1tlnOLthtfyrDr5 = Output_41_GetComponent_;
                return this;
            }
        }
        /// <summary>
        /// Copies the cached fields into locals, works out two drag triggers, a typing trigger and
        /// a middle-button reset from the mouse state, and fires each through its own call; the
        /// object returned is always this.
        /// </summary>
        public Slider_IdleState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out Boolean Handled_Out) {
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C Mouse_State_13;
            var Output_39_Context_ = Context;
            var Output_35_Hoverable_ = Hoverable;
            var Output_40_State_Global_ = State_Reference;
            var Output_30_Elementum_ = Elementum;
            var Output_38_Property_ = Numeric_Value_Property;
            var Output_33_Components = Components;
            var Output_25_Elementum = Elementum;
            var Output_21_EditingMode__ = __slot_Vmucc6SJZy1MtsClbQ8YhK;
            var Output_24_State = State_Reference;
            var Output_26_Elementum_ = Elementum;
            var Output_27_Elementum = Elementum;
            // Whether the pointer is over the slider; every trigger below is ANDed with it.
            Output_35_Hoverable_.GetHitTest(out var Output_31_HitTest);
            Output_39_Context_.GetMouseState(out Mouse_State_13);
            Mouse_State_13.GetLeft(out var __dy_22_IsDown_Out_, out var __dy_23_IsUp_Out_, out var __dy_28_Pressed_Out_, out var __dy_29_Released_Out_);
            // Set condition: the first GetLeft output while over the slider.
            var Output_32_And = Output_31_HitTest & __dy_22_IsDown_Out_;
            // GetLeft's outputs are Down, Pressed (held), Up and Double Click, whatever the local
            // names say. The flip-flop is set when the left button goes down over the slider and
            // reset when it goes up; the reset comes after the set, so it wins on the same
            // notification.
            var If_85_SIf = FlipFlop_LpDC7S6h4qiOrnoWOk9i7n;
            if (Output_32_And) {
                If_85_SIf = FlipFlop_LpDC7S6h4qiOrnoWOk9i7n.Set();
            }
            FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = If_85_SIf;
            var If_86_SIf = If_85_SIf;
            if (__dy_28_Pressed_Out_) {
                If_86_SIf = If_85_SIf.Reset();
            }
            FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = If_86_SIf;
            // GetState returns the flip-flop together with its current Boolean, which drives the
            // first drag trigger.
            var Output_45_Value_Out_ = If_86_SIf.GetState(out var __auto_37_Boolean);
            FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = Output_45_Value_Out_;
            Mouse_State_13.GetMouseEventKind(out var __dy_26_IsButtonEvent_Out_, out var __dy_27_IsMoveEvent_Out_, out var __dy_35_IsWheelChangedEvent_Out_, out var __dy_36_IsWheelHorizontalEvent_Out_, out var __dy_37_IsWheelVerticalEvent_Out_);
            // First drag trigger: the flip-flop is on and the notification is a button event.
            // Example: a notification with the first GetLeft output true, the hit test true and
            // the third output false leaves the flip-flop on, so a button event fires the trigger.
            var Output_46_And = __auto_37_Boolean & __dy_26_IsButtonEvent_Out_;
            // The EditingMode_C component is looked up fresh from Components on every
            // notification; its found flag is not checked.
            var Output_47_Property__Out_ = GetComponent_OyhytZQ1tlnOLthtfyrDr5.Update<__WITNESS__>(Output_33_Components, out var __auto_42__Value_, out var __auto_43_Boolean);
            GetComponent_OyhytZQ1tlnOLthtfyrDr5 = Output_47_Property__Out_;
            // Yields both the editing mode value and a delegate taking the elementum and
            // notification.
            __auto_42__Value_.GetValueEditingMode(out var __auto_46__Value_, out var __auto_48___auto_func_Elementa_Component_Common_Elementa_Component_Advanced_ValueEditingMode__Elementa_Core_Advanced_IElementum_VL_Lib_IO_Notifications_INotification__Out);
            // The mode is compared against the static default read from "Sticky". With that mode,
            // holding the left button over the slider starts dragging without waiting for a
            // button event.
            var Output_41_Equals = __auto_46__Value_ == Output_21_EditingMode__;
            // The delegate's result feeds the drag permission below and is also stored in the
            // instance flag at the end.
            _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool>(__auto_48___auto_func_Elementa_Component_Common_Elementa_Component_Advanced_ValueEditingMode__Elementa_Core_Advanced_IElementum_VL_Lib_IO_Notifications_INotification__Out, Output_25_Elementum, Notification_In, out var Output_29_Notified);
            // Dragging with the button held is allowed either by the Sticky mode or by the mode's delegate
            // reporting true for this elementum and notification.
            var Output_40_Or = Output_41_Equals | Output_29_Notified;
            // The second drag trigger: the pointer is over the slider, the left button is held, and
            // the mode allows it.
            var Output_45_And = Output_31_HitTest & __dy_23_IsUp_Out_ & Output_40_Or;
            // Either trigger asks for the dragging state.
            var Output_49_Or = Output_46_And | Output_45_And;
            // The same global state is passed to both GoToState calls.
            Output_39_Context_.GetGlobalState(out var Output_44_State_Global_);
            // The factory only runs if GoToState calls it; it captures the mouse state and the
            // drag permission from this notification.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(Output_49_Or, Output_24_State, new System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>((_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Arg_In_47) => {
                using (__GetContext__().MakeCurrent()) {
                    // Only the first world position is passed to the dragging state; the second is
                    // discarded.
                    Mouse_State_13.GetWorldPosition(out var __auto_49_Stride_Core_Mathematics_Vector2, out var __auto_50_Stride_Core_Mathematics_Vector2);
                    _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_28_DraggingState_ = Slider_DraggingState_C.Create(__GetContext__().CreateSubContext("LPACy2TfGVoPn83LwytGaX", "Qx2I1Xk21e7DlZp9x5bEGs", 281903u, typeof(__WITNESS__)), Output_26_Elementum_, __auto_49_Stride_Core_Mathematics_Vector2, Arg_In_47);
                    // When dragging was allowed by mode or delegate, the new dragging state
                    // handles this same notification at once and its result is returned; otherwise
                    // the fresh dragging state is returned as created.
                    return Output_40_Or ? Output_28_DraggingState_.ProcessNotification(Notification_In, out var __auto_51_IElementum, out var __auto_52_Boolean) : Output_28_DraggingState_;
                }
            }), Output_44_State_Global_);
            // Typing trigger: the fourth GetLeft output while over the slider.
            var Output_50_And = Output_31_HitTest & __dy_29_Released_Out_;
            // Unlike the drag factory, this one does not forward the current notification to the
            // new typing state.
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, Slider_TypingState_C> Output_43_TypingState_ = (_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Arg_In_60) => {
                using (__GetContext__().MakeCurrent()) {
                    var Output_39_TypingState_ = Slider_TypingState_C.Create(__GetContext__().CreateSubContext("LPACy2TfGVoPn83LwytGaX", "JGXUYTG7iquXyZWpmfZ8u1", 282086u, typeof(__WITNESS__)), Arg_In_60, Output_30_Elementum_);
                    return Output_39_TypingState_;
                }
            };
            // Runs after and independently of the drag GoToState, with its own condition, on the
            // same reference.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(Output_50_And, Output_40_State_Global_, Output_43_TypingState_, Output_44_State_Global_);
            Mouse_State_13.GetMiddle(out var __dy_38_IsDown_Out_, out var __dy_39_IsUp_Out_, out var __dy_40_Pressed_Out_, out var __dy_41_Released_Out_);
            // Reset condition: the third GetMiddle output while over the slider.
            var Output_51_And_ = Output_31_HitTest & __dy_40_Pressed_Out_;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<float> Output_44_ = Output_38_Property_;
            if (Output_51_And_) {
                // Reads the property's default and writes it back as the value, passing true to
                // SetValueT.
                Output_44_.GetDefaultT(out var __dy_8_DefaultValue_Out_).SetValueT(__dy_8_DefaultValue_Out_, true);
            }
            // Records the delegate's result from this notification.
            __slot_M4SxUdoWJatPEAW3hQ2r1S = Output_29_Notified;
            Elementum_Out = Output_27_Elementum;
            // False on every path; the only effect on state is whatever the GoToState calls did
            // above.
            Handled_Out = false;
            return this;
        }
        /// <summary>
        /// Returns the static name shared by all instances.
        /// </summary>
        public Slider_IdleState_C GetName_(out String Name_Out) {
            var Id = __slot_Luxo0fUvWY0Mc8zYvY9u9d;
            Name_Out = Id;
            return this;
        }
        /// <summary>
        /// Builds a new default layer on each call.
        /// </summary>
        public Slider_IdleState_C GetLayer_(out VL.Skia.ILayer Layer_Out) {
            var Output_2_Layer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            Layer_Out = Output_2_Layer;
            return this;
        }
        /// <summary>
        /// Uses the current node context made mutable, like Create, but without an elementum.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static Slider_IdleState_C CreateDefault() {
            var instance = new Slider_IdleState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity(), false, null, null, null, null, null, null, null, null, null);
            return instance.__CreateDefault__();
        }
        /// <summary>
        /// Same defaults as the start of __Create__, with no component lookups; Context stays
        /// default.
        /// </summary>
        public Slider_IdleState_C __CreateDefault__() {
            __slot_M4SxUdoWJatPEAW3hQ2r1S = false;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            Numeric_Value_Property = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<float>.CreateDefault<__WITNESS__>();
            Context = default!;
            Layoutable = _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced._Operations_.CreateDefault();
            Components = _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I>();
            FlipFlop_LpDC7S6h4qiOrnoWOk9i7n = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            GetComponent_OyhytZQ1tlnOLthtfyrDr5 = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C>.CreateDefault<__WITNESS__>();
            return this;
        }
        /// <summary>
        /// Only the two node instances created in __Create__ are disposed; the other fields are
        /// left alone.
        /// </summary>
        public void Dispose() {
            VL.Core.CompilationHelper.SafeDispose(FlipFlop_LpDC7S6h4qiOrnoWOk9i7n);
            VL.Core.CompilationHelper.SafeDispose(GetComponent_OyhytZQ1tlnOLthtfyrDr5);
        }
        /// <summary>
        /// Each explicit interface member makes this object's context current and then forwards to
        /// the matching method ending in an underscore.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out Boolean Handled_Out) {
            __GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out String Name_Out) {
            __GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out) {
            __GetContext__().MakeCurrent();
            return GetLayer_(out Layer_Out);
        }
        /// <summary>
        /// Returns this state object itself.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum() {
            __GetContext__().MakeCurrent();
            return this;
        }
        /// <summary>
        /// Forwards to the public Dispose after making this object's context current.
        /// </summary>
        void System.IDisposable.Dispose() {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
