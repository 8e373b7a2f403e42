/*
 * Tracks which elements sit under the mouse cursor and marks them as hovered, as one processor in
 * a component pipeline. Filter_ walks the incoming element list in reverse order and keeps every
 * element that has both a Hoverable_C and a layout component, filling three index-aligned spreads
 * of hoverables, layout components and taggables. ProcessNotification_ walks the hoverables and
 * layout components in step and tests the cursor's world position against each element's global
 * bounds. It writes hovered and hit-test state back to the hoverables and records the first
 * hovered element, the first hit element and a per-element Hovered spread. GetAnyHovered reads
 * that spread afterwards, so its answer reflects the most recent ProcessNotification_ call and the
 * most recent Filter_ call. Context, built in __Create__ and replaceable through SetContext_,
 * supplies the mouse, viewport and global state that the hover pass depends on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

using Stride.Core.Mathematics;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;

using _CoreLibBasics_.Animation.FrameBased;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;

using _VL_Elementa_Core_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Core_.Elementa.Overlay.Advanced;
using _VL_Elementa_Component_Layout_.Elementa.Component;
using _VL_Elementa_Component_Common_.Elementa.Component;

using _VL_Elementa_ToSkia_.Main;

using SpreadOperations = _VL_Collections_.Collections.Spread._Operations_;
using ObjectOperations = _CoreLibBasics_.Primitive.Object.Advanced._Operations_;
using ControlOperations = _CoreLibBasics_.Control.Advanced._Operations_;
using ComponentOperations = _VL_Elementa_Core_.Elementa.Component._Operations_;
using LayoutableOperations = _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_;
using LayerOperations = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_;
using SettingsOperations = _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.HoverableProcessorSettings.Advanced._Operations_;

namespace _VL_Elementa_Component_Hoverable_.Elementa.Component.Processor.Advanced
{
    /// <summary>
    /// Holds the hover state for one filtered element set. Instances built through Create or
    /// CreateDefault run on a mutable node context, so __WITH__ updates their fields in place
    /// instead of copying them.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 205474U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "DnCeoBocSCCPLsxyrgWzx3")]
    [Serializable]
    public class HoverableComponentProcessor_C : VLObject, IComponentProcessor_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Processor name, set once in the static constructor and handed out by GetName_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 205706U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "QTgBOL6X8ssMDV06nFIwtf")]
        public static string __slot_QTgBOL6X8ssMDV06nFIwtf;

        /// <summary>
        /// Idle state cast from the context's global state on the last ProcessNotification_ call.
        /// It is null when the global state was not an IIdleState_I, because the cast falls back to
        /// null.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 206443U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "JlPTxO3da3NQTazR67P9mV")]
        public IIdleState_I __slot_JlPTxO3da3NQTazR67P9mV;

        [VL.Core.ElementAttribute(TracingId = 206577U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "RMEaSe9AT3WM7IDImlsOYd")]
        public static string __slot_RMEaSe9AT3WM7IDImlsOYd;

        /// <summary>
        /// Starting notification priority of -2, which __Create__ copies into
        /// Notification_Priority.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 206629U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "G3fHwG9HXCXLbZ4kkrxwB7")]
        public static float __slot_G3fHwG9HXCXLbZ4kkrxwB7;

        [VL.Core.ElementAttribute(TracingId = 206962U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "K2wotcWiIheOIAp40TDKlu")]
        public static string __slot_K2wotcWiIheOIAp40TDKlu;

        /// <summary>
        /// Mask value, set to true, that GetAnyHovered repeats once per hovered flag when layout
        /// operators are to be counted.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 207757U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "JQaL8hkfBz9ObKLwjy5Nhk")]
        public static bool __slot_JQaL8hkfBz9ObKLwjy5Nhk;

        /// <summary>
        /// Copy of the Consider_Layout_Hovering flag used by the last ProcessNotification_ call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 207959U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Qi63wBfxRqOOFOtn3E4QtW")]
        public bool __slot_Qi63wBfxRqOOFOtn3E4QtW;

        /// <summary>
        /// Copy of the Reset_Hoverable flag used by the last ProcessNotification_ call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 207974U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "N2mp4HCvS0nQG8nKdQjNPe")]
        public bool __slot_N2mp4HCvS0nQG8nKdQjNPe;

        /// <summary>
        /// Copy of the Reset_HitTest flag used by the last ProcessNotification_ call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 207988U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "DF51pBg5mogOL2GAOkQbPK")]
        public bool __slot_DF51pBg5mogOL2GAOkQbPK;

        /// <summary>
        /// Set to true in the static constructor, so every ProcessNotification_ call steps the
        /// notification counter up.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 208136U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "IgPQw3PzeJkMrKzpBrvjCZ")]
        public static bool __slot_IgPQw3PzeJkMrKzpBrvjCZ;

        /// <summary>
        /// Notification counter value read at the end of the last ProcessNotification_ call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 208191U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "JAomIeqstQtL8QyVjOwVeA")]
        public int __slot_JAomIeqstQtL8QyVjOwVeA;

        /// <summary>
        /// Value that processHovering takes when the viewport does not clip notifications. It is
        /// true, so with clipping off the hover pass runs wherever the cursor is.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 208497U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "SsdS943oyMsL4TyiNyZGUi")]
        public static bool __slot_SsdS943oyMsL4TyiNyZGUi;

        /// <summary>
        /// Default output for the viewport-lost cast in ProcessNotification_, returned when the
        /// notification is of another type.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 208617U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Mbh2iUlEQ5GMqzqnmPph0T")]
        public static ViewportLostNotification_R __slot_Mbh2iUlEQ5GMqzqnmPph0T;

        [VL.Core.ElementAttribute(TracingId = 210611U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Oxqr8O1spILN1tr92EqdLc")]
        public static bool __slot_Oxqr8O1spILN1tr92EqdLc;

        /// <summary>
        /// True when the last notification handled was a ViewportLostNotification_R.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 210787U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Fne8i8et05qMwu0ApPmQkF")]
        public bool __slot_Fne8i8et05qMwu0ApPmQkF;

        /// <summary>
        /// Viewport-lost counter value read during the last ProcessNotification_ call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 210838U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "F0VmGmYxnpKNG9QGAV4QCT")]
        public int __slot_F0VmGmYxnpKNG9QGAV4QCT;

        /// <summary>
        /// Whether the last ProcessNotification_ call ran the hover pass or skipped it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 210851U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "P51q5Cnw9q2OzviGl9px15")]
        public bool __slot_P51q5Cnw9q2OzviGl9px15;

        /// <summary>
        /// Hoverables collected by Filter_. Index i matches Layoutables[i] and Taggables[i] because
        /// Filter_ adds to all three spreads together.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 205498U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Atbnqgd5foULsdQRf5WQlY")]
        public Spread<Hoverable_C> Hoverables;

        /// <summary>
        /// Layout components whose global bounds are tested against the cursor position, one per
        /// entry in Hoverables.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 205629U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Fy4kf1vA7qeM7DeGm39hJA")]
        public Spread<ILayoutComponent_I> Layoutables;

        /// <summary>
        /// Supplies the overlay provider, mouse state, global state and viewport data that the
        /// processing methods read.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 205637U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "K2OU336wV1kPRFlkLMKjxB")]
        public Context_C Context;

        /// <summary>
        /// Returned by GetLayerPriority_. It starts at 0.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 205649U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "QMI9c6utsDeQX4IrApjsZD", Name = "Layer Priority")]
        public float Layer_Priority;

        [VL.Core.ElementAttribute(TracingId = 205699U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "SfVQKWRWTokLak8LgfrVmW")]
        public Manager_C Manager;

        /// <summary>
        /// Returned by GetNotificationPriority_. __Create__ sets it to -2, while __CreateDefault__
        /// leaves it at 0.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 205735U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "NToK4RbVDeWPclUjwslR3v", Name = "Notification Priority")]
        public float Notification_Priority;

        /// <summary>
        /// First element, in Hoverables order, that came out hovered on the last hover pass. It is
        /// null when no element was hovered or the pass was skipped.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 206196U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "E6UhwgExgjPOPMKY6Rm6wm", Name = "First Hovered")]
        public Hoverable_C First_Hovered;

        /// <summary>
        /// Settings chosen by SetRootComponents_. ProcessNotification_ splits them into the three
        /// flags that steer the hover pass.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 206869U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "CVwqNHb3Fw7QU6jGPdfhpx", Name = "Processor Settings")]
        public HoverableProcessorSettings_C Processor_Settings;

        /// <summary>
        /// Per-element hovered flags from the last hover pass, in Hoverables order. The spread is
        /// empty when the pass was skipped.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 207065U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "SMViVXy46TCMqQamaAoG9K")]
        public Spread<bool> Hovered;

        /// <summary>
        /// Taggables aligned with Hoverables. GetAnyHovered reads their tags to mask out elements
        /// tagged as layout.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 207083U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "NJm9xk4Gt1nNM0AAjqUSKO")]
        public Spread<Taggable_Spectral_C> Taggables;

        /// <summary>
        /// First element whose bounds contained the cursor, whether or not it was hoverable or
        /// occluded. It is null when no bounds contained the cursor or the pass was skipped.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 208035U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "O9fu9ePtHZOQKnruY9vsk3", Name = "First Hit")]
        public Hoverable_C First_Hit;

        /// <summary>
        /// Spreads committed by the last Filter_ call, passed back into its builders on the next
        /// call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 205772U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "JjDX8ZvpxrTPjq7RE09DCP", IsAutoGenerated = true)]
        public Spread<Hoverable_C> __splicer_JjDX8ZvpxrTPjq7RE09DCP;

        [VL.Core.ElementAttribute(TracingId = 205786U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "Acw7Dqgpd6LOz1fBNacb3W", IsAutoGenerated = true)]
        public Spread<ILayoutComponent_I> __splicer_Acw7Dqgpd6LOz1fBNacb3W;

        [VL.Core.ElementAttribute(TracingId = 205791U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "RqGqo8afpe3NvY13NvgHx0", IsAutoGenerated = true)]
        public Spread<Taggable_Spectral_C> __splicer_RqGqo8afpe3NvY13NvgHx0;

        /// <summary>
        /// State for the masking branch of GetAnyHovered. It is created on first use and keeps that
        /// branch's last committed mask.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 207233U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "BinXDQl8IrQQTeZyVIHrvv", IsManaged = true, IsAutoGenerated = true)]
        public If_1 __if_BinXDQl8IrQQTeZyVIHrvv;

        /// <summary>
        /// Counts ProcessNotification_ calls while the counting flag is set.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 208054U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "DeTKAj8GFMdAlZUPlBOaQ9", IsManaged = true, IsAutoGenerated = true)]
        public Counter_UIay2coHW4dO2NuoNnTZ3G Counter_DeJPZo1CVUgPiDGZjLQmN9;

        /// <summary>
        /// State for the hover-pass branch of ProcessNotification_. It is created on first use and
        /// keeps the last committed hovered spread.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 208646U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "OABtqLzp3USNJGnPGiR9Ci", IsManaged = true, IsAutoGenerated = true)]
        public If_2 __if_OABtqLzp3USNJGnPGiR9Ci;

        /// <summary>
        /// Counts viewport-lost notifications.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 210693U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "SkgaRpRhl6UA2p9gIPcRJB", IsManaged = true, IsAutoGenerated = true)]
        public Counter_UIay2coHW4dO2NuoNnTZ3G Counter_SkevNpFxd3WO2k7cMAhLJT;

        /// <summary>
        /// Fills the shared constants once per type: the processor name, the starting notification
        /// priority of -2, the flags that default to true, and a default ViewportLostNotification_R
        /// used as the cast fallback.
        /// </summary>
        static HoverableComponentProcessor_C()
        {
            __slot_QTgBOL6X8ssMDV06nFIwtf = "HoverableComponentProcessor";
            __slot_RMEaSe9AT3WM7IDImlsOYd = "Not Idle Global State Blocks Hoverable Check";
            __slot_G3fHwG9HXCXLbZ4kkrxwB7 = -2f;
            __slot_K2wotcWiIheOIAp40TDKlu = "Overlay Blocks Hoverable Check";
            __slot_JQaL8hkfBz9ObKLwjy5Nhk = true;
            __slot_IgPQw3PzeJkMrKzpBrvjCZ = true;
            __slot_SsdS943oyMsL4TyiNyZGUi = true;
            __slot_Mbh2iUlEQ5GMqzqnmPph0T = ViewportLostNotification_R.CreateDefault();
            __slot_Oxqr8O1spILN1tr92EqdLc = true;
        }

        /// <summary>
        /// Copies every argument into its field without checks. Omitted reference arguments stay
        /// null until __Create__ or __CreateDefault__ fills them.
        /// </summary>
        public HoverableComponentProcessor_C(NodeContext __context__, uint __identity__, IIdleState_I __slot_JlPTxO3da3NQTazR67P9mV = null, bool __slot_Qi63wBfxRqOOFOtn3E4QtW = false, bool __slot_N2mp4HCvS0nQG8nKdQjNPe = false, bool __slot_DF51pBg5mogOL2GAOkQbPK = false, int __slot_JAomIeqstQtL8QyVjOwVeA = 0, bool __slot_Fne8i8et05qMwu0ApPmQkF = false, int __slot_F0VmGmYxnpKNG9QGAV4QCT = 0, bool __slot_P51q5Cnw9q2OzviGl9px15 = false, Spread<Hoverable_C> Hoverables = null, Spread<ILayoutComponent_I> Layoutables = null, Context_C Context = null, float Layer_Priority = 0f, Manager_C Manager = null, float Notification_Priority = 0f, Hoverable_C First_Hovered = null, HoverableProcessorSettings_C Processor_Settings = null, Spread<bool> Hovered = null, Spread<Taggable_Spectral_C> Taggables = null, Hoverable_C First_Hit = null, Spread<Hoverable_C> __splicer_JjDX8ZvpxrTPjq7RE09DCP = null, Spread<ILayoutComponent_I> __splicer_Acw7Dqgpd6LOz1fBNacb3W = null, Spread<Taggable_Spectral_C> __splicer_RqGqo8afpe3NvY13NvgHx0 = null, If_1 __if_BinXDQl8IrQQTeZyVIHrvv = null, Counter_UIay2coHW4dO2NuoNnTZ3G Counter_DeJPZo1CVUgPiDGZjLQmN9 = null, If_2 __if_OABtqLzp3USNJGnPGiR9Ci = null, Counter_UIay2coHW4dO2NuoNnTZ3G Counter_SkevNpFxd3WO2k7cMAhLJT = null) : base(__context__, __identity__)
        {
            this.__slot_JlPTxO3da3NQTazR67P9mV = __slot_JlPTxO3da3NQTazR67P9mV;
            this.__slot_Qi63wBfxRqOOFOtn3E4QtW = __slot_Qi63wBfxRqOOFOtn3E4QtW;
            this.__slot_N2mp4HCvS0nQG8nKdQjNPe = __slot_N2mp4HCvS0nQG8nKdQjNPe;
            this.__slot_DF51pBg5mogOL2GAOkQbPK = __slot_DF51pBg5mogOL2GAOkQbPK;
            this.__slot_JAomIeqstQtL8QyVjOwVeA = __slot_JAomIeqstQtL8QyVjOwVeA;
            this.__slot_Fne8i8et05qMwu0ApPmQkF = __slot_Fne8i8et05qMwu0ApPmQkF;
            this.__slot_F0VmGmYxnpKNG9QGAV4QCT = __slot_F0VmGmYxnpKNG9QGAV4QCT;
            this.__slot_P51q5Cnw9q2OzviGl9px15 = __slot_P51q5Cnw9q2OzviGl9px15;
            this.Hoverables = Hoverables;
            this.Layoutables = Layoutables;
            this.Context = Context;
            this.Layer_Priority = Layer_Priority;
            this.Manager = Manager;
            this.Notification_Priority = Notification_Priority;
            this.First_Hovered = First_Hovered;
            this.Processor_Settings = Processor_Settings;
            this.Hovered = Hovered;
            this.Taggables = Taggables;
            this.First_Hit = First_Hit;
            this.__splicer_JjDX8ZvpxrTPjq7RE09DCP = __splicer_JjDX8ZvpxrTPjq7RE09DCP;
            this.__splicer_Acw7Dqgpd6LOz1fBNacb3W = __splicer_Acw7Dqgpd6LOz1fBNacb3W;
            this.__splicer_RqGqo8afpe3NvY13NvgHx0 = __splicer_RqGqo8afpe3NvY13NvgHx0;
            this.__if_BinXDQl8IrQQTeZyVIHrvv = __if_BinXDQl8IrQQTeZyVIHrvv;
            this.Counter_DeJPZo1CVUgPiDGZjLQmN9 = Counter_DeJPZo1CVUgPiDGZjLQmN9;
            this.__if_OABtqLzp3USNJGnPGiR9Ci = __if_OABtqLzp3USNJGnPGiR9Ci;
            this.Counter_SkevNpFxd3WO2k7cMAhLJT = Counter_SkevNpFxd3WO2k7cMAhLJT;
        }

        /// <summary>
        /// Rebuilds the instance through __WITH__. Each field is taken from values by name when
        /// present, and the current field value is kept otherwise.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<IIdleState_I>(values, "__slot_JlPTxO3da3NQTazR67P9mV", ref __slot_JlPTxO3da3NQTazR67P9mV), CompilationHelper.GetValueOrExisting<bool>(values, "__slot_Qi63wBfxRqOOFOtn3E4QtW", ref __slot_Qi63wBfxRqOOFOtn3E4QtW), CompilationHelper.GetValueOrExisting<bool>(values, "__slot_N2mp4HCvS0nQG8nKdQjNPe", ref __slot_N2mp4HCvS0nQG8nKdQjNPe), CompilationHelper.GetValueOrExisting<bool>(values, "__slot_DF51pBg5mogOL2GAOkQbPK", ref __slot_DF51pBg5mogOL2GAOkQbPK), CompilationHelper.GetValueOrExisting<int>(values, "__slot_JAomIeqstQtL8QyVjOwVeA", ref __slot_JAomIeqstQtL8QyVjOwVeA), CompilationHelper.GetValueOrExisting<bool>(values, "__slot_Fne8i8et05qMwu0ApPmQkF", ref __slot_Fne8i8et05qMwu0ApPmQkF), CompilationHelper.GetValueOrExisting<int>(values, "__slot_F0VmGmYxnpKNG9QGAV4QCT", ref __slot_F0VmGmYxnpKNG9QGAV4QCT), CompilationHelper.GetValueOrExisting<bool>(values, "__slot_P51q5Cnw9q2OzviGl9px15", ref __slot_P51q5Cnw9q2OzviGl9px15), CompilationHelper.GetValueOrExisting<Spread<Hoverable_C>>(values, "Hoverables", ref Hoverables), CompilationHelper.GetValueOrExisting<Spread<ILayoutComponent_I>>(values, "Layoutables", ref Layoutables), CompilationHelper.GetValueOrExisting<Context_C>(values, "Context", ref Context), CompilationHelper.GetValueOrExisting<float>(values, "Layer_Priority", ref Layer_Priority), CompilationHelper.GetValueOrExisting<Manager_C>(values, "Manager", ref Manager), CompilationHelper.GetValueOrExisting<float>(values, "Notification_Priority", ref Notification_Priority), CompilationHelper.GetValueOrExisting<Hoverable_C>(values, "First_Hovered", ref First_Hovered), CompilationHelper.GetValueOrExisting<HoverableProcessorSettings_C>(values, "Processor_Settings", ref Processor_Settings), CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "Hovered", ref Hovered), CompilationHelper.GetValueOrExisting<Spread<Taggable_Spectral_C>>(values, "Taggables", ref Taggables), CompilationHelper.GetValueOrExisting<Hoverable_C>(values, "First_Hit", ref First_Hit), CompilationHelper.GetValueOrExisting<Spread<Hoverable_C>>(values, "__splicer_JjDX8ZvpxrTPjq7RE09DCP", ref __splicer_JjDX8ZvpxrTPjq7RE09DCP), CompilationHelper.GetValueOrExisting<Spread<ILayoutComponent_I>>(values, "__splicer_Acw7Dqgpd6LOz1fBNacb3W", ref __splicer_Acw7Dqgpd6LOz1fBNacb3W), CompilationHelper.GetValueOrExisting<Spread<Taggable_Spectral_C>>(values, "__splicer_RqGqo8afpe3NvY13NvgHx0", ref __splicer_RqGqo8afpe3NvY13NvgHx0), CompilationHelper.GetValueOrExisting<If_1>(values, "__if_BinXDQl8IrQQTeZyVIHrvv", ref __if_BinXDQl8IrQQTeZyVIHrvv), CompilationHelper.GetValueOrExisting<Counter_UIay2coHW4dO2NuoNnTZ3G>(values, "Counter_DeTKAj8GFMdAlZUPlBOaQ9", ref Counter_DeJPZo1CVUgPiDGZjLQmN9), CompilationHelper.GetValueOrExisting<If_2>(values, "__if_OABtqLzp3USNJGnPGiR9Ci", ref __if_OABtqLzp3USNJGnPGiR9Ci), CompilationHelper.GetValueOrExisting<Counter_UIay2coHW4dO2NuoNnTZ3G>(values, "Counter_SkgaRpRhl6UA2p9gIPcRJB", ref Counter_SkevNpFxd3WO2k7cMAhLJT));
        }

        /// <summary>
        /// In an immutable context, returns this when every argument matches its current field and
        /// otherwise returns a new instance with the same context and identity. Objects are
        /// compared by reference and bools, ints and floats by value. In a mutable context,
        /// overwrites all fields and returns this.
        /// </summary>
        internal HoverableComponentProcessor_C __WITH__(IIdleState_I __slot_JlPTxO3da3NQTazR67P9mV, bool __slot_Qi63wBfxRqOOFOtn3E4QtW, bool __slot_N2mp4HCvS0nQG8nKdQjNPe, bool __slot_DF51pBg5mogOL2GAOkQbPK, int __slot_JAomIeqstQtL8QyVjOwVeA, bool __slot_Fne8i8et05qMwu0ApPmQkF, int __slot_F0VmGmYxnpKNG9QGAV4QCT, bool __slot_P51q5Cnw9q2OzviGl9px15, Spread<Hoverable_C> Hoverables, Spread<ILayoutComponent_I> Layoutables, Context_C Context, float Layer_Priority, Manager_C Manager, float Notification_Priority, Hoverable_C First_Hovered, HoverableProcessorSettings_C Processor_Settings, Spread<bool> Hovered, Spread<Taggable_Spectral_C> Taggables, Hoverable_C First_Hit, Spread<Hoverable_C> __splicer_JjDX8ZvpxrTPjq7RE09DCP, Spread<ILayoutComponent_I> __splicer_Acw7Dqgpd6LOz1fBNacb3W, Spread<Taggable_Spectral_C> __splicer_RqGqo8afpe3NvY13NvgHx0, If_1 __if_BinXDQl8IrQQTeZyVIHrvv, Counter_UIay2coHW4dO2NuoNnTZ3G Counter_DeJPZo1CVUgPiDGZjLQmN9, If_2 __if_OABtqLzp3USNJGnPGiR9Ci, Counter_UIay2coHW4dO2NuoNnTZ3G Counter_SkevNpFxd3WO2k7cMAhLJT)
        {
            if (base.__GetContext__().IsImmutable)
            {
                if ((object)__slot_JlPTxO3da3NQTazR67P9mV == (object)this.__slot_JlPTxO3da3NQTazR67P9mV && __slot_Qi63wBfxRqOOFOtn3E4QtW == this.__slot_Qi63wBfxRqOOFOtn3E4QtW && __slot_N2mp4HCvS0nQG8nKdQjNPe == this.__slot_N2mp4HCvS0nQG8nKdQjNPe && __slot_DF51pBg5mogOL2GAOkQbPK == this.__slot_DF51pBg5mogOL2GAOkQbPK && __slot_JAomIeqstQtL8QyVjOwVeA == this.__slot_JAomIeqstQtL8QyVjOwVeA && __slot_Fne8i8et05qMwu0ApPmQkF == this.__slot_Fne8i8et05qMwu0ApPmQkF && __slot_F0VmGmYxnpKNG9QGAV4QCT == this.__slot_F0VmGmYxnpKNG9QGAV4QCT && __slot_P51q5Cnw9q2OzviGl9px15 == this.__slot_P51q5Cnw9q2OzviGl9px15 && (object)Hoverables == (object)this.Hoverables && (object)Layoutables == (object)this.Layoutables && (object)Context == (object)this.Context && Layer_Priority == this.Layer_Priority && (object)Manager == (object)this.Manager && Notification_Priority == this.Notification_Priority && (object)First_Hovered == (object)this.First_Hovered && (object)Processor_Settings == (object)this.Processor_Settings && (object)Hovered == (object)this.Hovered && (object)Taggables == (object)this.Taggables && (object)First_Hit == (object)this.First_Hit && (object)__splicer_JjDX8ZvpxrTPjq7RE09DCP == (object)this.__splicer_JjDX8ZvpxrTPjq7RE09DCP && (object)__splicer_Acw7Dqgpd6LOz1fBNacb3W == (object)this.__splicer_Acw7Dqgpd6LOz1fBNacb3W && (object)__splicer_RqGqo8afpe3NvY13NvgHx0 == (object)this.__splicer_RqGqo8afpe3NvY13NvgHx0 && (object)__if_BinXDQl8IrQQTeZyVIHrvv == (object)this.__if_BinXDQl8IrQQTeZyVIHrvv && (object)Counter_DeJPZo1CVUgPiDGZjLQmN9 == (object)this.Counter_DeJPZo1CVUgPiDGZjLQmN9 && (object)__if_OABtqLzp3USNJGnPGiR9Ci == (object)this.__if_OABtqLzp3USNJGnPGiR9Ci && (object)Counter_SkevNpFxd3WO2k7cMAhLJT == (object)this.Counter_SkevNpFxd3WO2k7cMAhLJT)
                {
                    return this;
                }
                return new HoverableComponentProcessor_C(base.__GetContext__(), base.__GetIdentity__(), __slot_JlPTxO3da3NQTazR67P9mV, __slot_Qi63wBfxRqOOFOtn3E4QtW, __slot_N2mp4HCvS0nQG8nKdQjNPe, __slot_DF51pBg5mogOL2GAOkQbPK, __slot_JAomIeqstQtL8QyVjOwVeA, __slot_Fne8i8et05qMwu0ApPmQkF, __slot_F0VmGmYxnpKNG9QGAV4QCT, __slot_P51q5Cnw9q2OzviGl9px15, Hoverables, Layoutables, Context, Layer_Priority, Manager, Notification_Priority, First_Hovered, Processor_Settings, Hovered, Taggables, First_Hit, __splicer_JjDX8ZvpxrTPjq7RE09DCP, __splicer_Acw7Dqgpd6LOz1fBNacb3W, __splicer_RqGqo8afpe3NvY13NvgHx0, __if_BinXDQl8IrQQTeZyVIHrvv, Counter_DeJPZo1CVUgPiDGZjLQmN9, __if_OABtqLzp3USNJGnPGiR9Ci, Counter_SkevNpFxd3WO2k7cMAhLJT);
            }
            else
            {
                this.__slot_JlPTxO3da3NQTazR67P9mV = __slot_JlPTxO3da3NQTazR67P9mV;
                this.__slot_Qi63wBfxRqOOFOtn3E4QtW = __slot_Qi63wBfxRqOOFOtn3E4QtW;
                this.__slot_N2mp4HCvS0nQG8nKdQjNPe = __slot_N2mp4HCvS0nQG8nKdQjNPe;
                this.__slot_DF51pBg5mogOL2GAOkQbPK = __slot_DF51pBg5mogOL2GAOkQbPK;
                this.__slot_JAomIeqstQtL8QyVjOwVeA = __slot_JAomIeqstQtL8QyVjOwVeA;
                this.__slot_Fne8i8et05qMwu0ApPmQkF = __slot_Fne8i8et05qMwu0ApPmQkF;
                this.__slot_F0VmGmYxnpKNG9QGAV4QCT = __slot_F0VmGmYxnpKNG9QGAV4QCT;
                this.__slot_P51q5Cnw9q2OzviGl9px15 = __slot_P51q5Cnw9q2OzviGl9px15;
                this.Hoverables = Hoverables;
                this.Layoutables = Layoutables;
                this.Context = Context;
                this.Layer_Priority = Layer_Priority;
                this.Manager = Manager;
                this.Notification_Priority = Notification_Priority;
                this.First_Hovered = First_Hovered;
                this.Processor_Settings = Processor_Settings;
                this.Hovered = Hovered;
                this.Taggables = Taggables;
                this.First_Hit = First_Hit;
                this.__splicer_JjDX8ZvpxrTPjq7RE09DCP = __splicer_JjDX8ZvpxrTPjq7RE09DCP;
                this.__splicer_Acw7Dqgpd6LOz1fBNacb3W = __splicer_Acw7Dqgpd6LOz1fBNacb3W;
                this.__splicer_RqGqo8afpe3NvY13NvgHx0 = __splicer_RqGqo8afpe3NvY13NvgHx0;
                this.__if_BinXDQl8IrQQTeZyVIHrvv = __if_BinXDQl8IrQQTeZyVIHrvv;
                this.Counter_DeJPZo1CVUgPiDGZjLQmN9 = Counter_DeJPZo1CVUgPiDGZjLQmN9;
                this.__if_OABtqLzp3USNJGnPGiR9Ci = __if_OABtqLzp3USNJGnPGiR9Ci;
                this.Counter_SkevNpFxd3WO2k7cMAhLJT = Counter_SkevNpFxd3WO2k7cMAhLJT;
                return this;
            }
        }

        /// <summary>
        /// Builds an instance with every field at its default, then runs __Create__ to fill in
        /// working values.
        /// </summary>
        [CreateNew]
        public static HoverableComponentProcessor_C Create(NodeContext Node_Context)
        {
            // Switches the context to mutable first, so later __WITH__ calls on this instance
            // change it in place rather than producing copies.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new HoverableComponentProcessor_C(__context__: Node_Context, __identity__: NewIdentity(),
                __slot_JlPTxO3da3NQTazR67P9mV: default,
                __slot_Qi63wBfxRqOOFOtn3E4QtW: default,
                __slot_N2mp4HCvS0nQG8nKdQjNPe: default,
                __slot_DF51pBg5mogOL2GAOkQbPK: default,
                __slot_JAomIeqstQtL8QyVjOwVeA: default,
                __slot_Fne8i8et05qMwu0ApPmQkF: default,
                __slot_F0VmGmYxnpKNG9QGAV4QCT: default,
                __slot_P51q5Cnw9q2OzviGl9px15: default,
                Hoverables: default,
                Layoutables: default,
                Context: default,
                Layer_Priority: default,
                Manager: default,
                Notification_Priority: default,
                First_Hovered: default,
                Processor_Settings: default,
                Hovered: default,
                Taggables: default,
                First_Hit: default,
                __splicer_JjDX8ZvpxrTPjq7RE09DCP: default,
                __splicer_Acw7Dqgpd6LOz1fBNacb3W: default,
                __splicer_RqGqo8afpe3NvY13NvgHx0: default,
                __if_BinXDQl8IrQQTeZyVIHrvv: default,
                Counter_DeJPZo1CVUgPiDGZjLQmN9: default,
                __if_OABtqLzp3USNJGnPGiR9Ci: default,
                Counter_SkevNpFxd3WO2k7cMAhLJT: default);
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Resets every field, then builds a fresh Context_C with a new Manager_C on its own
        /// sub-context. It also sets Notification_Priority to -2 and creates both counters on
        /// separate sub-contexts.
        /// </summary>
        public HoverableComponentProcessor_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted,
            // which stops deeply nested creation before a hard stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            __slot_JlPTxO3da3NQTazR67P9mV = default;
            __slot_Qi63wBfxRqOOFOtn3E4QtW = default;
            __slot_N2mp4HCvS0nQG8nKdQjNPe = default;
            __slot_DF51pBg5mogOL2GAOkQbPK = default;
            __slot_JAomIeqstQtL8QyVjOwVeA = default;
            __slot_Fne8i8et05qMwu0ApPmQkF = default;
            __slot_F0VmGmYxnpKNG9QGAV4QCT = default;
            __slot_P51q5Cnw9q2OzviGl9px15 = default;
            // Collections start as empty spreads rather than null, so ProcessNotification_ and
            // GetAnyHovered can enumerate them before the first Filter_ call.
            Hoverables = SpreadOperations.CreateDefault<Hoverable_C>();
            Layoutables = SpreadOperations.CreateDefault<ILayoutComponent_I>();
            Context = default;
            Layer_Priority = default;
            Manager = default;
            Notification_Priority = default;
            // First_Hovered and First_Hit start as default hoverables; ProcessNotification_ is
            // what later replaces them with null when nothing is found.
            First_Hovered = Hoverable_C.CreateDefault();
            Processor_Settings = SettingsOperations.CreateDefault();
            Hovered = SpreadOperations.CreateDefault<bool>();
            Taggables = SpreadOperations.CreateDefault<Taggable_Spectral_C>();
            First_Hit = Hoverable_C.CreateDefault();
            __splicer_JjDX8ZvpxrTPjq7RE09DCP = SpreadOperations.CreateDefault<Hoverable_C>();
            __splicer_Acw7Dqgpd6LOz1fBNacb3W = SpreadOperations.CreateDefault<ILayoutComponent_I>();
            __splicer_RqGqo8afpe3NvY13NvgHx0 = SpreadOperations.CreateDefault<Taggable_Spectral_C>();
            __if_BinXDQl8IrQQTeZyVIHrvv = default;
            Counter_DeJPZo1CVUgPiDGZjLQmN9 = Counter_UIay2coHW4dO2NuoNnTZ3G.CreateDefault();
            __if_OABtqLzp3USNJGnPGiR9Ci = default;
            Counter_SkevNpFxd3WO2k7cMAhLJT = Counter_UIay2coHW4dO2NuoNnTZ3G.CreateDefault();
            // Holds the -2 from the static field until it is written to Notification_Priority
            // below.
            var notificationPriority = __slot_G3fHwG9HXCXLbZ4kkrxwB7;
            // Context_C gets its own sub-context, keyed by its element id and separate from the
            // counters' sub-contexts.
            NodeContext contextNodeContext = Node_Context.CreateSubContext("JXGyX6dyLqrP9OPKsLBRCH", "FaEPO83NHu4FqqrW3gVU0F", 207909U, typeof(__WITNESS__));
            Manager_C manager = default;
            manager = Manager_C.CreateDefault();
            Context_C context = Context_C.Create(contextNodeContext, manager);
            this.Context = context;
            this.Notification_Priority = notificationPriority;
            Counter_UIay2coHW4dO2NuoNnTZ3G notificationCounter = default;
            // Each counter is created on its own sub-context, so the notification count and the
            // viewport-lost count keep separate state.
            notificationCounter = Counter_UIay2coHW4dO2NuoNnTZ3G.Create(Node_Context.CreateSubContext("JXGyX6dyLqrP9OPKsLBRCH", "DeTKAj8GFMdAlZUPlBOaQ9", 208054U, typeof(__WITNESS__)));
            this.Counter_DeJPZo1CVUgPiDGZjLQmN9 = notificationCounter;
            Counter_UIay2coHW4dO2NuoNnTZ3G viewportLostCounter = default;
            viewportLostCounter = Counter_UIay2coHW4dO2NuoNnTZ3G.Create(Node_Context.CreateSubContext("JXGyX6dyLqrP9OPKsLBRCH", "SkgaRpRhl6UA2p9gIPcRJB", 210693U, typeof(__WITNESS__)));
            Counter_SkevNpFxd3WO2k7cMAhLJT = viewportLostCounter;
            return this;
        }
        /// <summary>
        /// Runs the Update of both counters with fixed arguments and writes each result back to its
        /// field. The enable flags are constant 1, so both updates run on every call.
        /// </summary>
        public HoverableComponentProcessor_C Update_()
        {
            IOverlayProvider_I overlayProvider = default;
            Context.GetOverlayProvider(out overlayProvider);
            bool blockBackgroundNotification = default;
            overlayProvider.GetBlockBackgroundNotification(out blockBackgroundNotification);
            var Up = 1;
            var By = 0;
            var enabled = 1;
            var notificationCounter = Counter_DeJPZo1CVUgPiDGZjLQmN9;
            if (enabled != 0)
            {
                notificationCounter = Counter_DeJPZo1CVUgPiDGZjLQmN9.Update(Up, By);
            }
            // Writes the updated counter back so the next ProcessNotification_ or Update_ call
            // works on the current instance.
            Counter_DeJPZo1CVUgPiDGZjLQmN9 = notificationCounter;
            var Up_1 = 1;
            var By_1 = 0;
            var enabled_1 = 1;
            var viewportLostCounter = Counter_SkevNpFxd3WO2k7cMAhLJT;
            if (enabled_1 != 0)
            {
                viewportLostCounter = Counter_SkevNpFxd3WO2k7cMAhLJT.Update(Up_1, By_1);
            }
            Counter_SkevNpFxd3WO2k7cMAhLJT = viewportLostCounter;
            return this;
        }
        /// <summary>
        /// Handles one notification. A viewport-lost notification first clears hovered and hit-test
        /// state on every hoverable and is counted. Then, if the cursor is inside the viewport or
        /// clipping is off, the hover pass runs. Handled_Out is true exactly when some element
        /// ended up hovered, and false when the pass was skipped.
        /// </summary>
        public HoverableComponentProcessor_C ProcessNotification_(INotification Notification_In, out bool Handled_Out)
        {
            var viewportLostDefault = __slot_Mbh2iUlEQ5GMqzqnmPph0T;
            var Hoverables = this.Hoverables;
            var Context = this.Context;
            var cursorWithinFallback = __slot_SsdS943oyMsL4TyiNyZGUi;
            var Context_1 = this.Context;
            var Layoutables = this.Layoutables;
            var Processor_Settings = this.Processor_Settings;
            var countNotifications = __slot_IgPQw3PzeJkMrKzpBrvjCZ;
            ViewportLostNotification_R viewportLost = default;
            bool isViewportLost = default;
            // CastAs yields the notification as a ViewportLostNotification_R with isViewportLost
            // true when it is one. Otherwise it yields the fallback and false.
            ObjectOperations.CastAs<ViewportLostNotification_R>((object)Notification_In, viewportLostDefault, out viewportLost, out isViewportLost);
            if (isViewportLost)
            {
                // Clears hovered and hit-test on every hoverable so none stays marked after the
                // viewport is lost. Processing does not stop here: the hover pass below still runs
                // for this same notification.
                ReadOnlySpan<Hoverable_C> hoverableSpan = Hoverables.AsSpan();
                for (int i = 0; i < hoverableSpan.Length; i++)
                {
                    Hoverable_C hoverable = hoverableSpan[i];
                    var hovered = false;
                    var updatedHoverable = hoverable.SetHovered(hovered);
                    var hitTest = false;
                    updatedHoverable.SetHitTest(hitTest);
                }
            }
            __slot_Fne8i8et05qMwu0ApPmQkF = isViewportLost;
            var viewportLostCounter = Counter_SkevNpFxd3WO2k7cMAhLJT;
            if (isViewportLost)
            {
                // The viewport-lost counter steps up only for viewport-lost notifications. Its
                // value is read right after and stored in the slot field at the end.
                viewportLostCounter = Counter_SkevNpFxd3WO2k7cMAhLJT.Up();
            }
            Counter_SkevNpFxd3WO2k7cMAhLJT = viewportLostCounter;
            int viewportLostCount = default;
            Counter_SkevNpFxd3WO2k7cMAhLJT = viewportLostCounter.GetValue(out viewportLostCount);
            // Consider_Layout_Hovering adds the occlusion rule to the hover test. Reset_Hoverable
            // forces every hovered result to false. Reset_HitTest gates the hit-test write and,
            // together with idleness, the hovered write.
            Processor_Settings.Split(out bool Consider_Layout_Hovering, out bool Reset_Hoverable, out bool Reset_HitTest);
            MouseState_C mouseState = default;
            Context_1.GetMouseState(out mouseState);
            Vector2 worldPosition = default;
            Vector2 otherWorldPosition = default;
            // Only the first of the two world positions is used for the bounds test.
            mouseState.GetWorldPosition(out worldPosition, out otherWorldPosition);
            Hoverable_C noHoverable = default;
            Hoverable_C noHit = default;
            // Null hoverables are the "none found" starting values for the first-hovered and
            // first-hit latches, and the results when the pass is skipped.
            ObjectOperations.NULL<Hoverable_C>(out noHoverable);
            ObjectOperations.NULL<Hoverable_C>(out noHit);
            Context_1.GetGlobalState(out _CoreLibBasics_.Primitive.Reference_C<IState_I> globalState);
            globalState.Data_(out IState_I globalStateData);
            IIdleState_I idleStateDefault = null;
            // isIdle is true only when the global state is an IIdleState_I. Any other state keeps
            // this call from writing hovered flags onto the hoverables.
            ObjectOperations.CastAs<IIdleState_I>((object)globalStateData, idleStateDefault, out IIdleState_I idleState, out bool isIdle);
            // Hovered state is written back to the hoverables only when Reset_HitTest is set and
            // the global state is idle. isHovered is still computed, collected into Hovered and
            // reported through Handled_Out either way.
            var updateHovered = Reset_HitTest && isIdle;
            ViewportData_C viewportData = default;
            Context.GetViewportData(out viewportData);
            bool clipNotification = default;
            viewportData.GetClipNotification(out clipNotification);
            bool processHovering;
            // With clipping on, the pass runs only while the cursor is inside the viewport. With
            // clipping off, it uses the fallback, which is true.
            if (clipNotification)
            {
                viewportData.GetCursorWithinViewport(out bool cursorWithinViewport);
                processHovering = cursorWithinViewport;
            }
            else
            {
                processHovering = cursorWithinFallback;
            }
            // Restores the branch state saved by the previous call. It is null on first use and is
            // created inside the branch.
            var ifRegion = VL.Core.CompilationHelper.Restore<If_2>((object)__if_OABtqLzp3USNJGnPGiR9Ci, base.__GetContext__(), typeof(__WITNESS__));
            Hoverable_C firstHovered;
            Hoverable_C firstHit;
            bool anyHovered;
            Spread<bool> hoveredStates;
            if (processHovering)
            {
                if ((object)ifRegion == null)
                {
                    ifRegion = new If_2(base.__GetContext__(), NewIdentity(), SpreadOperations.CreateDefault<bool>());
                }
                // Running state across elements: whether any candidate, any hovered element or any
                // hit has been seen, plus the first hovered and first hit so far.
                bool foundCandidate = false;
                Hoverable_C currentFirstHovered = noHoverable;
                bool hoveredFound = false;
                bool hitFound = false;
                Hoverable_C currentFirstHit = noHit;
                // The two spans are walked in step, and the loop stops at the end of the shorter
                // one. Filter_ keeps both spreads the same length.
                ReadOnlySpan<Hoverable_C>.Enumerator hoverableEnumerator = Hoverables.AsSpan().GetEnumerator();
                ReadOnlySpan<ILayoutComponent_I>.Enumerator layoutableEnumerator = Layoutables.AsSpan().GetEnumerator();
                // Builds the hovered spread starting from the previous committed result, with an
                // initial capacity of 16.
                CollectionBuilders.SpreadBuilder<bool> hoveredBuilder = CollectionBuilders.GetBuilder<bool>(ifRegion.__splicer_KcgpJ9Lqby4NyCjtlttiFz, 16);
                Spread<bool> hoveredResult;
                try
                {
                    while (hoverableEnumerator.MoveNext() && layoutableEnumerator.MoveNext())
                    {
                        Hoverable_C hoverable = hoverableEnumerator.Current;
                        RectangleF bounds;
                        layoutableEnumerator.Current.GetGlobalBounds(out bounds);
                        bool containsPoint;
                        // containsPoint is the raw hit: the cursor's world position lies inside
                        // the element's global bounds.
                        Collision2D.RectContainsPoint(ref bounds, ref worldPosition, out containsPoint);
                        bool isHoverable;
                        Hoverable_C hoverable_1 = hoverable.GetIsHoverable(out isHoverable);
                        // A candidate is an element that is both hit and hoverable.
                        var isCandidate = containsPoint && isHoverable;
                        var noCandidateBefore = !(foundCandidate);
                        bool occluded;
                        Hoverable_C hoverable_2 = hoverable_1.GetOccludedByForegroundWidgets(out occluded);
                        var notOccluded = !(occluded);
                        // hoveringBypass lets the first candidate through even when it is
                        // occluded. Later candidates pass only when no foreground widget occludes
                        // them.
                        var hoveringBypass = noCandidateBefore || notOccluded;
                        var condition = isCandidate;
                        // Example with the setting on and candidates A then B, both occluded: A
                        // passes because no candidate came before it, and B fails. If B were not
                        // occluded, it would pass as well. With the setting off, every candidate
                        // counts as hovered.
                        if (Consider_Layout_Hovering)
                        {
                            condition = isCandidate && hoveringBypass;
                        }
                        var noHoverValue = false;
                        bool isHovered;
                        // Switch_Boolean returns the last value when its flag is true and the
                        // middle one otherwise; the latches below depend on that order. So
                        // Reset_Hoverable forces isHovered to false, and otherwise isHovered
                        // equals condition.
                        ControlOperations.Switch_Boolean<bool>(Reset_Hoverable, condition, noHoverValue, out isHovered);
                        Hoverable_C hoverable_3 = hoverable_2;
                        if (updateHovered)
                        {
                            hoverable_3 = hoverable_2.SetHovered(isHovered);
                        }
                        // The hit test is written from the raw bounds check, independent of
                        // hoverability and occlusion.
                        if (Reset_HitTest)
                        {
                            hoverable_3.SetHitTest(containsPoint);
                        }
                        var foundCandidateNext = isCandidate || foundCandidate;
                        var hoveredFoundNext = isHovered || hoveredFound;
                        var notHoveredBefore = !(hoveredFound);
                        Hoverable_C firstHoveredNext;
                        // The flag is true only on the element where hovered first turns true.
                        // That element becomes the first hovered, and the earlier value is kept on
                        // every other element.
                        ControlOperations.Switch_Boolean<Hoverable_C>(hoveredFoundNext && notHoveredBefore, currentFirstHovered, hoverable_2, out firstHoveredNext);
                        var hitFoundNext = containsPoint || hitFound;
                        var notHitBefore = !(hitFound);
                        Hoverable_C firstHitNext;
                        // The same latch for hits. Example with three elements where the cursor
                        // lies in the second and third: the flag is false, true, false, so the
                        // second element becomes First_Hit.
                        ControlOperations.Switch_Boolean<Hoverable_C>(hitFoundNext && notHitBefore, currentFirstHit, hoverable_2, out firstHitNext);
                        // Adds one flag per visited element, so Hovered stays index-aligned with
                        // Hoverables.
                        hoveredBuilder.Add(isHovered);
                        foundCandidate = foundCandidateNext;
                        currentFirstHovered = firstHoveredNext;
                        hoveredFound = hoveredFoundNext;
                        hitFound = hitFoundNext;
                        currentFirstHit = firstHitNext;
                    }
                }
                finally
                {
                    // Commit runs even if an element call throws. The result is saved into the
                    // branch state for the next call's builder.
                    hoveredResult = hoveredBuilder.Commit();
                    ifRegion.__splicer_KcgpJ9Lqby4NyCjtlttiFz = hoveredResult;
                }
                firstHovered = currentFirstHovered;
                anyHovered = hoveredFound;
                hoveredStates = hoveredResult;
                firstHit = currentFirstHit;
                // The branch state is saved only on this path; a skipped pass leaves the previous
                // state in place.
                __if_OABtqLzp3USNJGnPGiR9Ci = ifRegion;
            }
            else
            {
                // On a skipped pass there is no first hovered and no first hit, nothing is
                // handled, and Hovered becomes an empty spread.
                firstHovered = noHoverable;
                firstHit = noHit;
                anyHovered = false;
                hoveredStates = SpreadOperations.CreateDefault<bool>();
            }
            // Mirrors the pass decision, the three settings flags and the idle state into the slot
            // fields.
            __slot_P51q5Cnw9q2OzviGl9px15 = processHovering;
            First_Hovered = firstHovered;
            First_Hit = firstHit;
            Hovered = hoveredStates;
            __slot_Qi63wBfxRqOOFOtn3E4QtW = Consider_Layout_Hovering;
            __slot_N2mp4HCvS0nQG8nKdQjNPe = Reset_Hoverable;
            __slot_DF51pBg5mogOL2GAOkQbPK = Reset_HitTest;
            __slot_JlPTxO3da3NQTazR67P9mV = idleState;
            var notificationCounter = Counter_DeJPZo1CVUgPiDGZjLQmN9;
            // countNotifications is true, so every call steps the notification counter before its
            // value is read.
            if (countNotifications)
            {
                notificationCounter = Counter_DeJPZo1CVUgPiDGZjLQmN9.Up();
            }
            Counter_DeJPZo1CVUgPiDGZjLQmN9 = notificationCounter;
            int notificationCount = default;
            Counter_DeJPZo1CVUgPiDGZjLQmN9 = notificationCounter.GetValue(out notificationCount);
            __slot_JAomIeqstQtL8QyVjOwVeA = notificationCount;
            __slot_F0VmGmYxnpKNG9QGAV4QCT = viewportLostCount;
            Handled_Out = anyHovered;
            return this;
        }
        /// <summary>
        /// Returns a default layer from LayerOperations.CreateDefault; no layer of its own is built
        /// here.
        /// </summary>
        public HoverableComponentProcessor_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            Layer_Out = LayerOperations.CreateDefault();
            return this;
        }
        public HoverableComponentProcessor_C GetLayerPriority_(out float Layer_Priority_Out)
        {
            var layerPriority = this.Layer_Priority;
            Layer_Priority_Out = layerPriority;
            return this;
        }
        public HoverableComponentProcessor_C GetName_(out string Name_Out)
        {
            var name = __slot_QTgBOL6X8ssMDV06nFIwtf;
            Name_Out = name;
            return this;
        }
        public HoverableComponentProcessor_C GetNotificationPriority_(out float Notification_Priority_Out)
        {
            var notificationPriority = this.Notification_Priority;
            Notification_Priority_Out = notificationPriority;
            return this;
        }
        public HoverableComponentProcessor_C SetManager_(Manager_C Manager_In)
        {
            this.Manager = Manager_In;
            return this;
        }
        /// <summary>
        /// Rebuilds Hoverables, Layoutables and Taggables from All_Elementa_In in reverse order.
        /// "First" in ProcessNotification_ therefore means the last qualifying element of the
        /// incoming list.
        /// </summary>
        public HoverableComponentProcessor_C Filter_(IElementum_I Root_Elementum_In, Spread<IElementum_I> All_Elementa_In)
        {
            Spread<IElementum_I> reversedElementa = default;
            SpreadOperations.Reverse<IElementum_I>(All_Elementa_In, out reversedElementa);
            // Each builder starts from the spread committed on the previous call, with an initial
            // capacity of 16.
            CollectionBuilders.SpreadBuilder<Hoverable_C> hoverablesBuilder = CollectionBuilders.GetBuilder<Hoverable_C>(__splicer_JjDX8ZvpxrTPjq7RE09DCP, 16);
            Spread<Hoverable_C> hoverables;
            CollectionBuilders.SpreadBuilder<ILayoutComponent_I> layoutablesBuilder = CollectionBuilders.GetBuilder<ILayoutComponent_I>(__splicer_Acw7Dqgpd6LOz1fBNacb3W, 16);
            Spread<ILayoutComponent_I> layoutables;
            CollectionBuilders.SpreadBuilder<Taggable_Spectral_C> taggablesBuilder = CollectionBuilders.GetBuilder<Taggable_Spectral_C>(__splicer_RqGqo8afpe3NvY13NvgHx0, 16);
            Spread<Taggable_Spectral_C> taggables;
            try
            {
                ReadOnlySpan<IElementum_I> elementaSpan = reversedElementa.AsSpan();
                for (int i = 0; i < elementaSpan.Length; i++)
                {
                    IElementum_I elementum = elementaSpan[i];
                    ImmutableDictionary<string, IComponent_I> components = default;
                    elementum.GetComponents(out components);
                    Hoverable_C hoverable = default;
                    bool hasHoverable = default;
                    ComponentOperations.GetComponent<Hoverable_C, __WITNESS__>(components, out hoverable, out hasHoverable);
                    ILayoutComponent_I layoutComponent = default;
                    bool hasLayoutComponent = default;
                    LayoutableOperations.GetLayoutComponent(components, out layoutComponent, out hasLayoutComponent);
                    // An element qualifies only when it has both a Hoverable_C and a layout
                    // component; a taggable is not required.
                    var layoutableSucceeded = hasHoverable && hasLayoutComponent;
                    Taggable_Spectral_C taggable = default;
                    bool hasTaggable = default;
                    ComponentOperations.GetComponent<Taggable_Spectral_C, __WITNESS__>(components, out taggable, out hasTaggable);
                    // All three spreads are added to together, so index i means the same element
                    // in each. The taggable is added even when hasTaggable is false, holding
                    // whatever GetComponent returned. Example: elements [A, B, C] where only A and
                    // C qualify give Hoverables [C, A].
                    if (layoutableSucceeded)
                    {
                        hoverablesBuilder.Add(hoverable);
                        layoutablesBuilder.Add(layoutComponent);
                        taggablesBuilder.Add(taggable);
                    }
                }
            }
            finally
            {
                // Commit runs in finally, so the saved copies are updated even if the loop throws.
                // The public fields below are set only after a normal finish.
                hoverables = hoverablesBuilder.Commit();
                this.__splicer_JjDX8ZvpxrTPjq7RE09DCP = hoverables;
                layoutables = layoutablesBuilder.Commit();
                this.__splicer_Acw7Dqgpd6LOz1fBNacb3W = layoutables;
                taggables = taggablesBuilder.Commit();
                this.__splicer_RqGqo8afpe3NvY13NvgHx0 = taggables;
            }
            Hoverables = hoverables;
            Layoutables = layoutables;
            Taggables = taggables;
            return this;
        }
        public HoverableComponentProcessor_C SetContext_(Context_C Context_In)
        {
            this.Context = Context_In;
            return this;
        }
        public HoverableComponentProcessor_C GetFirstHovered(out Hoverable_C First_Hovered_Out)
        {
            var firstHovered = this.First_Hovered;
            First_Hovered_Out = firstHovered;
            return this;
        }
        /// <summary>
        /// Picks the first entry that is a HoverableProcessorSettings_C. With an empty spread or no
        /// match, Processor_Settings becomes a fresh default. Example: [X, S1, S2], where X is
        /// another settings type, gives S1.
        /// </summary>
        public HoverableComponentProcessor_C SetRootComponents_(Spread<IProcessorSettings_I> Root_Components_In)
        {
            HoverableProcessorSettings_C settings = SettingsOperations.CreateDefault();
            ReadOnlySpan<IProcessorSettings_I> rootComponents = Root_Components_In.AsSpan();
            for (int i = 0; i < rootComponents.Length; i++)
            {
                IProcessorSettings_I rootComponent = rootComponents[i];
                HoverableProcessorSettings_C fallbackSettings = SettingsOperations.CreateDefault();
                HoverableProcessorSettings_C castSettings = default;
                bool isHoverableSettings = default;
                ObjectOperations.CastAs<HoverableProcessorSettings_C>((object)rootComponent, fallbackSettings, out castSettings, out isHoverableSettings);
                // Assigned on every pass, so a failed cast leaves a fresh default in settings; the
                // break stops at the first real match.
                settings = castSettings;
                if (isHoverableSettings)
                {
                    break;
                }
            }
            this.Processor_Settings = settings;
            return this;
        }
        /// <summary>
        /// Reports whether any element was hovered on the last pass. When
        /// Consider_Layout_Operators_In is true, every flag counts. When it is false, elements
        /// whose taggable carries the tag "Layout" are masked out before the OR.
        /// </summary>
        public HoverableComponentProcessor_C GetAnyHovered(bool Consider_Layout_Operators_In, out bool Any_Hovered_Out)
        {
            var hovered = Hovered;
            var defaultMask = __slot_JQaL8hkfBz9ObKLwjy5Nhk;
            var taggables = Taggables;
            var ignoreLayoutOperators = !(Consider_Layout_Operators_In);
            var count = 0;
            SpreadOperations.Count<bool>(hovered, out count);
            Spread<bool> repeatedMask = default;
            // All-true mask, one entry per hovered flag, used when layout operators are to be
            // counted.
            SpreadOperations.Repeat<bool>(defaultMask, count, out repeatedMask);
            var ifRegion = VL.Core.CompilationHelper.Restore<If_1>((object)__if_BinXDQl8IrQQTeZyVIHrvv, base.__GetContext__(), typeof(__WITNESS__));
            Spread<bool> mask = default;
            if (ignoreLayoutOperators)
            {
                // The branch state is created on first use and then restored from the field on
                // later calls.
                if ((object)ifRegion == null)
                {
                    ifRegion = new If_1(base.__GetContext__(), NewIdentity(), SpreadOperations.CreateDefault<bool>());
                }
                CollectionBuilders.SpreadBuilder<bool> maskBuilder = CollectionBuilders.GetBuilder<bool>(ifRegion.__splicer_AM743aB8JWlPp00IcB7qxM, 16);
                Spread<bool> maskResult;
                try
                {
                    ReadOnlySpan<Taggable_Spectral_C> taggableSpan = taggables.AsSpan();
                    // Mask entries follow Taggables order, which Filter_ keeps aligned with
                    // Hoverables and so with the order of Hovered.
                    for (int i = 0; i < taggableSpan.Length; i++)
                    {
                        Taggable_Spectral_C taggable = taggableSpan[i];
                        var layoutTag = "Layout";
                        ImmutableHashSet<object> tags = default;
                        taggable.GetTags(out tags);
                        // True for elements not tagged "Layout", so only those keep their hovered
                        // flag.
                        var isNotLayout = !(tags.Contains((object)layoutTag));
                        maskBuilder.Add(isNotLayout);
                    }
                }
                finally
                {
                    maskResult = maskBuilder.Commit();
                    ifRegion.__splicer_AM743aB8JWlPp00IcB7qxM = maskResult;
                }
                mask = maskResult;
                __if_BinXDQl8IrQQTeZyVIHrvv = ifRegion;
            }
            else
            {
                mask = repeatedMask;
            }
            Spread<bool> selected = default;
            // Select keeps the hovered flags that the mask marks, and OR is true if any kept flag
            // is true. Example: Hovered [false, true] with tags [none, Layout] and layout
            // operators ignored gives mask [true, false]. Only the first flag is kept, so the
            // result is false.
            SpreadOperations.Select<Spread<bool>, bool, Spread<bool>>(hovered, mask, out selected);
            Any_Hovered_Out = EnumerableNodes.OR((IEnumerable<bool>)selected);
            return this;
        }
        public HoverableComponentProcessor_C GetFirstHit(out Hoverable_C First_Hit_Out)
        {
            var firstHit = this.First_Hit;
            First_Hit_Out = firstHit;
            return this;
        }
        /// <summary>
        /// Builds an instance on the current node context, made mutable, and fills it through
        /// __CreateDefault__. Unlike __Create__, that leaves Context and Manager null and
        /// Notification_Priority at 0.
        /// </summary>
        [CreateDefault]
        public static HoverableComponentProcessor_C CreateDefault()
        {
            var instance = new HoverableComponentProcessor_C(__context__: VL.Core.NodeContext.Current.WithIsImmutable(false), __identity__: NewIdentity(),
                __slot_JlPTxO3da3NQTazR67P9mV: default,
                __slot_Qi63wBfxRqOOFOtn3E4QtW: default,
                __slot_N2mp4HCvS0nQG8nKdQjNPe: default,
                __slot_DF51pBg5mogOL2GAOkQbPK: default,
                __slot_JAomIeqstQtL8QyVjOwVeA: default,
                __slot_Fne8i8et05qMwu0ApPmQkF: default,
                __slot_F0VmGmYxnpKNG9QGAV4QCT: default,
                __slot_P51q5Cnw9q2OzviGl9px15: default,
                Hoverables: default,
                Layoutables: default,
                Context: default,
                Layer_Priority: default,
                Manager: default,
                Notification_Priority: default,
                First_Hovered: default,
                Processor_Settings: default,
                Hovered: default,
                Taggables: default,
                First_Hit: default,
                __splicer_JjDX8ZvpxrTPjq7RE09DCP: default,
                __splicer_Acw7Dqgpd6LOz1fBNacb3W: default,
                __splicer_RqGqo8afpe3NvY13NvgHx0: default,
                __if_BinXDQl8IrQQTeZyVIHrvv: default,
                Counter_DeJPZo1CVUgPiDGZjLQmN9: default,
                __if_OABtqLzp3USNJGnPGiR9Ci: default,
                Counter_SkevNpFxd3WO2k7cMAhLJT: default);
            return instance.__CreateDefault__();
        }

        public HoverableComponentProcessor_C __CreateDefault__()
        {
            __slot_JlPTxO3da3NQTazR67P9mV = default;
            __slot_Qi63wBfxRqOOFOtn3E4QtW = default;
            __slot_N2mp4HCvS0nQG8nKdQjNPe = default;
            __slot_DF51pBg5mogOL2GAOkQbPK = default;
            __slot_JAomIeqstQtL8QyVjOwVeA = default;
            __slot_Fne8i8et05qMwu0ApPmQkF = default;
            __slot_F0VmGmYxnpKNG9QGAV4QCT = default;
            __slot_P51q5Cnw9q2OzviGl9px15 = default;
            Hoverables = SpreadOperations.CreateDefault<Hoverable_C>();
            Layoutables = SpreadOperations.CreateDefault<ILayoutComponent_I>();
            Context = default;
            Layer_Priority = default;
            Manager = default;
            Notification_Priority = default;
            First_Hovered = Hoverable_C.CreateDefault();
            Processor_Settings = SettingsOperations.CreateDefault();
            Hovered = SpreadOperations.CreateDefault<bool>();
            Taggables = SpreadOperations.CreateDefault<Taggable_Spectral_C>();
            First_Hit = Hoverable_C.CreateDefault();
            __splicer_JjDX8ZvpxrTPjq7RE09DCP = SpreadOperations.CreateDefault<Hoverable_C>();
            __splicer_Acw7Dqgpd6LOz1fBNacb3W = SpreadOperations.CreateDefault<ILayoutComponent_I>();
            __splicer_RqGqo8afpe3NvY13NvgHx0 = SpreadOperations.CreateDefault<Taggable_Spectral_C>();
            __if_BinXDQl8IrQQTeZyVIHrvv = default;
            // The counters come from CreateDefault rather than Create, so they get no sub-context
            // of this node.
            Counter_DeJPZo1CVUgPiDGZjLQmN9 = Counter_UIay2coHW4dO2NuoNnTZ3G.CreateDefault();
            __if_OABtqLzp3USNJGnPGiR9Ci = default;
            Counter_SkevNpFxd3WO2k7cMAhLJT = Counter_UIay2coHW4dO2NuoNnTZ3G.CreateDefault();
            return this;
        }
        /// <summary>
        /// Disposes both branch states and both counters through SafeDispose.
        /// </summary>
        public void Dispose()
        {
            CompilationHelper.SafeDispose(__if_BinXDQl8IrQQTeZyVIHrvv);
            CompilationHelper.SafeDispose(Counter_DeJPZo1CVUgPiDGZjLQmN9);
            CompilationHelper.SafeDispose(__if_OABtqLzp3USNJGnPGiR9Ci);
            CompilationHelper.SafeDispose(Counter_SkevNpFxd3WO2k7cMAhLJT);
        }
        
        #region Explicit interface methods
        /// <summary>
        /// Each explicit interface method makes this instance's node context current before
        /// delegating. Calls made through IComponentProcessor_I therefore run with this instance's
        /// context current.
        /// </summary>
        IComponentProcessor_I IComponentProcessor_I.ProcessNotification(INotification Notification_In, out bool Handled_Out)
        {
           base.__GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Handled_Out);
        }
        
        IComponentProcessor_I IComponentProcessor_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetLayer_(out Layer_Out);
        }
        
        IComponentProcessor_I IComponentProcessor_I.GetLayerPriority(out float Layer_Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetLayerPriority_(out Layer_Priority_Out);
        }
        
        IComponentProcessor_I IComponentProcessor_I.GetName(out string Name_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        
        IComponentProcessor_I IComponentProcessor_I.GetNotificationPriority(out float Notification_Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            return GetNotificationPriority_(out Notification_Priority_Out);
        }
        
        IComponentProcessor_I IComponentProcessor_I.SetManager(Manager_C Manager_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetManager_(Manager_In);
        }
        
        IComponentProcessor_I IComponentProcessor_I.Update()
        {
            base.__GetContext__().MakeCurrent();
            return Update_();
        }
        
        IComponentProcessor_I IComponentProcessor_I.Filter(IElementum_I Root_Elementum_In, Spread<IElementum_I> All_Elementa_In)
        {
            base.__GetContext__().MakeCurrent();
            return Filter_(Root_Elementum_In, All_Elementa_In);
        }
        
        IComponentProcessor_I IComponentProcessor_I.SetContext(Context_C Context_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetContext_(Context_In);
        }
        
        /// <summary>
        /// The process priority is fixed at 0.
        /// </summary>
        IComponentProcessor_I IComponentProcessor_I.GetProcessPriority(out float Process_Priority_Out)
        {
            base.__GetContext__().MakeCurrent();
            Process_Priority_Out = default;
            return this;
        }
        
        IComponentProcessor_I IComponentProcessor_I.SetRootComponents(Spread<IProcessorSettings_I> Root_Components_In)
        {
            base.__GetContext__().MakeCurrent();
            return SetRootComponents_(Root_Components_In);
        }
        
        IComponentProcessor_I IComponentProcessor_I.SetProcessors(ImmutableDictionary<string, IComponentProcessor_I> Processors_In)
        {
            base.__GetContext__().MakeCurrent();
            return this;
        }
        
        /// <summary>
        /// Unfiltered notifications are not handled: Handled_Out is false and no state changes.
        /// </summary>
        IComponentProcessor_I IComponentProcessor_I.ProcessUnfilteredNotification(INotification Notification_In, out bool Handled_Out)
        {
            base.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }
        
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        #endregion
        /// <summary>
        /// Supplies default Hoverable_C and Taggable_Spectral_C instances to the generic
        /// GetComponent calls that take this type as an argument. It also serves as the type key
        /// for the sub-contexts created in __Create__.
        /// </summary>
        private struct __WITNESS__ : IAdaptiveCreateDefault<Hoverable_C>, IAdaptiveCreateDefault<Taggable_Spectral_C>
        {
            public void CreateDefault(out Hoverable_C Output_Out)
            {
                Output_Out = Hoverable_C.CreateDefault();
            }
            public void CreateDefault(out Taggable_Spectral_C Output_Out)
            {
                Output_Out = Taggable_Spectral_C.CreateDefault();
            }
        }

        /// <summary>
        /// State of the masking branch in GetAnyHovered. It holds the mask spread from that
        /// branch's last run, which is passed back into the builder next time.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 207233U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "BinXDQl8IrQQTeZyVIHrvv")]
        public class If_1 : VLObject, IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 207337U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "AM743aB8JWlPp00IcB7qxM", IsAutoGenerated = true)]
            public Spread<bool> __splicer_AM743aB8JWlPp00IcB7qxM;

            public If_1(NodeContext __context__, uint __identity__, Spread<bool> __splicer_AM743aB8JWlPp00IcB7qxM = null) : base(__context__, __identity__)
            {
                this.__splicer_AM743aB8JWlPp00IcB7qxM = __splicer_AM743aB8JWlPp00IcB7qxM;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__splicer_AM743aB8JWlPp00IcB7qxM", ref __splicer_AM743aB8JWlPp00IcB7qxM));
            }

            /// <summary>
            /// In an immutable context, returns this for the same spread reference and a new
            /// instance otherwise. In a mutable context, overwrites the field.
            /// </summary>
            internal If_1 __WITH__(Spread<bool> __splicer_AM743aB8JWlPp00IcB7qxM)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if ((object)__splicer_AM743aB8JWlPp00IcB7qxM == (object)this.__splicer_AM743aB8JWlPp00IcB7qxM)
                    {
                        return this;
                    }
                    return new If_1(base.__GetContext__(), base.__GetIdentity__(), __splicer_AM743aB8JWlPp00IcB7qxM);
                }
                else
                {
                    this.__splicer_AM743aB8JWlPp00IcB7qxM = __splicer_AM743aB8JWlPp00IcB7qxM;
                    return this;
                }
            }

            public void Dispose()
            {
            }

            #region Explicit interface methods
            void IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
            #endregion
        }

        /// <summary>
        /// State of the hover-pass branch in ProcessNotification_. It holds the hovered spread from
        /// that branch's last run, which is passed back into the builder next time.
        /// </summary>
        [Serializable]
        [VL.Core.ElementAttribute(TracingId = 208646U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "OABtqLzp3USNJGnPGiR9Ci")]
        public class If_2 : VLObject, IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 208858U, DocumentId = "JXGyX6dyLqrP9OPKsLBRCH", PersistentId = "KcgpJ9Lqby4NyCjtlttiFz", IsAutoGenerated = true)]
            public Spread<bool> __splicer_KcgpJ9Lqby4NyCjtlttiFz;

            public If_2(NodeContext __context__, uint __identity__, Spread<bool> __splicer_KcgpJ9Lqby4NyCjtlttiFz = null) : base(__context__, __identity__)
            {
                this.__splicer_KcgpJ9Lqby4NyCjtlttiFz = __splicer_KcgpJ9Lqby4NyCjtlttiFz;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__splicer_KcgpJ9Lqby4NyCjtlttiFz", ref __splicer_KcgpJ9Lqby4NyCjtlttiFz));
            }

            /// <summary>
            /// In an immutable context, returns this for the same spread reference and a new
            /// instance otherwise. In a mutable context, overwrites the field.
            /// </summary>
            internal If_2 __WITH__(Spread<bool> __splicer_KcgpJ9Lqby4NyCjtlttiFz)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if ((object)__splicer_KcgpJ9Lqby4NyCjtlttiFz == (object)this.__splicer_KcgpJ9Lqby4NyCjtlttiFz)
                    {
                        return this;
                    }
                    return new If_2(base.__GetContext__(), base.__GetIdentity__(), __splicer_KcgpJ9Lqby4NyCjtlttiFz);
                }
                else
                {
                    this.__splicer_KcgpJ9Lqby4NyCjtlttiFz = __splicer_KcgpJ9Lqby4NyCjtlttiFz;
                    return this;
                }
            }

            public void Dispose()
            {
            }

            #region Explicit interface methods
            void IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
            #endregion
        }
    }
}
