using Stride.Core.Mathematics;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using _VL_Collections_.Collections;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Primitive.Advanced;
using _CoreLibBasics_.Math.Advanced;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Math.Adaptive;
using _CoreLibBasics_.Color.Advanced;
using _CoreLibBasics_.Color;
using _CoreLibBasics_.Time;
using _CoreLibBasics_._2D;
using _CoreLibBasics_.Image.Advanced.Drawing;
using _CoreLibBasics_.Math.Ranges.Generic;
using _CoreLibBasics_.ReactiveProgramming;
using _CoreLibBasics_._3D;

using System.Collections.Immutable;

using _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable;
using _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced;
using _VL_Skia_.Graphics.Skia.Layer;
using _VL_Skia_.Graphics.Skia.Layer.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Measure;
using _VL_Elementa_Core_.Elementa.Core.Measure.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Path.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Path;
using _VL_Elementa_Component_Focus_.Elementa.Component.Focusable;
using _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component;
using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty;
using _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced;
using _VL_Elementa_Component_Common_.Elementa.Component.Clock;
using _VL_Elementa_Component_Common_.Elementa.Component.Clock.Advanced;
using _VL_Elementa_Element_Node_.Elementa.Element.SignalFlow;
using _VL_Elementa_Element_Node_.Elementa.Element.SignalFlow.Advanced;
using _VL_Elementa_Element_Node_.Elementa.Element.Pin;
using _VL_Elementa_Element_Node_.Elementa.Element.Pin.Advanced;
using _VL_Elementa_Element_Node_.Elementa.Element.SignalFlow.Collection;
using _VL_Elementa_Element_Node_.Elementa.Element.SignalFlow.Collection.Advanced;
using _VL_Elementa_Element_Widget_.Elementa.Element.Widget;
using _VL_Elementa_Element_Widget_.Elementa.Element.Widget.Advanced;
using _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable;
using _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable.Advanced;
using _VL_Elementa_Component_Interaction_.Elementa.Component.Interaction;
using _VL_Elementa_Component_Interaction_.Elementa.Component.Interaction.Advanced;
using _VL_Elementa_Component_Interaction_Flow_.Elementa.Component.Interaction.DragAndDrop;

namespace _VL_Elementa_Widget_Slider2D_.Elementa.Widget.Slider2D_Spectral.Advanced
{
    using static __InternalUsings;
    
    /// <summary>
    /// Idle state of the 2D slider. On each notification it arms dragging when the left button goes
    /// down over the hit area, resets the value on a middle click, and can jump the value to the
    /// pointer. A left click inside one of the component rectangles switches to
    /// FocusedSlider2DState_C and passes along that rectangle's index.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 311691u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "NE4faL1dIhjOp8DvltDogd")]
    public class IdleSlider2DState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IIdleState_I
    {
        /// <summary>
        /// Enables jump-to-position. It starts false, so setFromPosition stays false and the
        /// clicked point is never mapped into the value unless this slot is set to true.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312951u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "ERh0expKqMUNCAHjx5MCgd")]
        public static bool __slot_ERh0expKqMUNCAHjx5MCgd = false;
        
        /// <summary>
        /// Attribute key under which the index of the interacting component rectangle is written on
        /// every notification.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 313387u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "NIVonqCedl0Lt88ICsj234")]
        public static string __slot_NIVonqCedl0Lt88ICsj234 = "Interacting Element Index";
        
        
        
