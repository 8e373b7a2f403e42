/*
 * Drives a text display for a color widget while it has focus, handing a string and a focused flag
 * of true to the Focusable component on every Update_ call. A Changed node watches editedText, an
 * OnOpen node reports IsNew_Out, and a FlipFlop combines the two. The flip-flop is set when
 * IsNew_Out is true and reset when the text changes while IsNew_Out is false. While it is set, the
 * display shows Initial_Value_Tex unchanged. Once it is reset, the display shows editedText with a
 * blinking caret inserted at Cursor. The blink comes from an LFO held in a lazily restored If_1
 * component, so its timing carries over between calls. Instances are built through CreateDefault,
 * which fills the fields that Update_ and Dispose rely on.
 */
using Stride.Core.Mathematics;
using VL.Core;

#nullable enable
namespace _VL_Elementa_Widget_Color_.Elementa.Widget.ColorRGB_Spectral.Advanced
{
    #pragma warning disable CS8618
    #pragma warning disable CS8632
    #pragma warning disable CS8629
    #pragma warning disable CS8622
    #pragma warning disable CS8620
    #pragma warning disable CS8602
    #pragma warning disable CS8631

    partial class RGBA_FocusedState_C
    #pragma warning restore CS8618
    #pragma warning restore CS8632
    #pragma warning restore CS8629
    #pragma warning restore CS8622
    #pragma warning restore CS8620
    #pragma warning restore CS8602
    #pragma warning restore CS8631
    {
        #region Process

        #pragma warning disable CS8763
        /// <summary>
        /// Runs the per-frame step and returns this same instance, since the node context is
        /// mutable. The stateful nodes are updated in a fixed order so that the flip-flop sees this
        /// frame's change and open flags before its state is read.
        /// </summary>
        public RGBA_FocusedState_C Update_()
        #pragma warning restore CS8763
        {

            var input_82 = editedText;
            var Input_83 = Focusable;
            var Input_84 = Initial_Value_Tex;
            var Input_85 = Cursor;
            // Reports IsChanged_Out when editedText differs from the value seen on the previous
            // call. The node is stored back so that it compares against this frame's text next
            // time.
            var Output_3 = Changed_JOIivRhXwS0PlVf6OQsHIs.Update(input_82, out var IsChanged_Out, out var IsInitialized_Out);
            Changed_JOIivRhXwS0PlVf6OQsHIs = Output_3;
            var Input_2 = false;
            // OnOpen is fed a constant false, so its IsNew_Out output alone drives the flip-flop's
            // set input.
            var Output_1 = OnOpen_Vj21PgAfQkKPdflkfszKj4.Update(Input_2, out var IsNew_Out);
            OnOpen_Vj21PgAfQkKPdflkfszKj4 = Output_1;
            // A change that happens in the same frame as IsNew_Out does not count as an edit. This
            // lets the set step win over the reset step in that frame.
            var Input_4 = !IsNew_Out;
            var Output_4 = IsChanged_Out && Input_4;
            var Input_77 = FlipFlop_LQYe3yTuPgRLLZR0n3XSVM;
            // Set is applied before Reset, so if both conditions held, the reset would decide the
            // final state. Output_4 already excludes that case by requiring that IsNew_Out be
            // false.
            if (IsNew_Out)
            {
                var Output_7 = Input_77.Set();
                Input_77 = Output_7;
                FlipFlop_LQYe3yTuPgRLLZR0n3XSVM = Input_77;
            };
            if (Output_4)
            {
                var Output_8 = Input_77.Reset();
                Input_77 = Output_8;
                FlipFlop_LQYe3yTuPgRLLZR0n3XSVM = Input_77;
            };
            // Value_Out is true from the set until the first later text change, and false after
            // that.
            var Output_5 = Input_77.GetState(out var Value_Out);
            Input_77 = Output_5;
            FlipFlop_LQYe3yTuPgRLLZR0n3XSVM = Input_77;
            // A false flip-flop means the user has edited, so the caret view is built. A true
            // flip-flop keeps the initial text.
            var Input_10 = !Value_Out;
            string output_73_1;
            if (Input_10)
            {
                // Restores the If_1 component kept in __if_Vbz213kZt0jNqyVH6lNym0. When none
                // exists yet, a new one is created with a fresh LFO on the default frame clock.
                // This keeps the LFO's cycle count alive from frame to frame.
                var component_3 = VL.Core.CompilationHelper.Restore<If_1>(__if_Vbz213kZt0jNqyVH6lNym0, this.__GetContext__(), typeof(__WITNESS__));
                if (component_3 is null)
                {
                    var LFO_Sz7pfTMihRPPTjf2nD9SvN = _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD.Create(this.__GetContext__().CreateSubContext( @"DYUt6UjCT3MMOms765nTFX", @"Sz7pfTMihRPPTjf2nD9SvN",253995u, typeof(__WITNESS__)), _CoreLibBasics_.Animation.IFrameClock.Advanced._Operations_.CreateDefault());
                    component_3 = new If_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(),LFO_Sz7pfTMihRPPTjf2nD9SvN)
                    ;
                };
                var component_3_1 = component_3;
                var Input_7 = component_3_1.LFO_Sz7pfTMihRPPTjf2nD9SvN;
                // The caret alternates between a bar and a space, so the text keeps the same
                // length in both blink phases. The LFO is given a cycle value of 0.5.
                var Input_8 = "|";
                var Input_10_2 = " ";
                var Cycle_4 = 0.5f;
                var Output_5_2 = false;
                var Mode_7 = 1;

                // Mode_7 is the constant 1, so the LFO is advanced on every frame that takes this
                // branch. On frames that take the else branch, it is not advanced.
                if (Mode_7 != 0)
                {
                    var Output_8_3 = Input_7.Update(Cycle_4, Output_5_2);
                    Input_7 = Output_8_3;
                };
                component_3_1.LFO_Sz7pfTMihRPPTjf2nD9SvN = Input_7;
                // Cycles_Out is the LFO's count of completed cycles. It drives which caret
                // character is chosen.
                var Output_6 = Input_7.GetValues(out var Phase_Out, out var OnNewCycle_Out, out var Cycles_Out);
                Input_7 = Output_6;
                var Value_1_11 = 2;
                // Tests whether the cycle count is odd. For example, with Cycles_Out of 3, 3 % 2 =
                // 1 and 1 > 0 is true; with 4 the result is false. The caret character therefore
                // flips once per LFO cycle.
                var Output_6_2 = Cycles_Out % Value_1_11;
                var Value_2_10 = 0;
                var Output_5_3 = Output_6_2 > Value_2_10;
                _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<string>(Output_5_3, Input_8, Input_10_2, out var Output_12_4);
                // string.Insert requires Cursor to lie between 0 and editedText.Length; outside
                // that range it throws ArgumentOutOfRangeException. For example, with text "FF00"
                // and Cursor 2, the result is "FF|00" in one phase and "FF 00" in the other.
                output_73_1 = input_82.Insert(Input_85,Output_12_4);
                // Writes the updated LFO and its component back into the field, so the next frame
                // restores the advanced state rather than a fresh one.
                component_3_1.LFO_Sz7pfTMihRPPTjf2nD9SvN = Input_7;
                __if_Vbz213kZt0jNqyVH6lNym0 = component_3_1;
            }
            else
            {
                // Before any edit, the caret is left out and the stored initial text is shown as
                // it is.
                output_73_1 = Input_84;
            };
            var Focused_Out = true;
            // Passes true together with the chosen text, so every Update_ call keeps the Focusable
            // component in its focused state.
            Input_83.SetFocused(Focused_Out,output_73_1);
            return this;
        }

