/*
 * Handles the dragging state of an integer value that is set by the pointer's direction around a
 * pivot. On each notification it measures the pointer's angle around the centre of the element's
 * first subdivision rectangle and turns that angle into an integer. It writes that integer into
 * the element's numeric value property. __Create__ must run before ProcessNotification_. It pulls
 * the value property, editing-mode component, cycleable flag, subdivisions and the Min/Max range
 * out of the element once, and ProcessNotification_ only reads these cached fields. In absolute
 * mode the angle maps straight onto the range. In relative mode the change of the angle since the
 * previous pass, plus the fractional remainder kept in Pos, is added to the current value. The
 * nested If_1 keeps the frame-difference node used only by the relative branch, and __WITNESS__
 * supplies the default values and operators that the generic helpers need.
 */
#pragma warning disable 1591
#pragma warning disable 1573

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using _VL_Skia_Graphics_Skia_Layer_Advanced_ = _VL_Skia_.Graphics.Skia.Layer.Advanced;
using _VL_Lib_IO_Notifications_ = VL.Lib.IO.Notifications;
using _VL_Elementa_Core_Device_Advanced_ = _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Core_Elementa_Component_ = _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_Elementa_Core_ = _VL_Elementa_Core_.Elementa.Core;
using _VL_Elementa_Core_Elementa_Core_Advanced_ = _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Focus_Elementa_Component_Focusable_Advanced_ = _VL_Elementa_Component_Focus_.Elementa.Component.Focusable.Advanced;
using _VL_Elementa_Component_Common_Elementa_Component_ = _VL_Elementa_Component_Common_.Elementa.Component;
using _VL_Elementa_Component_Common_Elementa_Component_Advanced_ = _VL_Elementa_Component_Common_.Elementa.Component.Advanced;
using _VL_Elementa_Component_Subdividable_Elementa_Component_ = _VL_Elementa_Component_Subdividable_.Elementa.Component;
using _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_ = _VL_Elementa_Component_Common_.Elementa.Component.ValueProperty.Advanced;
using _CoreLibBasics_Primitive_ = _CoreLibBasics_.Primitive;
using _CoreLibBasics_Primitive_Delegates_ = _CoreLibBasics_.Primitive.Delegates;
using _CoreLibBasics_Control_ = _CoreLibBasics_.Control;
using _CoreLibBasics_Animation_FrameBased_ = _CoreLibBasics_.Animation.FrameBased;
using _CoreLibBasics_Math_Ranges_Generic_Advanced_ = _CoreLibBasics_.Math.Ranges.Generic.Advanced;
using _CoreLibBasics__2D_ = _CoreLibBasics_._2D;
using _VL_Collections_Collections_Sequence_ = _VL_Collections_.Collections.Sequence;
using _CoreLibBasics_Primitive_Advanced_Adaptive_ = _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_Math_Adaptive_ = _CoreLibBasics_.Math.Adaptive;