        [VL.Core.ElementAttribute(TracingId = 311734u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "EUi8Rn6sgM5MphhvfJqDiV")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;
        
        [VL.Core.ElementAttribute(TracingId = 311743u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "G5G9G7CfQJUPQtcZ9OAUZj", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;
        
        [VL.Core.ElementAttribute(TracingId = 313576u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "H1zKgaSz6hfPXTJR57BuCM")]
        public _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable;
        
        [VL.Core.ElementAttribute(TracingId = 313676u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "Q4PhirsZys8M3vBQNBk5u3")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C Attributable;
        
        [VL.Core.ElementAttribute(TracingId = 313881u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "UyYJ98WGazTQd6EaY04Pcj", Name = "Numeric Value")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Numeric_Value;
        
        /// <summary>
        /// Holds the previous notification's per-rectangle contains flags. It is handed to
        /// GetBuilder so the builder can start from it, and it is replaced in the finally block
        /// after each scan.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312104u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "NcldUMTf4l5PjQ5DM4hGD4", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<bool> __splicer_NcldUMTf4l5PjQ5DM4hGD4;
        
        /// <summary>
        /// Latches "press happened over the hit area" across notifications, so a later event can
        /// start the drag even when press and move arrive separately.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 312171u, DocumentId = "AUfJj4MNO3qOY9u8Otnjs3", PersistentId = "LVa3HQbUhXhTaTPch2KTNO", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LVx1JUbTwZnMmTSzm0LUVI;
        
        
        public IdleSlider2DState_C(
            VL.Core.NodeContext __context__,
            uint __identity__,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default,
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable = default,
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C Attributable = default,
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Numeric_Value = default,
            VL.Lib.Collections.Spread<bool> __splicer_NcldUMTf4l5PjQ5DM4hGD4 = default,
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = default
        ) : base(__context__, __identity__)
        
        {
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Hoverable = Hoverable;
            this.Attributable = Attributable;
            this.Numeric_Value = Numeric_Value;
            
            this.__splicer_NcldUMTf4l5PjQ5DM4hGD4 = __splicer_NcldUMTf4l5PjQ5DM4hGD4;
            this.FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = FlipFlop_LVx1JUbTwZnMmTSzm0LUVI;
        }
        
        /// <summary>
        /// Applies the named values and keeps the current field for any key that is missing. The
        /// result then goes through __WITH__, so in an immutable context it may be a new instance.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "State_Reference", ref State_Reference),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(values, "Hoverable", ref Hoverable),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C>(values, "Attributable", ref Attributable),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>(values, "Numeric_Value", ref Numeric_Value),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, "__splicer_NcldUMTf4l5PjQ5DM4hGD4", ref __splicer_NcldUMTf4l5PjQ5DM4hGD4),
                VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_LVa3HQbUhXhTaTPch2KTNO", ref FlipFlop_LVx1JUbTwZnMmTSzm0LUVI)
            );
        }
        
        /// <summary>
        /// In an immutable context this returns this when every argument is reference-equal to the
        /// current field. Otherwise it builds a copy with the same context and identity. In a
        /// mutable context it overwrites the fields and returns this. Callers must use the returned
        /// instance.
        /// </summary>
        internal IdleSlider2DState_C __WITH__(
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference,
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable,
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C Attributable,
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Numeric_Value,
            VL.Lib.Collections.Spread<bool> __splicer_NcldUMTf4l5PjQ5DM4hGD4,
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_LVx1JUbTwZnMmTSzm0LUVI
        )
        {
            if (base.__GetContext__().IsImmutable)
            {
                // Reference equality only. An equal but distinct object still forces a new
                // instance.
                if ((object)this.Elementum == (object)Elementum && (object)this.State_Reference == (object)State_Reference && (object)this.Hoverable == (object)Hoverable && (object)this.Attributable == (object)Attributable && (object)this.Numeric_Value == (object)Numeric_Value && (object)this.__splicer_NcldUMTf4l5PjQ5DM4hGD4 == (object)__splicer_NcldUMTf4l5PjQ5DM4hGD4 && (object)this.FlipFlop_LVx1JUbTwZnMmTSzm0LUVI == (object)FlipFlop_LVx1JUbTwZnMmTSzm0LUVI)
                {
                    return this;
                }
                
                return new IdleSlider2DState_C(base.__GetContext__(), base.__GetIdentity__(), Elementum, State_Reference, Hoverable, Attributable, Numeric_Value, __splicer_NcldUMTf4l5PjQ5DM4hGD4, FlipFlop_LVx1JUbTwZnMmTSzm0LUVI);
                
                
                
            }
            
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Hoverable = Hoverable;
            this.Attributable = Attributable;
            this.Numeric_Value = Numeric_Value;
            this.__splicer_NcldUMTf4l5PjQ5DM4hGD4 = __splicer_NcldUMTf4l5PjQ5DM4hGD4;
            this.FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = FlipFlop_LVx1JUbTwZnMmTSzm0LUVI;
            
            return this;
            
        }
        
        /// <summary>
        /// Entry point used by the node system. The context is forced mutable, so __Create__ and
        /// later updates change this instance in place instead of copying it.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static IdleSlider2DState_C Create(
            VL.Core.NodeContext Node_Context,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Manager_In
        )
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new IdleSlider2DState_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context, State_Reference_In, Manager_In);
        }
        
