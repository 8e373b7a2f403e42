/*
 * Defines a hover-state component for Elementa elements and a node that fetches that component
 * from a component dictionary. Hoverable_C holds five fields: Hovered, occlusion, hoverability,
 * the owning elementum and HitTest. Its Get and Set methods read and write these fields in place
 * and return the same instance, so calls chain. Through IComponent_I and IStateComponent_I it
 * reports its name, its required processor and its active state, which is simply Hovered. Before
 * delegating, every interface method makes the component's own NodeContext current.
 * GetHoverableComponent wraps a generic component lookup typed to Hoverable_C: it creates the
 * lookup once with a sub-context and stores the lookup's returned state through __WITH__ on every
 * Update.
 */
using _CoreLibBasics_.Primitive.Advanced;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using _VL_Elementa_Core_.Elementa;
using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced;
using _VL_Skia_.Graphics.Skia.Layer.Advanced;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO.Notifications;
using VL.Skia;

namespace _VL_Elementa_Component_Hoverable_.Elementa.Component
{
    /// <summary>
    /// A plain state holder: other code drives it by calling SetHovered and SetHitTest and reads it
    /// back through the getters, since ProcessNotification never handles input itself.
    /// </summary>
    [Serializable]
    [Element(TracingId = 204570u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "NawEPaaMYI0MhOF8B3knRk")]
    public class Hoverable_C : VLObject, IComponent_I, IStateComponent_I, IDisposable
    {
        /// <summary>
        /// Name returned by GetName_ and the IComponent_I.GetName path; it is a public static
        /// field, so any change applies to every instance at once.
        /// </summary>
        [Element(TracingId = 204619u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "LEStCxq9IfMMzqcrM4PGKc")]
        public static string __slot_LEStCxq9IfMMzqcrM4PGKc = "Hoverable";

        /// <summary>
        /// State name returned by GetStateName_, the same text as the Hovered field's name.
        /// </summary>
        [Element(TracingId = 204702u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "OD71n8Hz4olP5lKyXsjpnf")]
        public static string __slot_OD71n8Hz4olP5lKyXsjpnf = "Hovered";

        /// <summary>
        /// Name of the processor this component reports through GetRequiredProcessor; the processor
        /// itself is registered by RegisterServices_H in HoverableApplication.cs.
        /// </summary>
        [Element(TracingId = 204772u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "TVVzXXD5DB1PG8sHcqAXuk")]
        public static string __slot_TVVzXXD5DB1PG8sHcqAXuk = "HoverableComponentProcessor";

        /// <summary>
        /// Value every instance reports from GetReplaceInternal; being static, it cannot differ
        /// between instances.
        /// </summary>
        [Element(TracingId = 204791u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "UnSfft1FW6fMEmZVCUPhS6")]
        public static bool __slot_UnSfft1FW6fMEmZVCUPhS6 = true;

        /// <summary>
        /// Starting value for Is_Hoverable, applied only in __Create__, so instances from Create
        /// start hoverable while CreateDefault ones do not.
        /// </summary>
        [Element(TracingId = 204808u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "PKK57cjC28MPnCMvpbmL00")]
        public static bool __slot_PKK57cjC28MPnCMvpbmL00 = true;

        /// <summary>
        /// Starting value for Occluded_by_Foreground_Widgets, likewise applied only in __Create__.
        /// </summary>
        [Element(TracingId = 204822u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "SdmfSQbdy81QXQal8Wj74f")]
        public static bool __slot_SdmfSQbdy81QXQal8Wj74f = true;