namespace _VL_Elementa_Widget_IntegerPolarUpDown_.Elementa.Widget.IntegerPolarUpDown_Spectral.Advanced {
    /// <summary>
    /// A state of the Elementa state machine: Create builds it, and ProcessNotification_ drives it
    /// once per notification. The explicit IState_I and IDisposable members near the end make the
    /// node context current and then forward here. Instance fields mix the component snapshot taken
    /// in __Create__ with per-pass values such as Pos and the change detector.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 328233u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "UrLqUOh2opUMzEL6PN98TR")]
    public class DraggingIntegerPolarUpDownState_C : VL.Core.VLObject, _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I, System.IDisposable {
        /// <summary>
        /// Angle offset added to every Slope result before the remainder by 1. The static
        /// constructor sets it to 0.25, so a quarter turn shifts which pointer direction lands on
        /// the low end of the range.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329394u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "JCmHR5UF6jwM7oSf34kXxm")]
        public static System.Single __slot_JCmHR5UF6jwM7oSf34kXxm;
        /// <summary>
        /// Editing mode parsed from the serialized name "Absolute" in the static constructor.
        /// Depending on the mode predicate's result, Switch_Boolean picks either this value or the
        /// component's own mode.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329802u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "E30p1zZHdEoLScm67V34SN")]
        public static global::Elementa.ValueEditingMode __slot_E30p1zZHdEoLScm67V34SN;
        /// <summary>
        /// Editing mode parsed from "Relative". The mode chosen in ProcessNotification_ is compared
        /// with it, and equality turns on all three relative-only steps.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329859u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "JY653CWrWHwOe4Miim2gtY")]
        public static global::Elementa.ValueEditingMode __slot_JY653CWrWHwOe4Miim2gtY;
        [VL.Core.ElementAttribute(TracingId = 329975u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "L8xvRQ2frnHLpajgq9XKzN")]
        public static System.Single __slot_L8xvRQ2frnHLpajgq9XKzN;
        /// <summary>
        /// Reference value subtracted from the range minimum when the angle offset factor is
        /// computed. The static constructor sets it to 0, which makes the factor lo / span.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 330029u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "UdDVULWCGwbOwHIltInSvH")]
        public static System.Int32 __slot_UdDVULWCGwbOwHIltInSvH;
        /// <summary>
        /// Index passed to SetInteractingElementIndex on every notification; the static constructor
        /// sets it to 0.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 330580u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "R5qlFD149zMLgOYM9Lf20z")]
        public static System.Int32 __slot_R5qlFD149zMLgOYM9Lf20z;
        /// <summary>
        /// Receives, at the end of each notification, the mode that the EditingMode component
        /// reported. It is not the value that Switch_Boolean selected.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 330607u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "E0Hrf1StyVYPQxsUCv9YnR")]
        public global::Elementa.ValueEditingMode __slot_E0Hrf1StyVYPQxsUCv9YnR;
        /// <summary>
        /// Element the state belongs to, as returned by GetComponents in __Create__.
        /// ProcessNotification_ asks it for its context and subdivisions, passes it to the mode
        /// predicate, and captures it for the idle-state factory.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 328274u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "Kn8EZAPkovyNXWpapx7QGB")]
        public _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I Elementum;
        /// <summary>
        /// Reference that holds the machine's current state. It is given to the state in Create and
        /// passed to GoToState, so a transition can replace this state in it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 328292u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "IPYl46DHbwJOcCLp0lGcrI", Name = "State Reference")]
        public _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> State_Reference;
        /// <summary>
        /// Range bounds read once from Numeric_Value in __Create__ and not refreshed afterwards.
        /// ProcessNotification_ orders them with Min/Max, so a reversed pair such as Min 10, Max 0
        /// behaves like the range 0..10.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329035u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "ChqoVq7PJk2L4a9o0hN3EW")]
        public System.Int32 Min;
        [VL.Core.ElementAttribute(TracingId = 329042u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "EHx0SjsgnwxPFN6nVmQ8n1")]
        public System.Int32 Max;
        /// <summary>
        /// Value property component resolved from the element's components at creation. In relative
        /// mode its current value is the base that steps are added to, and it receives SetValueT
        /// whenever the clamped result changes.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329173u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "B3WYF4YuzAvNlKbWOEAqqh", Name = "Numeric Value")]
        public _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> Numeric_Value;
        /// <summary>
        /// True when a Cycleable_C component was present at creation; only this flag is kept, and
        /// it switches on Wrap before the clamp.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329224u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "QF164Wa7mbgLHA5TGP01LH", Name = "Cycleable Found")]
        public System.Boolean Cycleable_Found;
        /// <summary>
        /// Component that supplies the element's configured editing mode and a predicate over
        /// (element, notification). The predicate decides whether that mode or the static Absolute
        /// mode applies.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329848u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "DSHVCUSUeHjLxhhnhWRwsA")]
        public _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C EditingMode;
        /// <summary>
        /// Fractional part of the last angle index. It is stored on every pass and added back only
        /// in relative mode, so small drags accumulate instead of being dropped. For example, two
        /// passes of 0.6 steps give 0.6 and then 1.2, which is one whole step with 0.2 kept.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329879u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "AvcsLr6qT65QSrb0WPWBNH")]
        public System.Single Pos;
        /// <summary>
        /// Subdividable component cached at creation and used only for SetInteractingElementIndex.
        /// The rectangles that give the pivot come from a fresh lookup in each notification.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 330510u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "VItUeGBbLI3NFhs2btx2eG")]
        public _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C Subdividable;
        /// <summary>
        /// Change detector over the clamped integer result. SetValueT runs only on passes where it
        /// reports a change, so repeating the same result does not rewrite the value property.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 328478u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "EgAWP5KCJPIBR3dz9n7VeZ", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32> Changed_EgODD9ERBUTPT9gl9w2TfZ;
        /// <summary>
        /// Node that resolves the numeric value property from the component dictionary. It is
        /// created and updated once, in __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329132u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "K2q8glydsmIUaT4DRxDGQt", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>> GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn;
        /// <summary>
        /// Node that looks up the Subdividable component on the element in every notification. The
        /// first of its rectangles supplies the pivot centre.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329514u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "VbH4oDydBgmVanLHBINEPY", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C> GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL;
        /// <summary>
        /// Holder for the relative-mode frame-difference node. It stays null until the relative
        /// branch first runs, and it is then created lazily and kept.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 329540u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "HNkTREmoMC0NchQaiDA3Ag", IsManaged = true, IsAutoGenerated = true)]
        public DraggingIntegerPolarUpDownState_C.If_1 __if_HNkTREmoMC0NchQaiDA3Ag;
        /// <summary>
        /// Field-assigning constructor used by Create, CreateDefault and __WITH__. It performs no
        /// lookups, so the fields hold only what is passed in until __Create__ or __CreateDefault__
        /// fills them.
        /// </summary>
        public DraggingIntegerPolarUpDownState_C(VL.Core.NodeContext __context__, System.UInt32 __identity__, global::Elementa.ValueEditingMode __slot_E0Hrf1StyVYPQxsUCv9YnR = default(global::Elementa.ValueEditingMode), _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I Elementum = null, _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> State_Reference = null, System.Int32 Min = 0, System.Int32 Max = 0, _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> Numeric_Value = null, System.Boolean Cycleable_Found = false, _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C EditingMode = null, System.Single Pos = 0f, _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C Subdividable = null, _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32> Changed_EgODD9ERBUTPT9gl9w2TfZ = null, _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>> GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = null, _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C> GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL = null, DraggingIntegerPolarUpDownState_C.If_1 __if_HNkTREmoMC0NchQaiDA3Ag = null) : base(__context__, __identity__) {
            this.__slot_E0Hrf1StyVYPQxsUCv9YnR = __slot_E0Hrf1StyVYPQxsUCv9YnR;
            this.Elementum = Elementum;
            this.State_Reference = State_Reference;
            this.Min = Min;
            this.Max = Max;
            this.Numeric_Value = Numeric_Value;
            this.Cycleable_Found = Cycleable_Found;
            this.EditingMode = EditingMode;
            this.Pos = Pos;
            this.Subdividable = Subdividable;
            this.Changed_EgODD9ERBUTPT9gl9w2TfZ = Changed_EgODD9ERBUTPT9gl9w2TfZ;
            this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn;
            this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL = GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL;
            this.__if_HNkTREmoMC0NchQaiDA3Ag = __if_HNkTREmoMC0NchQaiDA3Ag;
        }
        /// <summary>
        /// Rebuilds the state from a name-to-value map. Each field takes the entry under its key or
        /// keeps its current value, and __WITH__ then decides between copying and mutating. Three
        /// keys are the persistent ids from the field attributes rather than the field names.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<System.String, System.Object> values) {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::Elementa.ValueEditingMode>(values, "__slot_E0Hrf1StyVYPQxsUCv9YnR", ref this.__slot_E0Hrf1StyVYPQxsUCv9YnR), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I>(values, "Elementum", ref this.Elementum), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I>>(values, "State_Reference", ref this.State_Reference), VL.Core.CompilationHelper.GetValueOrExisting<System.Int32>(values, "Min", ref this.Min), VL.Core.CompilationHelper.GetValueOrExisting<System.Int32>(values, "Max", ref this.Max), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>>(values, "Numeric_Value", ref this.Numeric_Value), VL.Core.CompilationHelper.GetValueOrExisting<System.Boolean>(values, "Cycleable_Found", ref this.Cycleable_Found), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C>(values, "EditingMode", ref this.EditingMode), VL.Core.CompilationHelper.GetValueOrExisting<System.Single>(values, "Pos", ref this.Pos), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C>(values, "Subdividable", ref this.Subdividable), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32>>(values, "Changed_EgAWP5KCJPIBR3dz9n7VeZ", ref this.Changed_EgODD9ERBUTPT9gl9w2TfZ), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>>>(values, "GetValuePropertyComponent_K2q8glydsmIUaT4DRxDGQt", ref this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C>>(values, "GetComponent__Elementum__VbH4oDydBgmVanLHBINEPY", ref this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL), VL.Core.CompilationHelper.GetValueOrExisting<DraggingIntegerPolarUpDownState_C.If_1>(values, "__if_HNkTREmoMC0NchQaiDA3Ag", ref this.__if_HNkTREmoMC0NchQaiDA3Ag));
        }
        /// <summary>
        /// Applies a complete set of field values. In an immutable context it returns this when
        /// every field matches, and otherwise a new instance with the same context and identity. In
        /// a mutable context it overwrites the fields in place and returns this.
        /// </summary>
        internal DraggingIntegerPolarUpDownState_C __WITH__(global::Elementa.ValueEditingMode __slot_E0Hrf1StyVYPQxsUCv9YnR, _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I Elementum, _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> State_Reference, System.Int32 Min, System.Int32 Max, _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> Numeric_Value, System.Boolean Cycleable_Found, _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C EditingMode, System.Single Pos, _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C Subdividable, _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32> Changed_EgODD9ERBUTPT9gl9w2TfZ, _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>> GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn, _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C> GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL, DraggingIntegerPolarUpDownState_C.If_1 __if_HNkTREmoMC0NchQaiDA3Ag) {
            if (this.__GetContext__().IsImmutable) {
                // Objects are compared by reference, while numbers and the mode are compared by
                // value. Because Pos uses ==, a NaN Pos never equals itself and always produces a
                // new instance.
                if (System.Collections.Generic.EqualityComparer<global::Elementa.ValueEditingMode>.Default.Equals(__slot_E0Hrf1StyVYPQxsUCv9YnR, this.__slot_E0Hrf1StyVYPQxsUCv9YnR) && (object)Elementum == (object)this.Elementum && (object)State_Reference == (object)this.State_Reference && Min == this.Min && Max == this.Max && (object)Numeric_Value == (object)this.Numeric_Value && Cycleable_Found == this.Cycleable_Found && (object)EditingMode == (object)this.EditingMode && Pos == this.Pos && (object)Subdividable == (object)this.Subdividable && (object)Changed_EgODD9ERBUTPT9gl9w2TfZ == (object)this.Changed_EgODD9ERBUTPT9gl9w2TfZ && (object)GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn == (object)this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn && (object)GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL == (object)this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL && (object)__if_HNkTREmoMC0NchQaiDA3Ag == (object)this.__if_HNkTREmoMC0NchQaiDA3Ag) {
                    return this;
                }
                return new DraggingIntegerPolarUpDownState_C(this.__GetContext__(), this.__GetIdentity__(), __slot_E0Hrf1StyVYPQxsUCv9YnR, Elementum, State_Reference, Min, Max, Numeric_Value, Cycleable_Found, EditingMode, Pos, Subdividable, Changed_EgODD9ERBUTPT9gl9w2TfZ, GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn, GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL, __if_HNkTREmoMC0NchQaiDA3Ag);
            } else {
                // Mutable path: every field is replaced in place. Callers should still use the
                // returned object, which is the same instance here.
                this.__slot_E0Hrf1StyVYPQxsUCv9YnR = __slot_E0Hrf1StyVYPQxsUCv9YnR;
                this.Elementum = Elementum;
                this.State_Reference = State_Reference;
                this.Min = Min;
                this.Max = Max;
                this.Numeric_Value = Numeric_Value;
                this.Cycleable_Found = Cycleable_Found;
                this.EditingMode = EditingMode;
                this.Pos = Pos;
                this.Subdividable = Subdividable;
                this.Changed_EgODD9ERBUTPT9gl9w2TfZ = Changed_EgODD9ERBUTPT9gl9w2TfZ;
                this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn;
                this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL = GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL;
                this.__if_HNkTREmoMC0NchQaiDA3Ag = __if_HNkTREmoMC0NchQaiDA3Ag;
                return this;
            }
        }
        /// <summary>
        /// Construction entry point: it forces a mutable context, allocates an empty instance with
        /// a fresh identity, and lets __Create__ fill it from the given element and state
        /// reference.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static DraggingIntegerPolarUpDownState_C Create(VL.Core.NodeContext Node_Context, _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> State_Reference_In, _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I Elementum_In) {
            // With a mutable context, later __WITH__ calls on this instance update it in place
            // instead of producing copies.
            Node_Context = Node_Context.WithIsImmutable(false);
            DraggingIntegerPolarUpDownState_C mutableResult = new DraggingIntegerPolarUpDownState_C(Node_Context, VL.Core.VLObject.NewIdentity(), default(global::Elementa.ValueEditingMode), null, null, 0, 0, null, false, null, 0f, null, null, null, null, null);
            return mutableResult.__Create__(Node_Context, State_Reference_In, Elementum_In);
        }
        /// <summary>
        /// Sets every field to its default, then replaces the fields with data from the given
        /// element. The element's component dictionary supplies the value property, editing mode,
        /// cycleable flag and subdivisions. The value property supplies Min and Max. It also sets
        /// the focusable component and creates the change detector and the subdivision lookup node.
        /// ProcessNotification_ relies on all of this having run first.
        /// </summary>
        public DraggingIntegerPolarUpDownState_C __Create__(VL.Core.NodeContext Node_Context, _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> State_Reference_In, _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I Elementum_In) {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting nested state construction overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Defaults come first so that every field holds a value before the lookups below
            // overwrite most of them.
            this.__slot_E0Hrf1StyVYPQxsUCv9YnR = default(global::Elementa.ValueEditingMode);
            this.Elementum = _VL_Elementa_Core_Elementa_Core_.IElementum.Advanced._Operations_.CreateDefault();
            this.State_Reference = _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.Min = 0;
            this.Max = 0;
            this.Numeric_Value = _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.Cycleable_Found = false;
            this.EditingMode = _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C.CreateDefault();
            this.Pos = 0f;
            this.Subdividable = _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C.CreateDefault();
            this.Changed_EgODD9ERBUTPT9gl9w2TfZ = _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL = _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.__if_HNkTREmoMC0NchQaiDA3Ag = null;
            // The caller's shared state reference replaces the default, so the later GoToState
            // call acts on the machine that created this state.
            this.State_Reference = State_Reference_In;
            _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I updatedLocalElementum;
            System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_Elementa_Component_.IComponent_I> cs;
            // GetComponents returns the element together with its components keyed by string. That
            // dictionary, cs, feeds every lookup below.
            updatedLocalElementum = Elementum_In.GetComponents(out cs);
            this.Elementum = updatedLocalElementum;
            // The value-property node gets its own sub-context. Its Update then resolves the
            // NumericValue<int> from cs, and the updated node replaces the freshly created one.
            _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>> _c_88_gen_0 = _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>>.Create<DraggingIntegerPolarUpDownState_C.__WITNESS__>(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "K2q8glydsmIUaT4DRxDGQt", 329132u, typeof(DraggingIntegerPolarUpDownState_C.__WITNESS__)));
            this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = _c_88_gen_0;
            _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>> _c_88_gen_1;
            _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> _c_88_gen_2;
            System.Boolean _c_88_gen_3;
            _c_88_gen_1 = _c_88_gen_0.Update<DraggingIntegerPolarUpDownState_C.__WITNESS__>(cs, out _c_88_gen_2, out _c_88_gen_3);
            this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = _c_88_gen_1;
            this.Numeric_Value = _c_88_gen_2;
            System.Boolean _c_89_gen_0 = false;
            System.String _c_89_gen_1 = "";
            System.Boolean _c_89_gen_2 = true;
            System.Boolean _c_89_gen_3;
            _VL_Elementa_Component_Focus_Elementa_Component_Focusable_Advanced_._Operations_.SetFocusableComponentValue(cs, _c_89_gen_0, _c_89_gen_1, _c_89_gen_2, out _c_89_gen_3);
            _VL_Elementa_Component_Common_Elementa_Component_.Cycleable_C _c_90_gen_0;
            System.Boolean _c_90_gen_1;
            // Only the found flag of the Cycleable_C lookup is kept. Its presence alone decides
            // whether results wrap in ProcessNotification_.
            _VL_Elementa_Core_Elementa_Component_._Operations_.GetComponent<_VL_Elementa_Component_Common_Elementa_Component_.Cycleable_C, DraggingIntegerPolarUpDownState_C.__WITNESS__>(cs, out _c_90_gen_0, out _c_90_gen_1);
            this.Cycleable_Found = _c_90_gen_1;
            _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C _c_91_gen_0;
            System.Boolean _c_91_gen_1;
            // The editing-mode component found here is the one that ProcessNotification_ queries
            // for the mode and predicate on every pass.
            _VL_Elementa_Core_Elementa_Component_._Operations_.GetComponent<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C, DraggingIntegerPolarUpDownState_C.__WITNESS__>(cs, out _c_91_gen_0, out _c_91_gen_1);
            this.EditingMode = _c_91_gen_0;
            _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C _c_92_gen_0;
            System.Boolean _c_92_gen_1;
            _VL_Elementa_Core_Elementa_Component_._Operations_.GetComponent<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C, DraggingIntegerPolarUpDownState_C.__WITNESS__>(cs, out _c_92_gen_0, out _c_92_gen_1);
            this.Subdividable = _c_92_gen_0;
            System.Int32 _c_93_gen_0;
            System.Int32 _c_93_gen_1;
            // Reads the range through one chained call, in which the object returned by GetMin is
            // the one queried by GetMax. The two values are stored as read, without being ordered.
            _c_88_gen_2.GetMin(out _c_93_gen_0).GetMax(out _c_93_gen_1);
            this.Max = _c_93_gen_1;
            this.Min = _c_93_gen_0;
            // Each child node receives a sub-context built from the document id, its persistent id
            // and its tracing id, the same values that appear in its field's attribute.
            VL.Core.NodeContext _c_94_gen_0 = Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "EgAWP5KCJPIBR3dz9n7VeZ", 328478u, typeof(DraggingIntegerPolarUpDownState_C.__WITNESS__));
            System.Boolean _c_94_gen_1 = true;
            _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32> _c_94_gen_2 = _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32>.Create<DraggingIntegerPolarUpDownState_C.__WITNESS__>(_c_94_gen_0, _c_94_gen_1);
            this.Changed_EgODD9ERBUTPT9gl9w2TfZ = _c_94_gen_2;
            // The subdivision lookup node is only created here. Its first Update happens in
            // ProcessNotification_.
            _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C> _c_95_gen_0 = _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C>.Create<DraggingIntegerPolarUpDownState_C.__WITNESS__>(Node_Context.CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "VbH4oDydBgmVanLHBINEPY", 329514u, typeof(DraggingIntegerPolarUpDownState_C.__WITNESS__)));
            this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL = _c_95_gen_0;
            return this;
        }
        /// <summary>
        /// Handles one notification. It selects the editing mode and measures the pointer's angle
        /// around the first subdivision's centre. That angle becomes a float index over span = (hi
        /// + 2) - lo, and the next integer is either that index or the index added to the current
        /// value. The result is wrapped when cycleable, clamped to [lo, hi] and written if it
        /// changed. The method then stores Pos, lets GoToState possibly move to the idle state, and
        /// marks subdivision 0 as interacting.
        /// </summary>
        public DraggingIntegerPolarUpDownState_C ProcessNotification_(_VL_Lib_IO_Notifications_.INotification Notification_In, out _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I Elementum_Out, out System.Boolean Handled_Out) {
            // Fields and statics are copied into locals before any work, so the later writes to
            // Pos and the change detector do not affect this pass's arithmetic.
            _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C _c_100_gen_0 = this.EditingMode;
            global::Elementa.ValueEditingMode _c_101_gen_0 = DraggingIntegerPolarUpDownState_C.__slot_E30p1zZHdEoLScm67V34SN;
            global::Elementa.ValueEditingMode _c_102_gen_0 = DraggingIntegerPolarUpDownState_C.__slot_JY653CWrWHwOe4Miim2gtY;
            System.Int32 _c_103_gen_0 = this.Max;
            System.Int32 _c_104_gen_0 = this.Min;
            System.Int32 _c_105_gen_0 = DraggingIntegerPolarUpDownState_C.__slot_UdDVULWCGwbOwHIltInSvH;
            System.Single _c_106_gen_0 = this.Pos;
            _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> _c_107_gen_0 = this.Numeric_Value;
            System.Int32 _c_108_gen_0 = this.Max;
            System.Int32 _c_109_gen_0 = this.Min;
            System.Boolean _c_110_gen_0 = this.Cycleable_Found;
            _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I _c_111_gen_0 = this.Elementum;
            _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> _c_112_gen_0 = this.State_Reference;
            _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I _c_113_gen_0 = this.Elementum;
            System.Single _c_114_gen_0 = DraggingIntegerPolarUpDownState_C.__slot_JCmHR5UF6jwM7oSf34kXxm;
            _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I _c_115_gen_0 = this.Elementum;
            _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C _c_116_gen_0 = this.Subdividable;
            System.Int32 _c_117_gen_0 = DraggingIntegerPolarUpDownState_C.__slot_R5qlFD149zMLgOYM9Lf20z;
            global::Elementa.ValueEditingMode _c_118_gen_0;
            System.Func<_VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I, _VL_Lib_IO_Notifications_.INotification, System.Boolean> _c_118_gen_1;
            // The EditingMode component returns its configured mode together with a predicate over
            // (element, notification).
            _c_100_gen_0.GetValueEditingMode(out _c_118_gen_0, out _c_118_gen_1);
            System.Boolean _c_119_gen_0;
            // The predicate is evaluated on the current element and notification. Its boolean
            // result steers Switch_Boolean between the configured mode and the static Absolute
            // mode.
            _CoreLibBasics_Primitive_Delegates_.Delegate__2_MG_1.Advanced._Operations_.Invoke<_VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I, _VL_Lib_IO_Notifications_.INotification, System.Boolean>(_c_118_gen_1, _c_115_gen_0, Notification_In, out _c_119_gen_0);
            global::Elementa.ValueEditingMode _c_120_gen_0;
            _CoreLibBasics_Control_.Advanced._Operations_.Switch_Boolean<global::Elementa.ValueEditingMode>(_c_119_gen_0, _c_118_gen_0, _c_101_gen_0, out _c_120_gen_0);
            // isRelative is true only when the selected mode equals the static Relative value. It
            // gates the frame-difference branch, the addition of Pos, and the addition of the
            // current value.
            System.Boolean _c_121_gen_0 = _c_120_gen_0 == _c_102_gen_0;
            _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I _c_122_gen_0;
            _VL_Elementa_Core_Elementa_Core_Advanced_.Context_C _c_122_gen_1;
            // The element's context supplies the mouse state for the pointer position and the
            // global state reference used in the transition.
            _c_122_gen_0 = _c_111_gen_0.GetContext(out _c_122_gen_1);
            _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C> _c_123_gen_0;
            _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C _c_123_gen_1;
            System.Boolean _c_123_gen_2;
            // Looks up the Subdividable component on the element returned by GetContext, and
            // stores the updated lookup node back for the next notification.
            _c_123_gen_0 = this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL.Update<DraggingIntegerPolarUpDownState_C.__WITNESS__>(_c_122_gen_0, out _c_123_gen_1, out _c_123_gen_2);
            this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL = _c_123_gen_0;
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> _c_124_gen_0;
            System.Int32 _c_124_gen_1;
            // Split returns the subdivision rectangles and a count, and only the rectangles are
            // used. FirstOrDefault takes the first rectangle or, if the spread is empty, a default
            // rectangle, whose centre then serves as the pivot.
            _c_123_gen_1.Split(out _c_124_gen_0, out _c_124_gen_1);
            Stride.Core.Mathematics.RectangleF _c_125_gen_0 = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF> _c_125_gen_1;
            Stride.Core.Mathematics.RectangleF _c_125_gen_2;
            _VL_Collections_Collections_Sequence_._Operations_.FirstOrDefault<VL.Lib.Collections.Spread<Stride.Core.Mathematics.RectangleF>, Stride.Core.Mathematics.RectangleF>(_c_124_gen_0, _c_125_gen_0, out _c_125_gen_1, out _c_125_gen_2);
            // Pivot of the angle measurement: the centre of the chosen rectangle.
            Stride.Core.Mathematics.Vector2 _c_126_gen_0 = _c_125_gen_2.Center;
            _VL_Elementa_Core_Device_Advanced_.MouseState_C _c_127_gen_0;
            _c_122_gen_1.GetMouseState(out _c_127_gen_0);
            _VL_Elementa_Core_Device_Advanced_.MouseState_C _c_127_gen_1;
            Stride.Core.Mathematics.Vector2 _c_127_gen_2;
            Stride.Core.Mathematics.Vector2 _c_127_gen_3;
            // GetWorldPosition returns an updated mouse state and two vectors. The first vector is
            // used as the pointer position, and the updated mouse state is queried later for event
            // kinds.
            _c_127_gen_1 = _c_127_gen_0.GetWorldPosition(out _c_127_gen_2, out _c_127_gen_3);
            System.Int32 _c_128_gen_0;
            // lo and hi are the smaller and larger of the snapshot Max and Min, so the mapping
            // does not depend on the order in which they were stored.
            _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Min<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(_c_103_gen_0, _c_104_gen_0, out _c_128_gen_0);
            System.Int32 _c_129_gen_0;
            _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Max<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(_c_103_gen_0, _c_104_gen_0, out _c_129_gen_0);
            System.Int32 _c_130_gen_0 = 2;
            // Upper end of the index span is hi + 2, which gives span = hi + 2 - lo. For example,
            // lo 0 and hi 10 give span 12: one full turn covers 12 index steps for the values
            // 0..10, and indices past 10 are wrapped or clamped later.
            System.Int32 _c_131_gen_0 = _c_129_gen_0 + _c_130_gen_0;
            // Chooses the argument order for Slope. When lo is greater than hi + 2 the slope runs
            // from pointer to pivot, otherwise from pivot to pointer. Between them, the two ifs
            // below yield exactly one Slope result.
            System.Boolean _c_132_gen_0 = _c_128_gen_0 > _c_131_gen_0;
            System.Boolean _c_132_gen_1 = !_c_132_gen_0;
            System.Single updatedLocalSlope_36_17_824;
            System.Int32 _c_134_gen_0;
            System.Single updatedLocalSlope_38_17_922;
            System.Single updatedLocalFactor_39_17_1021;
            System.Single updatedLocalAngleFactor_42_17_1261;
            DraggingIntegerPolarUpDownState_C.If_1 updatedLocalIf_126;
            if (_c_132_gen_0) {
                System.Single _c_135_gen_0;
                _CoreLibBasics__2D_._Operations_.Slope(_c_127_gen_2, _c_126_gen_0, out _c_135_gen_0);
                updatedLocalSlope_36_17_824 = _c_135_gen_0;
            } else {
                updatedLocalSlope_36_17_824 = 0f;
            }
            // The second slope variable is the one used further on. In the case where the first if
            // ran, it simply takes over that result.
            if (_c_132_gen_1) {
                System.Single _c_137_gen_0;
                _CoreLibBasics__2D_._Operations_.Slope(_c_126_gen_0, _c_127_gen_2, out _c_137_gen_0);
                updatedLocalSlope_38_17_922 = _c_137_gen_0;
            } else {
                updatedLocalSlope_38_17_922 = updatedLocalSlope_36_17_824;
            }
            // The angle offset factor is -((0 - lo) / span), which equals lo / span. With lo 3 and
            // hi 10, span is 9 and the factor is 3/9 ≈ 0.333, shifting the mapping by a third of a
            // turn.
            System.Int32 _c_133_gen_0 = _c_105_gen_0 - _c_128_gen_0;
            _c_134_gen_0 = _c_131_gen_0 - _c_128_gen_0;
            // The span is converted to float so that the division below is not integer division.
            // When lo equals hi the span is 2.
            System.Single _c_138_gen_0 = VL.Lib.Primitive.IntegerConversions.ToFloat32(_c_134_gen_0);
            updatedLocalFactor_39_17_1021 = -((System.Single)_c_133_gen_0 / _c_138_gen_0);
            // Raw angle value: the Slope result plus the 0.25 offset plus the lo / span factor.
            System.Single _c_139_gen_0 = updatedLocalSlope_38_17_922 + _c_114_gen_0 + updatedLocalFactor_39_17_1021;
            System.Single _c_140_gen_0 = 1f;
            // The remainder by 1 keeps only the fraction of a turn. A C# float remainder takes the
            // sign of the dividend, so 1.45 becomes 0.45 while -0.3 stays -0.3.
            System.Single _c_141_gen_0 = _c_139_gen_0 % _c_140_gen_0;
            // Passes the stored If_1 through CompilationHelper.Restore for this context. The
            // result may be null, and the relative branch below handles that case.
            updatedLocalIf_126 = VL.Core.CompilationHelper.Restore<DraggingIntegerPolarUpDownState_C.If_1>((System.Object)this.__if_HNkTREmoMC0NchQaiDA3Ag, this.__GetContext__(), typeof(DraggingIntegerPolarUpDownState_C.__WITNESS__));
            if (_c_121_gen_0) {
                // Lazily creates the frame-difference node the first time relative mode is active,
                // wrapping it in a new If_1 with a fresh identity and its own sub-context.
                if ((object)updatedLocalIf_126 == null) {
                    _CoreLibBasics_Animation_FrameBased_.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<System.Single> _c_142_gen_0 = _CoreLibBasics_Animation_FrameBased_.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<System.Single>.Create<DraggingIntegerPolarUpDownState_C.__WITNESS__>(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "BwDtOCYxTueNiRzBLyQHUK", 329558u, typeof(DraggingIntegerPolarUpDownState_C.__WITNESS__)));
                    updatedLocalIf_126 = new DraggingIntegerPolarUpDownState_C.If_1(this.__GetContext__(), VL.Core.VLObject.NewIdentity(), _c_142_gen_0);
                }
                _CoreLibBasics_Animation_FrameBased_.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<System.Single> _c_144_gen_0;
                System.Single _c_144_gen_1;
                // Feeds the angle fraction into the frame-difference node and stores the updated
                // node back. The node's output becomes the angle factor, so relative mode responds
                // to how the angle moved rather than where it is.
                _c_144_gen_0 = updatedLocalIf_126.FrameDifference_BwDtOCYxTueNiRzBLyQHUK.Update<DraggingIntegerPolarUpDownState_C.__WITNESS__>(_c_141_gen_0, out _c_144_gen_1);
                updatedLocalIf_126.FrameDifference_BwDtOCYxTueNiRzBLyQHUK = _c_144_gen_0;
                updatedLocalAngleFactor_42_17_1261 = _c_144_gen_1;
                // The holder field is written only on this branch; in absolute mode it stays
                // unchanged.
                this.__if_HNkTREmoMC0NchQaiDA3Ag = updatedLocalIf_126;
            } else {
                // Absolute mode: the angle fraction itself is the position within the range.
                updatedLocalAngleFactor_42_17_1261 = _c_141_gen_0;
            }
            // Float index = span × angle factor. For example, span 12 and an angle of 0.75 give
            // 9.0; in absolute mode that becomes value 9.
            System.Single _c_153_gen_0 = _c_134_gen_0 * updatedLocalAngleFactor_42_17_1261;
            System.Single updatedLocalAngleIndex_44_17_1379 = _c_153_gen_0;
            // Relative mode adds the remainder left from the previous notification. For example, a
            // change of 0.05 × 12 = 0.6 plus a Pos of 0.5 gives 1.1.
            if (_c_121_gen_0) {
                updatedLocalAngleIndex_44_17_1379 = _c_153_gen_0 + _c_106_gen_0;
            }
            System.Int32 updatedLocalIndex_56_17_1664;
            System.Single updatedLocalNextPos_57_17_1713;
            // Frac splits the index into an integer output, used as the absolute index or step
            // count, and a fractional output that becomes the next Pos. For 1.1 these are 1 and
            // about 0.1.
            VL.Lib.Primitive.Float32Extensions.Frac(updatedLocalAngleIndex_44_17_1379, out updatedLocalIndex_56_17_1664, out updatedLocalNextPos_57_17_1713);
            _VL_Elementa_Component_Common_Elementa_Component_Advanced_.IValuePropertyT_I<System.Int32> _c_157_gen_0;
            System.Int32 _c_157_gen_1;
            // Reads the current integer through the IValuePropertyT interface. The property object
            // it returns is the one later written with SetValueT.
            _c_157_gen_0 = ((_VL_Elementa_Component_Common_Elementa_Component_Advanced_.IValuePropertyT_I<System.Int32>)_c_107_gen_0).GetValueT(out _c_157_gen_1);
            System.Int32 updatedLocalNextValue_59_17_1777 = updatedLocalIndex_56_17_1664;
            // Relative mode adds the step count to the current value, so 5 + 1 = 6. Absolute mode
            // uses the index directly.
            if (_c_121_gen_0) {
                updatedLocalNextValue_59_17_1777 = updatedLocalIndex_56_17_1664 + _c_157_gen_1;
            }
            System.Int32 _c_161_gen_0;
            // The bounds are reordered again from the second snapshot of Max and Min, which gives
            // the same lo and hi as before.
            _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Min<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(_c_108_gen_0, _c_109_gen_0, out _c_161_gen_0);
            System.Int32 _c_162_gen_0;
            _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Max<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(_c_108_gen_0, _c_109_gen_0, out _c_162_gen_0);
            System.Int32 updatedLocalCycledValue_66_13_2068 = updatedLocalNextValue_59_17_1777;
            // With a Cycleable component, Wrap folds values outside [lo, hi] back into the range
            // before the clamp. Without one, values beyond either end stay at that bound after
            // clamping.
            if (_c_110_gen_0) {
                _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Wrap<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(updatedLocalNextValue_59_17_1777, _c_161_gen_0, _c_162_gen_0, out updatedLocalCycledValue_66_13_2068);
            }
            System.Int32 _c_163_gen_0;
            // Clamp ensures that the value written lies in [lo, hi] whatever Wrap returned. For
            // example, absolute index 11 with range 0..10 and no Cycleable component becomes 10.
            _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Clamp<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(updatedLocalCycledValue_66_13_2068, _c_161_gen_0, _c_162_gen_0, out _c_163_gen_0);
            _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32> _c_164_gen_0;
            System.Boolean _c_164_gen_1;
            System.Boolean _c_164_gen_2;
            // The change detector compares the clamped value with the one from its previous
            // update, and only its changed output is used.
            _c_164_gen_0 = this.Changed_EgODD9ERBUTPT9gl9w2TfZ.Update(_c_163_gen_0, out _c_164_gen_1, out _c_164_gen_2);
            this.Changed_EgODD9ERBUTPT9gl9w2TfZ = _c_164_gen_0;
            System.Boolean _c_165_gen_0 = false;
            System.Boolean _c_166_gen_0 = false;
            // Two constant false terms are ORed in, so the write condition reduces to the change
            // flag alone.
            System.Boolean _c_167_gen_0 = _c_164_gen_1 | _c_165_gen_0 | _c_166_gen_0;
            System.Boolean _c_168_gen_0 = true;
            if (_c_167_gen_0) {
                _c_157_gen_0.SetValueT(_c_163_gen_0, _c_168_gen_0);
            }
            // Pos takes the fraction from Frac on every notification in both modes, but only
            // relative mode reads it back.
            this.Pos = updatedLocalNextPos_57_17_1713;
            // Of the five event-kind flags returned by the updated mouse state, only the third is
            // used; it becomes GoToState's first argument.
            _c_127_gen_1.GetMouseEventKind(out System.Boolean _c_169_gen_0_out, out System.Boolean _c_169_gen_1_out, out System.Boolean _c_169_gen_2_out, out System.Boolean _c_169_gen_3_out, out System.Boolean _c_169_gen_4_out);
            System.Boolean _c_169_gen_2 = _c_169_gen_2_out;
            _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I _c_170_gen_0 = _c_113_gen_0;
            // The global state reference from the element's context goes to GoToState together
            // with this state's own reference.
            _c_122_gen_1.GetGlobalState(out _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> _c_171_gen_0_out);
            _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> _c_171_gen_0 = _c_171_gen_0_out;
            // Factory for the next state. When invoked, it makes this state's context current and
            // creates an IdleIntegerPolarUpDownState_C in a sub-context, passing the received
            // reference and the element read at the top of the method.
            System.Func<_CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I>, IdleIntegerPolarUpDownState_C> _c_172_gen_0 = (_CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I> Arg_In_100) => {
                using (VL.Core.NodeContext.CurrentSubscription _c_173_gen_0 = this.__GetContext__().MakeCurrent()) {
                    return IdleIntegerPolarUpDownState_C.Create(this.__GetContext__().CreateSubContext("Me1LFHZOv77N4mD1NeUnPL", "AOrWOFnPwSpGCe4khElhLG", 328698u, typeof(DraggingIntegerPolarUpDownState_C.__WITNESS__)), Arg_In_100, _c_170_gen_0);
                }
            };
            // GoToState receives the event flag, this state's reference, the factory and the
            // global state. Whatever it decides, ProcessNotification_ still returns this.
            _VL_Elementa_Core_Elementa_Core_Advanced_._Operations_.GoToState<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I>(_c_169_gen_2, _c_112_gen_0, _c_172_gen_0, _c_171_gen_0);
            // Records the mode that the component reported, not the result of Switch_Boolean.
            this.__slot_E0Hrf1StyVYPQxsUCv9YnR = _c_118_gen_0;
            // Marks the static index 0 as the interacting subdivision on the cached Subdividable
            // component, on every notification.
            _c_116_gen_0.SetInteractingElementIndex(_c_117_gen_0);
            System.Boolean _c_180_gen_0 = false;
            // This state always returns a default element and Handled = false, so callers receive
            // no updated element from it.
            Elementum_Out = _VL_Elementa_Core_Elementa_Core_.IElementum.Advanced._Operations_.CreateDefault();
            Handled_Out = _c_180_gen_0;
            return this;
        }
        /// <summary>
        /// Creates a placeholder state with a fresh identity in the current node context made
        /// mutable, then fills it with defaults through __CreateDefault__.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static DraggingIntegerPolarUpDownState_C CreateDefault() {
            DraggingIntegerPolarUpDownState_C mutableResult = new DraggingIntegerPolarUpDownState_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), default(global::Elementa.ValueEditingMode), null, null, 0, 0, null, false, null, 0f, null, null, null, null, null);
            return mutableResult.__CreateDefault__();
        }
        /// <summary>
        /// Resets every field to the same defaults that __Create__ starts from, with no component
        /// lookups, no child nodes created and no If_1 holder.
        /// </summary>
        public DraggingIntegerPolarUpDownState_C __CreateDefault__() {
            this.__slot_E0Hrf1StyVYPQxsUCv9YnR = default(global::Elementa.ValueEditingMode);
            this.Elementum = _VL_Elementa_Core_Elementa_Core_.IElementum.Advanced._Operations_.CreateDefault();
            this.State_Reference = _CoreLibBasics_Primitive_.Reference_C<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.Min = 0;
            this.Max = 0;
            this.Numeric_Value = _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.Cycleable_Found = false;
            this.EditingMode = _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C.CreateDefault();
            this.Pos = 0f;
            this.Subdividable = _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C.CreateDefault();
            this.Changed_EgODD9ERBUTPT9gl9w2TfZ = _CoreLibBasics_Control_.Changed_A8JGbead2bxNdnPybiEqVS<System.Int32>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn = _VL_Elementa_Component_Common_Elementa_Component_ValueProperty_Advanced_.GetValuePropertyComponent_Ntd7W73q4bjMHIsWkMLtLk<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL = _VL_Elementa_Core_Elementa_Component_.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
            this.__if_HNkTREmoMC0NchQaiDA3Ag = null;
            return this;
        }
        /// <summary>
        /// Releases the child nodes: the change detector, the two lookup nodes and the If_1 holder,
        /// whose own Dispose releases its frame-difference node.
        /// </summary>
        public void Dispose() {
            VL.Core.CompilationHelper.SafeDispose((System.Object)this.Changed_EgODD9ERBUTPT9gl9w2TfZ);
            VL.Core.CompilationHelper.SafeDispose((System.Object)this.GetValuePropertyComponent_K2t8zriqkjTNkL5LRkDSXn);
            VL.Core.CompilationHelper.SafeDispose((System.Object)this.GetComponent__Elementum__VbV2nIlyPzxPefKHNPRGSL);
            VL.Core.CompilationHelper.SafeDispose((System.Object)this.__if_HNkTREmoMC0NchQaiDA3Ag);
        }
        /// <summary>
        /// Interface entry: makes this state's node context current, then delegates to
        /// ProcessNotification_.
        /// </summary>
        _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I.ProcessNotification(_VL_Lib_IO_Notifications_.INotification Notification_In, out _VL_Elementa_Core_Elementa_Core_Advanced_.IElementum_I Elementum_Out, out System.Boolean Handled_Out) {
            VL.Core.NodeContext.CurrentSubscription __IState_I_subscription = this.__GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Elementum_Out, out Handled_Out);
        }
        /// <summary>
        /// The state reports an empty name.
        /// </summary>
        _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I.GetName(out System.String Name_Out) {
            VL.Core.NodeContext.CurrentSubscription __IState_I_subscription = this.__GetContext__().MakeCurrent();
            Name_Out = "";
            return this;
        }
        /// <summary>
        /// The state draws nothing of its own and reports a default layer.
        /// </summary>
        _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I.GetLayer(out VL.Skia.ILayer Layer_Out) {
            VL.Core.NodeContext.CurrentSubscription __IState_I_subscription = this.__GetContext__().MakeCurrent();
            Layer_Out = _VL_Skia_Graphics_Skia_Layer_Advanced_._Operations_.CreateDefault();
            return this;
        }
        /// <summary>
        /// Returns the state object itself, not the stored Elementum.
        /// </summary>
        _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I.GetElementum() {
            VL.Core.NodeContext.CurrentSubscription __IState_I_subscription = this.__GetContext__().MakeCurrent();
            return this;
        }
        /// <summary>
        /// IDisposable entry: makes the node context current before running Dispose.
        /// </summary>
        void System.IDisposable.Dispose() {
            VL.Core.NodeContext.CurrentSubscription __System_IDisposable__subscription = this.__GetContext__().MakeCurrent();
            Dispose();
        }
        /// <summary>
        /// Sets the shared constants once per type: the two mode values parsed from their
        /// serialized names, the 0.25 angle offset, and the zero reference value and interacting
        /// index. These statics are shared by every instance, so changing them affects every
        /// dragging state of this class.
        /// </summary>
        static DraggingIntegerPolarUpDownState_C() {
            global::Elementa.ValueEditingMode updatedLocalModeDown_12_16_335;
            global::Elementa.ValueEditingMode updatedLocalModeUp_14_16_388;
            // DeserializeString turns the serialized names into ValueEditingMode values, which
            // ProcessNotification_ compares with ==.
            updatedLocalModeDown_12_16_335 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>("Absolute");
            updatedLocalModeUp_14_16_388 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.ValueEditingMode>("Relative");
            DraggingIntegerPolarUpDownState_C.__slot_JCmHR5UF6jwM7oSf34kXxm = 0.25f;
            DraggingIntegerPolarUpDownState_C.__slot_E30p1zZHdEoLScm67V34SN = updatedLocalModeDown_12_16_335;
            DraggingIntegerPolarUpDownState_C.__slot_JY653CWrWHwOe4Miim2gtY = updatedLocalModeUp_14_16_388;
            DraggingIntegerPolarUpDownState_C.__slot_L8xvRQ2frnHLpajgq9XKzN = 1f;
            DraggingIntegerPolarUpDownState_C.__slot_UdDVULWCGwbOwHIltInSvH = 0;
            DraggingIntegerPolarUpDownState_C.__slot_R5qlFD149zMLgOYM9Lf20z = 0;
        }
        /// <summary>
        /// Holds the state that exists only while the relative branch runs, namely the
        /// frame-difference node for the angle. It follows the same copy-or-mutate __WITH__ pattern
        /// as the outer class.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 329540u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "HNkTREmoMC0NchQaiDA3Ag")]
        public class If_1 : VL.Core.VLObject, System.IDisposable {
            /// <summary>
            /// Tracks the angle fraction across relative-mode notifications and outputs its change.
            /// It is created on the first relative pass.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 329558u, DocumentId = "Me1LFHZOv77N4mD1NeUnPL", PersistentId = "BwDtOCYxTueNiRzBLyQHUK", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_Animation_FrameBased_.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<System.Single> FrameDifference_BwDtOCYxTueNiRzBLyQHUK;
            public If_1(VL.Core.NodeContext __context__, System.UInt32 __identity__, _CoreLibBasics_Animation_FrameBased_.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<System.Single> FrameDifference_BwDtOCYxTueNiRzBLyQHUK = null) : base(__context__, __identity__) {
                this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK = FrameDifference_BwDtOCYxTueNiRzBLyQHUK;
            }
            /// <summary>
            /// Takes the FrameDifference entry from the map under its field name, or keeps the
            /// current node.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<System.String, System.Object> values) {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_Animation_FrameBased_.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<System.Single>>(values, "FrameDifference_BwDtOCYxTueNiRzBLyQHUK", ref this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK));
            }
            /// <summary>
            /// In an immutable context it returns this when the node is reference-equal, and
            /// otherwise a copy with the same identity. In a mutable context it assigns the node in
            /// place.
            /// </summary>
            internal DraggingIntegerPolarUpDownState_C.If_1 __WITH__(_CoreLibBasics_Animation_FrameBased_.FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<System.Single> FrameDifference_BwDtOCYxTueNiRzBLyQHUK) {
                if (this.__GetContext__().IsImmutable) {
                    if ((object)FrameDifference_BwDtOCYxTueNiRzBLyQHUK == (object)this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK) {
                        return this;
                    }
                    return new DraggingIntegerPolarUpDownState_C.If_1(this.__GetContext__(), this.__GetIdentity__(), FrameDifference_BwDtOCYxTueNiRzBLyQHUK);
                } else {
                    this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK = FrameDifference_BwDtOCYxTueNiRzBLyQHUK;
                    return this;
                }
            }
            /// <summary>
            /// Releases the frame-difference node; the outer Dispose reaches this through
            /// SafeDispose on the holder.
            /// </summary>
            public void Dispose() {
                VL.Core.CompilationHelper.SafeDispose((System.Object)this.FrameDifference_BwDtOCYxTueNiRzBLyQHUK);
            }
            void System.IDisposable.Dispose() {
                VL.Core.NodeContext.CurrentSubscription __System_IDisposable__subscription = this.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
        /// <summary>
        /// Zero-size struct passed as a type argument to the generic helpers called with it, such
        /// as CreateDefault, Min, Max, Wrap and Clamp. Through it they resolve default values and
        /// the int and float operators for this class.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<_VL_Elementa_Core_Elementa_Core_Advanced_.IState_I>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<System.Int32>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<(_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> __item1, System.Boolean __item2)>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<System.Boolean>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<(System.Boolean __item1, _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C __item2)>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<_VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_Elementa_Component_.Cycleable_C>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C>, _CoreLibBasics_Math_Adaptive_.IAdaptiveOperatorLess<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveOperatorGreater<System.Int32>, _CoreLibBasics_Primitive_Advanced_Adaptive_.IAdaptiveCreateDefault<System.Single>, _CoreLibBasics_Math_Adaptive_.IAdaptiveOperatorMinus<System.Single>, _CoreLibBasics_Math_Adaptive_.IAdaptiveOperatorPlus<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveNE<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveZero<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveZMOD<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveOne<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveOperatorMinus<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveMin<System.Int32>, _CoreLibBasics_Math_Adaptive_.IAdaptiveMax<System.Int32> {
            public void CreateDefault(out _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I Output_Out) {
                _VL_Elementa_Core_Elementa_Core_Advanced_.IState_I mutableResult = _VL_Elementa_Core_Elementa_Core_.IState.Advanced._Operations_.CreateDefault();
                Output_Out = mutableResult;
            }
            // Default values for value types come from CreateDefault_Generic.
            public void CreateDefault(out System.Int32 Output_Out) {
                System.Int32 mutableResult;
                _CoreLibBasics_Primitive_.Advanced._Operations_.CreateDefault_Generic<System.Int32>(out mutableResult);
                Output_Out = mutableResult;
            }
            public void CreateDefault(out (_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> __item1, System.Boolean __item2) Output_Out) {
                (_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> __item1, System.Boolean __item2) mutableResult = _CoreLibBasics_Primitive_.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<_VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>, System.Boolean, DraggingIntegerPolarUpDownState_C.__WITNESS__>();
                Output_Out = mutableResult;
            }
            public void CreateDefault(out System.Boolean Output_Out) {
                System.Boolean mutableResult;
                _CoreLibBasics_Primitive_.Advanced._Operations_.CreateDefault_Generic<System.Boolean>(out mutableResult);
                Output_Out = mutableResult;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> Output_Out) {
                _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32> mutableResult = _VL_Elementa_Component_Common_Elementa_Component_Advanced_.NumericValue_C<System.Int32>.CreateDefault<DraggingIntegerPolarUpDownState_C.__WITNESS__>();
                Output_Out = mutableResult;
            }
            public void CreateDefault(out (System.Boolean __item1, _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C __item2) Output_Out) {
                (System.Boolean __item1, _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C __item2) mutableResult = _CoreLibBasics_Primitive_.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<System.Boolean, _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C, DraggingIntegerPolarUpDownState_C.__WITNESS__>();
                Output_Out = mutableResult;
            }
            public void CreateDefault(out _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C Output_Out) {
                _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C mutableResult = _VL_Elementa_Component_Subdividable_Elementa_Component_.Subdividable_C.CreateDefault();
                Output_Out = mutableResult;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_Elementa_Component_.Cycleable_C Output_Out) {
                _VL_Elementa_Component_Common_Elementa_Component_.Cycleable_C mutableResult = _VL_Elementa_Component_Common_Elementa_Component_.Cycleable_C.CreateDefault();
                Output_Out = mutableResult;
            }
            public void CreateDefault(out _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C Output_Out) {
                _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C mutableResult = _VL_Elementa_Component_Common_Elementa_Component_Advanced_.EditingMode_C.CreateDefault();
                Output_Out = mutableResult;
            }
            // Strict int comparisons that the generic range helpers call through this witness.
            public void OperatorLess(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out) {
                System.Boolean mutableResult = Input_In < Input_2_In;
                Result_Out = mutableResult;
            }
            public void OperatorGreater(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out) {
                System.Boolean mutableResult = Input_In > Input_2_In;
                Result_Out = mutableResult;
            }
            public void CreateDefault(out System.Single Output_Out) {
                System.Single mutableResult;
                _CoreLibBasics_Primitive_.Advanced._Operations_.CreateDefault_Generic<System.Single>(out mutableResult);
                Output_Out = mutableResult;
            }
            public void OperatorMinus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) {
                System.Single mutableResult = Input_In - Input_2_In;
                Output_Out = mutableResult;
            }
            public void OperatorPlus(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out) {
                System.Int32 mutableResult = Input_In + Input_2_In;
                Output_Out = mutableResult;
            }
            public void NE(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out) {
                System.Boolean mutableResult = !(Input_In == Input_2_In);
                Result_Out = mutableResult;
            }
            public void Zero(out System.Int32 Zero_Out) {
                System.Int32 mutableResult = VL.Lib.Primitive.Integer32Extensions.Zero;
                Zero_Out = mutableResult;
            }
            public void ZMOD(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out) {
                System.Int32 mutableResult = VL.Lib.Primitive.Integer32Extensions.ZMOD(Input_In, Input_2_In);
                Output_Out = mutableResult;
            }
            public void One(out System.Int32 One_Out) {
                System.Int32 mutableResult = VL.Lib.Primitive.Integer32Extensions.One;
                One_Out = mutableResult;
            }
            public void OperatorMinus(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out) {
                System.Int32 mutableResult = Input_In - Input_2_In;
                Output_Out = mutableResult;
            }
            // Min and Max route back to the generic range operations with this same witness as the
            // type argument.
            public void Min(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out) {
                System.Int32 mutableResult;
                _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Min<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(Input_In, Input_2_In, out mutableResult);
                Output_Out = mutableResult;
            }
            public void Max(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out) {
                System.Int32 mutableResult;
                _CoreLibBasics_Math_Ranges_Generic_Advanced_._Operations_.Max<System.Int32, DraggingIntegerPolarUpDownState_C.__WITNESS__>(Input_In, Input_2_In, out mutableResult);
                Output_Out = mutableResult;
            }
        }
    }
}
