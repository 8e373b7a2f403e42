/*
 * Routes input notifications to per-element transformation processes and draws their output as one
 * Skia layer. Filter_ scans the element list and fills two sets of index-aligned component
 * spreads. The first set holds elements that already carry a Transformation_C. The second holds
 * every element with layout and hoverable parts, and gives a new Transformation_C to any element
 * without one. ProcessNotification_ walks whichever set the settings select, keeping one
 * TransformationProcess_C per position, and ORs their results. Update_ refreshes the shared
 * snapper and each process, and GetLayer_ groups the process layers with an optional snap helper
 * layer; SetRootComponents_ and SetProcessors_ supply the settings and sibling processors these
 * steps read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using VL.Core.CompilerServices;
using VL.Lang;
using VL.Skia;


#pragma warning disable 219, 649, 169, 612, 618, 1720, 1998

namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced 
{
    /// <summary>
    /// Holds the processor's state between calls: the filtered component spreads, the process list,
    /// the flags from the last notification, the settings and the sibling processors found by key.
    /// Every method shown here returns this, so callers keep working with the same object. Only
    /// __WITH__ can return a different instance, and only when the context is immutable; Create and
    /// CreateDefault both force a mutable context, so for their instances updates happen in place.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 252518u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "PghudegxVMWMBBcBntikJc")]
    public class TransformationComponentProcessor_C : VL.Core.VLObject, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I, VL.Core.IVLObject, System.IDisposable
    {
        /// <summary>
        /// GetName_ hands this string out unchanged as the processor's name.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 252539u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "L7SQosx45TBLDtGEobWUkN")]
        public static string __slot_L7SQosx45TBLDtGEobWUkN = "TransformationComponentProcessor";
        /// <summary>
        /// Key that SetProcessors_ uses to find the guides processor in Processors_In. It has to
        /// equal the key under which that processor is stored there, or the lookup misses and
        /// GuidesProcessor_Found reflects that.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275035u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Mi5txLIE3sCNFeYnEDuRnu")]
        public static string __slot_Mi5txLIE3sCNFeYnEDuRnu = "GuidesComponentProcessor";
        /// <summary>
        /// __Create__ copies this into Layer_Priority after first resetting that field to 0, so an
        /// instance from Create reports 9. __CreateDefault__ never reads it, so an instance from
        /// CreateDefault keeps 0.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275903u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "TZwFlk3kBoLLzKKILTuK7q")]
        public static float __slot_TZwFlk3kBoLLzKKILTuK7q = 9f;
        /// <summary>
        /// __Create__ copies this into Notification_Priority, so an instance from Create reports
        /// -4. An instance from CreateDefault keeps 0 because __CreateDefault__ does not read it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275927u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "EJSFCKZHfoLP0Lq5twuS1o")]
        public static float __slot_EJSFCKZHfoLP0Lq5twuS1o = -4f;
        /// <summary>
        /// Key that SetProcessors_ uses to find the selectable processor in Processors_In. It must
        /// match the dictionary key for the lookup to succeed.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 276335u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "HkmXkcY4tgQM85ngPX4RJx")]
        public static string __slot_HkmXkcY4tgQM85ngPX4RJx = "SelectableComponentProcessor";
        /// <summary>
        /// ProcessNotification_ writes the same value here as in Any_Transformation_Active, so both
        /// always agree after a call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 276644u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "GzEETfQ6ef5LwN0wl37KSk")]
        public bool __slot_GzEETfQ6ef5LwN0wl37KSk = false;
        /// <summary>
        /// ProcessNotification_ writes the same spread here as in Is_Transforming.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 276656u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "IiV1xjGpTjJMUheNvFVqEa")]
        public VL.Lib.Collections.Spread<bool> __slot_IiV1xjGpTjJMUheNvFVqEa;
        /// <summary>
        /// Key that SetProcessors_ uses to find the behaviour processor, whose behaviour states
        /// ProcessNotification_ resets while a transformation is active.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 276701u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Uca6ovcaqKdPvKMYQaXGjK")]
        public static string __slot_Uca6ovcaqKdPvKMYQaXGjK = "BehaviourComponentProcessor";
        /// <summary>
        /// First set built by Filter_: the Transformation_C of each element that has a
        /// transformation, a layout and a hoverable component. Index i here matches index i of
        /// Layoutables, Hoverables, Selectables and Elementa. ProcessNotification_ walks this set
        /// when the global filter setting is off, and GetIsTransforming hands it out.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 252528u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "SaEtr7Unq8uOMBKQOsdPsF", Name = "Transformation Components")]
        public VL.Lib.Collections.Spread<Transformation_C> Transformation_Components;
        /// <summary>
        /// Returned by GetLayerPriority_. It is 9 after __Create__ and 0 after __CreateDefault__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 252532u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "EkwkYdGRW0kPQHkcvXOjB3", Name = "Layer Priority")]
        public float Layer_Priority = 0f;
        /// <summary>
        /// Written only by SetManager_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 252537u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "EmGn3MB2KYzNLGM0ivAzUh")]
        public _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager = null;
        /// <summary>
        /// Returned by GetNotificationPriority_. It is -4 after __Create__ and 0 after
        /// __CreateDefault__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 252544u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "HBa8LbAk6EuPjDqhFFiXH0", Name = "Notification Priority")]
        public float Notification_Priority = 0f;
        /// <summary>
        /// Layout components of the first set. Layoutables[i] belongs to the same element as
        /// Transformation_Components[i].
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 252630u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "SAFgoF3PoeNOJxDUs6G2pK")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> Layoutables;
        [VL.Core.ElementAttribute(TracingId = 252632u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "PPNcs6booOROICjkKOMBst")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> Hoverables;
        [VL.Core.ElementAttribute(TracingId = 252636u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "NZg3IeH9TwQL2kzxH7R1eh")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> Selectables;
        /// <summary>
        /// Elements of the first set. Each entry is the value GetComponents returned for the
        /// element whose parts sit at the same index in the other four first-set spreads.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 266070u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "AXlotmkTtzTNOfLQQo3dYm")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa;
        /// <summary>
        /// Subject created once in __Create__ and passed to every TransformationProcess_C when
        /// ProcessNotification_ creates it, so all processes share this one stream. It stays null
        /// on an instance from CreateDefault.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 268093u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "UBRlTVfwtCOLNI9WzGRSch", Name = "Global Transformation Stream")]
        public System.Reactive.Subjects.Subject<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.TransformationData_C> Global_Transformation_Stream = null;
        /// <summary>
        /// Processes committed by the last ProcessNotification_, one per visited position, in
        /// visiting order. Update_ updates each of them and GetLayer_ draws each of them.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 273000u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "FssK2W0BOEYPrTTqinTWoG", Name = "Transformation Processes")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C> Transformation_Processes;
        /// <summary>
        /// Second set built by Filter_: every element with a layout and a hoverable component,
        /// whether or not it has its own Transformation_C. ProcessNotification_ walks this set when
        /// the global filter setting is on.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 273861u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "C9Hjr3QzCB0M7GbicJCcKT", Name = "All Elementa")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa;
        [VL.Core.ElementAttribute(TracingId = 273877u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "U4xrQW3LnsrOXu6qXJbpqx", Name = "All Layoutables")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> All_Layoutables;
        [VL.Core.ElementAttribute(TracingId = 273894u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "QRHUHAqnk35OfafViW55tC", Name = "All Hoverables")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> All_Hoverables;
        [VL.Core.ElementAttribute(TracingId = 273910u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Kpmf0RzVMqJK9bauohV7uy", Name = "All Selectables")]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> All_Selectables;
        /// <summary>
        /// All_Transformation_Components[i] is either the element's own Transformation_C or one
        /// that Filter_ created for it on this pass. It lines up with All_Layoutables,
        /// All_Hoverables, All_Selectables and All_Elementa at the same index.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 273922u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "ThewQ6nVVejL95MLwhkFjt", Name = "All Transformation Components")]
        public VL.Lib.Collections.Spread<Transformation_C> All_Transformation_Components;
        /// <summary>
        /// Result of the guides lookup in SetProcessors_. Update_ passes it, together with
        /// GuidesProcessor_Found, to the snapper on every call.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275026u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "BNCgma25ZU0LCGeEiCNC72")]
        public _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C GuidesProcessor = null;
        [VL.Core.ElementAttribute(TracingId = 275063u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "GmeRiXXw9RkN29bBMo4nwa", Name = "GuidesProcessor Found")]
        public bool GuidesProcessor_Found = false;
        /// <summary>
        /// Result of the selectable lookup in SetProcessors_. Update_ passes it and
        /// SelectableProcessor_Found to the snapper.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275099u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Lg5hwPpkLhQMwsZBvcC0J5")]
        public _VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C SelectableProcessor = null;
        [VL.Core.ElementAttribute(TracingId = 275111u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "EULRQRLaoWNOjZRliTvtbM", Name = "SelectableProcessor Found")]
        public bool SelectableProcessor_Found = false;
        /// <summary>
        /// OR of every process's handled result in the last ProcessNotification_. GetLayer_ draws
        /// the snap helper only while this is true. GetIsTransforming and GetAnyTransformation hand
        /// this value out as their any-transformation output.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275894u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "BmLzPOim91PLgQvg1078Ne")]
        public bool Handled = false;
        /// <summary>
        /// Chosen by SetRootComponents_, and a fresh default before that. It supplies snap options
        /// to Update_, filter and activation functions to ProcessNotification_, and snap helper
        /// options to GetLayer_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 276127u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "FH93EaCB3ZFLUg7TCJGb60", Name = "Processor Settings")]
        public TransformationProcessorSettings_C Processor_Settings;
        /// <summary>
        /// OR of every process's any-transformation result in the last ProcessNotification_. While
        /// it is false, GetLayer_ returns an empty default layer and builds nothing.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275242u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "HonQ7FEV3C7QGh7GTcbhNK", Name = "Any Transformation Active")]
        public bool Any_Transformation_Active = false;
        /// <summary>
        /// One flag per visited position, holding that process's handled result rather than its
        /// any-transformation result. Its length equals the length of Transformation_Processes.
        /// Example: results false, true, false give [false, true, false].
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 276418u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Kg6YFGUy3iBLvDOhwdLNcr", Name = "Is Transforming")]
        public VL.Lib.Collections.Spread<bool> Is_Transforming;
        /// <summary>
        /// Set by SetProcessors_. At creation it is a default instance from CreateDefault, not
        /// null. ProcessNotification_ calls ResetBehaviourStates on it only when
        /// Behaviour_Processor_Found is true.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 276678u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "DXysGT3RljvPOqtZQyKG64", Name = "Behaviour Processor")]
        public _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C Behaviour_Processor;
        [VL.Core.ElementAttribute(TracingId = 276690u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "RhqnGYdLNbSPDL8FVgpOvy", Name = "Behaviour Processor Found")]
        public bool Behaviour_Processor_Found = false;
        /// <summary>
        /// Holds the spread that the first pass of Filter_ committed last time. The next pass
        /// starts its builder from it, and the committed result also becomes
        /// Transformation_Components. The next four fields do the same for Layoutables, Hoverables,
        /// Selectables and Elementa.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 252556u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "DV6OMOSDGcYN4VYVcsgynb", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<Transformation_C> __splicer_DV6OMOSDGcYN4VYVcsgynb;
        [VL.Core.ElementAttribute(TracingId = 252557u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "BRG7auyXM7ePyD5fe7R3ba", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __splicer_BRG7auyXM7ePyD5fe7R3ba;
        [VL.Core.ElementAttribute(TracingId = 252560u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "BGRRYZoZxzLMVnGAo6JaKB", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_BGRRYZoZxzLMVnGAo6JaKB;
        [VL.Core.ElementAttribute(TracingId = 252561u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "QW3gxQySecxMduqDvHuqna", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __splicer_QW3gxQySecxMduqDvHuqna;
        [VL.Core.ElementAttribute(TracingId = 252564u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "UfbwCbg2qqIMEc6PctzDAl", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_UfbwCbg2qqIMEc6PctzDAl;
        /// <summary>
        /// Lifetime manager that keeps one ForEach_1, and so one TransformationProcess_C, per
        /// position across ProcessNotification_ calls. It is null until the first call, which
        /// creates an empty manager. Dispose releases it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 263497u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "HFUsOvM1I3hO2LFSUimLA9", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Runtime.ImmutableLifetimeManager __loop_HFUsOvM1I3hO2LFSUimLA9 = null;
        /// <summary>
        /// Holds the process spread that ProcessNotification_ committed last time; the next call
        /// starts its builder from it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 263511u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "QzDC11NiC5VMK2QrPIInJP", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C> __splicer_QzDC11NiC5VMK2QrPIInJP;
        /// <summary>
        /// Holds the per-position flag spread that ProcessNotification_ committed last time; the
        /// next call starts its builder from it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 263518u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Rvx8UsjhWumNlVJHgjhoRo", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<bool> __splicer_Rvx8UsjhWumNlVJHgjhoRo;
        /// <summary>
        /// Holds the spreads that the second pass of Filter_ committed last time. This one and the
        /// next four seed the builders for All_Layoutables, All_Hoverables, All_Selectables,
        /// All_Elementa and All_Transformation_Components.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 273048u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "GA3mL1AaGcdLSosIQVzng2", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __splicer_GA3mL1AaGcdLSosIQVzng2;
        [VL.Core.ElementAttribute(TracingId = 273054u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "NxzElTZBPr6QEMfyNp3OOY", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_NxzElTZBPr6QEMfyNp3OOY;
        [VL.Core.ElementAttribute(TracingId = 273061u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "PcpvzffHC6YNa5fT5rr92g", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __splicer_PcpvzffHC6YNa5fT5rr92g;
        [VL.Core.ElementAttribute(TracingId = 273067u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "NiD53d8ri4mMfBKgCAi17L", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_NiD53d8ri4mMfBKgCAi17L;
        [VL.Core.ElementAttribute(TracingId = 273071u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "TcryWLTSq5KMJDZyV9O0TR", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<Transformation_C> __splicer_TcryWLTSq5KMJDZyV9O0TR;
        /// <summary>
        /// Snapper shared by all processes. __Create__ creates it, Update_ refreshes it,
        /// ProcessNotification_ passes it to each new TransformationProcess_C, and GetLayer_ draws
        /// its helper. It is null on an instance from CreateDefault.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275136u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Fo3KruFOHpgOK2g1BFRCUD", IsManaged = true, IsAutoGenerated = true)]
        public SnapperProvider_C SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = null;
        /// <summary>
        /// State of GetLayer_'s active branch. It is null until the first GetLayer_ call made while
        /// Any_Transformation_Active is true. Calls made while that flag is false leave it
        /// unchanged.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 275265u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "E3fRsEKpfe3Lf1a5Jy4thS", IsManaged = true, IsAutoGenerated = true)]
        public TransformationComponentProcessor_C.If_2 __if_E3fRsEKpfe3Lf1a5Jy4thS = null;
        
        /// <summary>
        /// Assigns every field from its argument without checks. Create and CreateDefault pass only
        /// the context and the identity, leaving the rest at their parameter defaults, and then
        /// fill the fields through __Create__ or __CreateDefault__.
        /// </summary>
        public TransformationComponentProcessor_C(VL.Core.NodeContext __context__, uint __identity__, bool __slot_GzEETfQ6ef5LwN0wl37KSk = false, VL.Lib.Collections.Spread<bool> __slot_IiV1xjGpTjJMUheNvFVqEa = null, VL.Lib.Collections.Spread<Transformation_C> Transformation_Components = null, float Layer_Priority = 0f, _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager = null, float Notification_Priority = 0f, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> Layoutables = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> Hoverables = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> Selectables = null, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa = null, System.Reactive.Subjects.Subject<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.TransformationData_C> Global_Transformation_Stream = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C> Transformation_Processes = null, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> All_Layoutables = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> All_Hoverables = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> All_Selectables = null, VL.Lib.Collections.Spread<Transformation_C> All_Transformation_Components = null, _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C GuidesProcessor = null, bool GuidesProcessor_Found = false, _VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C SelectableProcessor = null, bool SelectableProcessor_Found = false, bool Handled = false, TransformationProcessorSettings_C Processor_Settings = null, bool Any_Transformation_Active = false, VL.Lib.Collections.Spread<bool> Is_Transforming = null, _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C Behaviour_Processor = null, bool Behaviour_Processor_Found = false, VL.Lib.Collections.Spread<Transformation_C> __splicer_DV6OMOSDGcYN4VYVcsgynb = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __splicer_BRG7auyXM7ePyD5fe7R3ba = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_BGRRYZoZxzLMVnGAo6JaKB = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __splicer_QW3gxQySecxMduqDvHuqna = null, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_UfbwCbg2qqIMEc6PctzDAl = null, VL.Lib.Runtime.ImmutableLifetimeManager __loop_HFUsOvM1I3hO2LFSUimLA9 = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C> __splicer_QzDC11NiC5VMK2QrPIInJP = null, VL.Lib.Collections.Spread<bool> __splicer_Rvx8UsjhWumNlVJHgjhoRo = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __splicer_GA3mL1AaGcdLSosIQVzng2 = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_NxzElTZBPr6QEMfyNp3OOY = null, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __splicer_PcpvzffHC6YNa5fT5rr92g = null, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_NiD53d8ri4mMfBKgCAi17L = null, VL.Lib.Collections.Spread<Transformation_C> __splicer_TcryWLTSq5KMJDZyV9O0TR = null, SnapperProvider_C SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = null, TransformationComponentProcessor_C.If_2 __if_E3fRsEKpfe3Lf1a5Jy4thS = null) : base(__context__, __identity__)
        {
            this.__slot_GzEETfQ6ef5LwN0wl37KSk = __slot_GzEETfQ6ef5LwN0wl37KSk;
            this.__slot_IiV1xjGpTjJMUheNvFVqEa = __slot_IiV1xjGpTjJMUheNvFVqEa;
            this.Transformation_Components = Transformation_Components;
            this.Layer_Priority = Layer_Priority;
            this.Manager = Manager;
            this.Notification_Priority = Notification_Priority;
            this.Layoutables = Layoutables;
            this.Hoverables = Hoverables;
            this.Selectables = Selectables;
            this.Elementa = Elementa;
            this.Global_Transformation_Stream = Global_Transformation_Stream;
            this.Transformation_Processes = Transformation_Processes;
            this.All_Elementa = All_Elementa;
            this.All_Layoutables = All_Layoutables;
            this.All_Hoverables = All_Hoverables;
            this.All_Selectables = All_Selectables;
            this.All_Transformation_Components = All_Transformation_Components;
            this.GuidesProcessor = GuidesProcessor;
            this.GuidesProcessor_Found = GuidesProcessor_Found;
            this.SelectableProcessor = SelectableProcessor;
            this.SelectableProcessor_Found = SelectableProcessor_Found;
            this.Handled = Handled;
            this.Processor_Settings = Processor_Settings;
            this.Any_Transformation_Active = Any_Transformation_Active;
            this.Is_Transforming = Is_Transforming;
            this.Behaviour_Processor = Behaviour_Processor;
            this.Behaviour_Processor_Found = Behaviour_Processor_Found;
            this.__splicer_DV6OMOSDGcYN4VYVcsgynb = __splicer_DV6OMOSDGcYN4VYVcsgynb;
            this.__splicer_BRG7auyXM7ePyD5fe7R3ba = __splicer_BRG7auyXM7ePyD5fe7R3ba;
            this.__splicer_BGRRYZoZxzLMVnGAo6JaKB = __splicer_BGRRYZoZxzLMVnGAo6JaKB;
            this.__splicer_QW3gxQySecxMduqDvHuqna = __splicer_QW3gxQySecxMduqDvHuqna;
            this.__splicer_UfbwCbg2qqIMEc6PctzDAl = __splicer_UfbwCbg2qqIMEc6PctzDAl;
            this.__loop_HFUsOvM1I3hO2LFSUimLA9 = __loop_HFUsOvM1I3hO2LFSUimLA9;
            this.__splicer_QzDC11NiC5VMK2QrPIInJP = __splicer_QzDC11NiC5VMK2QrPIInJP;
            this.__splicer_Rvx8UsjhWumNlVJHgjhoRo = __splicer_Rvx8UsjhWumNlVJHgjhoRo;
            this.__splicer_GA3mL1AaGcdLSosIQVzng2 = __splicer_GA3mL1AaGcdLSosIQVzng2;
            this.__splicer_NxzElTZBPr6QEMfyNp3OOY = __splicer_NxzElTZBPr6QEMfyNp3OOY;
            this.__splicer_PcpvzffHC6YNa5fT5rr92g = __splicer_PcpvzffHC6YNa5fT5rr92g;
            this.__splicer_NiD53d8ri4mMfBKgCAi17L = __splicer_NiD53d8ri4mMfBKgCAi17L;
            this.__splicer_TcryWLTSq5KMJDZyV9O0TR = __splicer_TcryWLTSq5KMJDZyV9O0TR;
            this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA;
            this.__if_E3fRsEKpfe3Lf1a5Jy4thS = __if_E3fRsEKpfe3Lf1a5Jy4thS;
        }

        /// <summary>
        /// Applies a name-to-value map. For each field, GetValueOrExisting takes the entry whose
        /// key is the field name as written, or the current value when no entry exists. The full
        /// set then goes to __WITH__. Keys must match field names exactly, including the prefixed
        /// ones.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(__slot_GzEETfQ6ef5LwN0wl37KSk), ref this.__slot_GzEETfQ6ef5LwN0wl37KSk),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, nameof(__slot_IiV1xjGpTjJMUheNvFVqEa), ref this.__slot_IiV1xjGpTjJMUheNvFVqEa),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Transformation_C>>(values, nameof(Transformation_Components), ref this.Transformation_Components),
                VL.Core.CompilationHelper.GetValueOrExisting<float>(values, nameof(Layer_Priority), ref this.Layer_Priority),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C>(values, nameof(Manager), ref this.Manager),
                VL.Core.CompilationHelper.GetValueOrExisting<float>(values, nameof(Notification_Priority), ref this.Notification_Priority),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>>(values, nameof(Layoutables), ref this.Layoutables),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>>(values, nameof(Hoverables), ref this.Hoverables),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>>(values, nameof(Selectables), ref this.Selectables),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, nameof(Elementa), ref this.Elementa),
                VL.Core.CompilationHelper.GetValueOrExisting<System.Reactive.Subjects.Subject<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.TransformationData_C>>(values, nameof(Global_Transformation_Stream), ref this.Global_Transformation_Stream),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>>(values, nameof(Transformation_Processes), ref this.Transformation_Processes),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, nameof(All_Elementa), ref this.All_Elementa),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>>(values, nameof(All_Layoutables), ref this.All_Layoutables),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>>(values, nameof(All_Hoverables), ref this.All_Hoverables),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>>(values, nameof(All_Selectables), ref this.All_Selectables),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Transformation_C>>(values, nameof(All_Transformation_Components), ref this.All_Transformation_Components),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C>(values, nameof(GuidesProcessor), ref this.GuidesProcessor),
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(GuidesProcessor_Found), ref this.GuidesProcessor_Found),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C>(values, nameof(SelectableProcessor), ref this.SelectableProcessor),
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(SelectableProcessor_Found), ref this.SelectableProcessor_Found),
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Handled), ref this.Handled),
                VL.Core.CompilationHelper.GetValueOrExisting<TransformationProcessorSettings_C>(values, nameof(Processor_Settings), ref this.Processor_Settings),
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Any_Transformation_Active), ref this.Any_Transformation_Active),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, nameof(Is_Transforming), ref this.Is_Transforming),
                VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C>(values, nameof(Behaviour_Processor), ref this.Behaviour_Processor),
                VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, nameof(Behaviour_Processor_Found), ref this.Behaviour_Processor_Found),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Transformation_C>>(values, nameof(__splicer_DV6OMOSDGcYN4VYVcsgynb), ref this.__splicer_DV6OMOSDGcYN4VYVcsgynb),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>>(values, nameof(__splicer_BRG7auyXM7ePyD5fe7R3ba), ref this.__splicer_BRG7auyXM7ePyD5fe7R3ba),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>>(values, nameof(__splicer_BGRRYZoZxzLMVnGAo6JaKB), ref this.__splicer_BGRRYZoZxzLMVnGAo6JaKB),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>>(values, nameof(__splicer_QW3gxQySecxMduqDvHuqna), ref this.__splicer_QW3gxQySecxMduqDvHuqna),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, nameof(__splicer_UfbwCbg2qqIMEc6PctzDAl), ref this.__splicer_UfbwCbg2qqIMEc6PctzDAl),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Runtime.ImmutableLifetimeManager>(values, nameof(__loop_HFUsOvM1I3hO2LFSUimLA9), ref this.__loop_HFUsOvM1I3hO2LFSUimLA9),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>>(values, nameof(__splicer_QzDC11NiC5VMK2QrPIInJP), ref this.__splicer_QzDC11NiC5VMK2QrPIInJP),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<bool>>(values, nameof(__splicer_Rvx8UsjhWumNlVJHgjhoRo), ref this.__splicer_Rvx8UsjhWumNlVJHgjhoRo),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>>(values, nameof(__splicer_GA3mL1AaGcdLSosIQVzng2), ref this.__splicer_GA3mL1AaGcdLSosIQVzng2),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>>(values, nameof(__splicer_NxzElTZBPr6QEMfyNp3OOY), ref this.__splicer_NxzElTZBPr6QEMfyNp3OOY),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>>(values, nameof(__splicer_PcpvzffHC6YNa5fT5rr92g), ref this.__splicer_PcpvzffHC6YNa5fT5rr92g),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>>(values, nameof(__splicer_NiD53d8ri4mMfBKgCAi17L), ref this.__splicer_NiD53d8ri4mMfBKgCAi17L),
                VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Transformation_C>>(values, nameof(__splicer_TcryWLTSq5KMJDZyV9O0TR), ref this.__splicer_TcryWLTSq5KMJDZyV9O0TR),
                VL.Core.CompilationHelper.GetValueOrExisting<SnapperProvider_C>(values, nameof(SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA), ref this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA),
                VL.Core.CompilationHelper.GetValueOrExisting<TransformationComponentProcessor_C.If_2>(values, nameof(__if_E3fRsEKpfe3Lf1a5Jy4thS), ref this.__if_E3fRsEKpfe3Lf1a5Jy4thS)
            );
        }

        /// <summary>
        /// With an immutable context, returns this when every argument is == to the current field,
        /// so an update with no changes allocates nothing; otherwise it returns a new instance with
        /// the same context and identity. With a mutable context, which Create and CreateDefault
        /// always set up, it overwrites every field in place and returns this.
        /// </summary>
        internal  TransformationComponentProcessor_C __WITH__(bool __slot_GzEETfQ6ef5LwN0wl37KSk, VL.Lib.Collections.Spread<bool> __slot_IiV1xjGpTjJMUheNvFVqEa, VL.Lib.Collections.Spread<Transformation_C> Transformation_Components, float Layer_Priority, _VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager, float Notification_Priority, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> Layoutables, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> Hoverables, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> Selectables, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa, System.Reactive.Subjects.Subject<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.TransformationData_C> Global_Transformation_Stream, VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C> Transformation_Processes, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> All_Layoutables, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> All_Hoverables, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> All_Selectables, VL.Lib.Collections.Spread<Transformation_C> All_Transformation_Components, _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C GuidesProcessor, bool GuidesProcessor_Found, _VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C SelectableProcessor, bool SelectableProcessor_Found, bool Handled, TransformationProcessorSettings_C Processor_Settings, bool Any_Transformation_Active, VL.Lib.Collections.Spread<bool> Is_Transforming, _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C Behaviour_Processor, bool Behaviour_Processor_Found, VL.Lib.Collections.Spread<Transformation_C> __splicer_DV6OMOSDGcYN4VYVcsgynb, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __splicer_BRG7auyXM7ePyD5fe7R3ba, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_BGRRYZoZxzLMVnGAo6JaKB, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __splicer_QW3gxQySecxMduqDvHuqna, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_UfbwCbg2qqIMEc6PctzDAl, VL.Lib.Runtime.ImmutableLifetimeManager __loop_HFUsOvM1I3hO2LFSUimLA9, VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C> __splicer_QzDC11NiC5VMK2QrPIInJP, VL.Lib.Collections.Spread<bool> __splicer_Rvx8UsjhWumNlVJHgjhoRo, VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __splicer_GA3mL1AaGcdLSosIQVzng2, VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __splicer_NxzElTZBPr6QEMfyNp3OOY, VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __splicer_PcpvzffHC6YNa5fT5rr92g, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __splicer_NiD53d8ri4mMfBKgCAi17L, VL.Lib.Collections.Spread<Transformation_C> __splicer_TcryWLTSq5KMJDZyV9O0TR, SnapperProvider_C SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA, TransformationComponentProcessor_C.If_2 __if_E3fRsEKpfe3Lf1a5Jy4thS)
        {
            if (this.__GetContext__().IsImmutable)
            {
                if (__slot_GzEETfQ6ef5LwN0wl37KSk == this.__slot_GzEETfQ6ef5LwN0wl37KSk && __slot_IiV1xjGpTjJMUheNvFVqEa == this.__slot_IiV1xjGpTjJMUheNvFVqEa && Transformation_Components == this.Transformation_Components && Layer_Priority == this.Layer_Priority && Manager == this.Manager && Notification_Priority == this.Notification_Priority && Layoutables == this.Layoutables && Hoverables == this.Hoverables && Selectables == this.Selectables && Elementa == this.Elementa && Global_Transformation_Stream == this.Global_Transformation_Stream && Transformation_Processes == this.Transformation_Processes && All_Elementa == this.All_Elementa && All_Layoutables == this.All_Layoutables && All_Hoverables == this.All_Hoverables && All_Selectables == this.All_Selectables && All_Transformation_Components == this.All_Transformation_Components && GuidesProcessor == this.GuidesProcessor && GuidesProcessor_Found == this.GuidesProcessor_Found && SelectableProcessor == this.SelectableProcessor && SelectableProcessor_Found == this.SelectableProcessor_Found && Handled == this.Handled && Processor_Settings == this.Processor_Settings && Any_Transformation_Active == this.Any_Transformation_Active && Is_Transforming == this.Is_Transforming && Behaviour_Processor == this.Behaviour_Processor && Behaviour_Processor_Found == this.Behaviour_Processor_Found && __splicer_DV6OMOSDGcYN4VYVcsgynb == this.__splicer_DV6OMOSDGcYN4VYVcsgynb && __splicer_BRG7auyXM7ePyD5fe7R3ba == this.__splicer_BRG7auyXM7ePyD5fe7R3ba && __splicer_BGRRYZoZxzLMVnGAo6JaKB == this.__splicer_BGRRYZoZxzLMVnGAo6JaKB && __splicer_QW3gxQySecxMduqDvHuqna == this.__splicer_QW3gxQySecxMduqDvHuqna && __splicer_UfbwCbg2qqIMEc6PctzDAl == this.__splicer_UfbwCbg2qqIMEc6PctzDAl && __loop_HFUsOvM1I3hO2LFSUimLA9 == this.__loop_HFUsOvM1I3hO2LFSUimLA9 && __splicer_QzDC11NiC5VMK2QrPIInJP == this.__splicer_QzDC11NiC5VMK2QrPIInJP && __splicer_Rvx8UsjhWumNlVJHgjhoRo == this.__splicer_Rvx8UsjhWumNlVJHgjhoRo && __splicer_GA3mL1AaGcdLSosIQVzng2 == this.__splicer_GA3mL1AaGcdLSosIQVzng2 && __splicer_NxzElTZBPr6QEMfyNp3OOY == this.__splicer_NxzElTZBPr6QEMfyNp3OOY && __splicer_PcpvzffHC6YNa5fT5rr92g == this.__splicer_PcpvzffHC6YNa5fT5rr92g && __splicer_NiD53d8ri4mMfBKgCAi17L == this.__splicer_NiD53d8ri4mMfBKgCAi17L && __splicer_TcryWLTSq5KMJDZyV9O0TR == this.__splicer_TcryWLTSq5KMJDZyV9O0TR && SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA == this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA && __if_E3fRsEKpfe3Lf1a5Jy4thS == this.__if_E3fRsEKpfe3Lf1a5Jy4thS)
                {
                    return this;
                }

                // The identity is carried over, so the copy counts as the same object with new
                // values.
                return new TransformationComponentProcessor_C(this.__GetContext__(), this.__GetIdentity__(), __slot_GzEETfQ6ef5LwN0wl37KSk, __slot_IiV1xjGpTjJMUheNvFVqEa, Transformation_Components, Layer_Priority, Manager, Notification_Priority, Layoutables, Hoverables, Selectables, Elementa, Global_Transformation_Stream, Transformation_Processes, All_Elementa, All_Layoutables, All_Hoverables, All_Selectables, All_Transformation_Components, GuidesProcessor, GuidesProcessor_Found, SelectableProcessor, SelectableProcessor_Found, Handled, Processor_Settings, Any_Transformation_Active, Is_Transforming, Behaviour_Processor, Behaviour_Processor_Found, __splicer_DV6OMOSDGcYN4VYVcsgynb, __splicer_BRG7auyXM7ePyD5fe7R3ba, __splicer_BGRRYZoZxzLMVnGAo6JaKB, __splicer_QW3gxQySecxMduqDvHuqna, __splicer_UfbwCbg2qqIMEc6PctzDAl, __loop_HFUsOvM1I3hO2LFSUimLA9, __splicer_QzDC11NiC5VMK2QrPIInJP, __splicer_Rvx8UsjhWumNlVJHgjhoRo, __splicer_GA3mL1AaGcdLSosIQVzng2, __splicer_NxzElTZBPr6QEMfyNp3OOY, __splicer_PcpvzffHC6YNa5fT5rr92g, __splicer_NiD53d8ri4mMfBKgCAi17L, __splicer_TcryWLTSq5KMJDZyV9O0TR, SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA, __if_E3fRsEKpfe3Lf1a5Jy4thS);
            }


            // Mutable path: the same object is changed, so everyone holding a reference to it sees
            // the new values at once.
            this.__slot_GzEETfQ6ef5LwN0wl37KSk = __slot_GzEETfQ6ef5LwN0wl37KSk;
            this.__slot_IiV1xjGpTjJMUheNvFVqEa = __slot_IiV1xjGpTjJMUheNvFVqEa;
            this.Transformation_Components = Transformation_Components;
            this.Layer_Priority = Layer_Priority;
            this.Manager = Manager;
            this.Notification_Priority = Notification_Priority;
            this.Layoutables = Layoutables;
            this.Hoverables = Hoverables;
            this.Selectables = Selectables;
            this.Elementa = Elementa;
            this.Global_Transformation_Stream = Global_Transformation_Stream;
            this.Transformation_Processes = Transformation_Processes;
            this.All_Elementa = All_Elementa;
            this.All_Layoutables = All_Layoutables;
            this.All_Hoverables = All_Hoverables;
            this.All_Selectables = All_Selectables;
            this.All_Transformation_Components = All_Transformation_Components;
            this.GuidesProcessor = GuidesProcessor;
            this.GuidesProcessor_Found = GuidesProcessor_Found;
            this.SelectableProcessor = SelectableProcessor;
            this.SelectableProcessor_Found = SelectableProcessor_Found;
            this.Handled = Handled;
            this.Processor_Settings = Processor_Settings;
            this.Any_Transformation_Active = Any_Transformation_Active;
            this.Is_Transforming = Is_Transforming;
            this.Behaviour_Processor = Behaviour_Processor;
            this.Behaviour_Processor_Found = Behaviour_Processor_Found;
            this.__splicer_DV6OMOSDGcYN4VYVcsgynb = __splicer_DV6OMOSDGcYN4VYVcsgynb;
            this.__splicer_BRG7auyXM7ePyD5fe7R3ba = __splicer_BRG7auyXM7ePyD5fe7R3ba;
            this.__splicer_BGRRYZoZxzLMVnGAo6JaKB = __splicer_BGRRYZoZxzLMVnGAo6JaKB;
            this.__splicer_QW3gxQySecxMduqDvHuqna = __splicer_QW3gxQySecxMduqDvHuqna;
            this.__splicer_UfbwCbg2qqIMEc6PctzDAl = __splicer_UfbwCbg2qqIMEc6PctzDAl;
            this.__loop_HFUsOvM1I3hO2LFSUimLA9 = __loop_HFUsOvM1I3hO2LFSUimLA9;
            this.__splicer_QzDC11NiC5VMK2QrPIInJP = __splicer_QzDC11NiC5VMK2QrPIInJP;
            this.__splicer_Rvx8UsjhWumNlVJHgjhoRo = __splicer_Rvx8UsjhWumNlVJHgjhoRo;
            this.__splicer_GA3mL1AaGcdLSosIQVzng2 = __splicer_GA3mL1AaGcdLSosIQVzng2;
            this.__splicer_NxzElTZBPr6QEMfyNp3OOY = __splicer_NxzElTZBPr6QEMfyNp3OOY;
            this.__splicer_PcpvzffHC6YNa5fT5rr92g = __splicer_PcpvzffHC6YNa5fT5rr92g;
            this.__splicer_NiD53d8ri4mMfBKgCAi17L = __splicer_NiD53d8ri4mMfBKgCAi17L;
            this.__splicer_TcryWLTSq5KMJDZyV9O0TR = __splicer_TcryWLTSq5KMJDZyV9O0TR;
            this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA;
            this.__if_E3fRsEKpfe3Lf1a5Jy4thS = __if_E3fRsEKpfe3Lf1a5Jy4thS;

            return this;
        }

		/// <summary>
		/// Entry point for a working processor. It forces a mutable context so later calls update
		/// the instance in place, gives the instance a new identity, and runs __Create__ to build
		/// the initial state, including the subject and the snapper.
		/// </summary>
		[CreateNewAttribute()]
        public static TransformationComponentProcessor_C Create(VL.Core.NodeContext Node_Context)
        {
            // With IsImmutable false, __WITH__ takes its in-place path for this instance.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new TransformationComponentProcessor_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Resets every field to an empty default. It then sets what __CreateDefault__ leaves
        /// unset: the two priorities from the static fields, the shared Subject and the
        /// SnapperProvider. The subject and the snapper each get their own sub-context, created
        /// with fixed ids.
        /// </summary>
        public TransformationComponentProcessor_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, instead
            // of letting deeply nested creation overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __slot_GzEETfQ6ef5LwN0wl37KSk = false;
            __slot_IiV1xjGpTjJMUheNvFVqEa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            Transformation_Components = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            Layer_Priority = 0f;
            Manager = null;
            Notification_Priority = 0f;
            Layoutables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            Hoverables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            Selectables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            this.Elementa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            Global_Transformation_Stream = null;
            Transformation_Processes = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>();
            All_Elementa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            All_Layoutables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            All_Hoverables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            All_Selectables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            All_Transformation_Components = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            GuidesProcessor = null;
            GuidesProcessor_Found = false;
            SelectableProcessor = null;
            SelectableProcessor_Found = false;
            Handled = false;
            // Settings start as a fresh default, so Update_, ProcessNotification_ and GetLayer_
            // can read them before SetRootComponents_ has run.
            Processor_Settings = _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationProcessorSettings.Advanced._Operations_.CreateDefault();
            Any_Transformation_Active = false;
            Is_Transforming = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            // Starts as a default instance rather than null. Behaviour_Processor_Found stays false
            // until SetProcessors_ finds a real one.
            Behaviour_Processor = _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C.CreateDefault();
            Behaviour_Processor_Found = false;
            __splicer_DV6OMOSDGcYN4VYVcsgynb = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            __splicer_BRG7auyXM7ePyD5fe7R3ba = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            __splicer_BGRRYZoZxzLMVnGAo6JaKB = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            __splicer_QW3gxQySecxMduqDvHuqna = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            __splicer_UfbwCbg2qqIMEc6PctzDAl = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            __loop_HFUsOvM1I3hO2LFSUimLA9 = null;
            __splicer_QzDC11NiC5VMK2QrPIInJP = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>();
            __splicer_Rvx8UsjhWumNlVJHgjhoRo = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            __splicer_GA3mL1AaGcdLSosIQVzng2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            __splicer_NxzElTZBPr6QEMfyNp3OOY = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            __splicer_PcpvzffHC6YNa5fT5rr92g = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            __splicer_NiD53d8ri4mMfBKgCAi17L = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            __splicer_TcryWLTSq5KMJDZyV9O0TR = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = null;
            __if_E3fRsEKpfe3Lf1a5Jy4thS = null;
            // The priorities are read into locals and assigned after the subject exists. With the
            // static values as shown, Layer_Priority ends at 9 and Notification_Priority at -4,
            // replacing the zeros set above.
            float __0__Layer_Priority = __slot_TZwFlk3kBoLLzKKILTuK7q;
            float __1__Notification_Priority = __slot_EJSFCKZHfoLP0Lq5twuS1o;
            System.Reactive.Subjects.Subject<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.TransformationData_C> __2__Global_Transformation_Stream;
            {
                // Create hands the new subject out through its out argument, and the field is set
                // from it just below.
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.Create<_VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.TransformationData_C>(
                    Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "OwZrSTKwW7MPq9ET41FT3s", (uint)268097u, typeof(__WITNESS__)),
                    out __2__Global_Transformation_Stream);
            }

            Global_Transformation_Stream = __2__Global_Transformation_Stream;
            Layer_Priority = __0__Layer_Priority;
            Notification_Priority = __1__Notification_Priority;
            SnapperProvider_C __3__SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA;
            {
                // The snapper gets its own sub-context. The result replaces the null set above, so
                // Update_ can call it.
                __3__SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = SnapperProvider_C.Create(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "Fo3KruFOHpgOK2g1BFRCUD", (uint)275136u, typeof(__WITNESS__)));
            }

            SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = __3__SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA;

            return this;
        }

        /// <summary>
        /// Refreshes the snapper with the current snap settings and sibling processors, then
        /// updates every process committed by the last ProcessNotification_. It calls Update on
        /// SnapperProvider, so it expects an instance built by Create. Before SetProcessors_ runs,
        /// the found flags are false and the processor fields are null, and the snapper receives
        /// those values.
        /// </summary>
        public TransformationComponentProcessor_C Update_()
        {
            bool __3__Guides_Found = this.GuidesProcessor_Found;
            _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C __0__GuidesProcessor = this.GuidesProcessor;
            bool __2__Selectable_Found = this.SelectableProcessor_Found;
            _VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C __1__Selectable_Processor = this.SelectableProcessor;
            float __4__point_priority;
            bool __6__point_group;
            bool __5__point_geometry;
            // GetSnap yields a priority and two flags. Note the out order: the geometry flag comes
            // before the group flag, which is how they are passed on.
            this.Processor_Settings.GetSnap(out __4__point_priority, out __5__point_geometry, out __6__point_group);
            // The returned snapper replaces the field, so GetLayer_ and later calls use the
            // returned value.
            this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA.Update(__3__Guides_Found, __0__GuidesProcessor, __2__Selectable_Found, __1__Selectable_Processor, __4__point_priority, __5__point_geometry, __6__point_group);


            // Walks the spread committed by the last ProcessNotification_. Before the first
            // notification it is empty and nothing runs.
            foreach (var __8__process in this.Transformation_Processes.AsSpan())
            {
                __8__process.Update();
            }


            return this;
        }

        /// <summary>
        /// Runs one notification through every element of the chosen set. It picks the element set
        /// and the filter and activation functions from the settings, walks the five spreads in
        /// lockstep, and feeds each position to the process kept for that position. It ORs the
        /// processes' results and stores the new process list and per-position flags. Handled_Out
        /// reports whether any process handled the notification.
        /// </summary>
        public TransformationComponentProcessor_C ProcessNotification_(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            // Fields are copied into locals first. The method works on these snapshots and writes
            // fields back only after the loop.
            var __0__Selectables = this.All_Selectables;
            var __7__process_settings = this.Processor_Settings;
            var __11__Original_Transformables = this.Transformation_Components;
            var __10__Transformables = this.All_Transformation_Components;
            var __18__Original_Layoutables = this.Layoutables;
            var __17__Layoutables = this.All_Layoutables;
            var __12__Hoverables = this.All_Hoverables;
            var __13__Original_Hoverables = this.Hoverables;
            var __14__Original_Selectables = this.Selectables;
            var __15__Original_Elementa = this.Elementa;
            var __16__Elementa = this.All_Elementa;
            var __21__root_behavior_settings = this.Processor_Settings;
            var __20__Behaviour_Processor_Found = this.Behaviour_Processor_Found;
            var __19__Behaviour_Processor = this.Behaviour_Processor;
            var __3__Global_Transformation_Stream = this.Global_Transformation_Stream;
            bool __8__Global_Filter;
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool> __9__Global_Filter_Func;
            // GetGlobalTransformation tells whether the global filter is on, and gives the
            // function that wraps the root functions when it is.
            __7__process_settings.GetGlobalTransformation(out __8__Global_Filter, out __9__Global_Filter_Func);
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool> __4__root_filter_function;
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool> __5__root_activation_function;
            // The root filter and activation functions come from the same settings object. Both
            // take an element and the notification and return a bool, and the processes use them
            // below.
            __21__root_behavior_settings.GetActivationFunctions(out __4__root_filter_function, out __5__root_activation_function);
            VL.Lib.Collections.Spread<Transformation_C> __22__Local_Transformables;
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __23__Local_Layoutables;
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __24__Local_Hoverables;
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __25__Local_Selectables;
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __26__Local_Elementa;
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool> __6__filter_function;
            System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool> __2__activation_function;
            // Global on: use the All_* set from Filter_'s second pass, which also holds
            // layout-and-hoverable elements without their own Transformation_C, and wrap both root
            // functions. Global off: use Filter_'s first set and pass the root functions through
            // unchanged.
            if (__8__Global_Filter)
            {
                System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool> __27__global_filter_function;
                // ApplyGlobalFilterFunc combines the root filter function with the global
                // function. The combined function is what every process receives; the activation
                // function is combined the same way two lines down.
                _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced._Operations_.ApplyGlobalFilterFunc(__4__root_filter_function, __9__Global_Filter_Func, out __27__global_filter_function);
                __6__filter_function = __27__global_filter_function;
                System.Func<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, VL.Lib.IO.Notifications.INotification, bool> __28__global_activation_function;
                _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced._Operations_.ApplyGlobalFilterFunc(__5__root_activation_function, __9__Global_Filter_Func, out __28__global_activation_function);
                __2__activation_function = __28__global_activation_function;
                // The five spreads chosen here were filled together by Filter_, so they share one
                // length and one order.
                __22__Local_Transformables = __10__Transformables;
                __23__Local_Layoutables = __17__Layoutables;
                __24__Local_Hoverables = __12__Hoverables;
                __25__Local_Selectables = __0__Selectables;
                __26__Local_Elementa = __16__Elementa;
            }
            else
            {
                // Local mode: only elements that already carry a Transformation_C take part.
                __22__Local_Transformables = __11__Original_Transformables;
                __23__Local_Layoutables = __18__Original_Layoutables;
                __24__Local_Hoverables = __13__Original_Hoverables;
                __25__Local_Selectables = __14__Original_Selectables;
                __26__Local_Elementa = __15__Original_Elementa;
                __6__filter_function = __4__root_filter_function;
                __2__activation_function = __5__root_activation_function;
            }


            var __29__Snapper = this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA;
            // On the first call there is no manager yet, so an empty one is made. The Commit in
            // the finally block produces the manager stored for the next call.
            var __30__process_loop = this.__loop_HFUsOvM1I3hO2LFSUimLA9 ?? new VL.Lib.Runtime.ImmutableLifetimeManager((VL.Lib.Collections.Spread<object>)null);
            // The iterator hands back, in order, the ForEach_1 kept at each position from the
            // previous call. Processes are matched by position, not by element, so if the filtered
            // order changes, a kept process receives a different element.
            var __31__process_iterator = __30__process_loop.GetIterator(__GetContext__());
            // Both aggregates start false and are only ever ORed with true, so one true result at
            // any position makes them true for the whole call.
            var __32__Handled = false;
            var __33__Any_Transformation = false;
            var __34__selectables = __25__Local_Selectables.AsSpan().GetEnumerator();
            var __35__transformables = __22__Local_Transformables.AsSpan().GetEnumerator();
            var __36__layoutables = __23__Local_Layoutables.AsSpan().GetEnumerator();
            var __37__hoverables = __24__Local_Hoverables.AsSpan().GetEnumerator();
            var __38__elementa = __26__Local_Elementa.AsSpan().GetEnumerator();
            // Both builders start from the spreads committed by the previous call, held in the
            // splicer fields.
            var __39__processes_builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>(this.__splicer_QzDC11NiC5VMK2QrPIInJP, 16);
            var __40__is_transforming_builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(this.__splicer_Rvx8UsjhWumNlVJHgjhoRo, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C> __41__new_Transformation_Processes;
            VL.Lib.Collections.Spread<bool> __42__Is_Transforming;
            try
            {
                // && stops at the first enumerator that is exhausted, so the loop runs once per
                // element of the shortest spread; within one set the spreads are equally long.
                // Example: three elements pass the filter, giving three rounds and three
                // processes.
                while (__34__selectables.MoveNext() && __35__transformables.MoveNext() && __36__layoutables.MoveNext() && __37__hoverables.MoveNext() && __38__elementa.MoveNext())
                {
                    var __43__selectable = __34__selectables.Current;
                    var __44__transformable = __35__transformables.Current;
                    var __45__layoutable = __36__layoutables.Current;
                    var __46__hoverable = __37__hoverables.Current;
                    var __47__elementum = __38__elementa.Current;
                    ForEach_1 __48__process;
                    // No process is kept at this position yet, either because this is the first
                    // call or because the set grew. Example: last call had 2 positions and this
                    // one has 3, so positions 0 and 1 are reused and position 2 gets a new
                    // process.
                    if (!__31__process_iterator.MoveNext<ForEach_1>(typeof(__WITNESS__), out __48__process))
                    {
                        // Each new process receives the shared global stream and the snapper held
                        // when it is created.
                        var __49__new_process = _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C.Create(__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "LkMLUyhSO44W8zX9LttnRD", (uint)263529u, typeof(__WITNESS__)), __3__Global_Transformation_Stream, __29__Snapper);
                        __48__process = new ForEach_1(__GetContext__(), VL.Core.VLObject.NewIdentity(), __49__new_process);
                        // Adding to the iterator makes the manager keep this holder for the
                        // position from now on.
                        __31__process_iterator.Add(__48__process);
                    }


                    bool __50__Any_Transformation;
                    bool __51__Handled;
                    // The process gets its element's five parts, the chosen functions and the
                    // notification. It reports whether a transformation is under way and whether
                    // it handled the notification, and returns the process to keep.
                    var __52__Process = __48__process.TransformationProcess_LkOHOibOB21M6jR4WrxjSV.ProcessNotification(__44__transformable, __47__elementum, __45__layoutable, __46__hoverable, __43__selectable, __6__filter_function, __2__activation_function, Notification_In, out __50__Any_Transformation, out __51__Handled);
                    // The returned process is stored before Update, so the holder has the newest
                    // value even if Update throws. Update's result then replaces it.
                    __48__process.TransformationProcess_LkOHOibOB21M6jR4WrxjSV = __52__Process;
                    __52__Process = __52__Process.Update();
                    __48__process.TransformationProcess_LkOHOibOB21M6jR4WrxjSV = __52__Process;
                    // The ORs accumulate across positions, and every process still runs after an
                    // earlier one has handled the notification. Example: handled results false,
                    // true, false give Handled true.
                    __33__Any_Transformation = (__50__Any_Transformation || __33__Any_Transformation);
                    __32__Handled = (__51__Handled || __32__Handled);
                    // Returns the updated holder to the iterator so the manager keeps it for this
                    // position.
                    __31__process_iterator.Update(__48__process);
                    __39__processes_builder.Add(__52__Process);
                    // The flag stored per position is the handled result, not the
                    // any-transformation result.
                    __40__is_transforming_builder.Add(__51__Handled);
                }

            }
            finally
            {
                // Commit runs in finally, so the manager, process list and flags reflect the
                // positions visited even when a process throws partway through. The committed
                // spreads also go into the splicer fields as starting points for the next call.
                __30__process_loop = __31__process_iterator.Commit();
                this.__loop_HFUsOvM1I3hO2LFSUimLA9 = __30__process_loop;
                __41__new_Transformation_Processes = __39__processes_builder.Commit();
                this.__splicer_QzDC11NiC5VMK2QrPIInJP = __41__new_Transformation_Processes;
                __42__Is_Transforming = __40__is_transforming_builder.Commit();
                this.__splicer_Rvx8UsjhWumNlVJHgjhoRo = __42__Is_Transforming;
            }

            // These fields change only here, after the loop. Until this point, readers see the
            // previous call's list and flags.
            this.Transformation_Processes = __41__new_Transformation_Processes;
            this.Handled = __32__Handled;
            this.Any_Transformation_Active = __33__Any_Transformation;
            // Mirrors Any_Transformation_Active into the slot field.
            this.__slot_GzEETfQ6ef5LwN0wl37KSk = __33__Any_Transformation;
            // While any process reports a transformation and a behaviour processor was found, that
            // processor's behaviour states are reset on every such notification.
            if (__33__Any_Transformation && __20__Behaviour_Processor_Found)
            {
                __19__Behaviour_Processor.ResetBehaviourStates();
            }


            this.Is_Transforming = __42__Is_Transforming;
            this.__slot_IiV1xjGpTjJMUheNvFVqEa = __42__Is_Transforming;
            // Handled_Out equals the Handled field written above.
            Handled_Out = __32__Handled;
            return this;
        }

        /// <summary>
        /// Builds the processor's drawing. While Any_Transformation_Active is true, the process
        /// layers are grouped, and that group is grouped again with the snap helper layer.
        /// Otherwise it returns an empty default layer and leaves the stored group state as it is.
        /// </summary>
        public TransformationComponentProcessor_C GetLayer_(out VL.Skia.ILayer Layer_Out)
        {
            var __0__Any_Transformation = this.Any_Transformation_Active;
            var __1__Transformation_Processes = this.Transformation_Processes;
            // The snap helper decision reads Handled, the handled result of the last
            // ProcessNotification_.
            var __2__Behaviour = this.Handled;
            var __3__Processor_Settings = this.Processor_Settings;
            var __4__Snapper = this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA;
            // Restore gives back the If_2 kept from earlier calls, or null when none has been made
            // yet.
            var if_E3fRsEKpfe3Lf1a5Jy4thS = VL.Core.CompilationHelper.Restore<If_2 >(this.__if_E3fRsEKpfe3Lf1a5Jy4thS, __GetContext__(), typeof(__WITNESS__));
            VL.Skia.ILayer __if__0__Layer_Out;
            if (__0__Any_Transformation)
            {
                // First active call: create the spectral group for the process layers and the
                // outer group, and wrap them in a new If_2 that starts with empty spreads.
                if (if_E3fRsEKpfe3Lf1a5Jy4thS == null)
                {
                    var __5__Group_Spectral = _VL_Skia_.Graphics.Skia.Group_Spectral_R3dTESX62CMMHp8R1KPp2g.Create(__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "PS7mOrokzDWGujCPPF8vZL", (uint)275500u, typeof(__WITNESS__)));
                    var __6__Group = _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy.Create(__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "CmVxvGo5cxdCYEN2FZCHJo", (uint)275579u, typeof(__WITNESS__)));
                    if_E3fRsEKpfe3Lf1a5Jy4thS = new If_2(__GetContext__(), VL.Core.VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Skia.ILayer>(), __5__Group_Spectral, __6__Group);
                }

                // Builder starts from the layer spread last fed to the spectral group.
                var __7__layers_builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(if_E3fRsEKpfe3Lf1a5Jy4thS.__splicer_IPVmq677l4IOK8pVuAdkbc, 16);
                VL.Lib.Collections.Spread<VL.Skia.ILayer> __8__layers;
                try
                {
                    // One layer per process, in Transformation_Processes order, so drawing order
                    // follows the order in which ProcessNotification_ visited the elements.
                    foreach (var ___0_process in __1__Transformation_Processes.AsSpan())
                    {
                        VL.Skia.ILayer ___0_process_layer;
                        ___0_process.GetLayer(out ___0_process_layer);
                        __7__layers_builder.Add(___0_process_layer);
                    }

                }
                finally
                {
                    // Commit in finally keeps the If_2's layer spread current even if a process's
                    // GetLayer throws.
                    __8__layers = __7__layers_builder.Commit();
                    if_E3fRsEKpfe3Lf1a5Jy4thS.__splicer_IPVmq677l4IOK8pVuAdkbc = __8__layers;
                }


                VL.Skia.ILayer __9__processes_layer;
                // The spectral group turns the process layers into one layer, and the returned
                // group node replaces the stored one.
                if_E3fRsEKpfe3Lf1a5Jy4thS.Group__Spectral__PS3cCfopiYVPwcTVIK7yAY = if_E3fRsEKpfe3Lf1a5Jy4thS.Group__Spectral__PS3cCfopiYVPwcTVIK7yAY.Update(__8__layers, true, out __9__processes_layer);
                bool __10__snap;
                VL.Skia.VaryingSKPaint __11__snap_helper_color;
                // GetSnapHelper gives whether to draw the snap helper and the paint to draw it
                // with.
                __3__Processor_Settings.GetSnapHelper(out __10__snap, out __11__snap_helper_color);
                VL.Skia.ILayer __12__snap_layer;
                // The helper is drawn only when some process handled the last notification and the
                // setting is on. Otherwise an empty default layer takes its place, so the outer
                // group always has two inputs.
                if (__2__Behaviour && __10__snap)
                {
                    __4__Snapper.GetLayer(__11__snap_helper_color, out __12__snap_layer);
                }
                else
                {
                    __12__snap_layer = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
                }

                // The outer group always receives exactly two layers: the process layer first and
                // the snap layer second.
                var __13__pin_layers_builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Skia.ILayer>(if_E3fRsEKpfe3Lf1a5Jy4thS.__pin_group_Input_CmVffJk6plfMPTV3IBBWAw, 2);
                __13__pin_layers_builder.Add(__9__processes_layer);
                __13__pin_layers_builder.Add(__12__snap_layer);
                var __14__pin_layers = __13__pin_layers_builder.Commit();
                if_E3fRsEKpfe3Lf1a5Jy4thS.__pin_group_Input_CmVffJk6plfMPTV3IBBWAw = __14__pin_layers;
                // The outer group's output becomes Layer_Out, and the returned group node replaces
                // the stored one.
                if_E3fRsEKpfe3Lf1a5Jy4thS.Group_CmVffJk6plfMPTV3IBBWAw = if_E3fRsEKpfe3Lf1a5Jy4thS.Group_CmVffJk6plfMPTV3IBBWAw.Update(__14__pin_layers, true, out __if__0__Layer_Out);
                // The If_2 is stored only on this branch. Its groups are therefore created once
                // and reused by every later active call.
                this.__if_E3fRsEKpfe3Lf1a5Jy4thS = if_E3fRsEKpfe3Lf1a5Jy4thS;
            }
            else
            {
                // Inactive: an empty default layer is returned and no process is asked for a
                // layer.
                __if__0__Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            }


            Layer_Out = __if__0__Layer_Out;
            return this;
        }

        /// <summary>
        /// Hands out Layer_Priority: 9 for an instance from Create and 0 for one from
        /// CreateDefault, unless it is changed through __WITH__.
        /// </summary>
        public TransformationComponentProcessor_C GetLayerPriority_(out float Layer_Priority_Out)
        {
            var __0__Layer_Priority = this.Layer_Priority;
            Layer_Priority_Out = __0__Layer_Priority;
            return this;
        }

        /// <summary>
        /// Always hands out the static name string, not a per-instance value.
        /// </summary>
        public TransformationComponentProcessor_C GetName_(out string Name_Out)
        {
            var __0__Name = __slot_L7SQosx45TBLDtGEobWUkN;
            Name_Out = __0__Name;
            return this;
        }

        /// <summary>
        /// Hands out Notification_Priority: -4 for an instance from Create and 0 for one from
        /// CreateDefault.
        /// </summary>
        public TransformationComponentProcessor_C GetNotificationPriority_(out float Notification_Priority_Out)
        {
            var __0__Notification_Priority = this.Notification_Priority;
            Notification_Priority_Out = __0__Notification_Priority;
            return this;
        }

        /// <summary>
        /// Replaces Manager with the argument, null included.
        /// </summary>
        public TransformationComponentProcessor_C SetManager_(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager_In)
        {
            this.Manager = Manager_In;
            return this;
        }

        /// <summary>
        /// Rebuilds both element sets from All_Elementa_In in two passes, each filling five
        /// index-aligned spreads. Example: A has transformation, layout and hoverable parts, B has
        /// layout and hoverable, and C has transformation and layout. The first set is then [A],
        /// and the second is [A, B], with B given a new Transformation_C; C is in neither because
        /// it has no Hoverable_C.
        /// </summary>
        public TransformationComponentProcessor_C Filter_(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum_In, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In)
        {
            // Each builder starts from the spread committed by this pass last time, held in the
            // matching splicer field.
            var __0__Transformables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Transformation_C>(this.__splicer_DV6OMOSDGcYN4VYVcsgynb, 16);
            VL.Lib.Collections.Spread<Transformation_C> __3__Transformables;
            var __4__Layoutables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>(this.__splicer_BRG7auyXM7ePyD5fe7R3ba, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __5__Layoutables;
            var __1__Hoverables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(this.__splicer_BGRRYZoZxzLMVnGAo6JaKB, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __2__Hoverables;
            var __6__Selectables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>(this.__splicer_QW3gxQySecxMduqDvHuqna, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __7__Selectables;
            var __8__Elementa = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(this.__splicer_UfbwCbg2qqIMEc6PctzDAl, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __9__Elementa;
            try
            {
                // First pass: an element takes part only if it has all three of transformation,
                // layout and hoverable.
                foreach (var ___0_element in All_Elementa_In.AsSpan())
                {
                    System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> ___1_components;
                    // GetComponents gives the element's components keyed by string, and returns
                    // the element value that is stored in Elementa.
                    var ___1_element = ___0_element.GetComponents(out ___1_components);
                    Transformation_C ___1_Transformable;
                    bool __11__IsTransformable;
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Transformation_C, __WITNESS__>(___1_components, out ___1_Transformable, out __11__IsTransformable);
                    _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I __12__layoutable;
                    bool __13__Layoutable_Found;
                    // Layout components come through their own helper rather than GetComponent,
                    // and yield an ILayoutComponent_I.
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLayoutComponent(___1_components, out __12__layoutable, out __13__Layoutable_Found);
                    _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C ___1_Hoverable;
                    bool __14__Is_Hoverable;
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, __WITNESS__>(___1_components, out ___1_Hoverable, out __14__Is_Hoverable);
                    bool __15__Hoverable;
                    {
                        // All three parts must be present. Whether a Selectable_C is present does
                        // not affect inclusion.
                        __15__Hoverable = ((__11__IsTransformable && __13__Layoutable_Found) && __14__Is_Hoverable);
                    }

                    _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C ___1_Selectable;
                    bool __16__Is_Selectable;
                    // The selectable value is added as GetComponent returned it, whatever
                    // __16__Is_Selectable says.
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C, __WITNESS__>(___1_components, out ___1_Selectable, out __16__Is_Selectable);
                    if (__15__Hoverable)
                    {
                        // All five Adds happen together, which keeps index i pointing at the same
                        // element in every spread.
                        __0__Transformables.Add(___1_Transformable);
                        __4__Layoutables.Add(__12__layoutable);
                        __1__Hoverables.Add(___1_Hoverable);
                        __6__Selectables.Add(___1_Selectable);
                        __8__Elementa.Add(___1_element);
                    }
                }

            }
            finally
            {
                // Commits run in finally, so the splicer fields hold whatever the builders
                // collected even if a GetComponents call throws.
                __3__Transformables = __0__Transformables.Commit();
                this.__splicer_DV6OMOSDGcYN4VYVcsgynb = __3__Transformables;
                __5__Layoutables = __4__Layoutables.Commit();
                this.__splicer_BRG7auyXM7ePyD5fe7R3ba = __5__Layoutables;
                __2__Hoverables = __1__Hoverables.Commit();
                this.__splicer_BGRRYZoZxzLMVnGAo6JaKB = __2__Hoverables;
                __7__Selectables = __6__Selectables.Commit();
                this.__splicer_QW3gxQySecxMduqDvHuqna = __7__Selectables;
                __9__Elementa = __8__Elementa.Commit();
                this.__splicer_UfbwCbg2qqIMEc6PctzDAl = __9__Elementa;
            }

            // The first set is published only after all five spreads are committed.
            this.Transformation_Components = __3__Transformables;
            this.Layoutables = __5__Layoutables;
            this.Hoverables = __2__Hoverables;
            this.Selectables = __7__Selectables;
            this.Elementa = __9__Elementa;
            // Despite its name, this builder collects layout components, and its result becomes
            // All_Layoutables. __25__Local_Transformables below collects the Transformation_C
            // values.
            var __17__Local_Transformables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>(this.__splicer_GA3mL1AaGcdLSosIQVzng2, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I> __18__Local_Transformables;
            var __19__Local_Hoverables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>(this.__splicer_NxzElTZBPr6QEMfyNp3OOY, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C> __20__Local_Hoverables;
            var __21__Local_Selectables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>(this.__splicer_PcpvzffHC6YNa5fT5rr92g, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> __22__Local_Selectables;
            var __23__Local_Elementa = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>(this.__splicer_NiD53d8ri4mMfBKgCAi17L, 16);
            VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __24__Local_Elementa;
            var __25__Local_Transformables = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Transformation_C>(this.__splicer_TcryWLTSq5KMJDZyV9O0TR, 16);
            VL.Lib.Collections.Spread<Transformation_C> __26__Local_Transformables;
            try
            {
                // Second pass over the same input: layout and hoverable decide inclusion, and a
                // Transformation_C is optional.
                foreach (var ___0_element in All_Elementa_In.AsSpan())
                {
                    System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> ___2_components;
                    var ___1_element = ___0_element.GetComponents(out ___2_components);
                    _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I ___1_Layoutable__Local;
                    bool __28__Is_Layoutable;
                    // The same layout helper as in the first pass is used, so both passes agree on
                    // what counts as layoutable.
                    _VL_Elementa_Component_Layout_.Elementa.Component.Layoutable.Advanced._Operations_.GetLayoutComponent(___2_components, out ___1_Layoutable__Local, out __28__Is_Layoutable);
                    _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C ___1_Hoverable__Local;
                    bool __29__Is_Hoverable;
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C, __WITNESS__>(___2_components, out ___1_Hoverable__Local, out __29__Is_Hoverable);
                    bool __30__Hoverable__Local;
                    {
                        // Unlike the first pass, this test leaves the transformation component
                        // out.
                        __30__Hoverable__Local = (__28__Is_Layoutable && __29__Is_Hoverable);
                    }

                    Transformation_C ___1_Transformable__Local;
                    bool __31__Is_Transformable__Local;
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Transformation_C, __WITNESS__>(___2_components, out ___1_Transformable__Local, out __31__Is_Transformable__Local);
                    Transformation_C __32__transformable__Local;
                    // An element without a Transformation_C gets a new one each time Filter_ runs,
                    // and SetElementum ties it to the element. It reaches
                    // All_Transformation_Components only if the element also passes the layout and
                    // hoverable test.
                    if (__31__Is_Transformable__Local)
                    {
                        __32__transformable__Local = ___1_Transformable__Local;
                    }
                    else
                    {
                        __32__transformable__Local = Transformation_C.Create(__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "QllhvxBMqrGV2THFz9QZZE", (uint)273630u, typeof(__WITNESS__)));
                        // The new component is handled as an IComponent_I to call SetElementum
                        // through that interface.
                        _VL_Elementa_Core_.Elementa.Component.IComponent_I __34__new_component = __32__transformable__Local;
                        __34__new_component.SetElementum(___1_element);
                    }

                    _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C ___1_Selectable__Local;
                    bool __33__Is_Selectable__Local;
                    _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C, __WITNESS__>(___2_components, out ___1_Selectable__Local, out __33__Is_Selectable__Local);
                    // All five Adds again happen together, keeping the second set aligned by
                    // index.
                    if (__30__Hoverable__Local)
                    {
                        __17__Local_Transformables.Add(___1_Layoutable__Local);
                        __19__Local_Hoverables.Add(___1_Hoverable__Local);
                        __21__Local_Selectables.Add(___1_Selectable__Local);
                        __23__Local_Elementa.Add(___1_element);
                        __25__Local_Transformables.Add(__32__transformable__Local);
                    }
                }

            }
            finally
            {
                // The committed spreads are cached in the splicer fields before being published
                // below.
                __18__Local_Transformables = __17__Local_Transformables.Commit();
                this.__splicer_GA3mL1AaGcdLSosIQVzng2 = __18__Local_Transformables;
                __20__Local_Hoverables = __19__Local_Hoverables.Commit();
                this.__splicer_NxzElTZBPr6QEMfyNp3OOY = __20__Local_Hoverables;
                __22__Local_Selectables = __21__Local_Selectables.Commit();
                this.__splicer_PcpvzffHC6YNa5fT5rr92g = __22__Local_Selectables;
                __24__Local_Elementa = __23__Local_Elementa.Commit();
                this.__splicer_NiD53d8ri4mMfBKgCAi17L = __24__Local_Elementa;
                __26__Local_Transformables = __25__Local_Transformables.Commit();
                this.__splicer_TcryWLTSq5KMJDZyV9O0TR = __26__Local_Transformables;
            }

            // The second set replaces the previous one completely. Elements missing from
            // All_Elementa_In drop out, and there is nothing to carry over between calls.
            this.All_Layoutables = __18__Local_Transformables;
            this.All_Hoverables = __20__Local_Hoverables;
            this.All_Selectables = __22__Local_Selectables;
            this.All_Elementa = __24__Local_Elementa;
            this.All_Transformation_Components = __26__Local_Transformables;
            return this;
        }

        public TransformationComponentProcessor_C GetHandlersHitTest()
        {
            return this;
        }

        public TransformationComponentProcessor_C GetIsResizing()
        {
            return this;
        }

        public TransformationComponentProcessor_C SetActivationFunc()
        {
            return this;
        }

        public TransformationComponentProcessor_C SetGlobalFilterFunc()
        {
            return this;
        }

        /// <summary>
        /// Picks this processor's settings from Root_Components_In: the first item that casts to
        /// TransformationProcessorSettings_C wins. Example: [X, S1, S2], where only S1 and S2 are
        /// settings, gives S1. When the spread is empty, a fresh default is used.
        /// </summary>
        public TransformationComponentProcessor_C SetRootComponents_(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> Root_Components_In)
        {
            var __0__Processor_Settings = _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationProcessorSettings.Advanced._Operations_.CreateDefault();
            foreach (var ___0_item in Root_Components_In.AsSpan())
            {
                // A new default is created for every item and given to CastAs as the fallback.
                var ___0_default_settings = _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationProcessorSettings.Advanced._Operations_.CreateDefault();
                TransformationProcessorSettings_C ___0_settings;
                bool ___0_is_settings;
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<TransformationProcessorSettings_C>(___0_item, ___0_default_settings, out ___0_settings, out ___0_is_settings);
                // Assigned before the check, so when no item matches, the value left is whatever
                // CastAs gave for the last item.
                __0__Processor_Settings = ___0_settings;
                // Stops at the first match, so later settings in the spread are ignored.
                if (___0_is_settings)
                {
                    break;
                }

            }

            // Replaces Processor_Settings on every call, even when no settings were found.
            this.Processor_Settings = __0__Processor_Settings;
            return this;
        }

        /// <summary>
        /// Looks up the guides, selectable and behaviour processors in Processors_In by the three
        /// static key strings, typed by each call's generic argument. Each result is stored with
        /// its found flag, and all six fields are overwritten on every call. Update_ and
        /// ProcessNotification_ read the stored values.
        /// </summary>
        public TransformationComponentProcessor_C SetProcessors_(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I> Processors_In)
        {
            var __0__GuidesProcessorKey = __slot_Mi5txLIE3sCNFeYnEDuRnu;
            _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C __2__GuidesProcessor;
            bool __1__GuidesProcessor_Found;
            // TryGetProcessor gives both the processor and a found flag. Later code checks the
            // flag before relying on the processor.
            _VL_Elementa_Core_.Elementa.Component._Operations_.TryGetProcessor<_VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C, __WITNESS__>(Processors_In, __0__GuidesProcessorKey, out __2__GuidesProcessor, out __1__GuidesProcessor_Found);
            this.GuidesProcessor = __2__GuidesProcessor;
            this.GuidesProcessor_Found = __1__GuidesProcessor_Found;
            var __3__SelectableProcessorKey = __slot_HkmXkcY4tgQM85ngPX4RJx;
            _VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C __5__SelectableProcessor;
            bool __4__SelectableProcessor_Found;
            _VL_Elementa_Core_.Elementa.Component._Operations_.TryGetProcessor<_VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C, __WITNESS__>(Processors_In, __3__SelectableProcessorKey, out __5__SelectableProcessor, out __4__SelectableProcessor_Found);
            this.SelectableProcessor = __5__SelectableProcessor;
            this.SelectableProcessor_Found = __4__SelectableProcessor_Found;
            var __6__BehaviourProcessorKey = __slot_Uca6ovcaqKdPvKMYQaXGjK;
            _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C __8__BehaviourProcessor;
            bool __7__BehaviourProcessor_Found;
            _VL_Elementa_Core_.Elementa.Component._Operations_.TryGetProcessor<_VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C, __WITNESS__>(Processors_In, __6__BehaviourProcessorKey, out __8__BehaviourProcessor, out __7__BehaviourProcessor_Found);
            this.Behaviour_Processor = __8__BehaviourProcessor;
            this.Behaviour_Processor_Found = __7__BehaviourProcessor_Found;
            return this;
        }

        /// <summary>
        /// Hands out the first filtered set's elements and transformation components, along with
        /// Is_Transforming and Handled. Is_Transforming is aligned with whichever set
        /// ProcessNotification_ last walked, which is this first set only while the global filter
        /// setting is off.
        /// </summary>
        public TransformationComponentProcessor_C GetIsTransforming(out VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> Elementa_Out, out VL.Lib.Collections.Spread<Transformation_C> Transformable_Component_Out, out VL.Lib.Collections.Spread<bool> Is_Transforming_Out, out bool Any_Transformation_Out)
        {
            var __0__Elementa = this.Elementa;
            var __1__Transformable_Components = this.Transformation_Components;
            var __2__Is_Transforming = this.Is_Transforming;
            // The any-transformation output is taken from Handled, not from
            // Any_Transformation_Active.
            var __3__Any_Transformation = this.Handled;
            Elementa_Out = __0__Elementa;
            Transformable_Component_Out = __1__Transformable_Components;
            Is_Transforming_Out = __2__Is_Transforming;
            Any_Transformation_Out = __3__Any_Transformation;
            return this;
        }

        /// <summary>
        /// Hands out Handled from the last ProcessNotification_ as the any-transformation output.
        /// It is false before the first notification.
        /// </summary>
        public TransformationComponentProcessor_C GetAnyTransformation(out bool Any_Transformation_Out)
        {
            var __0__Any_Transformation = this.Handled;
            Any_Transformation_Out = __0__Any_Transformation;
            return this;
        }

		/// <summary>
		/// Builds an instance on the current NodeContext, made mutable, with every field at an
		/// empty default: no subject, no snapper and both priorities at 0. Update_ calls Update on
		/// SnapperProvider, so it expects an instance from Create instead.
		/// </summary>
		[CreateDefaultAttribute()]
        public static TransformationComponentProcessor_C CreateDefault()
        {
            var instance = new TransformationComponentProcessor_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Performs the same resets as __Create__ but skips the stack check, the priority values,
        /// the subject and the snapper.
        /// </summary>
        public TransformationComponentProcessor_C __CreateDefault__()
        {
            __slot_GzEETfQ6ef5LwN0wl37KSk = false;
            __slot_IiV1xjGpTjJMUheNvFVqEa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            Transformation_Components = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            Layer_Priority = 0f;
            Manager = null;
            Notification_Priority = 0f;
            Layoutables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            Hoverables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            Selectables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            this.Elementa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            Global_Transformation_Stream = null;
            Transformation_Processes = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>();
            All_Elementa = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            All_Layoutables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            All_Hoverables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            All_Selectables = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            All_Transformation_Components = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            GuidesProcessor = null;
            GuidesProcessor_Found = false;
            SelectableProcessor = null;
            SelectableProcessor_Found = false;
            Handled = false;
            Processor_Settings = _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationProcessorSettings.Advanced._Operations_.CreateDefault();
            Any_Transformation_Active = false;
            Is_Transforming = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            Behaviour_Processor = _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C.CreateDefault();
            Behaviour_Processor_Found = false;
            __splicer_DV6OMOSDGcYN4VYVcsgynb = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            __splicer_BRG7auyXM7ePyD5fe7R3ba = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            __splicer_BGRRYZoZxzLMVnGAo6JaKB = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            __splicer_QW3gxQySecxMduqDvHuqna = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            __splicer_UfbwCbg2qqIMEc6PctzDAl = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            __loop_HFUsOvM1I3hO2LFSUimLA9 = null;
            __splicer_QzDC11NiC5VMK2QrPIInJP = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>();
            __splicer_Rvx8UsjhWumNlVJHgjhoRo = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            __splicer_GA3mL1AaGcdLSosIQVzng2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent_I>();
            __splicer_NxzElTZBPr6QEMfyNp3OOY = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>();
            __splicer_PcpvzffHC6YNa5fT5rr92g = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>();
            __splicer_NiD53d8ri4mMfBKgCAi17L = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I>();
            __splicer_TcryWLTSq5KMJDZyV9O0TR = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Transformation_C>();
            SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA = null;
            __if_E3fRsEKpfe3Lf1a5Jy4thS = null;
            return this;
        }

        /// <summary>
        /// Disposes the lifetime manager, the snapper and the GetLayer_ group state. SafeDispose is
        /// given these fields even when they may still be null, as before the first
        /// ProcessNotification_ or GetLayer_, or on an instance from CreateDefault.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.__loop_HFUsOvM1I3hO2LFSUimLA9);
            VL.Core.CompilationHelper.SafeDispose(this.SnapperProvider_Fo2JarBYLhqPE1g8HGBGAA);
            VL.Core.CompilationHelper.SafeDispose(this.__if_E3fRsEKpfe3Lf1a5Jy4thS);
        }


        /// <summary>
        /// Every explicit interface member makes this instance's context current before forwarding
        /// to the matching method. CreateDefault reads NodeContext.Current, so anything created
        /// through it during the call uses this context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.ProcessNotification_(Notification_In, out Handled_Out);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetLayer_(out Layer_Out);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetLayerPriority(out float Layer_Priority_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetLayerPriority_(out Layer_Priority_Out);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetName(out string Name_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetName_(out Name_Out);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetNotificationPriority(out float Notification_Priority_Out)
        {
            this.__GetContext__().MakeCurrent();
            return this.GetNotificationPriority_(out Notification_Priority_Out);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetManager(_VL_Elementa_Core_.Elementa.Core.Advanced.Manager_C Manager_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetManager_(Manager_In);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.Update()
        {
            this.__GetContext__().MakeCurrent();
            return this.Update_();
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.Filter(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Root_Elementum_In, VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> All_Elementa_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.Filter_(Root_Elementum_In, All_Elementa_In);
        }

        /// <summary>
        /// Context_In is ignored. Only this instance's own context is made current.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetContext(_VL_Elementa_Core_.Elementa.Core.Advanced.Context_C Context_In)
        {
            this.__GetContext__().MakeCurrent();
            return this;
        }

        /// <summary>
        /// The process priority is always 0.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.GetProcessPriority(out float Process_Priority_Out)
        {
            this.__GetContext__().MakeCurrent();
            Process_Priority_Out = 0f;
            return this;
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetRootComponents(VL.Lib.Collections.Spread<_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> Root_Components_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetRootComponents_(Root_Components_In);
        }

        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.SetProcessors(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I> Processors_In)
        {
            this.__GetContext__().MakeCurrent();
            return this.SetProcessors_(Processors_In);
        }

        /// <summary>
        /// Unfiltered notifications are not processed. Handled_Out is always false and no state
        /// changes.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I _VL_Elementa_Core_.Elementa.Component.IComponentProcessor_I.ProcessUnfilteredNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            this.__GetContext__().MakeCurrent();
            Handled_Out = false;
            return this;
        }

        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }

        /// <summary>
        /// Per-position holder that the lifetime manager keeps for ProcessNotification_. It owns
        /// one TransformationProcess_C, replaces it after each ProcessNotification and Update, and
        /// disposes it with itself.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 263497u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "HFUsOvM1I3hO2LFSUimLA9")]
        public class ForEach_1 : VL.Core.VLObject, System.IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 263529u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "LkMLUyhSO44W8zX9LttnRD", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C TransformationProcess_LkOHOibOB21M6jR4WrxjSV = null;
            
            public ForEach_1(
                VL.Core.NodeContext __context__,
                uint __identity__,
                _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C TransformationProcess_LkOHOibOB21M6jR4WrxjSV = null) : base(__context__, __identity__)
            {
                this.TransformationProcess_LkOHOibOB21M6jR4WrxjSV = TransformationProcess_LkOHOibOB21M6jR4WrxjSV;
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C>(values, nameof(TransformationProcess_LkOHOibOB21M6jR4WrxjSV), ref this.TransformationProcess_LkOHOibOB21M6jR4WrxjSV)
                );
            }

            /// <summary>
            /// Same rule as the outer __WITH__: with an immutable context it returns this when the
            /// process is unchanged, or a copy with the same identity otherwise; with a mutable
            /// context it updates in place.
            /// </summary>
            internal  TransformationComponentProcessor_C.ForEach_1 __WITH__(_VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced.TransformationProcess_C TransformationProcess_LkOHOibOB21M6jR4WrxjSV)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (TransformationProcess_LkOHOibOB21M6jR4WrxjSV == this.TransformationProcess_LkOHOibOB21M6jR4WrxjSV)
                    {
                        return this;
                    }
    
                    return new TransformationComponentProcessor_C.ForEach_1(this.__GetContext__(), this.__GetIdentity__(),
                        TransformationProcess_LkOHOibOB21M6jR4WrxjSV);

                }


                this.TransformationProcess_LkOHOibOB21M6jR4WrxjSV = TransformationProcess_LkOHOibOB21M6jR4WrxjSV;

                return this;
            }


            /// <summary>
            /// Releases the held process through SafeDispose.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.TransformationProcess_LkOHOibOB21M6jR4WrxjSV);
            }

            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }



        /// <summary>
        /// State for GetLayer_'s active branch: the spectral group over the process layers, the
        /// outer group joining that layer with the snap layer, and the two spreads last fed to
        /// them. GetLayer_ starts its builders from those spreads.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 275265u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "E3fRsEKpfe3Lf1a5Jy4thS")]
        public class If_2 : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// Two-entry spread last given to the outer group: process layer, then snap layer.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1922601590u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "CmVxvGo5cxdCYEN2FZCHJoCUMYk7lPr6SPbFyVGvF8Cv", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<VL.Skia.ILayer> __pin_group_Input_CmVffJk6plfMPTV3IBBWAw = null;
            /// <summary>
            /// Process layers last given to the spectral group, one per process.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 275360u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "IPVmq677l4IOK8pVuAdkbc", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<VL.Skia.ILayer> __splicer_IPVmq677l4IOK8pVuAdkbc = null;
            [VL.Core.ElementAttribute(TracingId = 275500u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "PS7mOrokzDWGujCPPF8vZL", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Skia_.Graphics.Skia.Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__PS3cCfopiYVPwcTVIK7yAY = null;
            [VL.Core.ElementAttribute(TracingId = 275579u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "CmVxvGo5cxdCYEN2FZCHJo", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy Group_CmVffJk6plfMPTV3IBBWAw = null;
            
            public If_2(
                VL.Core.NodeContext __context__,
                uint __identity__,
                VL.Lib.Collections.Spread<VL.Skia.ILayer> __pin_group_Input_CmVffJk6plfMPTV3IBBWAw = null,
                VL.Lib.Collections.Spread<VL.Skia.ILayer> __splicer_IPVmq677l4IOK8pVuAdkbc = null,
                _VL_Skia_.Graphics.Skia.Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__PS3cCfopiYVPwcTVIK7yAY = null,
                _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy Group_CmVffJk6plfMPTV3IBBWAw = null) : base(__context__, __identity__)
            {
                this.__pin_group_Input_CmVffJk6plfMPTV3IBBWAw = __pin_group_Input_CmVffJk6plfMPTV3IBBWAw;
                this.__splicer_IPVmq677l4IOK8pVuAdkbc = __splicer_IPVmq677l4IOK8pVuAdkbc;
                this.Group__Spectral__PS3cCfopiYVPwcTVIK7yAY = Group__Spectral__PS3cCfopiYVPwcTVIK7yAY;
                this.Group_CmVffJk6plfMPTV3IBBWAw = Group_CmVffJk6plfMPTV3IBBWAw;
            }

            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return this.__WITH__(
                    VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.Skia.ILayer>>(values, nameof(__pin_group_Input_CmVffJk6plfMPTV3IBBWAw), ref this.__pin_group_Input_CmVffJk6plfMPTV3IBBWAw),
                    VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.Skia.ILayer>>(values, nameof(__splicer_IPVmq677l4IOK8pVuAdkbc), ref this.__splicer_IPVmq677l4IOK8pVuAdkbc),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Group_Spectral_R3dTESX62CMMHp8R1KPp2g>(values, nameof(Group__Spectral__PS3cCfopiYVPwcTVIK7yAY), ref this.Group__Spectral__PS3cCfopiYVPwcTVIK7yAY),
                    VL.Core.CompilationHelper.GetValueOrExisting<_VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy>(values, nameof(Group_CmVffJk6plfMPTV3IBBWAw), ref this.Group_CmVffJk6plfMPTV3IBBWAw)
                );
            }

            /// <summary>
            /// With an immutable context it returns this when all four fields are unchanged and a
            /// copy with the same identity otherwise; with a mutable context it assigns in place.
            /// </summary>
            internal  TransformationComponentProcessor_C.If_2 __WITH__(VL.Lib.Collections.Spread<VL.Skia.ILayer> __pin_group_Input_CmVffJk6plfMPTV3IBBWAw, VL.Lib.Collections.Spread<VL.Skia.ILayer> __splicer_IPVmq677l4IOK8pVuAdkbc, _VL_Skia_.Graphics.Skia.Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__PS3cCfopiYVPwcTVIK7yAY, _VL_Skia_.Graphics.Skia.Group_TKtMtIW1WMIOfh4AlYkjTy Group_CmVffJk6plfMPTV3IBBWAw)
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (__pin_group_Input_CmVffJk6plfMPTV3IBBWAw == this.__pin_group_Input_CmVffJk6plfMPTV3IBBWAw && __splicer_IPVmq677l4IOK8pVuAdkbc == this.__splicer_IPVmq677l4IOK8pVuAdkbc && Group__Spectral__PS3cCfopiYVPwcTVIK7yAY == this.Group__Spectral__PS3cCfopiYVPwcTVIK7yAY && Group_CmVffJk6plfMPTV3IBBWAw == this.Group_CmVffJk6plfMPTV3IBBWAw)
                    {
                        return this;
                    }
    
                    return new TransformationComponentProcessor_C.If_2(this.__GetContext__(), this.__GetIdentity__(),
                        __pin_group_Input_CmVffJk6plfMPTV3IBBWAw, __splicer_IPVmq677l4IOK8pVuAdkbc, Group__Spectral__PS3cCfopiYVPwcTVIK7yAY, Group_CmVffJk6plfMPTV3IBBWAw);

                }


                this.__pin_group_Input_CmVffJk6plfMPTV3IBBWAw = __pin_group_Input_CmVffJk6plfMPTV3IBBWAw;
                this.__splicer_IPVmq677l4IOK8pVuAdkbc = __splicer_IPVmq677l4IOK8pVuAdkbc;
                this.Group__Spectral__PS3cCfopiYVPwcTVIK7yAY = Group__Spectral__PS3cCfopiYVPwcTVIK7yAY;
                this.Group_CmVffJk6plfMPTV3IBBWAw = Group_CmVffJk6plfMPTV3IBBWAw;

                return this;
            }


            /// <summary>
            /// Disposes both group nodes. The two layer spreads are not disposed here.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose(this.Group__Spectral__PS3cCfopiYVPwcTVIK7yAY);
                VL.Core.CompilationHelper.SafeDispose(this.Group_CmVffJk6plfMPTV3IBBWAw);
            }

            void System.IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }

        /// <summary>
        /// Passed as a type argument to GetComponent, TryGetProcessor, the lifetime iterator and
        /// Restore, and as the type handed to CreateSubContext. It supplies CreateDefault for the
        /// component and processor types those calls work with.
        /// </summary>
        struct __WITNESS__ :
              _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Transformation_C>,
              _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C>,
              _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>,
              _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C>,
              _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C>,
              _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<_VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C>
        {
            /// <summary>
            /// Each overload forwards to the type's own CreateDefault and returns the result
            /// through its out argument.
            /// </summary>
            public void CreateDefault(out Transformation_C Output_Out)
            {
                var __0__Output = Transformation_C.CreateDefault();
                Output_Out = __0__Output;
            }

            public void CreateDefault(out _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C Output_Out)
            {
                var __0__Output = _VL_Elementa_Component_Hoverable_.Elementa.Component.Hoverable_C.CreateDefault();
                Output_Out = __0__Output;
            }

            public void CreateDefault(out _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C Output_Out)
            {
                var __0__Output = _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C.CreateDefault();
                Output_Out = __0__Output;
            }

            public void CreateDefault(out _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C Output_Out)
            {
                var __0__Output = _VL_Elementa_Component_Guides_.Elementa.Component.Processor.GuidesComponentProcessor_C.CreateDefault();
                Output_Out = __0__Output;
            }

            public void CreateDefault(out _VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C Output_Out)
            {
                var __0__Output = _VL_Elementa_Component_Selectable_.Elementa.Component.Processor.SelectableComponentProcessor_C.CreateDefault();
                Output_Out = __0__Output;
            }

            public void CreateDefault(out _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C Output_Out)
            {
                var __0__Output = _VL_Elementa_Component_Behaviour_.Elementa.Component.Processor.BehaviourComponentProcessor_C.CreateDefault();
                Output_Out = __0__Output;
            }

        }
    }
}