        /// <summary>
        /// Fills every field with a default first, then replaces the fields with components fetched
        /// from the manager. A field whose component lookup fails keeps whatever GetComponent
        /// returned, because the found flags are not checked.
        /// </summary>
        public IdleSlider2DState_C __Create__(
            VL.Core.NodeContext Node_Context,
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In,
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Manager_In
        )
        {
            // Guards against stack overflow when states create one another recursively.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            Attributable = _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C.CreateDefault();
            Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
            __splicer_NcldUMTf4l5PjQ5DM4hGD4 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            
            State_Reference = State_Reference_In;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum;
            
            
            System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> components;
            // Elementum is replaced by what GetComponents returns, not by Manager_In itself. All
            // later lookups read from this one components dictionary.
            elementum = Manager_In.GetComponents(out components);
            
            Elementum = elementum;
            bool focusableValue = false;
            string focusableKey = "";
            bool focusableForce = true;
            bool focusableSet;
            // Forces the focusable flag to false on entering idle. The force flag is true, so the
            // value is written even if it is already false.
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced._Operations_.SetFocusableComponentValue(components, focusableValue, focusableKey, focusableForce, out focusableSet);
            
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C hoverable;
            bool hoverableFound;
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, __WITNESS__>(components, out hoverable, out hoverableFound);
            
            Hoverable = hoverable;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> numericValue;
            bool numericValueFound;
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>, __WITNESS__>(components, out numericValue, out numericValueFound);
            
            Numeric_Value = numericValue;
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C attributable;
            bool attributableFound;
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C, __WITNESS__>(components, out attributable, out attributableFound);
            
            Attributable = attributable;
            // The flip-flop gets its own sub-context so its lifetime is tied to this state.
            // Dispose releases it.
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC flipFlop = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("AUfJj4MNO3qOY9u8Otnjs3", "LVa3HQbUhXhTaTPch2KTNO", 312171u, typeof(__WITNESS__)));
            
            FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = flipFlop;
            return this;
        }
        
        /// <summary>
        /// Handles one input notification. Step order matters: the arm latch is set, then reset,
        /// then read; the drag transition is requested before the default reset and the jump; the
        /// rectangle scan runs before the focus transition and the attribute write. Every call
        /// returns this, an empty Elementum and Handled_Out = false.
        /// </summary>
        public IdleSlider2DState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            
            
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum = Elementum;
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C hoverable = Hoverable;
            // Read from the static slot, so the setting is shared by all instances.
            bool jumpToPosition = __slot_ERh0expKqMUNCAHjx5MCgd;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> numericValue = Numeric_Value;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> focusStateReference = State_Reference;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I boundsElementum = Elementum;
            _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C attributable = Attributable;
            string attributeName = __slot_NIVonqCedl0Lt88ICsj234;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I dragElementum = Elementum;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> dragStateReference = State_Reference;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I mappingElementum = Elementum;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> mappingValue = Numeric_Value;
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C context;
            elementum.GetContext(out context);
            
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C mouseState;
            context.GetMouseState(out mouseState);
            
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C mouseButtons;
            bool buttonState1;
            bool buttonState2;
            bool buttonState3;
            bool buttonState4;
            bool buttonState5;
            bool buttonState6;
            bool buttonState7;
            bool buttonState8;
            bool buttonState9;
            bool buttonState10;
            bool buttonState11;
            bool buttonState12;
            bool buttonState13;
            bool buttonState14;
            bool buttonState15;
            mouseButtons = mouseState.GetMouseButtons(out buttonState1, out buttonState2, out buttonState3, out buttonState4, out buttonState5, out buttonState6, out buttonState7, out buttonState8, out buttonState9, out buttonState10, out buttonState11, out buttonState12, out buttonState13, out buttonState14, out buttonState15);
            
