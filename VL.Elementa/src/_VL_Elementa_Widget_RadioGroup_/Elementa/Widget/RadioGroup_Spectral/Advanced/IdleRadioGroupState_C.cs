/*
 * Implements the idle state of a radio group, turning mouse input into an integer selection.
 * Create binds the state to an element and pulls a subdividable layout component and an integer
 * value property out of that element's components. ProcessNotification_ then works only from these
 * cached fields. It hit-tests the mouse world position against the split rectangles and marks the
 * hovered segment as interacting. A left one-shot writes the hit index into the value, and a
 * middle trigger inside a segment restores the value's default. Every IState_I member returns this
 * same instance, so the state never hands over to another one.
 */
#nullable enable
namespace _VL_Elementa_Widget_RadioGroup_.Elementa.Widget.RadioGroup_Spectral.Advanced
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Runtime.CompilerServices;
    using global::Elementa;
    using _CoreLibBasics_.Primitive;
    using _CoreLibBasics_.Primitive.Advanced;
    using _CoreLibBasics_.Primitive.Advanced.Adaptive;
    using VL.Lib.Mathematics;
    using VL.Lib.Collections;
    using VL.Lib.IO.Notifications;
    using VL.Skia;
    using VL.Core;
    using VL.Core.CompilerServices;
    using Stride.Core.Mathematics;
    using _VL_Elementa_Core_.Elementa.Core;
    using _VL_Elementa_Core_.Elementa.Component;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using _VL_Elementa_Core_.Elementa.Core.Device;
    using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
    using _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced;
    using _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
    using _VL_Elementa_Component_Subdividable_.Elementa.Component;
    using _VL_Skia_.Graphics.Skia.Layer.Advanced;

    /// <summary>
    /// Keeps the element it belongs to, the two components found on it at creation, and a state
    /// reference supplied by the caller.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 262338, DocumentId = "BT1qG7PnrseO3P2PCkoJ3t", PersistentId = "QwODNOQSgaROWWZIKScNka")]
    public class IdleRadioGroupState_C : VL.Core.VLObject, IIdleState_I, VL.Core.IVLObject, IState_I, IDisposable
    {
        /// <summary>
        /// State reference passed in to Create; it is stored and compared by reference in __WITH__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 262357, DocumentId = "BT1qG7PnrseO3P2PCkoJ3t", PersistentId = "HiSXJGbZmTpMayQsMVmKS1", Name = "State Reference")]
        public Reference_C<IState_I> State_Reference;
        
        /// <summary>
        /// Element whose context provides the mouse state in ProcessNotification_ and whose
        /// components were searched at creation.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 262361, DocumentId = "BT1qG7PnrseO3P2PCkoJ3t", PersistentId = "HhFTebFpKazMlZJtHIH3F2")]
        public IElementum_I Elementum;
        
        /// <summary>
        /// Layout component taken from the element; Split yields one rectangle per option, and the
        /// hit index is reported back to it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 262666, DocumentId = "BT1qG7PnrseO3P2PCkoJ3t", PersistentId = "F9RpsCjxEFgM0C5Z2Qq0K5")]
        public Subdividable_C Subdividable;
        
        /// <summary>
        /// Integer value property taken from the element; it receives the hit index on a left press
        /// and its own default on a middle trigger.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 262720, DocumentId = "BT1qG7PnrseO3P2PCkoJ3t", PersistentId = "H0OLgiHIOO1O5GA5UHEe0r", Name = "Numeric Value")]
        public NumericValue_C<int> Numeric_Value;
        
        /// <summary>
        /// Stores the arguments without checks, so null defaults are allowed here; the factory
        /// paths fill every field afterwards.
        /// </summary>
        public IdleRadioGroupState_C(
            VL.Core.NodeContext __context__,
            uint __identity__,
            Reference_C<IState_I> State_Reference = default,
            IElementum_I Elementum = default,
            Subdividable_C Subdividable = default,
            NumericValue_C<int> Numeric_Value = default
        ) : base(__context__, __identity__)
        {
            this.@State_Reference = State_Reference;
            this.@Elementum = Elementum;
            this.@Subdividable = Subdividable;
            this.@Numeric_Value = Numeric_Value;
        }
        
        /// <summary>
        /// Each name present in values overrides its field, and missing names keep the current
        /// value; __WITH__ then decides whether to mutate or to copy.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object?> values)
        {
            return this.__WITH__(
                CompilationHelper.GetValueOrExisting(values, nameof(State_Reference), ref this.@State_Reference), 
                CompilationHelper.GetValueOrExisting(values, nameof(Elementum), ref this.@Elementum), 
                CompilationHelper.GetValueOrExisting(values, nameof(Subdividable), ref this.@Subdividable), 
                CompilationHelper.GetValueOrExisting(values, nameof(Numeric_Value), ref this.@Numeric_Value));
        }
        
        internal IdleRadioGroupState_C __WITH__(
            Reference_C<IState_I> State_Reference, 
            IElementum_I Elementum, 
            Subdividable_C Subdividable, 
            NumericValue_C<int> Numeric_Value)
        {
            // Immutable contexts never mutate. An unchanged set returns this, and any differing
            // reference yields a new instance with the same context and identity. Comparison is by
            // reference, so an equal but distinct object still forces a copy.
            if (this.__GetContext__().IsImmutable)
            {
                if ((object)State_Reference == (object)this.@State_Reference && (object)Elementum == (object)this.@Elementum && (object)Subdividable == (object)this.@Subdividable && (object)Numeric_Value == (object)this.@Numeric_Value)
                {
                    return this;
                }
                else
                {
                    return new IdleRadioGroupState_C(this.__GetContext__(), this.__GetIdentity__(), State_Reference, Elementum, Subdividable, Numeric_Value);
                }
            }
            else
            {
                // Mutable contexts update in place and keep the instance.
                this.@State_Reference = State_Reference;
                this.@Elementum = Elementum;
                this.@Subdividable = Subdividable;
                this.@Numeric_Value = Numeric_Value;
                return this;
            }
        }
        
        [CreateNew]
        public static IdleRadioGroupState_C Create(VL.Core.NodeContext Node_Context, Reference_C<IState_I> State_Reference_In, IElementum_I Elementum_In)
        {
            // Forces a mutable context, so later __WITH__ calls on this instance update it in
            // place instead of copying.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new IdleRadioGroupState_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }
        
        public IdleRadioGroupState_C __Create__(VL.Core.NodeContext Node_Context, Reference_C<IState_I> State_Reference_In, IElementum_I Elementum_In)
        {
            // Throws InsufficientExecutionStackException when little stack remains, before any
            // field is touched.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Fills each field with a default first; all four are overwritten below, by the input
            // and by the two component lookups.
            this.@State_Reference = Reference_C<IState_I>.@CreateDefault<IdleRadioGroupState_C.__WITNESS__>();
            this.@Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.@CreateDefault();
            this.@Subdividable = Subdividable_C.@CreateDefault();
            this.@Numeric_Value = NumericValue_C<int>.@CreateDefault<IdleRadioGroupState_C.__WITNESS__>();
            this.@State_Reference = State_Reference_In;
            
            {
                // Collects the element's components once; both lookups below search this same
                // collection.
                Elementum_In.GetComponents(
                    
                    out var __Components__);
                
                // Component
                _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Subdividable_C, IdleRadioGroupState_C.__WITNESS__>(
                    __Components__,
                    out var __Subdividable__,
                    out var __ContainsSubdividable__);
                // The found flag is not checked, so the lookup's output is stored as is; the same
                // holds for the value property below.
                this.@Subdividable = __Subdividable__;
                
                // Component
                _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent<NumericValue_C<int>, IdleRadioGroupState_C.__WITNESS__>(
                    __Components__,
                    out var __Numeric_Value__,
                    out var __ContainsNumeric_Value__);
                this.@Numeric_Value = __Numeric_Value__;
                // The element is stored last, after its components have been extracted.
                this.@Elementum = Elementum_In;
                return this;
            }
        }
        
        /// <summary>
        /// Processes one message coming from Elementa's event system.
        /// </summary>
        /// <param name="Elementum_Out">The processed Elementum's copy.</param>
        /// <param name="Handled_Out">Flag indicating weather or not the element handled the event.</param>
        /// <param name="Notification_In">Event notification to be processed by the element.</param>
        /// <returns>The current state of the element.</returns>
        public IdleRadioGroupState_C ProcessNotification_(INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out)
        {
            // Works on local copies. Split reassigns only the local Subdividable, and the instance
            // fields stay unchanged during processing.
            var __target__ = this.@Elementum;
            var _Subdividable = this.@Subdividable;
            var _Numeric_Value = this.@Numeric_Value;
            
            {
                __target__.GetContext(
                    out var __Context__);
                // The mouse state comes from the element's context, not from the notification.
                __Context__.GetMouseState(
                    out var __Mouse_State__);
                var __Mouse_World_Position__ = __Mouse_State__.GetWorldPosition(
                    out var __World_Position_Out__,
                    out var __World_Width_Out__);
                
                // Middle-button state; only its WasTriggered flag is used, and only to reset the
                // value.
                __Mouse_State__.GetMiddle(
                    out var __IsTriggered__,
                    out var __IsEnabled__,
                    out var __WasTriggered__,
                    out var __WasDisabled_Out__);
                
                // Split returns the per-option rectangles used for hit testing.
                _Subdividable = _Subdividable.@Split(
                    out var __Get_Rect__,
                    out var __Element_Count_Out__);
                
                // Declare
                var __Interactive_Element_Index_In__ = default(int);
                
                // Stays false unless a rectangle contains the mouse; with an empty split the loop
                // never runs and nothing below fires.
                var __IsInside__ = false;
                
                var __Interactive_Element_Index_Out__ = 0;
                
                // Scans the rectangles in order and stops at the first one that contains the
                // mouse, so with overlaps the lower index wins. Take three rectangles with the
                // mouse in the second: pass 0 misses and advances Out to 1, then pass 1 sets In to
                // 1 and breaks. If nothing is hit, In ends at the last index but is ignored
                // because IsInside is false.
                foreach (var _Element_Get in __Get_Rect__.@AsSpan())
                {
                    __Interactive_Element_Index_In__ = __Interactive_Element_Index_Out__;
                    var __Element_Rect__ = _Element_Get;
                    
                    Collision2D.RectContainsPoint(
                        ref __Element_Rect__, 
                        ref __World_Position_Out__,
                        
                        out var __IsInside__Result);
                    
                    // Select
                    if (__IsInside__Result)
                    {
                        __IsInside__ = __IsInside__Result;
                        break;
                    }
                    __Interactive_Element_Index_Out__++;
                }
                
                // Gates the middle trigger on a hit, so a middle click outside all segments leaves
                // the value alone.
                __WasTriggered__ = __WasTriggered__ && __IsInside__;
                
                // Select
                if (__IsInside__)
                {
                    // SetInteractingElementIndex
                    _Subdividable.@SetInteractingElementIndex(
                        __Interactive_Element_Index_In__);
                }
                
                IValuePropertyT_I<int> _Numeric_Value_Set = _Numeric_Value;
                
                // Left-button state is read from the value returned by GetWorldPosition; its
                // one-shot flag marks the moment of the press.
                __Mouse_World_Position__.GetLeft(
                    out var __Is_One_Shot__,
                    out var __Is_Down__,
                    out var __Was_Pressed__,
                    out var __Was_Released__);
                
                // A press only counts on a hit, so clicks outside every segment change nothing.
                var __Is_Pressed__ = __Is_One_Shot__ && __IsInside__;
                
                // SetValue
                if (__Is_Pressed__)
                {
                    // Writes the hit index, for example 1 when the second segment was clicked.
                    _Numeric_Value_Set.@SetValueT(
                        __Interactive_Element_Index_In__,
                        true);
                }
                
                IValuePropertyT_I<int> __Numeric_Value_GetOmega__ = _Numeric_Value;
                
                // CallIf
                if (__WasTriggered__)
                {
                    // GetDefaultT
                    var __Numeric_Value_Default__ = __Numeric_Value_GetOmega__.@GetDefaultT(
                        out var __Default__);
                    // Runs after the left-button write, so if both fire in the same notification
                    // the default wins.
                    __Numeric_Value_Default__.@SetValueT(
                        __Default__,
                        true);
                }
            }
            
            // The element output is always a fresh default and Handled_Out is always false, so
            // this state never reports the notification as handled.
            Elementum_Out = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.@CreateDefault();
            Handled_Out = false;
            
            return this;
        }
        
        /// <summary>
        /// No per-frame work; the state keeps itself.
        /// </summary>
        public IdleRadioGroupState_C Update()
        {
            return this;
        }
        
        /// <summary>
        /// Creates an instance of IdleRadioGroupState_C (RadioGroup_Spectral.Advanced.IdleRadioGroupState_C)
        /// </summary>
        /// <returns>
        /// A new instance of IdleRadioGroupState_C.
        /// </returns>
        [CreateDefault]
        public static IdleRadioGroupState_C CreateDefault()
        {
            // Uses the current node context made mutable, so the defaults can be filled in place.
            var __result__ = new IdleRadioGroupState_C(VL.Core.NodeContext.Current.WithIsImmutable(false),VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        /// <summary>
        /// Gives every field its type's default. No element is attached, so processing runs against
        /// default components.
        /// </summary>
        public IdleRadioGroupState_C __CreateDefault__()
        {
            this.@State_Reference = Reference_C<IState_I>.@CreateDefault<IdleRadioGroupState_C.__WITNESS__>();
            this.@Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.@CreateDefault();
            this.@Subdividable = Subdividable_C.@CreateDefault();
            this.@Numeric_Value = NumericValue_C<int>.@CreateDefault<IdleRadioGroupState_C.__WITNESS__>();
            return this;
        }
        
        /// <summary>
        /// Clean up
        /// </summary>
        public void Dispose()
        {
        }
        
        /// <summary>
        /// Each explicit interface member makes this instance's node context current before running
        /// its body.
        /// </summary>
        IState_I IState_I.ProcessNotification(INotification Notification_In, out IElementum_I Elementum_Out, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.@ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        
        IState_I IState_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            Name_Out = "";
            return this;
        }
        
        /// <summary>
        /// Supplies a default layer rather than one built by this state.
        /// </summary>
        IState_I IState_I.GetLayer(out ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.@CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Returns this state object itself as the IState_I result.
        /// </summary>
        IState_I IState_I.GetElementum()
        {
            this.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Makes the context current, then runs the empty public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }

        /// <summary>
        /// Supplies the default factories for the generic CreateDefault calls on Reference_C and
        /// NumericValue_C; each member delegates to the matching type's own default.
        /// </summary>
        private struct __WITNESS__ : IAdaptiveCreateDefault<IState_I>, IAdaptiveCreateDefault<int>, IAdaptiveCreateDefault<Subdividable_C>, IAdaptiveCreateDefault<NumericValue_C<int>>
        {
            void IAdaptiveCreateDefault<IState_I>.CreateDefault(out IState_I Output_Out)
            {
                var __Output_Out__ = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.@CreateDefault();
                Output_Out = __Output_Out__;
            }

            void IAdaptiveCreateDefault<int>.CreateDefault(out int Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.@CreateDefault_Generic<int>(
                    out var __Output_Out__);
                Output_Out = __Output_Out__;
            }

            void IAdaptiveCreateDefault<Subdividable_C>.CreateDefault(out Subdividable_C Output_Out)
            {
                var __Output_Out__ = Subdividable_C.@CreateDefault();
                Output_Out = __Output_Out__;
            }

            void IAdaptiveCreateDefault<NumericValue_C<int>>.CreateDefault(out NumericValue_C<int> Output_Out)
            {
                var __Output_Out__ = NumericValue_C<int>.@CreateDefault<IdleRadioGroupState_C.__WITNESS__>();
                Output_Out = __Output_Out__;
            }
        }
    }
}