        #endregion Process
        #region Create

        /// <summary>
        /// Builds the instance in a mutable node context with placeholder constructor arguments.
        /// __CreateDefault__ then replaces them with real defaults before the instance is returned.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static RGBA_FocusedState_C CreateDefault()
        {
            var __if_new__ = new RGBA_FocusedState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), null, 0, null, null, null, 0, default(Stride.Core.Mathematics.RectangleF), null, null, null, null, null, null, null, null, null);
            return __if_new__.__CreateDefault__();
        }

        /// <summary>
        /// Assigns a default to every field that Update_ and Dispose read. Both text fields start
        /// empty and Cursor starts at 0, so the first Insert call is within range. The two
        /// If-component fields start as null and are created on demand.
        /// </summary>
        public RGBA_FocusedState_C __CreateDefault__()
        {
            #pragma warning disable 162
            {
                this.State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
                this.Edited_Component_Index = 0;
                this.editedText = "";
                this.Initial_Value_Tex = "";
                this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
                this.Cursor = 0;
                this.Active_Component_bounds = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
                this.Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>();
                this.Focusable = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
                this.Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
                this.Changed_JOIivRhXwS0PlVf6OQsHIs = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<string>.CreateDefault<__WITNESS__>();
                this.FlipFlop_LQYe3yTuPgRLLZR0n3XSVM = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
                this.OnOpen_Vj21PgAfQkKPdflkfszKj4 = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault();
                this.__if_Vbz213kZt0jNqyVH6lNym0 = null;
                this.__if_GQ3G3TuIdYCLJhAeN7pbVy = null;
                this.GetHoverableComponent_FZJ7x0J1RcNLf1bSSDMHwt = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable.Advanced.GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF.CreateDefault();

                return this;
            };
            #pragma warning restore 162
        }

        /// <summary>
        /// Releases only the fields that hold stateful nodes or lazily created components. Both
        /// If-component fields may still be null here and are passed to SafeDispose as they are.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.Changed_JOIivRhXwS0PlVf6OQsHIs);
            VL.Core.CompilationHelper.SafeDispose(this.FlipFlop_LQYe3yTuPgRLLZR0n3XSVM);
            VL.Core.CompilationHelper.SafeDispose(this.OnOpen_Vj21PgAfQkKPdflkfszKj4);
            VL.Core.CompilationHelper.SafeDispose(this.__if_Vbz213kZt0jNqyVH6lNym0);
            VL.Core.CompilationHelper.SafeDispose(this.__if_GQ3G3TuIdYCLJhAeN7pbVy);
            VL.Core.CompilationHelper.SafeDispose(this.GetHoverableComponent_FZJ7x0J1RcNLf1bSSDMHwt);
        }
        #endregion Create

        #region Unsorted
        /// <summary>
        /// Each explicit interface member first makes this node's context current, so that the code
        /// it calls runs under the right context. It then forwards to the class's own
        /// implementation.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            #pragma warning disable CS0612
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
            #pragma warning restore CS0612
        }

        /// <summary>
        /// Reports an empty name and returns the state unchanged.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            Name_Out = "";
            return this;
        }

        /// <summary>
        /// Hands out a new default Skia layer on each call.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }

        /// <summary>
        /// Returns the state itself, since the state serves as its own element.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            this.__GetContext__().MakeCurrent();
            return this;
        }

        #pragma warning disable CS0612
        /// <summary>
        /// The interface's Update routes to Update_, which returns this instance.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IUpdateableState_I.Update()
        #pragma warning restore CS0612
        {
            this.__GetContext__().MakeCurrent();
            return Update_();
        }

        /// <summary>
        /// Disposing through IDisposable runs under this node's context and then frees the same
        /// fields as the public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
        #endregion Unsorted

        /// <summary>
        /// Holds the LFO that paces the caret blink. It lives as a component so that Update_ can
        /// restore it across frames instead of starting a new LFO each time.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 253874u, DocumentId = "DYUt6UjCT3MMOms765nTFX", PersistentId = "Vbz213kZt0jNqyVH6lNym0")]
        public class If_1 : VL.Core.VLObject, System.IDisposable
        {
            #region slots
            /// <summary>
            /// Static copies of the two caret characters used in Update_.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 253970u, DocumentId = "DYUt6UjCT3MMOms765nTFX", PersistentId = "FkAP36Ti3qZLmDrNYcRRjo")]
            public static string __slot_FkAP36Ti3qZLmDrNYcRRjo = "|";

            [VL.Core.ElementAttribute(TracingId = 254195u, DocumentId = "DYUt6UjCT3MMOms765nTFX", PersistentId = "MMTCwr8J4RrMSlO6XA4wSu")]
            public static string __slot_MMTCwr8J4RrMSlO6XA4wSu = " ";

            #endregion slots
            #region fields & pins

            /// <summary>
            /// The LFO instance that Update_ advances and then stores back on each frame in the
            /// caret branch.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 253995u, DocumentId = "DYUt6UjCT3MMOms765nTFX", PersistentId = "Sz7pfTMihRPPTjf2nD9SvN", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Sz7pfTMihRPPTjf2nD9SvN;

            #endregion fields & pins
            #region constructor
            /// <summary>
            /// When the LFO argument is left out, the field starts as null. Update_ always passes
            /// an LFO it has just created.
            /// </summary>
            public If_1(
                VL.Core.NodeContext __context__
                ,
                uint __identity__
                ,
                _CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Sz7pfTMihRPPTjf2nD9SvN = null
            ) : base(__context__, __identity__)

            {            this.LFO_Sz7pfTMihRPPTjf2nD9SvN = LFO_Sz7pfTMihRPPTjf2nD9SvN ;
            }

            /// <summary>
            /// Takes the LFO from the dictionary when one is given, and otherwise keeps the current
            /// one, then applies it through __WITH__.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting(values, "LFO_Sz7pfTMihRPPTjf2nD9SvN", ref LFO_Sz7pfTMihRPPTjf2nD9SvN)
                );
            }

            /// <summary>
            /// In an immutable context, a new component sharing this identity is returned only when
            /// the LFO reference differs; the same reference returns this. In a mutable context,
            /// the field is overwritten in place.
            /// </summary>
            internal RGBA_FocusedState_C.If_1 __WITH__(_CoreLibBasics_.Animation.LFO_F48sA9CC7kzM1Y1LIpWRrD LFO_Sz7pfTMihRPPTjf2nD9SvN
            )
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if ((object)LFO_Sz7pfTMihRPPTjf2nD9SvN == (object)this.LFO_Sz7pfTMihRPPTjf2nD9SvN)
                    {
                        return this;
                    };
                    return new RGBA_FocusedState_C.If_1(this.__GetContext__(), this.__GetIdentity__(), LFO_Sz7pfTMihRPPTjf2nD9SvN);
                }
                else
                {
                    this.LFO_Sz7pfTMihRPPTjf2nD9SvN = LFO_Sz7pfTMihRPPTjf2nD9SvN;
                    return this;
                };
            }
            #endregion constructor

            /// <summary>
            /// Frees the LFO held by this component.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.LFO_Sz7pfTMihRPPTjf2nD9SvN);
            }

            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
        /// <summary>
        /// Holds a TypeWriter element within a component that is created on demand. It follows the
        /// same restore-and-with pattern as If_1.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 255859u, DocumentId = "DYUt6UjCT3MMOms765nTFX", PersistentId = "GQ3G3TuIdYCLJhAeN7pbVy")]
        public class If_2 : VL.Core.VLObject, System.IDisposable
        {
            #region fields & pins

            [VL.Core.ElementAttribute(TracingId = 255900u, DocumentId = "DYUt6UjCT3MMOms765nTFX", PersistentId = "JngqcVgJ5RqNEoCRj7b1UF", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF;

            #endregion fields & pins
            #region constructor
            public If_2(
                VL.Core.NodeContext __context__
                ,
                uint __identity__
                ,
                _VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF = null
            ) : base(__context__, __identity__)

            {            this.TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF = TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF ;
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting(values, "TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF", ref TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF)
                );
            }

            /// <summary>
            /// Follows the same rule as If_1: copy on a new reference when the context is
            /// immutable, assign in place otherwise.
            /// </summary>
            internal RGBA_FocusedState_C.If_2 __WITH__(_VL_Elementa_Core_.Elementa.Core.Device.Advanced.TypeWriter_Elementa_C TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF
            )
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if ((object)TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF == (object)this.TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF)
                    {
                        return this;
                    };
                    return new RGBA_FocusedState_C.If_2(this.__GetContext__(), this.__GetIdentity__(), TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF);
                }
                else
                {
                    this.TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF = TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF;
                    return this;
                };
            }
            #endregion constructor

            /// <summary>
            /// Frees the TypeWriter held by this component.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.TypeWriter__Elementa__JngqcVgJ5RqNEoCRj7b1UF);
            }

            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
    #pragma warning disable 612, 618

        /// <summary>
        /// Supplies default values for the generic CreateDefault calls that take __WITNESS__, such
        /// as the state reference, the Color4 numeric value and the string Changed node. There is
        /// one overload for each type they need.
        /// </summary>
        private struct __WITNESS__
            : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>
            , _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Color4>
            , _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>
            , _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Color4>>
            , _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C>
        {
            /// <summary>
            /// Each overload fills its out parameter with that type's standard default, taken from
            /// the matching library CreateDefault.
            /// </summary>
            public void CreateDefault(
                out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out
            )
            {
                var _VL_Elementa_Core_Elementa_Core_Advanced_IState__I = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                Output_Out = _VL_Elementa_Core_Elementa_Core_Advanced_IState__I;
            }

            public void CreateDefault(
                out Stride.Core.Mathematics.Color4 Output_Out
            )
            {
                var Stride_Core_Mathematics_Color4_161 = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
                Output_Out = Stride_Core_Mathematics_Color4_161;
            }

            public void CreateDefault(
                out string Output_Out
            )
            {
                var String_133 = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
                Output_Out = String_133;
            }

            public void CreateDefault(
                out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Color4> Output_Out
            )
            {
                var _VL_Elementa_Component_Common_Elementa_Component_Advanced_NumericValue_C_FL_Stride_Core_Mathematics_Color4_FR_165 = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>();
                Output_Out = _VL_Elementa_Component_Common_Elementa_Component_Advanced_NumericValue_C_FL_Stride_Core_Mathematics_Color4_FR_165;
            }

            public void CreateDefault(
                out _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C Output_Out
            )
            {
                var _VL_Elementa_Component_Focus_Elementa_Component_Focusable_C_211 = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable_C.CreateDefault();
                Output_Out = _VL_Elementa_Component_Focus_Elementa_Component_Focusable_C_211;
            }
        }
    }
}
