using System;
using System.Collections.Generic;
using System.Linq;
using Elementa;
using VL.Core;

#pragma warning disable

namespace _VL_Elementa_Widget_Slider_.Elementa.Widget.Slider_Spectral.Internal
{
    /// <summary>
    /// Keeps everything captured at drag start in public fields, so ProcessNotification_ can run
    /// without searching the component dictionary again. Instances made by Create or CreateDefault
    /// get a mutable node context. As a result, __WITH__ and the field writes inside
    /// ProcessNotification_ change this object in place instead of producing copies.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 283135, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "PM2QFWG6agLOBDUg81zc02")]
    public class Slider_DraggingState_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// Every parameter after the context and identity is optional. Create and CreateDefault
        /// pass only those two and fill the fields afterwards in __Create__ or __CreateDefault__.
        /// __WITH__ passes the full set to build a copy that keeps the same identity.
        /// </summary>
        public Slider_DraggingState_C(VL.Core.NodeContext __context__, System.UInt32 __identity__, _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C __slot_QCWQ2uzI1PoNK1uWHj61bQ = default (_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C), _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference = default (_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>), System.Single Value_Range_Size = 0.0f, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum = default (_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I), System.Single Min = 0.0f, System.Single Max = 0.0f, System.Single Value = 0.0f, _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single> Numeric_Value_Property = default (_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single>), _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I Layoutable = default (_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I), System.Boolean Cycleable_Found = default (System.Boolean), _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context = default (_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C), System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single> Orientation_Delegate = default (System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single>), System.Single Initial_Value = 0.0f, System.Boolean StepSize_Found = default (System.Boolean), _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C StepSize = default (_VL_Elementa_Component_Common_.Elementa.Component.StepSize_C), Stride.Core.Mathematics.Vector2 Initial_Position = default (Stride.Core.Mathematics.Vector2), _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C EditingMode = default (_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C), System.Boolean Is_Vertical = default (System.Boolean), _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable = default (_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C), _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single> Changed_DI78qIoKYZoLr1dNZTeEEJ = default (_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single>), _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C> GetComponent_LUwmUsmOHLXO4A92uTVNpp = default (_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>), Slider_DraggingState_C.If_1 __if_SyTWYBRrh6ZN6LMMH6eMnz = default (Slider_DraggingState_C.If_1), Slider_DraggingState_C.If_2 __if_J3zNOoP7R1RMxfgpxFcZZR = default (Slider_DraggingState_C.If_2)) : base (__context__, __identity__)
        {
            // Fields are assigned in the same order as the parameters. The constructor does
            // nothing else, so an instance built here with defaults has null components until one
            // of the create paths runs.
            this.__slot_QCWQ2uzI1PoNK1uWHj61bQ = __slot_QCWQ2uzI1PoNK1uWHj61bQ;
            this.State_Reference = State_Reference;
            this.Value_Range_Size = Value_Range_Size;
            this.Elementum = Elementum;
            this.Min = Min;
            this.Max = Max;
            this.Value = Value;
            this.Numeric_Value_Property = Numeric_Value_Property;
            this.Layoutable = Layoutable;
            this.Cycleable_Found = Cycleable_Found;
            this.Context = Context;
            this.Orientation_Delegate = Orientation_Delegate;
            this.Initial_Value = Initial_Value;
            this.StepSize_Found = StepSize_Found;
            this.StepSize = StepSize;
            this.Initial_Position = Initial_Position;
            this.EditingMode = EditingMode;
            this.Is_Vertical = Is_Vertical;
            this.Hoverable = Hoverable;
            this.Changed_DI78qIoKYZoLr1dNZTeEEJ = Changed_DI78qIoKYZoLr1dNZTeEEJ;
            this.GetComponent_LUwmUsmOHLXO4A92uTVNpp = GetComponent_LUwmUsmOHLXO4A92uTVNpp;
            this.__if_SyTWYBRrh6ZN6LMMH6eMnz = __if_SyTWYBRrh6ZN6LMMH6eMnz;
            this.__if_J3zNOoP7R1RMxfgpxFcZZR = __if_J3zNOoP7R1RMxfgpxFcZZR;
            return;
        }