        /// <summary>
        /// Current hover flag, written only by SetHovered or __WITH__; GetIsActive_ reports this
        /// same value as the component's active state.
        /// </summary>
        [Element(TracingId = 204585u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Mq3XWUZ8KUXOBoNxfm7DWB")]
        public bool Hovered;

        [Element(TracingId = 204642u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "CpKCOE9YUL7Mraa7a2vmmF", Name = "Occluded by Foreground Widgets")]
        public bool Occluded_by_Foreground_Widgets;

        [Element(TracingId = 204674u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Oc0xx8PeLw4NGClo58FqyN", Name = "Is Hoverable")]
        public bool Is_Hoverable;

        /// <summary>
        /// The element this component is attached to, set through SetElementum_; __Create__ and
        /// __CreateDefault__ both start it as a freshly created default elementum rather than null.
        /// </summary>
        [Element(TracingId = 204721u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "RGqTjSNZs8DM6gygyBLK5Y")]
        public IElementum_I Elementum;

        [Element(TracingId = 204754u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Ipj8y8m3UyuNKjTw3chr6j")]
        public bool HitTest;

        /// <summary>
        /// Stores the arguments as given; the Create and CreateDefault paths then overwrite every
        /// field, so the values passed there are placeholders.
        /// </summary>
        public Hoverable_C(NodeContext __context__,
            uint __identity__,
            bool Hovered = false,
            bool Occluded_by_Foreground_Widgets = false,
            bool Is_Hoverable = false,
            IElementum_I Elementum = default(IElementum_I),
            bool HitTest = false)
            : base(__context__, __identity__)
        {
            this.Hovered = Hovered;
            this.Occluded_by_Foreground_Widgets = Occluded_by_Foreground_Widgets;
            this.Is_Hoverable = Is_Hoverable;
            this.Elementum = Elementum;
            this.HitTest = HitTest;
        }

        /// <summary>
        /// Builds a copy from a name-to-value map: each field takes the map entry under its own
        /// name when present and otherwise keeps its current value.
        /// </summary>
        protected override IVLObject __With__(
            IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<bool>(values, "Hovered", ref this.Hovered),
                CompilationHelper.GetValueOrExisting<bool>(values, "Occluded_by_Foreground_Widgets", ref this.Occluded_by_Foreground_Widgets),
                CompilationHelper.GetValueOrExisting<bool>(values, "Is_Hoverable", ref this.Is_Hoverable),
                CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Elementum", ref this.Elementum),
                CompilationHelper.GetValueOrExisting<bool>(values, "HitTest", ref this.HitTest));
        }

        internal Hoverable_C __WITH__(
            bool Hovered,
            bool Occluded_by_Foreground_Widgets,
            bool Is_Hoverable,
            IElementum_I Elementum,
            bool HitTest)
        {
            // In an immutable context a change produces a new object with the same identity,
            // leaving the original untouched; in a mutable one the fields are overwritten here.
            if (this.__GetContext__().IsImmutable)
            {
                // If all five values match, the same instance is returned, so unchanged updates
                // allocate nothing; Elementum is an interface, so this compares references.
                if (Hovered == this.Hovered && Occluded_by_Foreground_Widgets == this.Occluded_by_Foreground_Widgets && Is_Hoverable == this.Is_Hoverable && Elementum == this.Elementum && HitTest == this.HitTest)
                    return this;
                return new Hoverable_C(
                    this.__GetContext__(),
                    this.__GetIdentity__(),
                    Hovered,
                    Occluded_by_Foreground_Widgets,
                    Is_Hoverable,
                    Elementum,
                    HitTest);
            }
            // Mutable path: the instance is updated in place, so every holder of this reference
            // sees the new values.
            this.Hovered = Hovered;
            this.Occluded_by_Foreground_Widgets = Occluded_by_Foreground_Widgets;
            this.Is_Hoverable = Is_Hoverable;
            this.Elementum = Elementum;
            this.HitTest = HitTest;
            return this;
        }

        /// <summary>
        /// Creates a component with Is_Hoverable and Occluded set from the static slots, which are
        /// true as written.
        /// </summary>
        [CreateNew]
        public static Hoverable_C Create(NodeContext Node_Context)
        {
            // Forcing a mutable context makes later __WITH__ calls update this instance in place
            // instead of copying it.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __lifetime__ = new Hoverable_C(Node_Context, VLObject.NewIdentity(), false, false, false, default(IElementum_I), false);
            return __lifetime__.__Create__(Node_Context);
        }

        public Hoverable_C __Create__(NodeContext Node_Context)
        {
            #pragma warning disable
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any field is touched.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            #region Defaults
            this.Hovered = false;
            this.Occluded_by_Foreground_Widgets = false;
            this.Is_Hoverable = false;
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.HitTest = false;
            #endregion

            #region Inputs
            // Example: with both slots true, a fresh component ends with Is_Hoverable true,
            // Occluded true, Hovered false and HitTest false.
            var slot_pin0 = __slot_PKK57cjC28MPnCMvpbmL00;
            var slot_pin1 = __slot_SdmfSQbdy81QXQal8Wj74f;
            #endregion

            #region Operations
            // A second default elementum is created here and replaces the one assigned in the
            // Defaults block.
            var s_v3 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            #endregion

            #region Outputs
            this.Elementum = s_v3;
            this.Is_Hoverable = slot_pin0;
            this.Occluded_by_Foreground_Widgets = slot_pin1;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Writes the field directly regardless of the context's IsImmutable flag, unlike __WITH__,
        /// and returns this instance.
        /// </summary>
        public Hoverable_C SetHovered(bool Hovered_In)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Hovered_In;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            this.Hovered = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C GetHovered(out bool Hovered_Out)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Hovered;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            Hovered_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Reports the static name slot, "Hoverable" as written; the IComponent_I.GetName path
        /// calls this.
        /// </summary>
        public Hoverable_C GetName_(out string Name_Out)
        {
            #pragma warning disable
            #region Inputs
            var slot_pin0 = __slot_LEStCxq9IfMMzqcrM4PGKc;
            #endregion

            #region Intermediate
            var s_v1 = slot_pin0;
            #endregion

            #region Outputs
            Name_Out = s_v1;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C GetIsHoverable(out bool Is_Hoverable_Out)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Is_Hoverable;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            Is_Hoverable_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// The attribute makes true the serialized default for this input, while the parameter
        /// itself has no C# default.
        /// </summary>
        public Hoverable_C SetIsHoverable([SerializedDefaultValue("True", false)] bool Is_Hoverable_In)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Is_Hoverable_In;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            this.Is_Hoverable = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C GetOccludedByForegroundWidgets(out bool Occluded_by_Foreground_Widgets_Out)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Occluded_by_Foreground_Widgets;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            Occluded_by_Foreground_Widgets_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Reports the static state name slot, "Hovered" as written.
        /// </summary>
        public Hoverable_C GetStateName_(out string State_Name_Out)
        {
            #pragma warning disable
            #region Inputs
            var slot_pin0 = __slot_OD71n8Hz4olP5lKyXsjpnf;
            #endregion

            #region Intermediate
            var s_v1 = slot_pin0;
            #endregion

            #region Outputs
            State_Name_Out = s_v1;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C SetElementum_(IElementum_I Elementum_In)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Elementum_In;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            this.Elementum = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C GetElementum_(out IElementum_I Elementum_Out)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Elementum;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            Elementum_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Active state is the Hovered value itself; for example, after SetHovered(true) this
        /// returns true.
        /// </summary>
        public Hoverable_C GetIsActive_(out bool Is_Active_Out)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Hovered;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            Is_Active_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C SetHitTest(bool HitTest_In)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = HitTest_In;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            this.HitTest = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C GetHitTest(out bool HitTest_Out)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = HitTest;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            HitTest_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Returns the processor name slot, which tells the framework which processor must handle
        /// this component.
        /// </summary>
        public Hoverable_C GetRequiredProcessor_(out string Required_Processor_Out)
        {
            #pragma warning disable
            #region Inputs
            var slot_pin0 = __slot_TVVzXXD5DB1PG8sHcqAXuk;
            #endregion

            #region Intermediate
            var s_v1 = slot_pin0;
            #endregion

            #region Outputs
            Required_Processor_Out = s_v1;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Returns the static ReplaceInternal slot, the same value for every instance.
        /// </summary>
        public Hoverable_C GetReplaceInternal_(out bool Replace_Internal_Out)
        {
            #pragma warning disable
            #region Inputs
            var slot_pin0 = __slot_UnSfft1FW6fMEmZVCUPhS6;
            #endregion

            #region Intermediate
            var s_v1 = slot_pin0;
            #endregion

            #region Outputs
            Replace_Internal_Out = s_v1;
            #endregion

            return this;
            #pragma warning restore
        }

        public Hoverable_C SetOccludedByForegroundWidgets([SerializedDefaultValue("True", false)] bool Occluded_by_Foreground_Widgets_In)
        {
            #pragma warning disable
            #region Inputs
            var s_i0 = Occluded_by_Foreground_Widgets_In;
            #endregion

            #region Intermediate
            var s_v0 = s_i0;
            #endregion

            #region Outputs
            this.Occluded_by_Foreground_Widgets = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Unlike Create, this path leaves all four flags false, Is_Hoverable and Occluded
        /// included.
        /// </summary>
        [CreateDefault]
        public static Hoverable_C CreateDefault()
        {
            // Uses the ambient NodeContext.Current, forced mutable, because no context is passed
            // in.
            var __lifetime__ = new Hoverable_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), false, false, false, default(IElementum_I), false);
            return __lifetime__.__CreateDefault__();
        }

        public Hoverable_C __CreateDefault__()
        {
            #pragma warning disable
            #region Operations
            var s_v3 = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            #endregion

            #region Outputs
            this.Hovered = false;
            this.Occluded_by_Foreground_Widgets = false;
            this.Is_Hoverable = false;
            this.Elementum = s_v3;
            this.HitTest = false;
            #endregion

            return this;
            #pragma warning restore
        }


        /// <summary>
        /// Holds nothing to release; the explicit IDisposable method forwards here.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Each explicit interface method first makes this component's context current, then
        /// delegates to the matching public method.
        /// </summary>
        IComponent_I IComponent_I.GetName(out string Name_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            return this.GetName_(out Name_Out);
            #pragma warning restore
        }

        IComponent_I IComponent_I.SetElementum(IElementum_I Elementum_In)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            return this.SetElementum_(Elementum_In);
            #pragma warning restore
        }

        IComponent_I IComponent_I.GetElementum(out IElementum_I Elementum_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            return this.GetElementum_(out Elementum_Out);
            #pragma warning restore
        }

        /// <summary>
        /// Takes no action on the notification and always reports Handled as false, returning this
        /// unchanged.
        /// </summary>
        IComponent_I IComponent_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            #region Intermediate
            var s_v0 = false;
            #endregion

            #region Outputs
            Handled_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        /// <summary>
        /// Returns a newly created default layer on every call and keeps no layer in the component.
        /// </summary>
        IComponent_I IComponent_I.GetLayer(out ILayer Layer_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            #region Operations
            var s_v0 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            #endregion

            #region Outputs
            Layer_Out = s_v0;
            #endregion

            return this;
            #pragma warning restore
        }

        IComponent_I IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            return this.GetReplaceInternal_(out Replace_Internal_Out);
            #pragma warning restore
        }

        IComponent_I IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            return this.GetRequiredProcessor_(out Required_Processor_Out);
            #pragma warning restore
        }

        IStateComponent_I IStateComponent_I.GetStateName(out string State_Name_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            return this.GetStateName_(out State_Name_Out);
            #pragma warning restore
        }

        IStateComponent_I IStateComponent_I.GetIsActive(out bool Is_Active_Out)
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            return this.GetIsActive_(out Is_Active_Out);
            #pragma warning restore
        }

        void IDisposable.Dispose()
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            this.Dispose();
            #pragma warning restore
        }
    }
}
namespace _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable.Advanced
{
    /// <summary>
    /// Node that looks up a Hoverable_C inside a component dictionary by delegating to a generic
    /// lookup whose state it holds.
    /// </summary>
    [Serializable]
    [Element(TracingId = 214102u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Rul0Te4E2tkOhpxrIZsZYF")]
    public class GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF : VLObject, IDisposable
    {
        /// <summary>
        /// Lookup state; Update replaces it with what the lookup returns, and Dispose releases it.
        /// </summary>
        [Element(TracingId = 214124u, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "NOjflU3MInjYUmKHsE1Iaj", IsManaged = true, IsAutoGenerated = true)]
        public GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C> GetComponent_NOyauN4VBngQOqPMfR6Yxo;

        public GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF(NodeContext __context__,
            uint __identity__,
            GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C> GetComponent_NOyauN4VBngQOqPMfR6Yxo = default(GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>))
            : base(__context__, __identity__)
        {
            this.GetComponent_NOyauN4VBngQOqPMfR6Yxo = GetComponent_NOyauN4VBngQOqPMfR6Yxo;
        }

        protected override IVLObject __With__(
            IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting<GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>>(values, "GetComponent_NOjflU3MInjYUmKHsE1Iaj", ref this.GetComponent_NOyauN4VBngQOqPMfR6Yxo));
        }

        /// <summary>
        /// Here the context is not forced mutable, so in an immutable context a changed lookup
        /// yields a new node; callers must keep the returned instance.
        /// </summary>
        internal GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF __WITH__(
            GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C> GetComponent_NOyauN4VBngQOqPMfR6Yxo)
        {
            if (this.__GetContext__().IsImmutable)
            {
                if (GetComponent_NOyauN4VBngQOqPMfR6Yxo == this.GetComponent_NOyauN4VBngQOqPMfR6Yxo)
                    return this;
                return new GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF(
                    this.__GetContext__(),
                    this.__GetIdentity__(),
                    GetComponent_NOyauN4VBngQOqPMfR6Yxo);
            }
            this.GetComponent_NOyauN4VBngQOqPMfR6Yxo = GetComponent_NOyauN4VBngQOqPMfR6Yxo;
            return this;
        }

        /// <summary>
        /// Uses the given context as is, so whether __WITH__ copies depends on that context's
        /// IsImmutable flag.
        /// </summary>
        [CreateNew]
        public static GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF Create(NodeContext Node_Context)
        {
            var __lifetime__ = new GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF(Node_Context, VLObject.NewIdentity(), default(GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>));
            return __lifetime__.__Create__(Node_Context);
        }

        public GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF __Create__(NodeContext Node_Context)
        {
            #pragma warning disable
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            #region Intermediate
            var s_v0 = default(GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>);
            #endregion

            #region Operations
            // The sub-context identifiers tie the lookup's own state to this node's slot;
            // __WITNESS__ supplies its default values.
            s_v0 = GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>.Create<__WITNESS__>(Node_Context.CreateSubContext("JXGyX6dyLqrP9OPKsLBRCH", "NOjflU3MInjYUmKHsE1Iaj", 214124u, typeof(__WITNESS__)));
            #endregion

            return this.__WITH__(s_v0);
            #pragma warning restore
        }

        /// <summary>
        /// Passes the dictionary to the lookup, which reports the found component and whether it
        /// was present, then stores the lookup's updated state.
        /// </summary>
        public GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF Update(ImmutableDictionary<string, IComponent_I> Input_In,
            out Hoverable_C Output_Out,
            out bool Found_Out)
        {
            #pragma warning disable
            var c0 = this.GetComponent_NOyauN4VBngQOqPMfR6Yxo;

            var s_v1 = c0.Update<__WITNESS__>(Input_In, out Hoverable_C s_o0, out bool s_o1);
            #region Outputs
            Output_Out = s_o0;
            Found_Out = s_o1;
            #endregion

            return this.__WITH__(s_v1);
            #pragma warning restore
        }

        /// <summary>
        /// Creates the lookup without a sub-context, using its default constructor path.
        /// </summary>
        [CreateDefault]
        public static GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF CreateDefault()
        {
            var __lifetime__ = new GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF(NodeContext.Current, VLObject.NewIdentity(), default(GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>));
            return __lifetime__.__CreateDefault__();
        }

        public GetHoverableComponent_Rul0Te4E2tkOhpxrIZsZYF __CreateDefault__()
        {
            #pragma warning disable
            #region Intermediate
            var s_v0 = default(GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>);
            #endregion

            #region Operations
            s_v0 = GetComponent_AvvbiS0nnUHPNyqLJCsC50<Hoverable_C>.CreateDefault<__WITNESS__>();
            #endregion

            return this.__WITH__(s_v0);
            #pragma warning restore
        }


        /// <summary>
        /// Releases the held lookup through SafeDispose.
        /// </summary>
        public void Dispose()
        {
            #pragma warning disable
            #region Intermediate
            var c0 = this.GetComponent_NOyauN4VBngQOqPMfR6Yxo;
            #endregion
            CompilationHelper.SafeDispose(c0);
            #pragma warning restore
        }

        void IDisposable.Dispose()
        {
            #pragma warning disable
            base.__GetContext__().MakeCurrent();
            this.Dispose();
            #pragma warning restore
        }

        /// <summary>
        /// Type argument that lets the generic lookup create default values for the tuple, for
        /// Hoverable_C and for bool without knowing those types.
        /// </summary>
        private struct __WITNESS__ : IAdaptiveCreateDefault<(bool, Hoverable_C)>, IAdaptiveCreateDefault<Hoverable_C>, IAdaptiveCreateDefault<bool>
        {
            public void CreateDefault(out (bool, Hoverable_C) Output_Out)
            {
                var s_v1 = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<bool, Hoverable_C, __WITNESS__>();
                Output_Out = s_v1;
            }

            /// <summary>
            /// A default Hoverable_C comes from Hoverable_C.CreateDefault, so every flag in it is
            /// false.
            /// </summary>
            public void CreateDefault(out Hoverable_C Output_Out)
            {
                var s_v1 = Hoverable_C.CreateDefault();
                Output_Out = s_v1;
            }

            public void CreateDefault(out bool Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out bool s_v1);
                Output_Out = s_v1;
            }
        }
    }
}