            bool middleState1;
            bool middleState2;
            bool middleState3;
            bool middleState4;
            mouseButtons.GetMiddle(out middleState1, out middleState2, out middleState3, out middleState4);
            
            bool isHit;
            hoverable.GetHitTest(out isHit);
            
            // Arms only when the pointer is over the hit area at the moment of the press. A press
            // outside never arms, even if the pointer then moves inside.
            bool pressedOnHit = isHit & buttonState1;
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC flipFlopAfterSet = FlipFlop_LVx1JUbTwZnMmTSzm0LUVI;
            
            if (pressedOnHit)
            {
                flipFlopAfterSet = FlipFlop_LVx1JUbTwZnMmTSzm0LUVI.Set();
            }
            
            FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = flipFlopAfterSet;
            bool eventKind1;
            bool eventKind2;
            bool eventKind3;
            bool eventKind4;
            bool eventKind5;
            mouseState.GetMouseEventKind(out eventKind1, out eventKind2, out eventKind3, out eventKind4, out eventKind5);
            
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC flipFlopAfterReset = flipFlopAfterSet;
            
            // Reset is applied after Set within the same notification. If both conditions hold,
            // the latch ends unarmed.
            if (eventKind3)
            {
                flipFlopAfterReset = flipFlopAfterSet.Reset();
            }
            
            FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = flipFlopAfterReset;
            _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC flipFlopState;
            bool isDragArmed;
            // The armed flag is read after both Set and Reset, so it reflects this notification's
            // final latch state.
            flipFlopState = flipFlopAfterReset.GetState(out isDragArmed);
            
            FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = flipFlopState;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> globalState;
            context.GetGlobalState(out globalState);
            
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2> valueProperty = numericValue;
            Stride.Core.Mathematics.Vector2 worldPosition;
            Stride.Core.Mathematics.Vector2 otherPosition;
            Stride.Core.Mathematics.Vector2 minValue;
            Stride.Core.Mathematics.Vector2 maxValue;
            Stride.Core.Mathematics.RectangleF mappingBounds;
            Stride.Core.Mathematics.RectangleF globalBounds;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> componentRects;
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> containsBuilder;
            VL.Lib.Collections.Spread<bool> containsSpread;
            bool anyContains;
            bool leftState1;
            bool leftState2;
            bool leftState3;
            bool leftState4;
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, FocusedSlider2DState_C> createFocusedState;
            string indexText;
            
            if (isHit)
            {
                // A drag starts only while the pointer is still over the hit area, the latch is
                // armed, and the first event kind flag is set. If the pointer leaves, no drag
                // transition is requested even when the latch is armed.
                bool startDrag = isDragArmed & eventKind1;
                System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, DraggingSlider2DState_C> createDraggingState = delegate (_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Arg_In_56)
                {
                    // Makes this state's context current while the dragging state is built, so its
                    // sub-context and identity come from this instance.
                    using (var subscription = base.__GetContext__().MakeCurrent())
                    {
                        return DraggingSlider2DState_C.Create(base.__GetContext__().CreateSubContext("AUfJj4MNO3qOY9u8Otnjs3", "KpsJ1xEFrV6VzHqK6au7MZ", 312328u, typeof(__WITNESS__)), Arg_In_56, dragElementum);
                    }
                };
                
                // GoToState receives the factory and the condition. The dragging state is only
                // created when startDrag is true.
                _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(startDrag, dragStateReference, createDraggingState, globalState);
                
                // A middle-button event over the hit area restores the value property's default.
                // The true flag sends the change like any other value set.
                if (middleState3)
                {
                    Stride.Core.Mathematics.Vector2 defaultValue;
                    _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2> defaultProperty = valueProperty.GetDefaultT(out defaultValue);
                    
                    bool sendDefault = true;
                    defaultProperty.SetValueT(defaultValue, sendDefault);
                }
            }
            