        /// <summary>
        /// Orientation
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284356, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "DFWRFtowV05O8fo9TLsAUi")]
        public static global::Elementa.Orientation __slot_DFWRFtowV05O8fo9TLsAUi = VL.Core.CompilationHelper.DeserializeString<global::Elementa.Orientation>("Vertical");


        /// <summary>
        /// Cycleable Component of parent element
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284811, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "QCWQ2uzI1PoNK1uWHj61bQ")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C __slot_QCWQ2uzI1PoNK1uWHj61bQ;


        /// <summary>
        /// Static name text that GetName_ hands out for every instance of this state.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284835, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "LUQBbEo12P0NkvMoLXUQjO")]
        public static System.String __slot_LUQBbEo12P0NkvMoLXUQjO = "Slider Dragging";


        [VL.Core.ElementAttribute(TracingId = 286498, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "DmSVHj4h4QxLy7pF3LSbMV")]
        public static System.String __slot_DmSVHj4h4QxLy7pF3LSbMV = "<--- Watch out!!!  the changed was connected to PushToObservable and not to Apply!";


        [VL.Core.ElementAttribute(TracingId = 287240, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "AmDSUnbbJAwL00oIGjtT1p")]
        public static System.String __slot_AmDSUnbbJAwL00oIGjtT1p = "(Needed for when Editing mode = Sticky)";


        /// <summary>
        /// Mode forced when the EditingMode component's override predicate holds for the current
        /// notification. ProcessNotification_ reads it as stickyOverride, so a notification can
        /// switch into Sticky behaviour without changing the component.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 287366, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "QlDWUq2SLa5NlxROCbgHh5")]
        public static global::Elementa.ValueEditingMode __slot_QlDWUq2SLa5NlxROCbgHh5 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>("Sticky");


        /// <summary>
        /// Reference through which this state was entered. Each notification passes it to GoToState
        /// for both the idle and the typing transition.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283240, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "D0ZaghDqiITN6hOwhHbBod", Name = "State Reference")]
        public _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference;


        /// <summary>
        /// Max minus Min, captured once at drag start. The orientation delegate divides it by the
        /// element's width or height to get value units per world unit. It is not recomputed if the
        /// property's range changes mid-drag.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283307, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "PvTQJB81b8WPNhPmDilua8", Name = "Value Range Size")]
        public System.Single Value_Range_Size;


        /// <summary>
        /// Element being edited, as returned by GetComponents in __Create__. ProcessNotification_
        /// emits it unchanged as Elementum_Out and passes it to the idle and typing state
        /// factories.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283947, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "GiSWRkwD2oWMYIgbZvlvQf")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum;


        /// <summary>
        /// Lower value bound, read once from the numeric value property. Together with Max it
        /// bounds wrapOrClamp and sets the scale of the sticky position mapping.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283956, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "N5G5JuTNzXnQRBYvRxIRI9")]
        public System.Single Min;


        /// <summary>
        /// Upper value bound, read once from the numeric value property; it pairs with Min in every
        /// range calculation of ProcessNotification_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283964, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "FYRV3EUbCIlOCCZlWfrGjW")]
        public System.Single Max;


        /// <summary>
        /// Property value at drag start; __Create__ sets it to the same number as Initial_Value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284450, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "Qrv64PL7ERdQKiVgkKzo6z")]
        public System.Single Value;


        /// <summary>
        /// Numeric value component of the element. It supplies min, max and start value in
        /// __Create__, and ProcessNotification_ hands each changed, stepped value back to it
        /// through SetValueT.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284578, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "Cx6Oyye3X3qM8sgtuc5Cm7", Name = "Numeric Value Property")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single> Numeric_Value_Property;


        /// <summary>
        /// The layout component is stored instead of its bounds because ProcessNotification_ reads
        /// the global bounds again on every notification. A resize during the drag therefore
        /// changes the value-per-unit scale and the sticky mapping.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284696, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "DsAlw3ex0nQMMpRmPgBk6s")]
        public _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I Layoutable;


        /// <summary>
        /// True when the element carries a Cycleable component. It makes wrapOrClamp wrap the value
        /// into the range before clamping instead of clamping only.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284797, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "IDiWSrAle5FMWHd8q4yOYZ", Name = "Cycleable Found")]
        public System.Boolean Cycleable_Found;


        /// <summary>
        /// Element context from which each notification reads the mouse, keyboard and global state.
        /// It is null after CreateDefault and is filled from the element in __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284901, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "PUdhLpvszkPM0YvJ1U0egJ")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context;


        /// <summary>
        /// Chosen in __Create__ between the horizontal and vertical delta functions. It maps a
        /// mouse delta, the current global bounds and the range size to a change in value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283935, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "Jf8UE06RQWYN44NVPrO5Re", Name = "Orientation Delegate")]
        public System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single> Orientation_Delegate;


        /// <summary>
        /// Value at press time. The absolute and relative editing nodes are seeded with it when
        /// each is first created, so later deltas are measured from this value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 285046, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "QRTKDr4gkkdNSyk26ERsRf", Name = "Initial Value")]
        public System.Single Initial_Value;


        /// <summary>
        /// Whether a StepSize component was found. It gates the ApplyStepSize step in
        /// ProcessNotification_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 285314, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "KCLKzthKGqkPl90CQ4DRZ1", Name = "StepSize Found")]
        public System.Boolean StepSize_Found;


        /// <summary>
        /// StepSize component read at drag start. ProcessNotification_ reads its step only when
        /// StepSize_Found is true.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 285306, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "PmTEw9eEjfWPXMHUHAaocH")]
        public _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C StepSize;


        /// <summary>
        /// World position passed in by the caller when the drag begins. It seeds the absolute and
        /// relative editing nodes as their reference point.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 285479, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "J1K121SP2rBNt16N52ceI4", Name = "Initial Position")]
        public Stride.Core.Mathematics.Vector2 Initial_Position;


        /// <summary>
        /// EditingMode component. Each notification asks it for the configured mode and for the
        /// predicate that decides whether the sticky override applies.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 285773, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "TP3uyMqgRFsLLqPuQozc91")]
        public _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C EditingMode;


        /// <summary>
        /// True when the Orientable component reports Vertical. It picks the vertical delta
        /// function here and 1 - v in the sticky mapping.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 286462, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "U2WCeXSraSgMvMCk0fBkrU", Name = "Is Vertical")]
        public System.Boolean Is_Vertical;


        /// <summary>
        /// Hoverable component. Its hit test decides whether the drag ends on leaving the element
        /// in Sticky mode, and gates the double-click that opens the typing state.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 286647, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "H0a62GJSa2HPUuAxfwP6Xf")]
        public _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable;


        /// <summary>
        /// Change detector fed the stepped value on each notification. __Create__ creates it with
        /// its initial flag set to true, and its changed output decides whether SetValueT runs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 283402, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "DI38dTmUNWfJz6fDESjMZP", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single> Changed_DI78qIoKYZoLr1dNZTeEEJ;


        /// <summary>
        /// Stateful lookup node for the Cycleable component. The node returned by its Update
        /// replaces the stored one, so Dispose releases the latest instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 284765, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "LUpnAfvCBAJJ6J49bQVArx", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C> GetComponent_LUwmUsmOHLXO4A92uTVNpp;


        /// <summary>
        /// Holds the absolute editing node between notifications. It stays null until the first
        /// notification handled in Absolute mode.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 285516, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "SyTWYBRrh6ZN6LMMH6eMnz", IsManaged = true, IsAutoGenerated = true)]
        public Slider_DraggingState_C.If_1 __if_SyTWYBRrh6ZN6LMMH6eMnz;


        /// <summary>
        /// Holds the relative editing node between notifications. It stays null until the first
        /// notification handled in Relative mode.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 285616, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "J3zNOoP7R1RMxfgpxFcZZR", IsManaged = true, IsAutoGenerated = true)]
        public Slider_DraggingState_C.If_2 __if_J3zNOoP7R1RMxfgpxFcZZR;


        /// <summary>
        /// Parsed from text once per type. ProcessNotification_ compares it with the active mode to
        /// decide whether the relative editing path runs.
        /// </summary>
        private static readonly global::Elementa.ValueEditingMode Relative_Editing_Mode = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>("Relative");


        /// <summary>
        /// Compared with the active mode to decide whether the sticky position mapping replaces the
        /// absolute or relative result.
        /// </summary>
        private static readonly global::Elementa.ValueEditingMode Sticky_Editing_Mode = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>("Sticky");


        /// <summary>
        /// Same enum value as Sticky_Editing_Mode. It is kept as a separate constant for the rule
        /// that ends the drag when the pointer leaves the element.
        /// </summary>
        private static readonly global::Elementa.ValueEditingMode Sticky_Hover_Mode = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>("Sticky");


        /// <summary>
        /// Rebuilds from a name-to-value map. Each field is read from the map when its key is
        /// present and otherwise taken from the current field, and the whole set then goes through
        /// __WITH__. The Changed and GetComponent entries are keyed by their persistent ids, not
        /// their field names, so callers must use those exact strings.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<System.String, System.Object> values)
        {
            return this.__WITH__(CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>(values, "__slot_QCWQ2uzI1PoNK1uWHj61bQ", ref __slot_QCWQ2uzI1PoNK1uWHj61bQ), CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>>(values, "State_Reference", ref State_Reference), CompilationHelper.GetValueOrExisting<System.Single>(values, "Value_Range_Size", ref Value_Range_Size), CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(values, "Elementum", ref Elementum), CompilationHelper.GetValueOrExisting<System.Single>(values, "Min", ref Min), CompilationHelper.GetValueOrExisting<System.Single>(values, "Max", ref Max), CompilationHelper.GetValueOrExisting<System.Single>(values, "Value", ref Value), CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single>>(values, "Numeric_Value_Property", ref Numeric_Value_Property), CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>(values, "Layoutable", ref Layoutable), CompilationHelper.GetValueOrExisting<System.Boolean>(values, "Cycleable_Found", ref Cycleable_Found), CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C>(values, "Context", ref Context), CompilationHelper.GetValueOrExisting<System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single>>(values, "Orientation_Delegate", ref Orientation_Delegate), CompilationHelper.GetValueOrExisting<System.Single>(values, "Initial_Value", ref Initial_Value), CompilationHelper.GetValueOrExisting<System.Boolean>(values, "StepSize_Found", ref StepSize_Found), CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.StepSize_C>(values, "StepSize", ref StepSize), CompilationHelper.GetValueOrExisting<Stride.Core.Mathematics.Vector2>(values, "Initial_Position", ref Initial_Position), CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C>(values, "EditingMode", ref EditingMode), CompilationHelper.GetValueOrExisting<System.Boolean>(values, "Is_Vertical", ref Is_Vertical), CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(values, "Hoverable", ref Hoverable), CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single>>(values, "Changed_DI38dTmUNWfJz6fDESjMZP", ref Changed_DI78qIoKYZoLr1dNZTeEEJ), CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>>(values, "GetComponent_LUpnAfvCBAJJ6J49bQVArx", ref GetComponent_LUwmUsmOHLXO4A92uTVNpp), CompilationHelper.GetValueOrExisting<Slider_DraggingState_C.If_1>(values, "__if_SyTWYBRrh6ZN6LMMH6eMnz", ref __if_SyTWYBRrh6ZN6LMMH6eMnz), CompilationHelper.GetValueOrExisting<Slider_DraggingState_C.If_2>(values, "__if_J3zNOoP7R1RMxfgpxFcZZR", ref __if_J3zNOoP7R1RMxfgpxFcZZR));
        }
        static Slider_DraggingState_C()
        {
            return;
        }
        
        /// <summary>
        /// Applies a full set of field values. In an immutable context it keeps this instance when
        /// nothing differs and otherwise returns a new instance with the same context and identity.
        /// In a mutable context, which is the case for every instance made by Create or
        /// CreateDefault, it overwrites the fields and returns this.
        /// </summary>
        internal Slider_DraggingState_C __WITH__(
            _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C __slot_QCWQ2uzI1PoNK1uWHj61bQ, 
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference, 
            System.Single Value_Range_Size, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum, 
            System.Single Min, 
            System.Single Max, 
            System.Single Value, 
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single> Numeric_Value_Property, 
            _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I Layoutable, 
            System.Boolean Cycleable_Found, 
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context, 
            System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single> Orientation_Delegate, 
            System.Single Initial_Value, 
            System.Boolean StepSize_Found, 
            _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C StepSize, 
            Stride.Core.Mathematics.Vector2 Initial_Position, 
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C EditingMode, 
            System.Boolean Is_Vertical, 
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Hoverable, 
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single> Changed_DI78qIoKYZoLr1dNZTeEEJ, 
            _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C> GetComponent_LUwmUsmOHLXO4A92uTVNpp, 
            Slider_DraggingState_C.If_1 __if_SyTWYBRrh6ZN6LMMH6eMnz, 
            Slider_DraggingState_C.If_2 __if_J3zNOoP7R1RMxfgpxFcZZR)
        {
            // The context's immutability flag, set when the instance was built, decides between
            // copying and mutating.
            if (this.__GetContext__().IsImmutable)
            {
                // Reference-typed fields are compared by identity, and floats, booleans and the
                // Vector2 by value. A replaced component that holds equal data still counts as a
                // change. A NaN float never equals itself, so a NaN value always produces a new
                // instance.
                if ((object)__slot_QCWQ2uzI1PoNK1uWHj61bQ == (object)this.__slot_QCWQ2uzI1PoNK1uWHj61bQ && (object)State_Reference == (object)this.State_Reference && Value_Range_Size == this.Value_Range_Size && (object)Elementum == (object)this.Elementum && Min == this.Min && Max == this.Max && Value == this.Value && (object)Numeric_Value_Property == (object)this.Numeric_Value_Property && (object)Layoutable == (object)this.Layoutable && Cycleable_Found == this.Cycleable_Found && (object)Context == (object)this.Context && (System.Delegate)Orientation_Delegate == (System.Delegate)this.Orientation_Delegate && Initial_Value == this.Initial_Value && StepSize_Found == this.StepSize_Found && (object)StepSize == (object)this.StepSize && !(Initial_Position != this.Initial_Position) && (object)EditingMode == (object)this.EditingMode && Is_Vertical == this.Is_Vertical && (object)Hoverable == (object)this.Hoverable && (object)Changed_DI78qIoKYZoLr1dNZTeEEJ == (object)this.Changed_DI78qIoKYZoLr1dNZTeEEJ && (object)GetComponent_LUwmUsmOHLXO4A92uTVNpp == (object)this.GetComponent_LUwmUsmOHLXO4A92uTVNpp && (object)__if_SyTWYBRrh6ZN6LMMH6eMnz == (object)this.__if_SyTWYBRrh6ZN6LMMH6eMnz && (object)__if_J3zNOoP7R1RMxfgpxFcZZR == (object)this.__if_J3zNOoP7R1RMxfgpxFcZZR)
                {
                    // Nothing differs, so the same instance is returned and callers can compare by
                    // reference to detect no change.
                    return this;
                }
                // The copy carries over the context and identity, so it stands for the same
                // logical object as this one.
                return new Slider_DraggingState_C(base.__GetContext__(), base.__GetIdentity__(), __slot_QCWQ2uzI1PoNK1uWHj61bQ, State_Reference, Value_Range_Size, Elementum, Min, Max, Value, Numeric_Value_Property, Layoutable, Cycleable_Found, Context, Orientation_Delegate, Initial_Value, StepSize_Found, StepSize, Initial_Position, EditingMode, Is_Vertical, Hoverable, Changed_DI78qIoKYZoLr1dNZTeEEJ, GetComponent_LUwmUsmOHLXO4A92uTVNpp, __if_SyTWYBRrh6ZN6LMMH6eMnz, __if_J3zNOoP7R1RMxfgpxFcZZR);
            }
            // Mutable path: every field is overwritten in place and no new object is allocated.
            this.__slot_QCWQ2uzI1PoNK1uWHj61bQ = __slot_QCWQ2uzI1PoNK1uWHj61bQ;
            this.State_Reference = State_Reference;
            this.Value_Range_Size = Value_Range_Size;
            this.Elementum = Elementum;
            this.Min = Min;
            this.Max = Max;
            this.Value = Value;
            this.Numeric_Value_Property = Numeric_Value_Property;
            this.Layoutable = Layoutable;
            this.Cycleable_Found = Cycleable_Found;
            this.Context = Context;
            this.Orientation_Delegate = Orientation_Delegate;
            this.Initial_Value = Initial_Value;
            this.StepSize_Found = StepSize_Found;
            this.StepSize = StepSize;
            this.Initial_Position = Initial_Position;
            this.EditingMode = EditingMode;
            this.Is_Vertical = Is_Vertical;
            this.Hoverable = Hoverable;
            this.Changed_DI78qIoKYZoLr1dNZTeEEJ = Changed_DI78qIoKYZoLr1dNZTeEEJ;
            this.GetComponent_LUwmUsmOHLXO4A92uTVNpp = GetComponent_LUwmUsmOHLXO4A92uTVNpp;
            this.__if_SyTWYBRrh6ZN6LMMH6eMnz = __if_SyTWYBRrh6ZN6LMMH6eMnz;
            this.__if_J3zNOoP7R1RMxfgpxFcZZR = __if_J3zNOoP7R1RMxfgpxFcZZR;
            return this;
        }
        
        /// <summary>
        /// Entry point for starting a drag. It builds an instance in a mutable context with a fresh
        /// identity, then runs __Create__ to capture the element's components, the press position
        /// and the incoming state reference.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static Slider_DraggingState_C Create(VL.Core.NodeContext Node_Context, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, Stride.Core.Mathematics.Vector2 Initial_Position_In, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In)
        {
            // Making the context mutable means later __WITH__ calls and the field writes of
            // ProcessNotification_ update this object instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            // Only context and identity are passed here; all other fields are filled by __Create__
            // on the next line.
            var __result__ = new Slider_DraggingState_C(Node_Context, __identity__: VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, Elementum_In, Initial_Position_In, State_Reference_In);
        }
        
        /// <summary>
        /// First resets every field to the same defaults as __CreateDefault__. It then reads the
        /// element's component dictionary once and fills the fields that ProcessNotification_
        /// relies on. The change detector is created last.
        /// </summary>
        public Slider_DraggingState_C __Create__(VL.Core.NodeContext Node_Context, _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_In, Stride.Core.Mathematics.Vector2 Initial_Position_In, _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> State_Reference_In)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // construction recurses too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Defaults first, matching __CreateDefault__; most of these are overwritten by the
            // lookups further down.
            __slot_QCWQ2uzI1PoNK1uWHj61bQ = _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Value_Range_Size = 0.0f;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Min = 0.0f;
            Max = 0.0f;
            Value = 0.0f;
            Numeric_Value_Property = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single>.CreateDefault<__WITNESS__>();
            Layoutable = _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced._Operations_.CreateDefault();
            Cycleable_Found = false;
            // Context has no default object; it stays null until it is read from Elementum_In
            // below.
            Context = null;
            Orientation_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1.Advanced._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.RectangleF, System.Single, System.Single, __WITNESS__ >();
            Initial_Value = 0.0f;
            StepSize_Found = false;
            StepSize = _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C.CreateDefault();
            Initial_Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            EditingMode = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C.CreateDefault();
            Is_Vertical = false;
            Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            Changed_DI78qIoKYZoLr1dNZTeEEJ = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single>.CreateDefault<__WITNESS__>();
            GetComponent_LUwmUsmOHLXO4A92uTVNpp = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>.CreateDefault<__WITNESS__>();
            // No editing nodes yet. ProcessNotification_ creates each one on the first
            // notification in its mode.
            __if_SyTWYBRrh6ZN6LMMH6eMnz = default (If_1);
            __if_J3zNOoP7R1RMxfgpxFcZZR = default (If_2);

            global::Elementa.Orientation verticalOrientation = __slot_DFWRFtowV05O8fo9TLsAUi;
            System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I> components;
            // Returns the element together with its component dictionary, which every lookup below
            // searches.
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I elementum = Elementum_In.GetComponents(out components);
            // The element returned by GetComponents is stored, not Elementum_In itself.
            Elementum = elementum;

            System.Boolean focusable = false;
            System.String focusLabel = "";
            System.Boolean applyFocusable = true;
            // Writes focusable false and an empty label into the element's Focusable component
            // when one is present.
            _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced._Operations_.SetFocusableComponentValue(components, focusable, focusLabel, applyFocusable, out System.Boolean focusableFound);

            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Orientable_C, __WITNESS__ >(components, out _VL_Elementa_Component_Common_.Elementa.Component.Orientable_C orientable, out System.Boolean orientableFound);
            // Orientation comes from the Orientable component found in the dictionary.
            orientable.GetOrientation(out global::Elementa.Orientation orientation);
            // Compares against the Vertical slot value; any other orientation is treated as
            // horizontal.
            System.Boolean isVertical = orientation == verticalOrientation;

            // Converts a mouse delta to a value change for horizontal sliders: only x counts,
            // scaled by range divided by the bounds width. Example: range 10, width 200 and x 20
            // give 20 × 0.05 = 1.0.
            System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single> horizontalDelta = new System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single>((Stride.Core.Mathematics.Vector2 delta, Stride.Core.Mathematics.RectangleF bounds, System.Single range) => 
            {
                // Makes the creating node context current for the duration of the call, since the
                // delegate may be invoked from other nodes.
                using (VL.Core.NodeContext.CurrentSubscription __cs__ = Node_Context.MakeCurrent())
                {
                    VL.Lib.Mathematics.Vector2Nodes.Vector(ref delta, out System.Single x, out System.Single y);
                    System.Single width = bounds.Width;
                    System.Single valuePerUnit = range / width;
                    // A zero width makes the float division yield infinity or NaN instead of
                    // throwing.
                    return x * valuePerUnit;
                }
            }
            );
            // Vertical counterpart: only y counts, negated so that a negative y delta raises the
            // value, scaled by range divided by the bounds height. Example: range 10, height 100
            // and y -20 give 20 × 0.1 = 2.0.
            System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single> verticalDelta = new System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single>((Stride.Core.Mathematics.Vector2 delta, Stride.Core.Mathematics.RectangleF bounds, System.Single range) => 
            {
                using (VL.Core.NodeContext.CurrentSubscription __cs__ = Node_Context.MakeCurrent())
                {
                    VL.Lib.Mathematics.Vector2Nodes.Vector(ref delta, out System.Single x, out System.Single y);
                    // Negating y is the only difference from the horizontal function besides using
                    // height instead of width.
                    System.Single upward = -y;
                    System.Single height = bounds.Height;
                    System.Single valuePerUnit = range / height;
                    return upward * valuePerUnit;
                }
            }
            );
            // isVertical true selects verticalDelta and false selects horizontalDelta. The choice
            // is fixed for the whole drag, even if the orientation changes later.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single>>(isVertical, horizontalDelta, verticalDelta, out System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single> orientationDelegate);
            Orientation_Delegate = orientationDelegate;
            Is_Vertical = isVertical;

            // Looks up the float NumericValue component among the element's value properties.
            _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced._Operations_.GetValuePropertyComponent<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single>, __WITNESS__ >(components, out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single> numericValue, out System.Boolean numericValueFound);
            Numeric_Value_Property = numericValue;
            // Reads value, max and min in one chain, since each getter returns the component so
            // the next can be called.
            numericValue.GetValueT_(out System.Single value).GetMax(out System.Single max).GetMin(out System.Single min);
            Min = min;
            // Range is max minus min. If max is below min the range is negative, which reverses
            // the direction in which drag deltas move the value.
            System.Single range = max - min;
            Max = max;
            Value_Range_Size = range;
            Value = value;
            // The start value is stored separately from Value so the editing nodes can be seeded
            // with the press-time number whenever they are first created.
            Initial_Value = value;

            // The Cycleable lookup runs through a stateful node in its own sub-context. Both the
            // created node and the updated node are stored in turn.
            var getCycleable = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>.Create<__WITNESS__>(Node_Context.CreateSubContext("LPACy2TfGVoPn83LwytGaX", "LUpnAfvCBAJJ6J49bQVArx", 284765u, typeof(__WITNESS__)));
            GetComponent_LUwmUsmOHLXO4A92uTVNpp = getCycleable;
            var updatedGetCycleable = getCycleable.Update<__WITNESS__>(components, out _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C cycleable, out System.Boolean cycleableFound);
            GetComponent_LUwmUsmOHLXO4A92uTVNpp = updatedGetCycleable;
            __slot_QCWQ2uzI1PoNK1uWHj61bQ = cycleable;
            // Cycleable_Found later decides whether wrapOrClamp wraps before clamping.
            Cycleable_Found = cycleableFound;

            // Only the component is kept here; its global bounds are queried per notification.
            _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLayoutComponent(components, out _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I layoutable, out System.Boolean layoutableFound);
            Layoutable = layoutable;

            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.StepSize_C, __WITNESS__ >(components, out _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C stepSize, out System.Boolean stepSizeFound);
            StepSize = stepSize;
            // The found flag is stored with the component so ProcessNotification_ can skip
            // stepping without inspecting the component itself.
            StepSize_Found = stepSizeFound;

            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C, __WITNESS__ >(components, out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C editingMode, out System.Boolean editingModeFound);
            // EditingMode and Hoverable are stored without their found flags.
            EditingMode = editingMode;

            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, __WITNESS__ >(components, out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C hoverable, out System.Boolean hoverableFound);
            Hoverable = hoverable;

            // Context of the element passed in, not of this node; mouse, keyboard and global state
            // are read from it later.
            Elementum_In.GetContext(out _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C context);
            Context = context;
            // Press position and incoming state reference come straight from the caller.
            Initial_Position = Initial_Position_In;
            State_Reference = State_Reference_In;

            // The change detector gets its own sub-context and is created with initialChanged
            // true.
            VL.Core.NodeContext changedContext = Node_Context.CreateSubContext("LPACy2TfGVoPn83LwytGaX", "DI38dTmUNWfJz6fDESjMZP", 283402u, typeof(__WITNESS__));
            System.Boolean initialChanged = true;
            Changed_DI78qIoKYZoLr1dNZTeEEJ = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single>.Create<__WITNESS__>(changedContext, initialChanged);
            return this;
        }
        
        /// <summary>
        /// Runs once per input notification while dragging. It resolves the editing mode, computes
        /// a candidate value by the absolute, relative or sticky path, and wraps or clamps it. It
        /// then applies the step size if any and writes the result to the value property when it
        /// changed. Last it checks the transitions to the idle and typing states; it never marks
        /// the notification handled and returns the element unchanged.
        /// </summary>
        public Slider_DraggingState_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out System.Boolean Handled_Out)
        {
            // Fields are copied into locals up front. The lambdas below capture these locals, so
            // they see the values as of this notification.
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C editingModeComponent = EditingMode;
            global::Elementa.ValueEditingMode stickyOverride = __slot_QlDWUq2SLa5NlxROCbgHh5;
            System.Boolean stepSizeFound = StepSize_Found;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single> numericValue = Numeric_Value_Property;
            _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C stepSize = StepSize;
            System.Boolean isVertical = Is_Vertical;
            _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I layoutable = Layoutable;
            System.Func<Stride.Core.Mathematics.Vector2,Stride.Core.Mathematics.RectangleF,System.Single,System.Single> orientationDelegate = Orientation_Delegate;
            System.Single valueRangeSize = Value_Range_Size;
            System.Single min = Min;
            System.Single max = Max;
            _VL_Elementa_Core_.Elementa.Core.Advanced.Context_C context = Context;
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C hoverable = Hoverable;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> idleStateReference = State_Reference;
            _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C typingHoverable = Hoverable;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> typingStateReference = State_Reference;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I typingElementum = Elementum;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I idleElementum = Elementum;
            // Wrap and clamp bounds are the min and max captured at drag start; a range change on
            // the property during the drag is not seen here.
            System.Single wrapMin = Min;
            System.Single wrapMax = Max;
            System.Boolean cycleableFound = Cycleable_Found;
            // Relative and absolute editing both start from the same press position and press
            // value.
            Stride.Core.Mathematics.Vector2 relativeInitialPosition = Initial_Position;
            System.Single relativeInitialValue = Initial_Value;
            Stride.Core.Mathematics.Vector2 absoluteInitialPosition = Initial_Position;
            System.Single absoluteInitialValue = Initial_Value;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I modeElementum = Elementum;
            _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I outputElementum = Elementum;
            global::Elementa.ValueEditingMode componentMode;
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, System.Boolean> overrideCondition;
            // The component yields its configured mode plus a predicate over element and
            // notification that decides whether the sticky override applies.
            editingModeComponent.GetValueEditingMode(out componentMode, out overrideCondition);
            System.Boolean useOverride;
            // Evaluates the predicate for this notification only, so the override can apply to
            // some notifications and not to others.
            _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, System.Boolean>(overrideCondition, modeElementum, Notification_In, out useOverride);
            global::Elementa.ValueEditingMode activeMode;
            // useOverride true picks stickyOverride, which is Sticky; otherwise the component's
            // own mode is used. Example: a component configured as Relative whose predicate
            // returns true gives Sticky for this notification only.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<global::Elementa.ValueEditingMode>(useOverride, componentMode, stickyOverride, out activeMode);
            global::Elementa.ValueEditingMode absoluteMode = global::Elementa.ValueEditingMode.Absolute;
            // Absolute is compared directly against the enum member, while Relative and Sticky use
            // the static parsed constants.
            System.Boolean isAbsolute = activeMode == absoluteMode;
            // Keeps an edited value inside min..max. With a Cycleable component it first wraps the
            // value into the range, then always clamps. Example with min 0 and max 10: input 12
            // clamps to 10 when no Cycleable is present; with one, the wrapped result already lies
            // in range and the clamp leaves it unchanged.
            System.Func<System.Single,System.Single> wrapOrClamp = new System.Func<System.Single,System.Single>((System.Single input) => 
            {
                // Each lambda makes this node's context current while it runs, since the editing
                // nodes invoke it from their own code.
                var __actualcontext__ = this.__GetContext__();
                using (VL.Core.NodeContext.CurrentSubscription __cs__ = __actualcontext__.MakeCurrent())
                {
                    System.Single wrapped = input;
                    if (cycleableFound)
                    {
                        _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Wrap<System.Single, __WITNESS__ >(input, wrapMin, wrapMax, out wrapped);
                    }
                    System.Single clamped;
                    _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Clamp<System.Single, __WITNESS__ >(wrapped, wrapMin, wrapMax, out clamped);
                    return clamped;
                }
            }
            );
            // Bounds are read once per notification and captured by deltaToValue and
            // positionToValue, so both see the same rectangle.
            layoutable.GetGlobalBounds(out Stride.Core.Mathematics.RectangleF globalBounds);
            // Adapts the three-argument orientation delegate to the one-argument shape the editing
            // nodes take, binding in the current bounds and the drag-start range size.
            System.Func<Stride.Core.Mathematics.Vector2,System.Single> deltaToValue = new System.Func<Stride.Core.Mathematics.Vector2,System.Single>((Stride.Core.Mathematics.Vector2 delta) => 
            {
                var __actualcontext__ = this.__GetContext__();
                using (VL.Core.NodeContext.CurrentSubscription __cs__ = __actualcontext__.MakeCurrent())
                {
                    System.Single result;
                    // Example: horizontal slider, range size 10, bounds width 200 and delta (20,
                    // 5) give 1.0; the y part is ignored.
                    _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1.Advanced._Operations_.Invoke<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.RectangleF, System.Single, System.Single>(orientationDelegate, delta, globalBounds, valueRangeSize, out result);
                    return result;
                }
            }
            );
            // Mouse world position and its delta come from the context's mouse state; only the
            // position is passed on to the editing nodes.
            context.GetMouseState(out _VL_Elementa_Core_.Elementa.Core.Device.Advanced.MouseState_C mouseState);
            mouseState.GetWorldPosition(out Stride.Core.Mathematics.Vector2 worldPosition, out Stride.Core.Mathematics.Vector2 worldPositionDelta);
            // Restores the held absolute-editing container, which is null until Absolute mode has
            // run once.
            If_1 absoluteIf = VL.Core.CompilationHelper.Restore<If_1>(__if_SyTWYBRrh6ZN6LMMH6eMnz, this.__GetContext__(), typeof(__WITNESS__));
            System.Single absoluteValue;
            global::Elementa.ValueEditingMode relativeMode;
            _VL_Elementa_Core_.Elementa.Core.Device.Advanced.KeyboardState_C keyboardState;
            If_2 relativeIf;
            System.Single relativeValue;
            global::Elementa.ValueEditingMode stickyMode;
            System.Func<Stride.Core.Mathematics.Vector2,System.Single> positionToValue;
            System.Single editedValue;
            System.Single steppedValue;
            _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single> changed;
            System.Boolean valueChanged;
            System.Boolean valueUnchanged;
            _VL_Elementa_Component_Common_.Elementa.Component.Advanced.IValuePropertyT_I<System.Single> valueProperty;
            System.Boolean applyValue;
            System.Boolean mouseDown;
            System.Boolean mouseMove;
            System.Boolean mouseUp;
            System.Boolean mouseWheel;
            System.Boolean mouseOther;
            global::Elementa.ValueEditingMode stickyHoverMode;
            System.Boolean leftHover;
            _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> globalState;
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>,Slider_IdleState_C> createIdleState;
            System.Boolean isHovered;
            System.Boolean leftPressed;
            System.Boolean leftHeld;
            System.Boolean leftReleased;
            System.Boolean leftDoubleClicked;
            System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>,Slider_TypingState_C> createTypingState;
            // Absolute path: evaluated only when the active mode is Absolute.
            if (isAbsolute)
            {
                _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single> absoluteEditing;
                System.Single absoluteOutput;
                // First Absolute notification: creates the editing node seeded with the press
                // value and press position, and wraps it in If_1 with a fresh identity.
                if (absoluteIf == null)
                {
                    _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single> newAbsoluteEditing = _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single>.Create(this.__GetContext__().CreateSubContext("LPACy2TfGVoPn83LwytGaX", "LLCPE11KRCRM5D0V5nH3C4", 285551u, typeof(__WITNESS__)), absoluteInitialValue, absoluteInitialPosition);
                    absoluteIf = new If_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9: newAbsoluteEditing);
                }
                // The editing node receives the current position, the delta-to-value mapping and
                // wrapOrClamp. It returns its advanced self plus the new value.
                absoluteEditing = absoluteIf.AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9.Update<__WITNESS__>(worldPosition, deltaToValue, wrapOrClamp, out absoluteOutput);
                // The advanced node replaces the stored one so its state carries over to the next
                // notification.
                absoluteIf.AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9 = absoluteEditing;
                absoluteValue = absoluteOutput;
                // Storing the container back keeps it across calls. Switching to another mode
                // leaves it untouched, so a later return to Absolute continues with the same node.
                __if_SyTWYBRrh6ZN6LMMH6eMnz = absoluteIf;
            }
            else
            {
                // Result when not in Absolute mode; the relative fallback below passes it on.
                absoluteValue = 0f;
            }
            relativeMode = Relative_Editing_Mode;
            System.Boolean isRelative = activeMode == relativeMode;
            // Keyboard state is read on every notification, but only the relative editing node
            // consumes it.
            context.GetKeyboardState(out keyboardState);
            // Restores the held relative-editing container, which is null until Relative mode has
            // run once.
            relativeIf = VL.Core.CompilationHelper.Restore<If_2>(__if_J3zNOoP7R1RMxfgpxFcZZR, this.__GetContext__(), typeof(__WITNESS__));
            // Relative path: evaluated only when the active mode is Relative.
            if (isRelative)
            {
                _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single> relativeEditing;
                System.Single relativeOutput;
                // First Relative notification: creates the editing node seeded with the press
                // value and press position, and wraps it in If_2.
                if (relativeIf == null)
                {
                    _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single> newRelativeEditing = _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single>.Create(this.__GetContext__().CreateSubContext("LPACy2TfGVoPn83LwytGaX", "A9clcqqnSvjAZR8SECtC9t", 285660u, typeof(__WITNESS__)), relativeInitialValue, relativeInitialPosition);
                    relativeIf = new If_2(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), RelativeEditing_A9dzzfevLmhOGX8VQBbW6b: newRelativeEditing);
                }
                // Unlike the absolute node, relative editing also receives the keyboard state.
                relativeEditing = relativeIf.RelativeEditing_A9dzzfevLmhOGX8VQBbW6b.Update<__WITNESS__>(worldPosition, keyboardState, deltaToValue, wrapOrClamp, out relativeOutput);
                // The advanced node replaces the stored one so its state carries over to the next
                // notification.
                relativeIf.RelativeEditing_A9dzzfevLmhOGX8VQBbW6b = relativeEditing;
                relativeValue = relativeOutput;
                // The container is kept in its field across calls, as with the absolute path.
                __if_J3zNOoP7R1RMxfgpxFcZZR = relativeIf;
            }
            else
            {
                // Outside Relative mode, relativeValue takes the absolute result, so in Absolute
                // mode the absolute value flows on through this variable.
                relativeValue = absoluteValue;
            }
            stickyMode = Sticky_Editing_Mode;
            System.Boolean isSticky = activeMode == stickyMode;
            // Maps a world position straight to a value. The position is turned into UV
            // coordinates over the bounds; u is used for horizontal sliders and 1 - v for vertical
            // ones. The result is then scaled into min..max. Example: min -1, max 1 and a vertical
            // slider with v 0.25 give 0.75, and -1 + 0.75 × 2 = 0.5.
            positionToValue = new System.Func<Stride.Core.Mathematics.Vector2,System.Single>((Stride.Core.Mathematics.Vector2 position) => 
            {
                var __actualcontext__ = this.__GetContext__();
                using (VL.Core.NodeContext.CurrentSubscription __cs__ = __actualcontext__.MakeCurrent())
                {
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.PosToUV(position, globalBounds, out Stride.Core.Mathematics.Vector2 uv);
                    VL.Lib.Mathematics.Vector2Nodes.Vector(ref uv, out System.Single u, out System.Single v);
                    System.Single invertedV = 1f - v;
                    System.Single normalized;
                    // isVertical true selects invertedV; false selects u.
                    _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<System.Single>(isVertical, u, invertedV, out normalized);
                    // The range is recomputed from the captured min and max rather than read from
                    // Value_Range_Size; both hold the same difference.
                    System.Single range = max - min;
                    System.Single scaled = normalized * range;
                    return min + scaled;
                }
            }
            );
            // Sticky mode ignores drag deltas and sets the value from the current pointer position
            // on each notification, passing it through wrapOrClamp.
            if (isSticky)
            {
                System.Single stickyValue;
                _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced._Operations_.StickyEditing<System.Single, System.Single>(positionToValue, wrapOrClamp, worldPosition, out stickyValue);
                editedValue = stickyValue;
            }
            else
            {
                // Outside Sticky mode the relative result, or the absolute result carried through
                // it, is the edited value.
                editedValue = relativeValue;
            }
            // With a StepSize component the edited value passes through ApplyStepSize with the
            // component's step; without one it is used as is.
            if (stepSizeFound)
            {
                System.Single step;
                stepSize.GetStepSize(out step);
                System.Single stepped;
                _VL_Elementa_Component_Common_.Elementa.Component.StepSize.Advanced._Operations_.ApplyStepSize<System.Single, __WITNESS__ >(step, editedValue, out stepped);
                steppedValue = stepped;
            }
            else
            {
                steppedValue = editedValue;
            }
            // The change detector compares the stepped value against what it saw before, and the
            // updated node replaces the stored one.
            changed = Changed_DI78qIoKYZoLr1dNZTeEEJ.Update(steppedValue, out valueChanged, out valueUnchanged);
            Changed_DI78qIoKYZoLr1dNZTeEEJ = changed;
            valueProperty = numericValue;
            applyValue = true;
            // Only a changed value is written, so a pointer that stays still does not write the
            // same value to the property on every notification.
            if (valueChanged)
            {
                // applyValue is fixed to true on the line above and passed with every write.
                valueProperty.SetValueT(steppedValue, applyValue);
            }
            // Classifies the current mouse event; of its outputs, only mouseUp is used below.
            mouseState.GetMouseEventKind(out mouseDown, out mouseMove, out mouseUp, out mouseWheel, out mouseOther);
            stickyHoverMode = Sticky_Hover_Mode;
            // Only in Sticky mode can leaving the element end the drag. leftHover is true when the
            // Hoverable hit test fails.
            if (activeMode == stickyHoverMode)
            {
                System.Boolean hit;
                hoverable.GetHitTest(out hit);
                leftHover = !hit;
            }
            else
            {
                // Outside Sticky mode the pointer may leave the element without ending the drag.
                leftHover = false;
            }
            // Releasing the mouse, or leaving the element in Sticky mode, requests the idle state.
            System.Boolean goIdle = mouseUp | leftHover;
            // The global state reference from the context is the slot that GoToState may replace.
            context.GetGlobalState(out globalState);
            // Factory that builds the idle state for the element from a given state reference.
            // GoToState receives it together with the goIdle condition.
            createIdleState = new System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>,Slider_IdleState_C>((_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> reference) => 
            {
                var __actualcontext__ = this.__GetContext__();
                using (VL.Core.NodeContext.CurrentSubscription __cs__ = __actualcontext__.MakeCurrent())
                {
                    return Slider_IdleState_C.Create(this.__GetContext__().CreateSubContext("LPACy2TfGVoPn83LwytGaX", "U0nI8l7utdILhPTqnnl4nY", 283342u, typeof(__WITNESS__)), idleElementum, reference);
                }
            }
            );
            // Both transition checks run on every notification; the idle check comes first.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(goIdle, idleStateReference, createIdleState, globalState);
            // The typing transition uses the same Hoverable component as the sticky leave rule.
            typingHoverable.GetHitTest(out isHovered);
            mouseState.GetLeft(out leftPressed, out leftHeld, out leftReleased, out leftDoubleClicked);
            // A left double-click while the element is hovered requests the typing state.
            System.Boolean goTyping = isHovered & leftDoubleClicked;
            // Factory that builds the typing state from a given state reference and the element.
            createTypingState = new System.Func<_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>,Slider_TypingState_C>((_CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I> reference) => 
            {
                var __actualcontext__ = this.__GetContext__();
                using (VL.Core.NodeContext.CurrentSubscription __cs__ = __actualcontext__.MakeCurrent())
                {
                    return Slider_TypingState_C.Create(this.__GetContext__().CreateSubContext("LPACy2TfGVoPn83LwytGaX", "L5QSHegc4IPXI18IjbO42d", 287089u, typeof(__WITNESS__)), reference, typingElementum);
                }
            }
            );
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GoToState<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>(goTyping, typingStateReference, createTypingState, globalState);
            // The element is passed out unchanged, and the notification is not marked handled.
            Elementum_Out = outputElementum;
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Interface entry point: makes this node's context current, then forwards to
        /// ProcessNotification_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out, out System.Boolean Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            return this.ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        
        /// <summary>
        /// Reports the fixed name held in the static slot; the instance is returned unchanged.
        /// </summary>
        public Slider_DraggingState_C GetName_(out System.String Name_Out)
        {
            System.String name = __slot_LUQBbEo12P0NkvMoLXUQjO;
            Name_Out = name;
            return this;
        }
        
        /// <summary>
        /// Interface entry point: makes the context current, then forwards to GetName_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetName(out System.String Name_Out)
        {
            base.__GetContext__().MakeCurrent();
            return this.GetName_(out Name_Out);
        }
        
        /// <summary>
        /// This state draws nothing of its own: each call returns a newly created default Skia
        /// layer.
        /// </summary>
        public Slider_DraggingState_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Interface entry point: makes the context current, then forwards to GetLayer_.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            return this.GetLayer_(out Layer_Out);
        }
        
        /// <summary>
        /// No per-frame work; all updating happens in ProcessNotification_.
        /// </summary>
        public Slider_DraggingState_C Update()
        {
            return this;
        }
        
        /// <summary>
        /// Makes the context current and returns this instance.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I.GetElementum()
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Builds a placeholder instance in the current node context made mutable, with a fresh
        /// identity and every field at its default. Context stays null and no editing nodes exist
        /// yet.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static Slider_DraggingState_C CreateDefault()
        {
            var __result__ = new Slider_DraggingState_C(__context__: VL.Core.NodeContext.Current.WithIsImmutable(false), __identity__: VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        /// <summary>
        /// Same defaults as the first half of __Create__, without reading any element; nothing here
        /// depends on an element or context.
        /// </summary>
        public Slider_DraggingState_C __CreateDefault__()
        {
            __slot_QCWQ2uzI1PoNK1uWHj61bQ = _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C.CreateDefault();
            State_Reference = _CoreLibBasics_.Primitive.Reference_C<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>.CreateDefault<__WITNESS__>();
            Value_Range_Size = 0.0f;
            Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            Min = 0.0f;
            Max = 0.0f;
            Value = 0.0f;
            Numeric_Value_Property = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single>.CreateDefault<__WITNESS__>();
            Layoutable = _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced._Operations_.CreateDefault();
            Cycleable_Found = false;
            // Context has no default object and stays null on this path.
            Context = null;
            Orientation_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__3_MG_1.Advanced._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.RectangleF, System.Single, System.Single, __WITNESS__ >();
            Initial_Value = 0.0f;
            StepSize_Found = false;
            StepSize = _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C.CreateDefault();
            Initial_Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            EditingMode = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C.CreateDefault();
            Is_Vertical = false;
            Hoverable = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            Changed_DI78qIoKYZoLr1dNZTeEEJ = _CoreLibBasics_.Control.Changed_A8JGbead2bxNdnPybiEqVS<System.Single>.CreateDefault<__WITNESS__>();
            GetComponent_LUwmUsmOHLXO4A92uTVNpp = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>.CreateDefault<__WITNESS__>();
            __if_SyTWYBRrh6ZN6LMMH6eMnz = default (If_1);
            __if_J3zNOoP7R1RMxfgpxFcZZR = default (If_2);
            return this;
        }
        
        /// <summary>
        /// Disposes only the four nodes this state creates itself: the change detector, the
        /// component lookup and the two editing containers. Components and the element taken from
        /// outside are left alone.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose((object) Changed_DI78qIoKYZoLr1dNZTeEEJ);
            VL.Core.CompilationHelper.SafeDispose((object) GetComponent_LUwmUsmOHLXO4A92uTVNpp);
            // The editing containers may still be null if their mode never ran during this drag.
            VL.Core.CompilationHelper.SafeDispose((object) __if_SyTWYBRrh6ZN6LMMH6eMnz);
            VL.Core.CompilationHelper.SafeDispose((object) __if_J3zNOoP7R1RMxfgpxFcZZR);
        }
        
        /// <summary>
        /// Interface entry point: makes the context current before disposing.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            this.Dispose();
        }
        
        /// <summary>
        /// Wraps the absolute editing node so it can live in a field and persist across
        /// notifications. ProcessNotification_ creates it on the first Absolute-mode notification.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 285516, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "SyTWYBRrh6ZN6LMMH6eMnz")]
        public class If_1 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// AbsoluteEditing
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 285551, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "LLCPE11KRCRM5D0V5nH3C4", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single> AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9;
            /// <summary>
            /// The node parameter is optional; ProcessNotification_ always supplies it when it
            /// creates the container.
            /// </summary>
            public If_1(VL.Core.NodeContext __context__, System.UInt32 __identity__, _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single> AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9 = default (_VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single>)) : base (__context__, __identity__)
            {
                this.AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9 = AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9;
                return;
            }
            /// <summary>
            /// The map key uses the node's persistent id, not the field name.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<System.String, System.Object> values)
            {
                return this.__WITH__(CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single>>(values, "AbsoluteEditing_LLCPE11KRCRM5D0V5nH3C4", ref AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9));
            }
            
            /// <summary>
            /// Same copy-or-mutate rule as the outer __WITH__, applied to the single editing node.
            /// In an immutable context an identical reference keeps this instance.
            /// </summary>
            internal If_1 __WITH__(_VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.AbsoluteEditing_HzqRj4Iv2RHO3LTItX7EgF<System.Single> AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if ((object)AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9 == (object)this.AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9)
                    {
                        return this;
                    }
                    return new If_1(base.__GetContext__(), base.__GetIdentity__(), AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9);
                }
                this.AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9 = AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9;
                return this;
            }
            
            /// <summary>
            /// Disposing the container disposes the absolute editing node it holds.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) AbsoluteEditing_LLYNU88VCZUN6B8M3oD6G9);
            }
            
            /// <summary>
            /// Interface entry point: makes the context current before disposing.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Wraps the relative editing node so it can live in a field and persist across
        /// notifications. ProcessNotification_ creates it on the first Relative-mode notification.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 285616, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "J3zNOoP7R1RMxfgpxFcZZR")]
        public class If_2 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// RelativeEditing
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 285660, DocumentId = "LPACy2TfGVoPn83LwytGaX", PersistentId = "A9clcqqnSvjAZR8SECtC9t", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single> RelativeEditing_A9dzzfevLmhOGX8VQBbW6b;
            /// <summary>
            /// The node parameter is optional; ProcessNotification_ always supplies it when it
            /// creates the container.
            /// </summary>
            public If_2(VL.Core.NodeContext __context__, System.UInt32 __identity__, _VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single> RelativeEditing_A9dzzfevLmhOGX8VQBbW6b = default (_VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single>)) : base (__context__, __identity__)
            {
                this.RelativeEditing_A9dzzfevLmhOGX8VQBbW6b = RelativeEditing_A9dzzfevLmhOGX8VQBbW6b;
                return;
            }
            /// <summary>
            /// The map key uses the node's persistent id, not the field name.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<System.String, System.Object> values)
            {
                return this.__WITH__(CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single>>(values, "RelativeEditing_A9clcqqnSvjAZR8SECtC9t", ref RelativeEditing_A9dzzfevLmhOGX8VQBbW6b));
            }
            
            /// <summary>
            /// Same copy-or-mutate rule as the outer __WITH__, applied to the single editing node.
            /// </summary>
            internal If_2 __WITH__(_VL_Elementa_Component_Common_.Elementa.Component.EditingMode.Advanced.RelativeEditing_MPXGZt6L0CSOv94a9OSeCX<System.Single> RelativeEditing_A9dzzfevLmhOGX8VQBbW6b)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if ((object)RelativeEditing_A9dzzfevLmhOGX8VQBbW6b == (object)this.RelativeEditing_A9dzzfevLmhOGX8VQBbW6b)
                    {
                        return this;
                    }
                    return new If_2(base.__GetContext__(), base.__GetIdentity__(), RelativeEditing_A9dzzfevLmhOGX8VQBbW6b);
                }
                this.RelativeEditing_A9dzzfevLmhOGX8VQBbW6b = RelativeEditing_A9dzzfevLmhOGX8VQBbW6b;
                return this;
            }
            
            /// <summary>
            /// Disposing the container disposes the relative editing node it holds.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) RelativeEditing_A9dzzfevLmhOGX8VQBbW6b);
            }
            
            /// <summary>
            /// Interface entry point: makes the context current before disposing.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Helper struct passed as a type argument to the generic operations used in this class,
        /// such as Wrap, Clamp, ApplyStepSize and the CreateDefault calls. It tells them how to
        /// create default values of the listed types and how to do float arithmetic and
        /// comparisons.
        /// </summary>
        private struct __WITNESS__ :  _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IState_I>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Single>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.ValueTuple<System.Boolean, _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<System.Boolean>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Orientable_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.StepSize_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveNE<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZero<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveZMOD<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOne<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMin<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveMax<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveFloor<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorMulitply_Scale<float>, _CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorDivide<float>
        {
            public void CreateDefault(out _VL_Elementa_Core_.Elementa.Core.Advanced.IState_I Output_Out)
            {
                // Default state object handed to the generic reference type when it needs an
                // initial IState_I.
                Output_Out = _VL_Elementa_Core_.Elementa.Core.IState.Advanced._Operations_.CreateDefault();
            }
            public void CreateDefault(out System.Single Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Single>(out System.Single result);
                Output_Out = result;
            }
            public void CreateDefault(out System.ValueTuple<System.Boolean, _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C> Output_Out)
            {
                // Builds a default (found flag, Cycleable) pair through the generic tuple helper,
                // using this same witness for each item.
                Output_Out = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<System.Boolean, _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C, __WITNESS__ >();
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C Output_Out)
            {
                Output_Out = _VL_Elementa_Component_Common_.Elementa.Component.Cycleable_C.CreateDefault();
            }
            public void CreateDefault(out System.Boolean Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Boolean>(out System.Boolean result);
                Output_Out = result;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Orientable_C Output_Out)
            {
                Output_Out = _VL_Elementa_Component_Common_.Elementa.Component.Orientable_C.CreateDefault();
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single> Output_Out)
            {
                Output_Out = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.NumericValue_C<System.Single>.CreateDefault<__WITNESS__>();
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C Output_Out)
            {
                Output_Out = _VL_Elementa_Component_Common_.Elementa.Component.StepSize_C.CreateDefault();
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C Output_Out)
            {
                Output_Out = _VL_Elementa_Component_Common_.Elementa.Component.Advanced.EditingMode_C.CreateDefault();
            }
            public void CreateDefault(out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out)
            {
                Output_Out = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
            }
            public void OperatorPlus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                Output_Out = Input_In + Input_2_In;
            }
            // Written as !(a == b), so NaN compares unequal to every value including itself.
            public void NE(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out)
            {
                Result_Out = !(Input_In == Input_2_In);
            }
            public void Zero(out System.Single Zero_Out)
            {
                // Zero and One come from the float extensions rather than literals, so generic
                // code asks the witness for them.
                Zero_Out = VL.Lib.Primitive.Float32Extensions.Zero;
            }
            public void ZMOD(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                Output_Out = VL.Lib.Primitive.Float32Extensions.ZMOD(Input_In, Input_2_In);
            }
            public void One(out System.Single One_Out)
            {
                One_Out = VL.Lib.Primitive.Float32Extensions.One;
            }
            public void OperatorMinus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                Output_Out = Input_In - Input_2_In;
            }
            // Min and Max route back through the generic range operations, using this same witness
            // for the comparison.
            public void Min(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Min<System.Single, __WITNESS__ >(Input_In, Input_2_In, out System.Single result);
                Output_Out = result;
            }
            public void OperatorLess(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out)
            {
                // Strict comparison: equal inputs give false, and any comparison involving NaN
                // gives false.
                Result_Out = Input_In < Input_2_In;
            }
            public void Max(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<System.Single, __WITNESS__ >(Input_In, Input_2_In, out System.Single result);
                Output_Out = result;
            }
            public void OperatorGreater(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out)
            {
                Result_Out = Input_In > Input_2_In;
            }
            // Floor returns an int, not a float, so callers of this witness work with an integer
            // count.
            public void Floor(System.Single Input_In, out System.Int32 Result_Out)
            {
                Result_Out = VL.Lib.Primitive.Float32Extensions.Floor(Input_In);
            }
            // Scaling multiplies the float by a float scalar through the float extensions.
            public void OperatorMulitply_Scale(System.Single Input_In, System.Single Scalar_In, out System.Single Output_Out)
            {
                Output_Out = VL.Lib.Primitive.Float32Extensions.Scale(Input_In, Scalar_In);
            }
            public void OperatorDivide(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out)
            {
                // Plain float division; dividing by zero gives infinity or NaN instead of an
                // exception.
                Output_Out = Input_In / Input_2_In;
            }
        }
    }
}