            // Jump-to-position needs the hit area, the fourth event kind flag, the second button
            // state and the static slot all at once.
            bool setFromPosition = isHit & eventKind4 & buttonState2 & jumpToPosition;
            mouseState.GetWorldPosition(out worldPosition, out otherPosition);
            
            // Min, max and bounds are read on every notification, even when no jump happens.
            mappingValue.GetMin(out minValue).GetMax(out maxValue);
            _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetGlobalBounds_IElementum(mappingElementum, out mappingBounds);
            
            if (setFromPosition)
            {
                _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> targetValue = mappingValue;
                Stride.Core.Mathematics.Vector2 topLeft = mappingBounds.TopLeft;
                Stride.Core.Mathematics.Vector2 bottomRight = mappingBounds.BottomRight;
                Stride.Core.Mathematics.Vector2 mappedValue;
                // Maps the world position from the bounds corners onto the min and max range per
                // axis. For example, with bounds (0,0) to (100,50), range (0,0) to (1,1) and
                // pointer (25,25), the result is (0.25,0.5). No clamping is applied here, so a
                // point outside the bounds can give values outside the range.
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Map<Stride.Core.Mathematics.Vector2, __WITNESS__>(worldPosition, topLeft, bottomRight, minValue, maxValue, out mappedValue);
                
                bool sendMapped = true;
                ((_VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<Stride.Core.Mathematics.Vector2>)targetValue).SetValueT(mappedValue, sendMapped);
            }
            
            _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetGlobalBounds_IElementum(boundsElementum, out globalBounds);
            
            // One rectangle per component of the slider, taken from the global bounds. An empty
            // result skips the scan, leaving the index at 0 and anyContains false.
            _Operations_.GetComponentsRectangles(globalBounds, out componentRects);
            
            // A capacity of 16 is only an initial size hint for the builder.
            containsBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(__splicer_NcldUMTf4l5PjQ5DM4hGD4, 16);
            int accumulator_90 = 0;
            anyContains = false;
            // The finally block commits the flags and stores them in the splicer even if the hit
            // test throws, so the field never holds a half-built builder.
            try
            {
                
                int index = 0;
                System.ReadOnlySpan<Stride.Core.Mathematics.RectangleF> rects = VL.Core.CompilerServices.CollectionExtensions.AsSpan<Stride.Core.Mathematics.RectangleF>(componentRects);
                // The scan stops at the first rectangle that contains the pointer, so only the
                // earliest match in order counts, and the flags spread ends at that entry.
                for (int i = 0; i < rects.Length; i++)
                {
                    Stride.Core.Mathematics.RectangleF rect = rects[i];
                    int currentIndex = index;
                    bool contains;
                    VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref rect, ref worldPosition, out contains);
                    
                    containsBuilder.Add(contains);
                    // Records the index of the last rectangle tested. With no match this is the
                    // last index, not -1. For example, with 3 rectangles and no hit it ends at 2.
                    accumulator_90 = currentIndex;
                    if (contains)
                    {
                        anyContains = contains;
                        break;
                    }
                    
                    index++;
                }
                
            }
            finally
            {
                containsSpread = containsBuilder.Commit();
                __splicer_NcldUMTf4l5PjQ5DM4hGD4 = containsSpread;
            }
            
            
            mouseButtons.GetLeft(out leftState1, out leftState2, out leftState3, out leftState4);
            
            // Focus needs both a rectangle under the pointer and the fourth left-button flag. A
            // left click over the control that misses every rectangle stays idle.
            bool enterFocus = anyContains & leftState4;
            // The delegate captures accumulator_90, so the focused state receives the index found
            // by the scan above.
            createFocusedState = delegate (_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> Arg_In_99)
            {
                using (var subscription = base.__GetContext__().MakeCurrent())
                {
                    return FocusedSlider2DState_C.Create(base.__GetContext__().CreateSubContext("AUfJj4MNO3qOY9u8Otnjs3", "N794XL9U4WdSkpU92RFOkI", 313097u, typeof(__WITNESS__)), Arg_In_99, boundsElementum, accumulator_90);
                }
            };
            
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(enterFocus, focusStateReference, createFocusedState, globalState);
            
            // The attribute is written on every notification, even when no rectangle matched, so
            // it then holds the last tested index or 0.
            indexText = VL.Lib.Primitive.Object.ObjectHelpers.ToString((object)accumulator_90);
            
            attributable.SetAttribute(attributeName, indexText);
            // Always an empty Elementum and Handled_Out false, so the notification is never
            // consumed here, even when a transition was requested.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = false;
            
            return this;
        }
        
        /// <summary>
        /// Idle state has no per-frame work.
        /// </summary>
        public IdleSlider2DState_C Update()
        {
            return this;
        }
        
        /// <summary>
        /// Builds an instance with every field defaulted and a mutable context. Unlike Create, it
        /// fetches no components from a manager.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static IdleSlider2DState_C CreateDefault()
        {
            var __context__ = VL.Core.NodeContext.Current.WithIsImmutable(false);
            var __instance__ = new IdleSlider2DState_C(__context__, VL.Core.VLObject.NewIdentity());
            
            return __instance__.__CreateDefault__();
        }
        
        public IdleSlider2DState_C __CreateDefault__()
        {
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            State_Reference = Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            Attributable = _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C.CreateDefault();
            Numeric_Value = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
            __splicer_NcldUMTf4l5PjQ5DM4hGD4 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            FlipFlop_LVx1JUbTwZnMmTSzm0LUVI = _CoreLibBasics_.Control.FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            
            return this;
        }
        
        /// <summary>
        /// Makes this instance's context current before handling, so nodes created during the call
        /// use it.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        
        /// <summary>
        /// This state reports an empty name.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out string Name_Out)
        {
            base.__GetContext__().MakeCurrent();
            
            Name_Out = "";
            return this;
        }
        
        /// <summary>
        /// Idle draws nothing of its own, so it returns a default layer.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Returns the state itself, not the Elementum field.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            base.__GetContext__().MakeCurrent();
            
            return this;
        }
        
        /// <summary>
        /// Only the flip-flop is owned and disposed. The components came from the manager and are
        /// left alone.
        /// </summary>
        public void Dispose()
        {
            
            VL.Core.CompilationHelper.SafeDispose(FlipFlop_LVx1JUbTwZnMmTSzm0LUVI);
        }
        
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            
            Dispose();
        }
        
        /// <summary>
        /// Supplies the defaults and Vector2 arithmetic that the generic Reference, NumericValue
        /// and Map operations need for these types.
        /// </summary>
        private struct __WITNESS__ : 
            
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector2>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply<Stride.Core.Mathematics.Vector2>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector2>,
            _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>
        {
            
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                var result = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
                
                Output_Out = result;
            }
            
            public void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var result = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                
                Output_Out = result;
            }
            
            public void CreateDefault(out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out)
            {
                var result = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
                
                Output_Out = result;
            }
            
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2> Output_Out)
            {
                var result = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<Stride.Core.Mathematics.Vector2>.CreateDefault<__WITNESS__>();
                
                Output_Out = result;
            }
            
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C Output_Out)
            {
                var result = _VL_Elementa_Component_Common_.Elementa.Component.Attributable_Spectral_C.CreateDefault();
                
                Output_Out = result;
            }
            
            public void OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                Stride.Core.Mathematics.Vector2 result;
                Stride.Core.Mathematics.Vector2.Add(ref Input_In, ref Input_2_In, out result);
                
                Output_Out = result;
            }
            
            public void OperatorMulitply(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                Stride.Core.Mathematics.Vector2 result;
                VL.Lib.Mathematics.Vector2Nodes.Multiply(ref Input_In, ref Input_2_In, out result);
                
                Output_Out = result;
            }
            
            /// <summary>
            /// Component-wise division. A zero component in the divisor yields infinity or NaN;
            /// nothing here guards against it.
            /// </summary>
            public void OperatorDivide(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                var result = Input_In / Input_2_In;
                
                Output_Out = result;
            }
            
            public void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
            {
                Stride.Core.Mathematics.Vector2 result;
                Stride.Core.Mathematics.Vector2.Subtract(ref Input_In, ref Input_2_In, out result);
                
                Output_Out = result;
            }
        }
        
    }
}
