/*
 * Drives handle-based rescaling of one element and relays the result to other selected elements.
 * Update hit-tests the mouse against handler rectangles built from the element's global bounds,
 * and arms when the left button goes down over a handler while the hit test reports the scale
 * process as active. Direct scaling starts only once the drag passes a small threshold; each frame
 * it then resizes the start bounds by the drag, applies snappers, optionally writes local bounds,
 * and emits transformation data to the element's Transformation_C and, when selected, to the
 * Subject passed to Create. TransformFromSelection listens to that Subject while this element is
 * selected and not scaling itself, and inflates its own bounds by masked deltas. GetLayer and
 * GetIsScaling only read fields those two methods wrote, so they reflect the most recent calls.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Skia;
using _CoreLibBasics_.Control;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Device.Advanced;
using _VL_Elementa_Component_Layout_.Elementa.Component;
using _VL_Elementa_Component_Hoverable_.Elementa.Component;
using _VL_Elementa_Component_Selectable_.Elementa.Component;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.ScaleProcess.Advanced.Internal;
using _VL_Skia_.Graphics.Skia;
using _VL_Skia_.Graphics.Skia.Paint;
using _VL_Skia_.Graphics.Skia.Layers;

namespace _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.Advanced
{
#pragma warning disable 1591

    [System.Serializable]
    [VL.Core.Element(PersistentId="RlbJ00SC1J4LdEkGn1dhpQ", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=252638u)]
    public partial class ScaleProcess_C : VLObject, IDisposable
    {
        /// <summary>
        /// Empty marker type. Every CreateSubContext and Restore call in this class passes
        /// typeof(__WITNESS__) together with the document id and the element's persistent and
        /// tracing ids.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Armed flag of the scale gesture. Update stores On_1 here: the state of the first
        /// flip-flop, which is set by a left press on a handler while the scale process is active
        /// and reset by a release or a deactivation bang.
        /// </summary>
        [VL.Core.Element(PersistentId="SdFs4KSJldbPUSo4lGaD1n", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257275u)]
        public bool __slot_SdFs4KSJldbPUSo4lGaD1n;

        /// <summary>
        /// Per-handler spread that Update builds for the cursor choice. Switch_Boolean picks it
        /// from the live hit spread and the held hit spread by whether the left button is pressed.
        /// GetLayer reads it as the third loop input when deciding which fill a handler gets.
        /// </summary>
        [VL.Core.Element(PersistentId="LGBG1tlnFe9LQmAqvh4FGo", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260265u)]
        public Spread<bool> __slot_LGBG1tlnFe9LQmAqvh4FGo;

        /// <summary>
        /// Minimum drag length that must be exceeded before an armed gesture turns into direct
        /// scaling. Worked example: a drag of (0.003, 0.004) has length 0.005, which is not greater
        /// than 0.005, so scaling does not start; a drag of (0.004, 0.004) has length about 0.0057
        /// and does. Because the field is static, changing it affects every instance.
        /// </summary>
        [VL.Core.Element(PersistentId="SkqhVC1GATVLjDx2js2Unp", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261673u)]
        public static float __slot_SkqhVC1GATVLjDx2js2Unp = (float) 0.005;

        /// <summary>
        /// Stores On_0 from the last Update. It is true only while the gesture is armed and the
        /// drag is longer than the threshold in that frame, and it is the signal that sets the
        /// second flip-flop.
        /// </summary>
        [VL.Core.Element(PersistentId="EyttUcIQk81Nlgq1GEDger", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261856u)]
        public bool __slot_EyttUcIQk81Nlgq1GEDger;

        /// <summary>
        /// Mirror of Direct_Scaling. Update writes the second flip-flop's state (OutOn_18) to both
        /// fields in the same frame.
        /// </summary>
        [VL.Core.Element(PersistentId="CDrMrh8CnquMvr9OShQGnO", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261871u)]
        public bool __slot_CDrMrh8CnquMvr9OShQGnO;

        /// <summary>
        /// Hit spread as read back from the hold node that Update gives Hit_28 together with the
        /// became-on edge. ResizeBounds, the resize function handed to the snappers, GetSnappers,
        /// Join and the cursor choice all take this spread as the set of handlers being dragged.
        /// </summary>
        [VL.Core.Element(PersistentId="ChzTjHELpSAQQMH4EFq2G2", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261884u)]
        public Spread<bool> __slot_ChzTjHELpSAQQMH4EFq2G2;

        /// <summary>
        /// Bounds-center vector from GetTransformationDelta, read back from its hold node.
        /// ApplyTransformationDelta takes it together with the held position offset to turn snapped
        /// bounds into the bounds that SetLocalBounds receives.
        /// </summary>
        [VL.Core.Element(PersistentId="FVxFrbHRl5aMyZfWQk9huL", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262236u)]
        public Vector2 __slot_FVxFrbHRl5aMyZfWQk9huL;

        /// <summary>
        /// Position-offset vector from GetTransformationDelta, computed from the local bounds and
        /// the global bounds and read back from its hold node. It is the other value
        /// ApplyTransformationDelta receives.
        /// </summary>
        [VL.Core.Element(PersistentId="EMLXmVKfhbzLbrMCIRHYfb", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262245u)]
        public Vector2 __slot_EMLXmVKfhbzLbrMCIRHYfb;

        /// <summary>
        /// Result of TransformFromSelection's gate in the last call: true when this element was not
        /// directly scaling and was selected. That is the flag that chooses whether the global
        /// stream or a null subject is fed into the ForEach.
        /// </summary>
        [VL.Core.Element(PersistentId="TvByHhHSADSNoFxjbU8YBD", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262253u)]
        public bool __slot_TvByHhHSADSNoFxjbU8YBD;

        /// <summary>
        /// Negation of Direct_Scaling as seen by the last TransformFromSelection call.
        /// </summary>
        [VL.Core.Element(PersistentId="TJ86ZeThpYnP41PcXTF8OI", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262260u)]
        public bool __slot_TJ86ZeThpYnP41PcXTF8OI;

        /// <summary>
        /// Handler enables after filtering by the minimum-size condition. Update also writes the
        /// same spread to Handlers_Enable.
        /// </summary>
        [VL.Core.Element(PersistentId="KssbusIthE2LjAl56jZe9g", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262902u)]
        public Spread<bool> __slot_KssbusIthE2LjAl56jZe9g;

        /// <summary>
        /// Handler enables as returned by Transformable.GetScaleSettings, before the minimum-size
        /// filtering is applied.
        /// </summary>
        [VL.Core.Element(PersistentId="Ev5WkVGasn5NlYXVZW3T3K", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262907u)]
        public Spread<bool> __slot_Ev5WkVGasn5NlYXVZW3T3K;

        /// <summary>
        /// Filtered handler enables written by Update. GetLayer zips them with the handler
        /// rectangles, and only entries that are true add a layer to the drawn group.
        /// </summary>
        [VL.Core.Element(PersistentId="TkHRQgcTykdPgji6yrRDHX", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=252792u, Name="Handlers Enable")]
        public Spread<bool> Handlers_Enable;

        /// <summary>
        /// This latest spread contains a true on the index that points to the handler
        /// that has been hit, else all are false.
        /// </summary>
        [VL.Core.Element(PersistentId="IPUAEXjPREtPhepjBaOLx5", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262314u, Name="Handlers Hit")]
        public Spread<bool> Handlers_Hit;

        /// <summary>
        /// Transformation component last passed to Update. GetLayer reads its settings and
        /// recomputes handler rectangles from it; TransformFromSelection reads both its settings
        /// and its scale settings.
        /// </summary>
        [VL.Core.Element(PersistentId="T5y7S0KqbY9OabmmicxSZP", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260282u)]
        public Transformation_C Transformable;

        /// <summary>
        /// Layout component last passed to Update. It is the input, not the component returned by
        /// SetLocalBounds. GetLayer and TransformFromSelection read its global bounds, and
        /// TransformFromSelection writes local bounds through the component GetGlobalBounds
        /// returns.
        /// </summary>
        [VL.Core.Element(PersistentId="FLShXTbXuoBLclhhQPrY5X", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260286u)]
        public ILayoutComponent_I Layoutable;

        /// <summary>
        /// Snappers returned by the snapper provider in the last frame that was directly scaling.
        /// In frames without direct scaling it holds a default-created sequence instead.
        /// </summary>
        [VL.Core.Element(PersistentId="NP0nIfui0UtL555TfiUoZa", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260333u, Name="Active Snappers")]
        public IEnumerable<Snapper_C> Active_Snappers;

        /// <summary>
        /// Subject passed to Create. Update pushes transformation data to it while this element
        /// scales and is selected, and TransformFromSelection feeds it into the ForEach when this
        /// element is selected and not directly scaling. Until Create sets it, the field is null.
        /// </summary>
        [VL.Core.Element(PersistentId="MLH63LsFX5fOqOKmsmH1Ew", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260336u, Name="Global Transformation Stream")]
        public Subject<TransformationData_C> Global_Transformation_Stream;

        [VL.Core.Element(PersistentId="TtOG3qYT7xXOi7f5Jpa99f", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260344u)]
        public Hoverable_C Hoverable;

        /// <summary>
        /// Selectable component stored by Update. TransformFromSelection reads its selected state
        /// to decide whether to follow the global stream.
        /// </summary>
        [VL.Core.Element(PersistentId="PE4zoLpg3kDQMs7PRyCKVO", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260348u)]
        public Selectable_C Selectable;

        /// <summary>
        /// Transformation data passed to Create. Update and TransformFromSelection call Join on it
        /// to produce every item they emit.
        /// </summary>
        [VL.Core.Element(PersistentId="MNAmg8ev231LYir1rEXXPx", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260351u, Name="Transformation Data")]
        public TransformationData_C Transformation_Data;

        /// <summary>
        /// Snapper provider that should be used in this processor
        /// </summary>
        [VL.Core.Element(PersistentId="JS1o6V3UVd5OQ24tjQSviv", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260360u, Name="Snapper Provider")]
        public SnapperProvider_C Snapper_Provider;

        /// <summary>
        /// Is the process currently active?
        /// </summary>
        [VL.Core.Element(PersistentId="Jb0yizCgzuaNlKXkFxi2jQ", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261477u, Name="Indirect Scaling")]
        public bool Indirect_Scaling;

        /// <summary>
        /// Is the process currently active?
        /// </summary>
        [VL.Core.Element(PersistentId="I5pGopP1N1VN9oWDQboDeR", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261493u, Name="Direct Scaling")]
        public bool Direct_Scaling;

        /// <summary>
        /// Hit-tests the world mouse position against the handler rectangles, using the filtered
        /// enables. It returns a per-handler hit spread and the flag that Update treats as the
        /// scale process being active.
        /// </summary>
        [VL.Core.Element(PersistentId="PvW2yfhEq5rUziw7a9bvL4", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=253985u, IsManaged=true, IsAutoGenerated=true)]
        public HandlerHitTest_VMFqVColZ8DNHpChCeD7e8 HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4;

        /// <summary>
        /// State of GetLayer's drawing branch. It is null until the first call in which that branch
        /// runs, and it is created lazily there.
        /// </summary>
        [VL.Core.Element(PersistentId="COKpQG4MkDZLyQWkOCDgWd", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=255960u, IsManaged=true, IsAutoGenerated=true)]
        public ScaleProcess_C.If_1 __if_COKpQG4MkDZLyQWkOCDgWd;

        /// <summary>
        /// State of Update's direct-scaling branch. It is created on the first scaling frame and
        /// afterwards keeps the snapping delta and drag vector of the latest scaling frame.
        /// </summary>
        [VL.Core.Element(PersistentId="LgdGIRMxbgDOgNcM7rNnLD", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256565u, IsManaged=true, IsAutoGenerated=true)]
        public ScaleProcess_C.If_3 __if_LgdGIRMxbgDOgNcM7rNnLD;

        /// <summary>
        /// Hold node for the element's global bounds. It is given the became-on edge, and the value
        /// read back from it is used as the start bounds that every resize of a gesture starts
        /// from.
        /// </summary>
        [VL.Core.Element(PersistentId="Bef3lShiVmLV0VDb9pPEtB", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257000u, IsManaged=true, IsAutoGenerated=true)]
        public SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SPH_Beo1eSgzRcVL0YUv1vBDoV;

        /// <summary>
        /// Hold node for the hit spread. Its initial value is the four-false spread parsed in the
        /// static constructor.
        /// </summary>
        [VL.Core.Element(PersistentId="HPLeH3D2egGVEs6NnvmJUL", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257086u, IsManaged=true, IsAutoGenerated=true)]
        public SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>> SPH_HPCuA0N3ttRPId1PeipNAU;

        /// <summary>
        /// First flip-flop. Its state is the armed state of a scale gesture.
        /// </summary>
        [VL.Core.Element(PersistentId="FtB1XsG8SsiYDvzZR9IKWp", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257254u, IsManaged=true, IsAutoGenerated=true)]
        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_FtR7ZeY6MejLZovEE8HIGb;

        /// <summary>
        /// Reactive ForEach that handles each item of the global stream with a ForEach_4 state.
        /// Create builds it, and TransformFromSelection updates it on every call.
        /// </summary>
        [VL.Core.Element(PersistentId="OwtaE5DVUx4Q39ax7xe3jW", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257293u, IsManaged=true, IsAutoGenerated=true)]
        public ForEach<object, TransformationData_C, bool> ForEach_OwbeS1WDSw5N06dy8te2qF;

        /// <summary>
        /// Computes the handler rectangles that Update hit-tests, from the global bounds and the
        /// transformation component. GetLayer uses a separate instance stored in If_1.
        /// </summary>
        [VL.Core.Element(PersistentId="S37TxoRnKvNQzwm40ntq2k", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260255u, IsManaged=true, IsAutoGenerated=true)]
        public ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x;

        /// <summary>
        /// HoldLatest over the ForEach's value-changed observable, starting from false. One of its
        /// outputs becomes Indirect_Scaling.
        /// </summary>
        [VL.Core.Element(PersistentId="Q67eO3X84plWe4H8efzDOh", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=260307u, IsManaged=true, IsAutoGenerated=true)]
        public HoldLatest<bool> HoldLatest_Q60uU9N66cxLi8H7uliVQg;

        /// <summary>
        /// Second flip-flop. Its state is the direct-scaling state, set once an armed gesture has
        /// moved past the drag threshold.
        /// </summary>
        [VL.Core.Element(PersistentId="L6h1SqGld4ZXm6so7GHwa6", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261751u, IsManaged=true, IsAutoGenerated=true)]
        public FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_L6n6MhZmb0KPq6hy8GLwb6;

        /// <summary>
        /// Edge detector on the direct-scaling state. Its became-on output marks the first frame of
        /// direct scaling.
        /// </summary>
        [VL.Core.Element(PersistentId="T8S1I1W2JToHnCHNj3QHGN", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=261807u, IsManaged=true, IsAutoGenerated=true)]
        public TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_T8I0L0C3FGcNbPCQe1YXRI;

        /// <summary>
        /// Hold node for the position offset between the local bounds and the global bounds.
        /// </summary>
        [VL.Core.Element(PersistentId="TdPWjHG75MwVa4GDVMG23q", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262001u, IsManaged=true, IsAutoGenerated=true)]
        public SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_TdDHhLK12IlNs9LFYYJ60r;

        /// <summary>
        /// Hold node for the bounds center from GetTransformationDelta.
        /// </summary>
        [VL.Core.Element(PersistentId="GWJqatMj2YFAdCwv48RI8g", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262112u, IsManaged=true, IsAutoGenerated=true)]
        public SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_GWKmskRo6AWPgVri51FO4n;

        /// <summary>
        /// Filters the handler enables from the scale settings against the current global bounds
        /// and the handler size.
        /// </summary>
        [VL.Core.Element(PersistentId="ISoUOtPF74WEu5opt9k0TP", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=262882u, IsManaged=true, IsAutoGenerated=true)]
        public GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT;

        /// <summary>
        /// Initial hit spread with four false entries, parsed once from text.
        /// </summary>
        private static Spread<bool> __Initial_Value38;

        /// <summary>
        /// One of the two handler fill colors: equal red, green and blue at about 0.5, alpha 1.
        /// GetLayer hands it to the first fill node.
        /// </summary>
        private static Color4 __Color39;

        /// <summary>
        /// Second handler fill color: all components 1. GetLayer hands it to the second fill node.
        /// </summary>
        private static Color4 __Color40;

        /// <summary>
        /// Parses the constant initial spread and both colors once, when the type is first used, so
        /// the per-frame code never parses them.
        /// </summary>
        static ScaleProcess_C()
        {
            __Initial_Value38 = VL.Core.CompilationHelper.DeserializeString<Spread<bool>>("False, False, False, False");
            __Color39 = VL.Core.CompilationHelper.DeserializeString<Color4>("0.5000004, 0.5000004, 0.5000004, 1");
            __Color40 = VL.Core.CompilationHelper.DeserializeString<Color4>("1, 1, 1, 1");
        }

        /// <summary>
        /// Field-setting constructor used by Create, CreateDefault and __WITH__. It builds no child
        /// nodes itself, so an instance made only with it has whatever node fields the caller
        /// passes, and each omitted argument takes its type's default.
        /// </summary>
        public ScaleProcess_C(NodeContext __context__,
                              uint __identity__,
                              bool __slot_SdFs4KSJldbPUSo4lGaD1n = default(bool),
                              Spread<bool> __slot_LGBG1tlnFe9LQmAqvh4FGo = default(Spread<bool>),
                              bool __slot_EyttUcIQk81Nlgq1GEDger = default(bool),
                              bool __slot_CDrMrh8CnquMvr9OShQGnO = default(bool),
                              Spread<bool> __slot_ChzTjHELpSAQQMH4EFq2G2 = default(Spread<bool>),
                              Vector2 __slot_FVxFrbHRl5aMyZfWQk9huL = default(Vector2),
                              Vector2 __slot_EMLXmVKfhbzLbrMCIRHYfb = default(Vector2),
                              bool __slot_TvByHhHSADSNoFxjbU8YBD = default(bool),
                              bool __slot_TJ86ZeThpYnP41PcXTF8OI = default(bool),
                              Spread<bool> __slot_KssbusIthE2LjAl56jZe9g = default(Spread<bool>),
                              Spread<bool> __slot_Ev5WkVGasn5NlYXVZW3T3K = default(Spread<bool>),
                              Spread<bool> Handlers_Enable = default(Spread<bool>),
                              Transformation_C Transformable = default(Transformation_C),
                              ILayoutComponent_I Layoutable = default(ILayoutComponent_I),
                              IEnumerable<Snapper_C> Active_Snappers = default(IEnumerable<Snapper_C>),
                              Subject<TransformationData_C> Global_Transformation_Stream = default(Subject<TransformationData_C>),
                              Hoverable_C Hoverable = default(Hoverable_C),
                              Selectable_C Selectable = default(Selectable_C),
                              TransformationData_C Transformation_Data = default(TransformationData_C),
                              SnapperProvider_C Snapper_Provider = default(SnapperProvider_C),
                              bool Indirect_Scaling = default(bool),
                              bool Direct_Scaling = default(bool),
                              Spread<bool> Handlers_Hit = default(Spread<bool>),
                              HandlerHitTest_VMFqVColZ8DNHpChCeD7e8 HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = default(HandlerHitTest_VMFqVColZ8DNHpChCeD7e8),
                              ScaleProcess_C.If_1 __if_COKpQG4MkDZLyQWkOCDgWd = default(ScaleProcess_C.If_1),
                              ScaleProcess_C.If_3 __if_LgdGIRMxbgDOgNcM7rNnLD = default(ScaleProcess_C.If_3),
                              SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SPH_Beo1eSgzRcVL0YUv1vBDoV = default(SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>),
                              SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>> SPH_HPCuA0N3ttRPId1PeipNAU = default(SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>>),
                              FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_FtR7ZeY6MejLZovEE8HIGb = default(FlipFlop_CJjTkCTbntqL2s5d9CL0vC),
                              ForEach<object, TransformationData_C, bool> ForEach_OwbeS1WDSw5N06dy8te2qF = default(ForEach<object, TransformationData_C, bool>),
                              ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = default(ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv),
                              HoldLatest<bool> HoldLatest_Q60uU9N66cxLi8H7uliVQg = default(HoldLatest<bool>),
                              FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = default(FlipFlop_CJjTkCTbntqL2s5d9CL0vC),
                              TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_T8I0L0C3FGcNbPCQe1YXRI = default(TogEdge_GJoUlOOEtqiM4g67HVecyr),
                              SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_TdDHhLK12IlNs9LFYYJ60r = default(SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>),
                              SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_GWKmskRo6AWPgVri51FO4n = default(SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>),
                              GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = default(GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw)) : base(__context__, __identity__)
        {
            this.__slot_SdFs4KSJldbPUSo4lGaD1n = __slot_SdFs4KSJldbPUSo4lGaD1n;
            this.__slot_LGBG1tlnFe9LQmAqvh4FGo = __slot_LGBG1tlnFe9LQmAqvh4FGo;
            this.__slot_EyttUcIQk81Nlgq1GEDger = __slot_EyttUcIQk81Nlgq1GEDger;
            this.__slot_CDrMrh8CnquMvr9OShQGnO = __slot_CDrMrh8CnquMvr9OShQGnO;
            this.__slot_ChzTjHELpSAQQMH4EFq2G2 = __slot_ChzTjHELpSAQQMH4EFq2G2;
            this.__slot_FVxFrbHRl5aMyZfWQk9huL = __slot_FVxFrbHRl5aMyZfWQk9huL;
            this.__slot_EMLXmVKfhbzLbrMCIRHYfb = __slot_EMLXmVKfhbzLbrMCIRHYfb;
            this.__slot_TvByHhHSADSNoFxjbU8YBD = __slot_TvByHhHSADSNoFxjbU8YBD;
            this.__slot_TJ86ZeThpYnP41PcXTF8OI = __slot_TJ86ZeThpYnP41PcXTF8OI;
            this.__slot_KssbusIthE2LjAl56jZe9g = __slot_KssbusIthE2LjAl56jZe9g;
            this.__slot_Ev5WkVGasn5NlYXVZW3T3K = __slot_Ev5WkVGasn5NlYXVZW3T3K;
            this.Handlers_Enable = Handlers_Enable;
            this.Transformable = Transformable;
            this.Layoutable = Layoutable;
            this.Active_Snappers = Active_Snappers;
            this.Global_Transformation_Stream = Global_Transformation_Stream;
            this.Hoverable = Hoverable;
            this.Selectable = Selectable;
            this.Transformation_Data = Transformation_Data;
            this.Snapper_Provider = Snapper_Provider;
            this.Indirect_Scaling = Indirect_Scaling;
            this.Direct_Scaling = Direct_Scaling;
            this.Handlers_Hit = Handlers_Hit;
            this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4;
            this.__if_COKpQG4MkDZLyQWkOCDgWd = __if_COKpQG4MkDZLyQWkOCDgWd;
            this.__if_LgdGIRMxbgDOgNcM7rNnLD = __if_LgdGIRMxbgDOgNcM7rNnLD;
            this.SPH_Beo1eSgzRcVL0YUv1vBDoV = SPH_Beo1eSgzRcVL0YUv1vBDoV;
            this.SPH_HPCuA0N3ttRPId1PeipNAU = SPH_HPCuA0N3ttRPId1PeipNAU;
            this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb = FlipFlop_FtR7ZeY6MejLZovEE8HIGb;
            this.ForEach_OwbeS1WDSw5N06dy8te2qF = ForEach_OwbeS1WDSw5N06dy8te2qF;
            this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x;
            this.HoldLatest_Q60uU9N66cxLi8H7uliVQg = HoldLatest_Q60uU9N66cxLi8H7uliVQg;
            this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = FlipFlop_L6n6MhZmb0KPq6hy8GLwb6;
            this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI = TogEdge_T8I0L0C3FGcNbPCQe1YXRI;
            this.SPH_TdDHhLK12IlNs9LFYYJ60r = SPH_TdDHhLK12IlNs9LFYYJ60r;
            this.SPH_GWKmskRo6AWPgVri51FO4n = SPH_GWKmskRo6AWPgVri51FO4n;
            this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT;
        }
        /// <summary>
        /// Builds the argument list for __WITH__ from a name-to-value dictionary: an entry found
        /// replaces the field, and a missing one keeps the current value. Plain fields use their
        /// field names as keys. Child-node fields use the PersistentId from the field's attribute,
        /// so HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 is looked up as
        /// "HandlerHitTest_PvW2yfhEq5rUziw7a9bvL4"; renaming such a field therefore does not change
        /// its key.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<bool>(values, "__slot_SdFs4KSJldbPUSo4lGaD1n", ref this.__slot_SdFs4KSJldbPUSo4lGaD1n),
                            CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__slot_LGBG1tlnFe9LQmAqvh4FGo", ref this.__slot_LGBG1tlnFe9LQmAqvh4FGo),
                            CompilationHelper.GetValueOrExisting<bool>(values, "__slot_EyttUcIQk81Nlgq1GEDger", ref this.__slot_EyttUcIQk81Nlgq1GEDger),
                            CompilationHelper.GetValueOrExisting<bool>(values, "__slot_CDrMrh8CnquMvr9OShQGnO", ref this.__slot_CDrMrh8CnquMvr9OShQGnO),
                            CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__slot_ChzTjHELpSAQQMH4EFq2G2", ref this.__slot_ChzTjHELpSAQQMH4EFq2G2),
                            CompilationHelper.GetValueOrExisting<Vector2>(values, "__slot_FVxFrbHRl5aMyZfWQk9huL", ref this.__slot_FVxFrbHRl5aMyZfWQk9huL),
                            CompilationHelper.GetValueOrExisting<Vector2>(values, "__slot_EMLXmVKfhbzLbrMCIRHYfb", ref this.__slot_EMLXmVKfhbzLbrMCIRHYfb),
                            CompilationHelper.GetValueOrExisting<bool>(values, "__slot_TvByHhHSADSNoFxjbU8YBD", ref this.__slot_TvByHhHSADSNoFxjbU8YBD),
                            CompilationHelper.GetValueOrExisting<bool>(values, "__slot_TJ86ZeThpYnP41PcXTF8OI", ref this.__slot_TJ86ZeThpYnP41PcXTF8OI),
                            CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__slot_KssbusIthE2LjAl56jZe9g", ref this.__slot_KssbusIthE2LjAl56jZe9g),
                            CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__slot_Ev5WkVGasn5NlYXVZW3T3K", ref this.__slot_Ev5WkVGasn5NlYXVZW3T3K),
                            CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "Handlers_Enable", ref this.Handlers_Enable),
                            CompilationHelper.GetValueOrExisting<Transformation_C>(values, "Transformable", ref this.Transformable),
                            CompilationHelper.GetValueOrExisting<ILayoutComponent_I>(values, "Layoutable", ref this.Layoutable),
                            CompilationHelper.GetValueOrExisting<IEnumerable<Snapper_C>>(values, "Active_Snappers", ref this.Active_Snappers),
                            CompilationHelper.GetValueOrExisting<Subject<TransformationData_C>>(values, "Global_Transformation_Stream", ref this.Global_Transformation_Stream),
                            CompilationHelper.GetValueOrExisting<Hoverable_C>(values, "Hoverable", ref this.Hoverable),
                            CompilationHelper.GetValueOrExisting<Selectable_C>(values, "Selectable", ref this.Selectable),
                            CompilationHelper.GetValueOrExisting<TransformationData_C>(values, "Transformation_Data", ref this.Transformation_Data),
                            CompilationHelper.GetValueOrExisting<SnapperProvider_C>(values, "Snapper_Provider", ref this.Snapper_Provider),
                            CompilationHelper.GetValueOrExisting<bool>(values, "Indirect_Scaling", ref this.Indirect_Scaling),
                            CompilationHelper.GetValueOrExisting<bool>(values, "Direct_Scaling", ref this.Direct_Scaling),
                            CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "Handlers_Hit", ref this.Handlers_Hit),
                            CompilationHelper.GetValueOrExisting<HandlerHitTest_VMFqVColZ8DNHpChCeD7e8>(values, "HandlerHitTest_PvW2yfhEq5rUziw7a9bvL4", ref this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4),
                            CompilationHelper.GetValueOrExisting<ScaleProcess_C.If_1>(values, "__if_COKpQG4MkDZLyQWkOCDgWd", ref this.__if_COKpQG4MkDZLyQWkOCDgWd),
                            CompilationHelper.GetValueOrExisting<ScaleProcess_C.If_3>(values, "__if_LgdGIRMxbgDOgNcM7rNnLD", ref this.__if_LgdGIRMxbgDOgNcM7rNnLD),
                            CompilationHelper.GetValueOrExisting<SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>>(values, "SPH_Bef3lShiVmLV0VDb9pPEtB", ref this.SPH_Beo1eSgzRcVL0YUv1vBDoV),
                            CompilationHelper.GetValueOrExisting<SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>>>(values, "SPH_HPLeH3D2egGVEs6NnvmJUL", ref this.SPH_HPCuA0N3ttRPId1PeipNAU),
                            CompilationHelper.GetValueOrExisting<FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_FtB1XsG8SsiYDvzZR9IKWp", ref this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb),
                            CompilationHelper.GetValueOrExisting<ForEach<object, TransformationData_C, bool>>(values, "ForEach_OwtaE5DVUx4Q39ax7xe3jW", ref this.ForEach_OwbeS1WDSw5N06dy8te2qF),
                            CompilationHelper.GetValueOrExisting<ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv>(values, "ComputeHandlerRectangles_S37TxoRnKvNQzwm40ntq2k", ref this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x),
                            CompilationHelper.GetValueOrExisting<HoldLatest<bool>>(values, "HoldLatest_Q67eO3X84plWe4H8efzDOh", ref this.HoldLatest_Q60uU9N66cxLi8H7uliVQg),
                            CompilationHelper.GetValueOrExisting<FlipFlop_CJjTkCTbntqL2s5d9CL0vC>(values, "FlipFlop_L6h1SqGld4ZXm6so7GHwa6", ref this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6),
                            CompilationHelper.GetValueOrExisting<TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "TogEdge_T8S1I1W2JToHnCHNj3QHGN", ref this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI),
                            CompilationHelper.GetValueOrExisting<SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>>(values, "SPH_TdPWjHG75MwVa4GDVMG23q", ref this.SPH_TdDHhLK12IlNs9LFYYJ60r),
                            CompilationHelper.GetValueOrExisting<SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>>(values, "SPH_GWJqatMj2YFAdCwv48RI8g", ref this.SPH_GWKmskRo6AWPgVri51FO4n),
                            CompilationHelper.GetValueOrExisting<GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw>(values, "GuaranteeMinResizeableSizeCondition_ISoUOtPF74WEu5opt9k0TP", ref this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT));
        }
        /// <summary>
        /// Applies a full set of field values. In an immutable context it returns this when every
        /// argument equals the current field, and otherwise returns a new instance with the same
        /// context and identity. In a mutable context it overwrites the fields and returns this.
        /// </summary>
        internal ScaleProcess_C __WITH__(bool __slot_SdFs4KSJldbPUSo4lGaD1n = default(bool),
                                         Spread<bool> __slot_LGBG1tlnFe9LQmAqvh4FGo = default(Spread<bool>),
                                         bool __slot_EyttUcIQk81Nlgq1GEDger = default(bool),
                                         bool __slot_CDrMrh8CnquMvr9OShQGnO = default(bool),
                                         Spread<bool> __slot_ChzTjHELpSAQQMH4EFq2G2 = default(Spread<bool>),
                                         Vector2 __slot_FVxFrbHRl5aMyZfWQk9huL = default(Vector2),
                                         Vector2 __slot_EMLXmVKfhbzLbrMCIRHYfb = default(Vector2),
                                         bool __slot_TvByHhHSADSNoFxjbU8YBD = default(bool),
                                         bool __slot_TJ86ZeThpYnP41PcXTF8OI = default(bool),
                                         Spread<bool> __slot_KssbusIthE2LjAl56jZe9g = default(Spread<bool>),
                                         Spread<bool> __slot_Ev5WkVGasn5NlYXVZW3T3K = default(Spread<bool>),
                                         Spread<bool> Handlers_Enable = default(Spread<bool>),
                                         Transformation_C Transformable = default(Transformation_C),
                                         ILayoutComponent_I Layoutable = default(ILayoutComponent_I),
                                         IEnumerable<Snapper_C> Active_Snappers = default(IEnumerable<Snapper_C>),
                                         Subject<TransformationData_C> Global_Transformation_Stream = default(Subject<TransformationData_C>),
                                         Hoverable_C Hoverable = default(Hoverable_C),
                                         Selectable_C Selectable = default(Selectable_C),
                                         TransformationData_C Transformation_Data = default(TransformationData_C),
                                         SnapperProvider_C Snapper_Provider = default(SnapperProvider_C),
                                         bool Indirect_Scaling = default(bool),
                                         bool Direct_Scaling = default(bool),
                                         Spread<bool> Handlers_Hit = default(Spread<bool>),
                                         HandlerHitTest_VMFqVColZ8DNHpChCeD7e8 HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = default(HandlerHitTest_VMFqVColZ8DNHpChCeD7e8),
                                         ScaleProcess_C.If_1 __if_COKpQG4MkDZLyQWkOCDgWd = default(ScaleProcess_C.If_1),
                                         ScaleProcess_C.If_3 __if_LgdGIRMxbgDOgNcM7rNnLD = default(ScaleProcess_C.If_3),
                                         SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SPH_Beo1eSgzRcVL0YUv1vBDoV = default(SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>),
                                         SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>> SPH_HPCuA0N3ttRPId1PeipNAU = default(SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>>),
                                         FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_FtR7ZeY6MejLZovEE8HIGb = default(FlipFlop_CJjTkCTbntqL2s5d9CL0vC),
                                         ForEach<object, TransformationData_C, bool> ForEach_OwbeS1WDSw5N06dy8te2qF = default(ForEach<object, TransformationData_C, bool>),
                                         ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = default(ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv),
                                         HoldLatest<bool> HoldLatest_Q60uU9N66cxLi8H7uliVQg = default(HoldLatest<bool>),
                                         FlipFlop_CJjTkCTbntqL2s5d9CL0vC FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = default(FlipFlop_CJjTkCTbntqL2s5d9CL0vC),
                                         TogEdge_GJoUlOOEtqiM4g67HVecyr TogEdge_T8I0L0C3FGcNbPCQe1YXRI = default(TogEdge_GJoUlOOEtqiM4g67HVecyr),
                                         SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_TdDHhLK12IlNs9LFYYJ60r = default(SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>),
                                         SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SPH_GWKmskRo6AWPgVri51FO4n = default(SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>),
                                         GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = default(GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw))
        {
            if (this.__GetContext__().IsImmutable)
            {
                // Bools and Vector2 values are compared by value, while spreads, components and
                // nodes are compared by reference. A spread with the same contents in a different
                // instance therefore counts as a change and yields a new object.
                if (__slot_SdFs4KSJldbPUSo4lGaD1n == this.__slot_SdFs4KSJldbPUSo4lGaD1n &&
                    ((object)__slot_LGBG1tlnFe9LQmAqvh4FGo) == ((object)this.__slot_LGBG1tlnFe9LQmAqvh4FGo) &&
                    __slot_EyttUcIQk81Nlgq1GEDger == this.__slot_EyttUcIQk81Nlgq1GEDger &&
                    __slot_CDrMrh8CnquMvr9OShQGnO == this.__slot_CDrMrh8CnquMvr9OShQGnO &&
                    ((object)__slot_ChzTjHELpSAQQMH4EFq2G2) == ((object)this.__slot_ChzTjHELpSAQQMH4EFq2G2) &&
                    !(__slot_FVxFrbHRl5aMyZfWQk9huL != this.__slot_FVxFrbHRl5aMyZfWQk9huL) &&
                    !(__slot_EMLXmVKfhbzLbrMCIRHYfb != this.__slot_EMLXmVKfhbzLbrMCIRHYfb) &&
                    __slot_TvByHhHSADSNoFxjbU8YBD == this.__slot_TvByHhHSADSNoFxjbU8YBD &&
                    __slot_TJ86ZeThpYnP41PcXTF8OI == this.__slot_TJ86ZeThpYnP41PcXTF8OI &&
                    ((object)__slot_KssbusIthE2LjAl56jZe9g) == ((object)this.__slot_KssbusIthE2LjAl56jZe9g) &&
                    ((object)__slot_Ev5WkVGasn5NlYXVZW3T3K) == ((object)this.__slot_Ev5WkVGasn5NlYXVZW3T3K) &&
                    ((object)Handlers_Enable) == ((object)this.Handlers_Enable) &&
                    ((object)Transformable) == ((object)this.Transformable) &&
                    ((object)Layoutable) == ((object)this.Layoutable) &&
                    ((object)Active_Snappers) == ((object)this.Active_Snappers) &&
                    ((object)Global_Transformation_Stream) == ((object)this.Global_Transformation_Stream) &&
                    ((object)Hoverable) == ((object)this.Hoverable) &&
                    ((object)Selectable) == ((object)this.Selectable) &&
                    ((object)Transformation_Data) == ((object)this.Transformation_Data) &&
                    ((object)Snapper_Provider) == ((object)this.Snapper_Provider) &&
                    Indirect_Scaling == this.Indirect_Scaling &&
                    Direct_Scaling == this.Direct_Scaling &&
                    ((object)Handlers_Hit) == ((object)this.Handlers_Hit) &&
                    ((object)HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4) == ((object)this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4) &&
                    ((object)__if_COKpQG4MkDZLyQWkOCDgWd) == ((object)this.__if_COKpQG4MkDZLyQWkOCDgWd) &&
                    ((object)__if_LgdGIRMxbgDOgNcM7rNnLD) == ((object)this.__if_LgdGIRMxbgDOgNcM7rNnLD) &&
                    ((object)SPH_Beo1eSgzRcVL0YUv1vBDoV) == ((object)this.SPH_Beo1eSgzRcVL0YUv1vBDoV) &&
                    ((object)SPH_HPCuA0N3ttRPId1PeipNAU) == ((object)this.SPH_HPCuA0N3ttRPId1PeipNAU) &&
                    ((object)FlipFlop_FtR7ZeY6MejLZovEE8HIGb) == ((object)this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb) &&
                    ((object)ForEach_OwbeS1WDSw5N06dy8te2qF) == ((object)this.ForEach_OwbeS1WDSw5N06dy8te2qF) &&
                    ((object)ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x) == ((object)this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x) &&
                    ((object)HoldLatest_Q60uU9N66cxLi8H7uliVQg) == ((object)this.HoldLatest_Q60uU9N66cxLi8H7uliVQg) &&
                    ((object)FlipFlop_L6n6MhZmb0KPq6hy8GLwb6) == ((object)this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6) &&
                    ((object)TogEdge_T8I0L0C3FGcNbPCQe1YXRI) == ((object)this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI) &&
                    ((object)SPH_TdDHhLK12IlNs9LFYYJ60r) == ((object)this.SPH_TdDHhLK12IlNs9LFYYJ60r) &&
                    ((object)SPH_GWKmskRo6AWPgVri51FO4n) == ((object)this.SPH_GWKmskRo6AWPgVri51FO4n) &&
                    ((object)GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT) == ((object)this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT))
                {
                    return this;
                }
                return new ScaleProcess_C(this.__GetContext__(),
                                          this.__GetIdentity__(),
                                          __slot_SdFs4KSJldbPUSo4lGaD1n,
                                          __slot_LGBG1tlnFe9LQmAqvh4FGo,
                                          __slot_EyttUcIQk81Nlgq1GEDger,
                                          __slot_CDrMrh8CnquMvr9OShQGnO,
                                          __slot_ChzTjHELpSAQQMH4EFq2G2,
                                          __slot_FVxFrbHRl5aMyZfWQk9huL,
                                          __slot_EMLXmVKfhbzLbrMCIRHYfb,
                                          __slot_TvByHhHSADSNoFxjbU8YBD,
                                          __slot_TJ86ZeThpYnP41PcXTF8OI,
                                          __slot_KssbusIthE2LjAl56jZe9g,
                                          __slot_Ev5WkVGasn5NlYXVZW3T3K,
                                          Handlers_Enable,
                                          Transformable,
                                          Layoutable,
                                          Active_Snappers,
                                          Global_Transformation_Stream,
                                          Hoverable,
                                          Selectable,
                                          Transformation_Data,
                                          Snapper_Provider,
                                          Indirect_Scaling,
                                          Direct_Scaling,
                                          Handlers_Hit,
                                          HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4,
                                          __if_COKpQG4MkDZLyQWkOCDgWd,
                                          __if_LgdGIRMxbgDOgNcM7rNnLD,
                                          SPH_Beo1eSgzRcVL0YUv1vBDoV,
                                          SPH_HPCuA0N3ttRPId1PeipNAU,
                                          FlipFlop_FtR7ZeY6MejLZovEE8HIGb,
                                          ForEach_OwbeS1WDSw5N06dy8te2qF,
                                          ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x,
                                          HoldLatest_Q60uU9N66cxLi8H7uliVQg,
                                          FlipFlop_L6n6MhZmb0KPq6hy8GLwb6,
                                          TogEdge_T8I0L0C3FGcNbPCQe1YXRI,
                                          SPH_TdDHhLK12IlNs9LFYYJ60r,
                                          SPH_GWKmskRo6AWPgVri51FO4n,
                                          GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT);
            }
            // Mutable path. Instances from Create and CreateDefault take it, because both switch
            // their context to IsImmutable false.
            this.__slot_SdFs4KSJldbPUSo4lGaD1n = __slot_SdFs4KSJldbPUSo4lGaD1n;
            this.__slot_LGBG1tlnFe9LQmAqvh4FGo = __slot_LGBG1tlnFe9LQmAqvh4FGo;
            this.__slot_EyttUcIQk81Nlgq1GEDger = __slot_EyttUcIQk81Nlgq1GEDger;
            this.__slot_CDrMrh8CnquMvr9OShQGnO = __slot_CDrMrh8CnquMvr9OShQGnO;
            this.__slot_ChzTjHELpSAQQMH4EFq2G2 = __slot_ChzTjHELpSAQQMH4EFq2G2;
            this.__slot_FVxFrbHRl5aMyZfWQk9huL = __slot_FVxFrbHRl5aMyZfWQk9huL;
            this.__slot_EMLXmVKfhbzLbrMCIRHYfb = __slot_EMLXmVKfhbzLbrMCIRHYfb;
            this.__slot_TvByHhHSADSNoFxjbU8YBD = __slot_TvByHhHSADSNoFxjbU8YBD;
            this.__slot_TJ86ZeThpYnP41PcXTF8OI = __slot_TJ86ZeThpYnP41PcXTF8OI;
            this.__slot_KssbusIthE2LjAl56jZe9g = __slot_KssbusIthE2LjAl56jZe9g;
            this.__slot_Ev5WkVGasn5NlYXVZW3T3K = __slot_Ev5WkVGasn5NlYXVZW3T3K;
            this.Handlers_Enable = Handlers_Enable;
            this.Transformable = Transformable;
            this.Layoutable = Layoutable;
            this.Active_Snappers = Active_Snappers;
            this.Global_Transformation_Stream = Global_Transformation_Stream;
            this.Hoverable = Hoverable;
            this.Selectable = Selectable;
            this.Transformation_Data = Transformation_Data;
            this.Snapper_Provider = Snapper_Provider;
            this.Indirect_Scaling = Indirect_Scaling;
            this.Direct_Scaling = Direct_Scaling;
            this.Handlers_Hit = Handlers_Hit;
            this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4;
            this.__if_COKpQG4MkDZLyQWkOCDgWd = __if_COKpQG4MkDZLyQWkOCDgWd;
            this.__if_LgdGIRMxbgDOgNcM7rNnLD = __if_LgdGIRMxbgDOgNcM7rNnLD;
            this.SPH_Beo1eSgzRcVL0YUv1vBDoV = SPH_Beo1eSgzRcVL0YUv1vBDoV;
            this.SPH_HPCuA0N3ttRPId1PeipNAU = SPH_HPCuA0N3ttRPId1PeipNAU;
            this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb = FlipFlop_FtR7ZeY6MejLZovEE8HIGb;
            this.ForEach_OwbeS1WDSw5N06dy8te2qF = ForEach_OwbeS1WDSw5N06dy8te2qF;
            this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x;
            this.HoldLatest_Q60uU9N66cxLi8H7uliVQg = HoldLatest_Q60uU9N66cxLi8H7uliVQg;
            this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = FlipFlop_L6n6MhZmb0KPq6hy8GLwb6;
            this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI = TogEdge_T8I0L0C3FGcNbPCQe1YXRI;
            this.SPH_TdDHhLK12IlNs9LFYYJ60r = SPH_TdDHhLK12IlNs9LFYYJ60r;
            this.SPH_GWKmskRo6AWPgVri51FO4n = SPH_GWKmskRo6AWPgVri51FO4n;
            this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT;
            return this;
        }
        /// <summary>
        /// Factory method. It makes the context mutable, allocates the instance with a fresh
        /// identity, and runs __Create__ to fill in defaults, the three inputs and the child nodes.
        /// </summary>
        [VL.Core.CompilerServices.CreateNew]
        public static ScaleProcess_C Create(NodeContext Node_Context, Subject<TransformationData_C> Global_Transformation_Stream_In, TransformationData_C Transformation_Data_In, SnapperProvider_C Snapper_Provider_In)
        {
            // A mutable context makes every later __WITH__ call on this instance, and on child
            // states created with this context, update in place.
            Node_Context = Node_Context.WithIsImmutable(false);
            ScaleProcess_C ____result = new ScaleProcess_C(Node_Context, VLObject.NewIdentity());
            return ____result.__Create__(Node_Context, Global_Transformation_Stream_In, Transformation_Data_In, Snapper_Provider_In);
        }

        /// <summary>
        /// First resets every field to its default, then stores the three inputs, then creates each
        /// child node under its own sub-context. Neither If state is created here: Update creates
        /// If_3 and GetLayer creates If_1 the first time their branches run.
        /// </summary>
        public ScaleProcess_C __Create__(NodeContext Node_Context, Subject<TransformationData_C> Global_Transformation_Stream_In, TransformationData_C Transformation_Data_In, SnapperProvider_C Snapper_Provider_In)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, so deeply
            // nested creation fails with an exception and does not overflow the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.__slot_SdFs4KSJldbPUSo4lGaD1n = default(bool);
            this.__slot_LGBG1tlnFe9LQmAqvh4FGo = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__slot_EyttUcIQk81Nlgq1GEDger = default(bool);
            this.__slot_CDrMrh8CnquMvr9OShQGnO = default(bool);
            this.__slot_ChzTjHELpSAQQMH4EFq2G2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__slot_FVxFrbHRl5aMyZfWQk9huL = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.__slot_EMLXmVKfhbzLbrMCIRHYfb = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.__slot_TvByHhHSADSNoFxjbU8YBD = default(bool);
            this.__slot_TJ86ZeThpYnP41PcXTF8OI = default(bool);
            this.__slot_KssbusIthE2LjAl56jZe9g = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__slot_Ev5WkVGasn5NlYXVZW3T3K = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.Handlers_Enable = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.Transformable = Transformation_C.CreateDefault();
            this.Layoutable = _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced._Operations_.CreateDefault();
            this.Active_Snappers = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<Snapper_C>();
            // Null at this point; it is replaced by the stream input a few lines below.
            // Transformation_Data and Snapper_Provider are likewise overwritten by their inputs.
            this.Global_Transformation_Stream = default(Subject<TransformationData_C>);
            this.Hoverable = Hoverable_C.CreateDefault();
            this.Selectable = Selectable_C.CreateDefault();
            this.Transformation_Data = TransformationData_C.CreateDefault();
            this.Snapper_Provider = default(SnapperProvider_C);
            this.Indirect_Scaling = default(bool);
            this.Direct_Scaling = default(bool);
            this.Handlers_Hit = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = HandlerHitTest_VMFqVColZ8DNHpChCeD7e8.CreateDefault();
            this.__if_COKpQG4MkDZLyQWkOCDgWd = default(ScaleProcess_C.If_1);
            this.__if_LgdGIRMxbgDOgNcM7rNnLD = default(ScaleProcess_C.If_3);
            this.SPH_Beo1eSgzRcVL0YUv1vBDoV = SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>.CreateDefault();
            this.SPH_HPCuA0N3ttRPId1PeipNAU = SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>>.CreateDefault();
            this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.ForEach_OwbeS1WDSw5N06dy8te2qF = default(ForEach<object, TransformationData_C, bool>);
            this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv.CreateDefault();
            this.HoldLatest_Q60uU9N66cxLi8H7uliVQg = default(HoldLatest<bool>);
            this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI = TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            this.SPH_TdDHhLK12IlNs9LFYYJ60r = SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.CreateDefault();
            this.SPH_GWKmskRo6AWPgVri51FO4n = SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.CreateDefault();
            this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw.CreateDefault();
            // Inputs are stored after the defaults so they take effect. In the opposite order, the
            // stream, data and provider would be left at their defaults.
            this.Global_Transformation_Stream = Global_Transformation_Stream_In;
            this.Transformation_Data = Transformation_Data_In;
            this.Snapper_Provider = Snapper_Provider_In;
            {
                // Each child node gets a sub-context from the document id plus its own persistent
                // id and tracing id. These match the PersistentId and TracingId on the
                // corresponding field's attribute.
                HandlerHitTest_VMFqVColZ8DNHpChCeD7e8 __PvQ4mcxHv8nPeau8e6hyG4 = HandlerHitTest_VMFqVColZ8DNHpChCeD7e8.Create(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "PvW2yfhEq5rUziw7a9bvL4", 253985u, typeof(ScaleProcess_C.__WITNESS__)));

                this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = __PvQ4mcxHv8nPeau8e6hyG4;
            }
            {
                SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> __Beo1eSgzRcVL0YUv1vBDoV;
                {
                    NodeContext __Node_Context3 = Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "Bef3lShiVmLV0VDb9pPEtB", 257000u, typeof(ScaleProcess_C.__WITNESS__));
                    // The start-bounds hold node gets a default rectangle as its initial value.
                    RectangleF __Initial_Value18 = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();

                    __Beo1eSgzRcVL0YUv1vBDoV = SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>.Create(__Node_Context3, __Initial_Value18);
                }
                this.SPH_Beo1eSgzRcVL0YUv1vBDoV = __Beo1eSgzRcVL0YUv1vBDoV;
            }
            {
                SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>> __HPCuA0N3ttRPId1PeipNAU;
                {
                    NodeContext __Node_Context3 = Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "HPLeH3D2egGVEs6NnvmJUL", 257086u, typeof(ScaleProcess_C.__WITNESS__));

                    // The hit hold node starts from the four-false spread parsed in the static
                    // constructor.
                    __HPCuA0N3ttRPId1PeipNAU = SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>>.Create(__Node_Context3, __Initial_Value38);
                }
                this.SPH_HPCuA0N3ttRPId1PeipNAU = __HPCuA0N3ttRPId1PeipNAU;
            }
            {
                FlipFlop_CJjTkCTbntqL2s5d9CL0vC __FtR7ZeY6MejLZovEE8HIGb = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "FtB1XsG8SsiYDvzZR9IKWp", 257254u, typeof(ScaleProcess_C.__WITNESS__)));

                this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb = __FtR7ZeY6MejLZovEE8HIGb;
            }
            {
                ForEach<object, TransformationData_C, bool> __OwbeS1WDSw5N06dy8te2qF;
                // The ForEach is created through an out parameter instead of a return value, and
                // is then stored like the other nodes.
                _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, TransformationData_C, bool>(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "OwtaE5DVUx4Q39ax7xe3jW", 257293u, typeof(ScaleProcess_C.__WITNESS__)), out __OwbeS1WDSw5N06dy8te2qF);

                this.ForEach_OwbeS1WDSw5N06dy8te2qF = __OwbeS1WDSw5N06dy8te2qF;
            }
            {
                ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv __S30GhtVoAbJOhxf03omk6x = ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv.Create(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "S37TxoRnKvNQzwm40ntq2k", 260255u, typeof(ScaleProcess_C.__WITNESS__)));

                this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = __S30GhtVoAbJOhxf03omk6x;
            }
            {
                HoldLatest<bool> __Q60uU9N66cxLi8H7uliVQg;
                {
                    NodeContext __Node_Context3 = Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "Q67eO3X84plWe4H8efzDOh", 260307u, typeof(ScaleProcess_C.__WITNESS__));
                    // HoldLatest starts from false.
                    bool __Initial_Value_On = false;
                    _VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<bool>(__Node_Context3, __Initial_Value_On, out __Q60uU9N66cxLi8H7uliVQg);
                }
                this.HoldLatest_Q60uU9N66cxLi8H7uliVQg = __Q60uU9N66cxLi8H7uliVQg;
            }
            {
                FlipFlop_CJjTkCTbntqL2s5d9CL0vC __L6n6MhZmb0KPq6hy8GLwb6 = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.Create(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "L6h1SqGld4ZXm6so7GHwa6", 261751u, typeof(ScaleProcess_C.__WITNESS__)));

                this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = __L6n6MhZmb0KPq6hy8GLwb6;
            }
            {
                TogEdge_GJoUlOOEtqiM4g67HVecyr __T8I0L0C3FGcNbPCQe1YXRI = TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "T8S1I1W2JToHnCHNj3QHGN", 261807u, typeof(ScaleProcess_C.__WITNESS__)));

                this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI = __T8I0L0C3FGcNbPCQe1YXRI;
            }
            {
                SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> __TdDHhLK12IlNs9LFYYJ60r;
                {
                    NodeContext __Node_Context3 = Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "TdPWjHG75MwVa4GDVMG23q", 262001u, typeof(ScaleProcess_C.__WITNESS__));
                    // The position-offset hold node starts from a default vector.
                    Vector2 __Initial_Value60 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

                    __TdDHhLK12IlNs9LFYYJ60r = SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.Create(__Node_Context3, __Initial_Value60);
                }
                this.SPH_TdDHhLK12IlNs9LFYYJ60r = __TdDHhLK12IlNs9LFYYJ60r;
            }
            {
                SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> __GWKmskRo6AWPgVri51FO4n;
                {
                    NodeContext __Node_Context3 = Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "GWJqatMj2YFAdCwv48RI8g", 262112u, typeof(ScaleProcess_C.__WITNESS__));
                    // The bounds-center hold node starts from a default vector.
                    Vector2 __Initial_Value69 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();

                    __GWKmskRo6AWPgVri51FO4n = SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.Create(__Node_Context3, __Initial_Value69);
                }
                this.SPH_GWKmskRo6AWPgVri51FO4n = __GWKmskRo6AWPgVri51FO4n;
            }
            {
                GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw __ISfUCwNS98KNr7qaf1a1TT = GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw.Create(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "ISoUOtPF74WEu5opt9k0TP", 262882u, typeof(ScaleProcess_C.__WITNESS__)));

                this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = __ISfUCwNS98KNr7qaf1a1TT;
            }
            return this;
        }
        /// <summary>
        /// Runs the direct-scaling gesture for one frame. The order of steps matters: rectangles
        /// and enables come before the hit test, the hit test before the flip-flops, the flip-flops
        /// before the edge detector, and the became-on edge before the hold nodes, which all
        /// receive it. The layout component, with new local bounds when it was written, comes back
        /// through Layoutable_Out.
        /// </summary>
        public ScaleProcess_C Update(IElementum_I IElementum_In, Selectable_C Selectable_In, Hoverable_C Hoverable_In, ILayoutComponent_I Layoutable_In, Transformation_C Transformable_In, [VL.Core.CompilerServices.SerializedDefaultValue("True", false)] bool Scaling_Enabled_In, bool Deactivation_Bang_In, out ILayoutComponent_I Layoutable_Out)
        {
            Spread<bool> Value_55;
            Vector2 Drag_Vector_87;
            // Threshold read from the static slot.
            float Drag_Threshold_0 = __slot_SkqhVC1GATVLjDx2js2Unp;

            Subject<TransformationData_C> __auto_0 = Global_Transformation_Stream;
            TransformationData_C __auto_3 = Transformation_Data;
            SnapperProvider_C __auto_4 = Snapper_Provider;
            Context_C Context_7 = default(Context_C);
            // The mouse state comes from the element's context. Cursor_7 is used for the threshold
            // test and the cursor, while On_Widget_20, returned by GetLeft, supplies the drag that
            // actually resizes.
            IElementum_In.GetContext(out Context_7);
            MouseState_C Cursor_7 = default(MouseState_C);
            Context_7.GetMouseState(out Cursor_7);
            Vector2 World_Position_21 = default(Vector2);
            Vector2 Nearest_Point_21 = default(Vector2);
            MouseState_C On_Widget_20 = default(MouseState_C);
            bool Left_Just_Pressed_14 = default(bool);
            bool Left_Pressed_14 = default(bool);
            bool Left_Just_Released_14 = default(bool);
            bool Left_Unused_14 = default(bool);
            // World_Position_21 is what gets hit-tested against the handler rectangles. The
            // left-button flags drive arming, reset and the cursor choice.
            On_Widget_20 = Cursor_7.GetWorldPosition(out World_Position_21, out Nearest_Point_21).GetLeft(out Left_Just_Pressed_14, out Left_Pressed_14, out Left_Just_Released_14, out Left_Unused_14);
            RectangleF Layoutable_Bounds_13 = default(RectangleF);
            // Layoutable_10 is the component returned by GetGlobalBounds; its local bounds are
            // read later for the position offset and the center.
            ILayoutComponent_I Layoutable_10 = Layoutable_In.GetGlobalBounds(out Layoutable_Bounds_13);
            Transformable = Transformable_In;
            Spread<RectangleF> Handler_Transformations_24 = default(Spread<RectangleF>);
            ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv Internal_14 = default(ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv);
            // Handler rectangles are rebuilt every frame from the current global bounds, so
            // hit-testing uses the element's bounds of this frame.
            Internal_14 = ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x.Update(Layoutable_Bounds_13, Transformable_In, out Handler_Transformations_24);
            ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = Internal_14;
            Spread<bool> Handlers_Enable_21 = default(Spread<bool>);
            float Handler_Padding_21 = default(float);
            int Handlers_Shape_21 = default(int);
            float Handlers_Size_21 = default(float);
            // Only the enables and the size are used from the scale settings; the size feeds the
            // minimum-size filter.
            Transformable_In.GetScaleSettings(out Handlers_Enable_21, out Handler_Padding_21, out Handlers_Shape_21, out Handlers_Size_21);
            GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw Internal_27 = default(GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw);
            Spread<bool> Handlers_Enable_Out_47 = default(Spread<bool>);
            // The filtered enables go to the hit test and, through Handlers_Enable, to GetLayer. A
            // handler filtered out here therefore cannot be hit and adds no layer.
            Internal_27 = GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT.Update(Layoutable_Bounds_13, Handlers_Size_21, Handlers_Enable_21, out Handlers_Enable_Out_47);
            GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = Internal_27;
            HandlerHitTest_VMFqVColZ8DNHpChCeD7e8 Internal_28 = default(HandlerHitTest_VMFqVColZ8DNHpChCeD7e8);
            Spread<bool> Hit_28 = default(Spread<bool>);
            bool Scale_Process_Active_23 = default(bool);
            // Hit_28 flags handlers under the world position. Scale_Process_Active_23 is the hit
            // test's activity flag, which is combined with Scaling_Enabled_In below.
            Internal_28 = HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4.Update(Handler_Transformations_24, Handlers_Enable_Out_47, World_Position_21, out Hit_28, out Scale_Process_Active_23);
            HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = Internal_28;
            bool __auto_6 = default(bool);
            // Scaling_Enabled_In defaults to true. When it is false, nothing can arm, but a
            // gesture that is already armed keeps its state until release or a bang, because the
            // reset does not depend on it.
            __auto_6 = Scale_Process_Active_23 && Scaling_Enabled_In;
            bool __auto_7 = default(bool);
            // Arming needs the press frame itself: holding the button and then moving onto a
            // handler does not arm.
            __auto_7 = __auto_6 && Left_Just_Pressed_14;

            FlipFlop_CJjTkCTbntqL2s5d9CL0vC __auto_0_0 = FlipFlop_FtR7ZeY6MejLZovEE8HIGb;
            if (__auto_7) 
            {
                __auto_0_0 = FlipFlop_FtR7ZeY6MejLZovEE8HIGb.Set();
            }

            FlipFlop_FtR7ZeY6MejLZovEE8HIGb = __auto_0_0;
            FlipFlop_CJjTkCTbntqL2s5d9CL0vC __auto_1 = __auto_0_0;
            // The armed state is cleared on release or on a deactivation bang, so after a bang the
            // resize does not start again while the button is still held.
            if (Left_Just_Released_14 || Deactivation_Bang_In) 
            {
                __auto_1 = __auto_0_0.Reset();
            }

            FlipFlop_FtR7ZeY6MejLZovEE8HIGb = __auto_1;
            FlipFlop_CJjTkCTbntqL2s5d9CL0vC __auto_0_1 = default(FlipFlop_CJjTkCTbntqL2s5d9CL0vC);
            bool On_1 = default(bool);
            // On_1 is the armed state after this frame's set and reset. Because the reset runs
            // after the set, a press and a release in the same frame end unarmed.
            __auto_0_1 = __auto_1.GetState(out On_1);
            FlipFlop_FtR7ZeY6MejLZovEE8HIGb = __auto_0_1;
            bool Down_7 = default(bool);
            RectangleF From_7 = default(RectangleF);
            Vector2 To_7 = default(Vector2);
            Vector2 Drag_Vector_7 = default(Vector2);
            Vector2 __auto_7_1 = default(Vector2);
            // The threshold test uses the drag vector from Cursor_7, not the one from the widget
            // mouse state that the resize uses.
            Cursor_7.GetDragGesture(out Down_7, out From_7, out To_7, out Drag_Vector_7, out __auto_7_1);
            bool __auto_8 = default(bool);
            // The comparison is strict, so a drag exactly as long as the threshold does not count.
            __auto_8 = Drag_Vector_7.Length() > Drag_Threshold_0;
            bool On_0 = default(bool);
            // Direct scaling can only start while armed and moved past the threshold, so a click
            // on a handler without movement never resizes anything.
            On_0 = On_1 && __auto_8;
            FlipFlop_CJjTkCTbntqL2s5d9CL0vC __auto_0_2 = FlipFlop_L6n6MhZmb0KPq6hy8GLwb6;
            if (On_0) 
            {
                __auto_0_2 = FlipFlop_L6n6MhZmb0KPq6hy8GLwb6.Set();
            }

            FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = __auto_0_2;
            int __i_reset =  default(int);
            // Same reset condition as the armed flip-flop, written as 1 or 0. Both flip-flops
            // reset in the same frames, on release or on a bang.
            __i_reset = Left_Just_Released_14 || Deactivation_Bang_In ? 1 : 0;
            FlipFlop_CJjTkCTbntqL2s5d9CL0vC __auto_1_0 = __auto_0_2;
            if (__i_reset > 0) 
            {
                __auto_1_0 = __auto_0_2.Reset();
            }

            FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = __auto_1_0;
            FlipFlop_CJjTkCTbntqL2s5d9CL0vC OutFlipFlop_0 = default(FlipFlop_CJjTkCTbntqL2s5d9CL0vC);
            bool OutOn_18 = default(bool);
            // OutOn_18 is the direct-scaling state. Direct_Scaling, the scaling branch below and
            // the edge that drives the hold nodes are all based on it.
            OutFlipFlop_0 = __auto_1_0.GetState(out OutOn_18);
            FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = OutFlipFlop_0;
            TogEdge_GJoUlOOEtqiM4g67HVecyr ToggleEdge_0 = default(TogEdge_GJoUlOOEtqiM4g67HVecyr);
            bool Became_On_26 = default(bool);
            bool Became_Off_26 = default(bool);
            // Became_On_26 is the edge detector's output for OutOn_18 turning on. Every hold node
            // below and GetSnappers receive it.
            ToggleEdge_0 = TogEdge_T8I0L0C3FGcNbPCQe1YXRI.Update(OutOn_18, out Became_On_26, out Became_Off_26);
            TogEdge_T8I0L0C3FGcNbPCQe1YXRI = ToggleEdge_0;

            // The hold control is fixed at 1, so the SetValue branch always runs; what the hold
            // node keeps is then governed by the Became_On_26 argument.
            int __i_Clear_Hold = 1;
            SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>> Update__42 = SPH_HPCuA0N3ttRPId1PeipNAU;
            if (__i_Clear_Hold != 0) 
            {
                // The value read back from this hold node, Value_55, is used for the whole gesture
                // as the hit spread, rather than the live Hit_28.
                Update__42 = SPH_HPCuA0N3ttRPId1PeipNAU.SetValue(Hit_28, Became_On_26);
            }

            SPH_HPCuA0N3ttRPId1PeipNAU = Update__42;
            SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>> __auto_1_1 = Update__42.GetValue(out Value_55);
            SPH_HPCuA0N3ttRPId1PeipNAU = __auto_1_1;

            Transformation_C GetSettings_0 = default(Transformation_C);
            bool Cache_Transformations_0 = default(bool);
            bool Operate_On_Widget_Bounds_0 = default(bool);
            bool Constrain_Transformations_0 = default(bool);
            bool Resizable_Aspect_0 = default(bool);
            // Only Operate_On_Widget_Bounds_0 is used in Update; it decides whether the scaled
            // bounds are written back to the layout component.
            GetSettings_0 = Transformable_In.GetSettings(out Cache_Transformations_0, out Operate_On_Widget_Bounds_0, out Constrain_Transformations_0, out Resizable_Aspect_0);
            int __i_Clear_Hold_0 = 1;
            SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SetValue_0 = SPH_Beo1eSgzRcVL0YUv1vBDoV;
            if (__i_Clear_Hold_0 != 0) 
            {
                // Start bounds come from this hold node. Every later scaling frame resizes from
                // them by the drag vector, not from the previous frame's result.
                SetValue_0 = SPH_Beo1eSgzRcVL0YUv1vBDoV.SetValue(Layoutable_Bounds_13, Became_On_26);
            }

            SPH_Beo1eSgzRcVL0YUv1vBDoV = SetValue_0;
            RectangleF Start_Bounds_0 = default(RectangleF);
            SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> GetValue_0 = SetValue_0.GetValue(out Start_Bounds_0);
            SPH_Beo1eSgzRcVL0YUv1vBDoV = GetValue_0;
            bool Selected_0 = default(bool);
            // Selected_0 gates only the push to the global Subject; an element that is not
            // selected still scales itself.
            Selectable_In.GetSelected(out Selected_0);
            RectangleF Original_Bounds_0 = default(RectangleF);
            Layoutable_10.GetLocalBounds(out Original_Bounds_0);
            Vector2 Position_Offset_0 = default(Vector2);
            Vector2 Bounds_Center_0 = default(Vector2);
            Vector2 Size_Delta_0 = default(Vector2);
            // Position_Offset_0 and Bounds_Center_0 relate the local bounds to the global bounds;
            // both are held with the became-on edge below.
            _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.GetTransformationDelta(Original_Bounds_0, Layoutable_Bounds_13, out Position_Offset_0, out Bounds_Center_0, out Size_Delta_0);
            int __i_Clear_Hold_1 = 1;
            SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SetValue_1 = SPH_TdDHhLK12IlNs9LFYYJ60r;
            if (__i_Clear_Hold_1 != 0) 
            {
                // Held position offset, read back as Value_1.
                SetValue_1 = SPH_TdDHhLK12IlNs9LFYYJ60r.SetValue(Position_Offset_0, Became_On_26);
            }

            SPH_TdDHhLK12IlNs9LFYYJ60r = SetValue_1;
            Vector2 Value_1 = default(Vector2);
            SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> GetValue_1 = SetValue_1.GetValue(out Value_1);
            SPH_TdDHhLK12IlNs9LFYYJ60r = GetValue_1;
            int __i_Clear_Hold_2 = 1;
            SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> SetValue_2 = SPH_GWKmskRo6AWPgVri51FO4n;
            if (__i_Clear_Hold_2 != 0) 
            {
                // Held bounds center, read back as Value_2.
                SetValue_2 = SPH_GWKmskRo6AWPgVri51FO4n.SetValue(Bounds_Center_0, Became_On_26);
            }

            SPH_GWKmskRo6AWPgVri51FO4n = SetValue_2;
            Vector2 Value_2 = default(Vector2);
            SPH_RESwCzqU3iTMc4Ig82Av03<Vector2> GetValue_2 = SetValue_2.GetValue(out Value_2);
            SPH_GWKmskRo6AWPgVri51FO4n = GetValue_2;
            // Restore yields the stored If_3 state, or null when the scaling branch has not run
            // yet, which the null check below handles.
            If_3 __if_LgdGIRMxbgDOgNcM7rNnLD_I = VL.Core.CompilationHelper.Restore<ScaleProcess_C.If_3>((object) __if_LgdGIRMxbgDOgNcM7rNnLD, this.__GetContext__(), typeof(ScaleProcess_C.__WITNESS__));

            IEnumerable<Snapper_C> Snappers_43 = default(IEnumerable<Snapper_C>);
            ILayoutComponent_I ILayoutComponent_Out_15 = default(ILayoutComponent_I);
            Spread<bool> __auto_8_0 = default(Spread<bool>);
            System.Windows.Forms.Cursor Cursor_72 = default(System.Windows.Forms.Cursor);
            System.Windows.Forms.Cursor __auto_9_0 = default(System.Windows.Forms.Cursor);
            // Only frames with direct scaling compute and apply new bounds. In all other frames
            // the layout component passes through unchanged and a default snapper sequence is
            // reported.
            if (OutOn_18) 
            {
                if (__if_LgdGIRMxbgDOgNcM7rNnLD_I == null) 
                {
                    // If_3 is created once and is not cleared in the else branch, so it keeps the
                    // last snapping delta and drag vector after scaling stops.
                    __if_LgdGIRMxbgDOgNcM7rNnLD_I = new ScaleProcess_C.If_3(this.__GetContext__(), VLObject.NewIdentity(), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault(), _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault());
                }
                bool Down_87 = default(bool);
                RectangleF From_87 = default(RectangleF);
                Vector2 To_87 = default(Vector2);
                Vector2 __auto_87_1 = default(Vector2);
                // Drag_Vector_87 is declared at method scope because the lambda below captures it;
                // every call of the lambda in this frame uses this frame's drag.
                On_Widget_20.GetDragGesture(out Down_87, out From_87, out To_87, out Drag_Vector_87, out __auto_87_1);
                RectangleF ResizeBounds_0 = default(RectangleF);
                // ResizeBounds_0 is the unsnapped result: Start_Bounds_0 resized by the raw drag,
                // using the hit spread Value_55. It is passed to Join as the second rectangle.
                _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ResizeBounds(Start_Bounds_0, Drag_Vector_87, Value_55, out ResizeBounds_0);
                // Resize_Func_0 applies this frame's drag and the hit spread to any rectangle it
                // is given, with this node's context made current while it runs. It is handed to
                // GetSnappers.
                Func<RectangleF, RectangleF> Resize_Func_0 = (RectangleF Arg_In_92) =>
                {
                    using (NodeContext.CurrentSubscription __current_scope__ = this.__GetContext__().MakeCurrent())
                    {
                        RectangleF __auto_119 = default(RectangleF);
                        _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ResizeBounds(Arg_In_92, Drag_Vector_87, Value_55, out __auto_119);
                        return __auto_119;
                    }
                };

                bool Finish_1 = default(bool);
                // Finish is passed as constant true.
                Finish_1 = true;
                IEnumerable<Snapper_C> GetSnappers_0 = default(IEnumerable<Snapper_C>);
                // Snappers are requested with the became-on edge, the finish flag, the hit spread,
                // the element and the resize function.
                __auto_4.GetSnappers(Became_On_26, Finish_1, Value_55, IElementum_In, Resize_Func_0, out GetSnappers_0);
                Vector2 Snapping_Delta_0 = default(Vector2);
                // ApplySnappers turns the raw drag vector and the snappers into Snapping_Delta_0,
                // which replaces the raw drag in the second ResizeBounds call.
                _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced._Operations_.ApplySnappers(Drag_Vector_87, GetSnappers_0, out Snapping_Delta_0);
                Snappers_43 = GetSnappers_0;
                RectangleF SnappedBounds_0 = default(RectangleF);
                // SnappedBounds_0 repeats the resize from the same start bounds and hit spread
                // with the snapping delta, so the unsnapped and snapped results share one origin
                // and differ only in the delta used.
                _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ResizeBounds(Start_Bounds_0, Snapping_Delta_0, Value_55, out SnappedBounds_0);
                RectangleF OffsetBounds_0 = default(RectangleF);
                // The held offset and center from the became-on frame turn the snapped bounds into
                // OffsetBounds_0, which is what SetLocalBounds receives.
                _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.ApplyTransformationDelta(SnappedBounds_0, Value_1, Value_2, out OffsetBounds_0);
                ILayoutComponent_I ILayoutComponent_Layout_Out_9 = Layoutable_In;
                // With the setting off, Layoutable_Out is the input unchanged, and only the
                // transformation data carries the new bounds.
                if (Operate_On_Widget_Bounds_0) 
                {
                    ILayoutComponent_Layout_Out_9 = Layoutable_In.SetLocalBounds(OffsetBounds_0);
                }

                ILayoutComponent_Out_15 = ILayoutComponent_Layout_Out_9;
                bool __auto_4_0 = default(bool);
                Vector2 Mouse_Position_46 = default(Vector2);
                // The item is flagged as running, and a default vector is sent as the mouse
                // position.
                __auto_4_0 = true;
                Mouse_Position_46 = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                // Join packs the start, unsnapped and snapped bounds with the became-on edge, the
                // mouse position and the hit spread into one item.
                TransformationData_C __auto_37 = __auto_3.Join(__auto_4_0, Start_Bounds_0, ResizeBounds_0, SnappedBounds_0, Became_On_26, Mouse_Position_46, Value_55);
                // The item always goes to the Transformation_C returned by GetSettings; the global
                // Subject below gets it only when the element is selected.
                GetSettings_0.OnNextTransformationData(__auto_37);
                Subject<TransformationData_C> __auto_2_0 = __auto_0;
                if (Selected_0) 
                {
                    // Pushing to the Subject passed to Create is what feeds TransformFromSelection
                    // on elements that share it. On this element, Direct_Scaling is true by the
                    // end of Update, so its own TransformFromSelection, when called after Update,
                    // passes a null subject instead of the stream.
                    _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<TransformationData_C>(__auto_0, __auto_37, out __auto_2_0);
                }
                __if_LgdGIRMxbgDOgNcM7rNnLD_I.__slot_Ngf8HxlFXdkQOtPeYZNmbR = Snapping_Delta_0;
                __if_LgdGIRMxbgDOgNcM7rNnLD_I.__slot_B7SDfF8eEb6O8DQYH2thUB = Drag_Vector_87;
                __if_LgdGIRMxbgDOgNcM7rNnLD = __if_LgdGIRMxbgDOgNcM7rNnLD_I;
            }
            else 
            {
                // Outside direct scaling, a default snapper sequence is reported and the layout
                // component passes through.
                Snappers_43 = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<Snapper_C>();
                ILayoutComponent_Out_15 = Layoutable_In;
            }
            // Layoutable keeps the input even when SetLocalBounds returned a component;
            // Layoutable_Out carries the one from the scaling branch.
            Layoutable = Layoutable_In;
            __slot_Ev5WkVGasn5NlYXVZW3T3K = Handlers_Enable_21;
            __slot_KssbusIthE2LjAl56jZe9g = Handlers_Enable_Out_47;
            Handlers_Enable = Handlers_Enable_Out_47;
            // Switch_Boolean chooses between the live Hit_28 and the held Value_55 by
            // Left_Pressed_14. The result drives the cursor and is stored for GetLayer.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<Spread<bool>>(Left_Pressed_14, Hit_28, Value_55, out __auto_8_0);
            __slot_ChzTjHELpSAQQMH4EFq2G2 = Value_55;
            // True when any entry is true. For example, [false, true, false, false] gives true,
            // and ChoseCursor then picks a cursor from the current one and that spread.
            bool __auto_10 = VL.Lib.Collections.EnumerableNodes.OR((IEnumerable<bool>) __auto_8_0);
            Cursor_72 = System.Windows.Forms.Cursor.Current;
            if (__auto_10)
            {
                System.Windows.Forms.Cursor Chosen_Cursor_0;
                _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.TransformationComponentProcessor.ScaleProcess.Advanced.Internal._Operations_.ChoseCursor(Cursor_72, __auto_8_0, out Chosen_Cursor_0);
                __auto_9_0 = Chosen_Cursor_0;
            }
            else 
            {
                __auto_9_0 = Cursor_72;
            }

            // The cursor is written only while armed, or while the hit test reports an active
            // handler with scaling enabled; in other frames Cursor.Current is not assigned here.
            if (On_1 || __auto_6) 
            {
                System.Windows.Forms.Cursor.Current = __auto_9_0;
            }

            // The remaining results are stored for GetLayer, GetIsScaling and
            // TransformFromSelection, which read these fields rather than recomputing them.
            __slot_SdFs4KSJldbPUSo4lGaD1n = On_1;
            __slot_EyttUcIQk81Nlgq1GEDger = On_0;
            __slot_LGBG1tlnFe9LQmAqvh4FGo = __auto_8_0;
            Handlers_Hit = Hit_28;
            Direct_Scaling = OutOn_18;
            __slot_CDrMrh8CnquMvr9OShQGnO = OutOn_18;
            Active_Snappers = Snappers_43;
            Selectable = Selectable_In;
            __slot_EMLXmVKfhbzLbrMCIRHYfb = Value_1;
            __slot_FVxFrbHRl5aMyZfWQk9huL = Value_2;
            Hoverable = Hoverable_In;
            Layoutable_Out = ILayoutComponent_Out_15;
            return this;
        }
        /// <summary>
        /// Builds the handler overlay from fields set by the last Update; called before any Update,
        /// it works from the values Create or CreateDefault stored. It draws only when the
        /// Resizable_Aspect setting is on and the Any result over Handlers_Hit is true, and
        /// otherwise returns a default layer.
        /// </summary>
        public ScaleProcess_C GetLayer(out ILayer Layer_Out)
        {
            Transformation_C GetSettings_0 = Transformable;
            Spread<bool> __auto_0 = Handlers_Hit;
            Spread<bool> __auto_1 = Handlers_Enable;
            Spread<bool> __auto_2 = __slot_LGBG1tlnFe9LQmAqvh4FGo;
            bool __auto_3 = Direct_Scaling;
            Transformation_C __auto_4 = Transformable;
            ILayoutComponent_I __auto_5 = Layoutable;
            bool Cache_Transformations_0 = default(bool);
            bool Operate_On_Widget_Bounds_0 = default(bool);
            bool Constrain_Transformations_0 = default(bool);
            bool Resizable_Aspect_0 = default(bool);
            // Only Resizable_Aspect_0 is used from these settings.
            GetSettings_0.GetSettings(out Cache_Transformations_0, out Operate_On_Widget_Bounds_0, out Constrain_Transformations_0, out Resizable_Aspect_0);
            bool Any_0 = default(bool);
            _VL_Collections_.Collections.Sequence._Operations_.Any<bool>((IEnumerable<bool>) __auto_0, out Any_0);
            bool __auto_6 = default(bool);
            __auto_6 = Resizable_Aspect_0 && Any_0;
            // Restore yields null before the drawing branch has first run.
            If_1 __if_COKpQG4MkDZLyQWkOCDgWd_I = VL.Core.CompilationHelper.Restore<ScaleProcess_C.If_1>((object) __if_COKpQG4MkDZLyQWkOCDgWd, this.__GetContext__(), typeof(ScaleProcess_C.__WITNESS__));

            ILayer OutLayer_0 = default(ILayer);
            if (__auto_6) 
            {
                // Lazy creation of the branch state: a group, two fill nodes and a
                // handler-rectangle node of its own, each on its own sub-context.
                if (__if_COKpQG4MkDZLyQWkOCDgWd_I == null) 
                {
                    Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group_31 = Group_Spectral_R3dTESX62CMMHp8R1KPp2g.Create(this.__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "JzZfv08MiZRXNMSr1a1uNy", 256233u, typeof(ScaleProcess_C.__WITNESS__)));

                    Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_26 = Fill_UsNlhFP5Z8VOaaHSrZXiyC.Create(this.__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "LipZgICYgwvTxWTX2AODcF", 256261u, typeof(ScaleProcess_C.__WITNESS__)));

                    Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_27 = Fill_UsNlhFP5Z8VOaaHSrZXiyC.Create(this.__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "V2IwC3TgTERNCxNuDJf2VW", 256286u, typeof(ScaleProcess_C.__WITNESS__)));

                    ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_28 = ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv.Create(this.__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "Cjkp8MBI9p8AUKOx3KEXvf", 256322u, typeof(ScaleProcess_C.__WITNESS__)));
                    __if_COKpQG4MkDZLyQWkOCDgWd_I = new ScaleProcess_C.If_1(this.__GetContext__(), VLObject.NewIdentity(), default(VL.Lib.Runtime.ImmutableLifetimeManager), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<ILayer>(), Group_31, Fill_26, Fill_27, ComputeHandlerRectangles_28);
                }
                RectangleF Layoutable_Bounds_14 = default(RectangleF);
                // Rectangles are recomputed here from the Layoutable and Transformable that Update
                // stored, rather than reusing Update's spread.
                __auto_5.GetGlobalBounds(out Layoutable_Bounds_14);
                Spread<RectangleF> Output_33 = default(Spread<RectangleF>);
                ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_28_ = __if_COKpQG4MkDZLyQWkOCDgWd_I.ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac.Update(Layoutable_Bounds_14, __auto_4, out Output_33);
                __if_COKpQG4MkDZLyQWkOCDgWd_I.ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac = ComputeHandlerRectangles_28_;
                VaryingSKPaint VaryingSKPaint_26 = default(VaryingSKPaint);
                VaryingSKPaint_26 = _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
                Color4 Color_27 = default(Color4);
                // The first fill node receives the first color, with a default shader.
                Color_27 = __Color39;
                SKShader __auto_0_3 = default(SKShader);
                VaryingSKPaint VaryingSKPaint_27 = default(VaryingSKPaint);
                Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_27_ = __if_COKpQG4MkDZLyQWkOCDgWd_I.Fill_LiqKzAHGtruPwYHW5LWTkK.Update(VaryingSKPaint_26, Color_27, __auto_0_3, out VaryingSKPaint_27);
                __if_COKpQG4MkDZLyQWkOCDgWd_I.Fill_LiqKzAHGtruPwYHW5LWTkK = Fill_27_;
                VaryingSKPaint VaryingSKPaint_28 = default(VaryingSKPaint);
                VaryingSKPaint_28 = _VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
                Color4 Color_29 = default(Color4);
                // The second fill node receives the second color, with a default shader; each
                // handler below uses one of these two paints.
                Color_29 = __Color40;
                SKShader __auto_0_5 = default(SKShader);
                VaryingSKPaint VaryingSKPaint_29 = default(VaryingSKPaint);
                Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_28 = __if_COKpQG4MkDZLyQWkOCDgWd_I.Fill_V2DfE3TvPDBMGeInXXt5XZ.Update(VaryingSKPaint_28, Color_29, __auto_0_5, out VaryingSKPaint_29);
                __if_COKpQG4MkDZLyQWkOCDgWd_I.Fill_V2DfE3TvPDBMGeInXXt5XZ = Fill_28;

                // The first run starts with a lifetime manager built from a null spread; later
                // runs reuse the manager committed at the end of the previous loop.
                VL.Lib.Runtime.ImmutableLifetimeManager Loop_Manager_0 = __if_COKpQG4MkDZLyQWkOCDgWd_I.__loop_SYC661zldH2LFquXUKVx4v ?? new VL.Lib.Runtime.ImmutableLifetimeManager((Spread<object>) null);
                VL.Lib.Runtime.ImmutableLifetimeManager.Iterator Loop_Iterator_0 = Loop_Manager_0.GetIterator(this.__GetContext__());

                System.ReadOnlySpan<bool>.Enumerator Input_1ynBXStB8VVOJQTFM10Vk4_0 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(__auto_1).GetEnumerator();
                System.ReadOnlySpan<RectangleF>.Enumerator Input_KJzAZs6SJxcNMPhu8b2Jzn_0 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<RectangleF>(Output_33).GetEnumerator();
                System.ReadOnlySpan<bool>.Enumerator Input_VbXgGLNeMrtPa2uleAFDku_0 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(__auto_2).GetEnumerator();
                System.ReadOnlySpan<bool>.Enumerator Input_WLRdN03fSrnNClyrFbw550_0 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(__auto_0).GetEnumerator();
                // The builder starts from the layer spread committed last time, with a capacity of
                // 16.
                VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<ILayer> All = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<ILayer>(__if_COKpQG4MkDZLyQWkOCDgWd_I.__splicer_MfxFuwk8pqXLWmuJOpaWt6, 16);
                Spread<ILayer> All_0;
                try
                {
                    int i_0 = 0;
                    // Zips four spreads: the enables, the rectangles, the spread stored by Update
                    // for the cursor, and Handlers_Hit. The loop ends at the shortest one, so four
                    // enables with three rectangles give at most three iterations.
                    while (Input_1ynBXStB8VVOJQTFM10Vk4_0.MoveNext() && Input_KJzAZs6SJxcNMPhu8b2Jzn_0.MoveNext() && Input_VbXgGLNeMrtPa2uleAFDku_0.MoveNext() && Input_WLRdN03fSrnNClyrFbw550_0.MoveNext())
                    {
                        bool Is_Enabled_103 = Input_1ynBXStB8VVOJQTFM10Vk4_0.Current;
                        RectangleF Rect_103 = Input_KJzAZs6SJxcNMPhu8b2Jzn_0.Current;
                        bool In_Got_Hit_103 = Input_VbXgGLNeMrtPa2uleAFDku_0.Current;
                        bool Hit_103 = Input_WLRdN03fSrnNClyrFbw550_0.Current;

                        ScaleProcess_C.ForEach_2 Loop_State_0;
                        // Per-position state. When the iterator has no state for this position, a
                        // new ForEach_2 with its own rectangle node is created and added.
                        if (!Loop_Iterator_0.MoveNext<ScaleProcess_C.ForEach_2>(typeof(ScaleProcess_C.__WITNESS__), out Loop_State_0))
                        {
                            Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle_Bounds_0 = Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb.Create(this.__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "T3IVqsKn2XkFkH3ktRFboj", 256037u, typeof(ScaleProcess_C.__WITNESS__)));
                            Loop_State_0 = new ScaleProcess_C.ForEach_2(this.__GetContext__(), VLObject.NewIdentity(), Rectangle_Bounds_0);
                            Loop_Iterator_0.Add((object) Loop_State_0);
                        }

                        VaryingSKPaint VaryingSKPaint_55;
                        // A handler counts as flagged when either spread is true at its index, and
                        // Switch_Boolean picks one of the two paints by that flag.
                        _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<VaryingSKPaint>(In_Got_Hit_103 | Hit_103, VaryingSKPaint_27, VaryingSKPaint_29, out VaryingSKPaint_55);
                        ILayer Layer_26;
                        // The rectangle node is updated for every iteration, including disabled
                        // handlers, and receives the enabled flag.
                        Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle_Bounds_1 = Loop_State_0.Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc.Update(Rect_103, VaryingSKPaint_55, Is_Enabled_103, out Layer_26);
                        Loop_State_0.Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc = Rectangle_Bounds_1;
                        Loop_Iterator_0.Update((object) Loop_State_0);
                        // Only enabled handlers add a layer. For a disabled one, the iteration
                        // state is removed from the iterator instead of being kept.
                        if (Is_Enabled_103)
                        {
                            All.Add(Layer_26);
                        }
                        else
                        {
                            Loop_Iterator_0.Remove();
                        }
                        i_0++;
                    }
                }
                finally
                {
                    // Commit runs in finally, so the manager and the layer spread are stored back
                    // into If_1 even when an iteration throws.
                    Loop_Manager_0 = Loop_Iterator_0.Commit();
                    __if_COKpQG4MkDZLyQWkOCDgWd_I.__loop_SYC661zldH2LFquXUKVx4v = Loop_Manager_0;
                    All_0 = All.Commit();
                    __if_COKpQG4MkDZLyQWkOCDgWd_I.__splicer_MfxFuwk8pqXLWmuJOpaWt6 = All_0;
                }

                IEnumerable<ILayer> Layers_27 = All_0;
                // The collected layers are grouped with Isolated set to true.
                bool Isolated_27 = true;
                ILayer GetLayer_0 = default(ILayer);
                Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group_31_ = __if_COKpQG4MkDZLyQWkOCDgWd_I.Group__Spectral__JzTig10EfFYLMKJa8g1jLd.Update(Layers_27, Isolated_27, out GetLayer_0);
                __if_COKpQG4MkDZLyQWkOCDgWd_I.Group__Spectral__JzTig10EfFYLMKJa8g1jLd = Group_31_;
                OutLayer_0 = GetLayer_0;
                __if_COKpQG4MkDZLyQWkOCDgWd = __if_COKpQG4MkDZLyQWkOCDgWd_I;
            }
            else 
            {
                // Resizable_Aspect is off or the Any result is false: a default layer is returned
                // and If_1 is left as it was.
                OutLayer_0 = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            }
            Layer_Out = OutLayer_0;
            return this;
        }
        /// <summary>
        /// Reports scaling when either flag is true. Direct_Scaling comes from the last Update and
        /// Indirect_Scaling from the last TransformFromSelection; for example, false and true give
        /// true.
        /// </summary>
        public ScaleProcess_C GetIsScaling(out bool Is_Scaling_Out)
        {
            bool __auto_0 = Direct_Scaling;
            bool __auto_1 = Indirect_Scaling;
            bool __auto_2 = default(bool);
            __auto_2 = __auto_0 || __auto_1;
            Is_Scaling_Out = __auto_2;
            return this;
        }
        /// <summary>
        /// Lets this element follow transformation data pushed to the Subject by other elements.
        /// The ForEach receives the stream only when this element is selected and not directly
        /// scaling, and a null subject otherwise. Each item runs the lambda below against a
        /// ForEach_4 state, and HoldLatest then takes the ForEach's value-changed observable to set
        /// Indirect_Scaling.
        /// </summary>
        public ScaleProcess_C TransformFromSelection()
        {
            Selectable_C __auto_6 = Selectable;
            bool __auto_7 = Direct_Scaling;
            Subject<TransformationData_C> __auto_8 = Global_Transformation_Stream;
            TransformationData_C __auto_9 = Transformation_Data;
            ILayoutComponent_I __auto_10 = Layoutable;
            Transformation_C __auto_11 = Transformable;
            Transformation_C __auto_12 = Transformable;
            bool Is_Selected_1 = default(bool);
            __auto_6.GetSelected(out Is_Selected_1);
            bool __auto_13 = default(bool);
            __auto_13 = !__auto_7;
            bool __auto_14 = default(bool);
            __auto_14 = __auto_13 && Is_Selected_1;
            __slot_TJ86ZeThpYnP41PcXTF8OI = __auto_13;
            Subject<TransformationData_C> __auto_2_4 = default(Subject<TransformationData_C>);
            Subject<TransformationData_C> __auto_2_5 = default(Subject<TransformationData_C>);
            // Switch_Boolean chooses between a default (null) subject and the stream, using the
            // selected-and-not-directly-scaling flag.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<Subject<TransformationData_C>>(__auto_14, __auto_2_4, __auto_8, out __auto_2_5);
            IObservable<TransformationData_C> __auto_3 = __auto_2_5;
            RectangleF Global_Bounds_14 = default(RectangleF);
            // Global bounds, settings and handler enables are read here, and the lambda below
            // captures them.
            ILayoutComponent_I Output_15 = __auto_10.GetGlobalBounds(out Global_Bounds_14);
            bool Cache_Transformations_202 = default(bool);
            bool Operate_On_Widget_Bounds_17 = default(bool);
            bool Constrain_Transformations_202 = default(bool);
            bool Resizable_Aspect_203 = default(bool);
            Transformation_C Output_20 = __auto_11.GetSettings(out Cache_Transformations_202, out Operate_On_Widget_Bounds_17, out Constrain_Transformations_202, out Resizable_Aspect_203);
            Spread<bool> Handlers_Enable_21 = default(Spread<bool>);
            float Handler_Padding_205 = default(float);
            int Handlers_Shape_205 = default(int);
            float Handlers_Size_205 = default(float);
            __auto_12.GetScaleSettings(out Handlers_Enable_21, out Handler_Padding_205, out Handlers_Shape_205, out Handlers_Size_205);
            bool __auto_5_0 = false;
            ForEach<object, TransformationData_C, bool> ForEach_Update_0;
            IObservable<bool> On_Value_Changed_99;

            _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, TransformationData_C, bool>(ForEach_OwbeS1WDSw5N06dy8te2qF, __auto_3, __auto_5_0, () =>
            {
                using (NodeContext.CurrentSubscription __current_scope__ = this.__GetContext__().MakeCurrent())
                {
                    // A new ForEach_4 state starts without an If_5; the running branch creates
                    // one.
                    return new ScaleProcess_C.ForEach_4(this.__GetContext__(), VLObject.NewIdentity(), null);
                }
            }, (object State_29, TransformationData_C Input_1_In_31) =>
            {
                using (NodeContext.CurrentSubscription __current_scope__ = this.__GetContext__().MakeCurrent())
                {
                    ForEach_4 __auto_7_1 = VL.Core.CompilationHelper.Restore<ScaleProcess_C.ForEach_4>(State_29, this.__GetContext__(), typeof(ScaleProcess_C.__WITNESS__));
                    bool Is_Running_63 = default(bool);
                    RectangleF Rectangle_In_31 = default(RectangleF);
                    RectangleF Start_In_31 = default(RectangleF);
                    RectangleF Interim_Out_In_31 = default(RectangleF);
                    bool Started_In_31 = default(bool);
                    Vector2 Transformation_Flag_In_31 = default(Vector2);
                    Spread<bool> Resizable_Handlers_In_31 = default(Spread<bool>);
                    // Split unpacks an item into a running flag, three rectangles, a started flag,
                    // a flag vector and the resizable-handler spread.
                    Input_1_In_31.Split(out Is_Running_63, out Rectangle_In_31, out Start_In_31, out Interim_Out_In_31, out Started_In_31, out Transformation_Flag_In_31, out Resizable_Handlers_In_31);
                    If_5 __if_KkEw0Cuifh3LuIowF5DgAA_I = VL.Core.CompilationHelper.Restore<ScaleProcess_C.If_5>((object) __auto_7_1.__if_KkEw0Cuifh3LuIowF5DgAA, this.__GetContext__(), typeof(ScaleProcess_C.__WITNESS__));

                    // Items whose running flag is false change nothing, and the state is returned
                    // as it is.
                    if (Is_Running_63)
                    {
                        // If_5 is created on the first running item, with its hold node starting
                        // from a default rectangle and empty-default spreads.
                        if (__if_KkEw0Cuifh3LuIowF5DgAA_I == null)
                        {
                            SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SPH_GR4BxjBMSDuOcDDXU2FmnA_I;
                            {
                                NodeContext __Node_Context10 = this.__GetContext__().CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "GR7NtlWJCQuNbBXVP3NjvQ", 257396u, typeof(ScaleProcess_C.__WITNESS__));
                                RectangleF SPH_GR4BxjBMSDuOcDDXU2FmnA_Initial = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();

                                SPH_GR4BxjBMSDuOcDDXU2FmnA_I = SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>.Create(__Node_Context10, SPH_GR4BxjBMSDuOcDDXU2FmnA_Initial);
                            }
                            __if_KkEw0Cuifh3LuIowF5DgAA_I = new ScaleProcess_C.If_5(this.__GetContext__(), VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>(), SPH_GR4BxjBMSDuOcDDXU2FmnA_I, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>());
                        }
                        // Running flag for the item this branch emits.
                        bool __auto_8_1 = true;

                        int __i_Clear_Hold = 1;
                        SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> Update = __if_KkEw0Cuifh3LuIowF5DgAA_I.SPH_GR4BxjBMSDuOcDDXU2FmnA;
                        if (__i_Clear_Hold != 0)
                        {
                            // Global_Bounds_14 is given to the hold node together with the started
                            // flag; the value read back, Value_64, is the rectangle that gets
                            // inflated.
                            Update = __if_KkEw0Cuifh3LuIowF5DgAA_I.SPH_GR4BxjBMSDuOcDDXU2FmnA.SetValue(Global_Bounds_14, Started_In_31);
                        }

                        RectangleF Value_64 = default(RectangleF);
                        SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> GetValue_0_0 = Update.GetValue(out Value_64);
                        Vector4 __auto_9_1 = default(Vector4);
                        // GetDelta_Rectangle compares Rectangle_In_31 with Interim_Out_In_31 and
                        // returns the difference as a Vector4.
                        _VL_Elementa_Component_Layout_.Elementa.Component.Layout.Rectangle.Advanced._Operations_.GetDelta_Rectangle(Rectangle_In_31, Interim_Out_In_31, out __auto_9_1);

                        Spread<bool> Handlers_Enable_345 = default(Spread<bool>);
                        Spread<float> Size_Filter_Values_0 = default(Spread<float>);
                        bool Any_Enabled_0 = false;

                        {
                            System.ReadOnlySpan<bool>.Enumerator Input_1ynBXStB8VVOJQTFM10Vk4 = VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(Resizable_Handlers_In_31).GetEnumerator();
                            System.ReadOnlySpan<bool>.Enumerator Input_VbXgGLNeMrtPa2uleAFDku = VL.Core.CompilerServices.CollectionExtensions.AsSpan<bool>(Handlers_Enable_21).GetEnumerator();

                            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<float> All = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<float>(__if_KkEw0Cuifh3LuIowF5DgAA_I.__splicer_LBGhN1jiu3ELKspFPJPyUI, 16);
                            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> All_2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(__if_KkEw0Cuifh3LuIowF5DgAA_I.__splicer_M8TqXYRpc3EMTNkQm2wHLU, 16);
                            try
                            {
                                int i_21 = 0;
                                // Zips the item's resizable handlers with this element's own
                                // enables; the loop stops at the shorter spread.
                                while (Input_1ynBXStB8VVOJQTFM10Vk4.MoveNext() && Input_VbXgGLNeMrtPa2uleAFDku.MoveNext())
                                {
                                    bool Input_1_36 = Input_1ynBXStB8VVOJQTFM10Vk4.Current;
                                    bool Input_2_36 = Input_VbXgGLNeMrtPa2uleAFDku.Current;

                                    // A handler counts only if it is resizable in the item and
                                    // enabled here. For example, [T,T,F,F] and [T,F,T,F] give the
                                    // float filter [1,0,0,0], the enables [T,F,F,F], and
                                    // Any_Enabled_0 true.
                                    bool VL_And_Bool = Input_1_36 && Input_2_36;
                                    float VL_Lib_Mathematics_ToFloat = System.Convert.ToSingle(VL_And_Bool);
                                    bool VL_Or_Bool = VL_And_Bool | Any_Enabled_0;
                                    All.Add(VL_Lib_Mathematics_ToFloat);
                                    All_2.Add(VL_And_Bool);
                                    Any_Enabled_0 = VL_Or_Bool;
                                    i_21++;
                                }
                            }
                            finally
                            {
                                Size_Filter_Values_0 = All.Commit();
                                Handlers_Enable_345 = All_2.Commit();
                            }
                        }

                        // The filter values become a Vector4 that masks the delta component-wise.
                        // A delta of (2,3,4,5) with the filter (1,0,0,0) gives (2,0,0,0).
                        Vector4 Size_Filter_368 = VL.Lib.Mathematics.Vector4Nodes.FromValues((IEnumerable<float>) Size_Filter_Values_0);
                        Vector4 __auto_11_0 = default(Vector4);
                        VL.Lib.Mathematics.Vector4Nodes.Multiply(ref __auto_9_1, ref Size_Filter_368, out __auto_11_0);
                        float VL_Lib_Mathematics_XComponent = default(float);
                        float VL_Lib_Mathematics_YComponent = default(float);
                        float VL_Lib_Mathematics_ZComponent = default(float);
                        float VL_Lib_Mathematics_WComponent = default(float);
                        VL.Lib.Mathematics.Vector4Nodes.Vector(ref __auto_11_0, out VL_Lib_Mathematics_XComponent, out VL_Lib_Mathematics_YComponent, out VL_Lib_Mathematics_ZComponent, out VL_Lib_Mathematics_WComponent);

                        RectangleF __auto_16 = default(RectangleF);
                        // Inflate grows the held bounds by the four masked components, in X, Y, Z,
                        // W order.
                        VL.Lib.Mathematics.RectangleNodes.Inflate(ref Value_64, VL_Lib_Mathematics_XComponent, VL_Lib_Mathematics_YComponent, VL_Lib_Mathematics_ZComponent, VL_Lib_Mathematics_WComponent, out __auto_16);
                        TransformationData_C Data_All_44 = __auto_9;
                        // With no handler enabled on both sides, the item is ignored: no Join, no
                        // write of local bounds and no data emitted.
                        if (Any_Enabled_0)
                        {
                            // Same argument positions as Update's Join. The held bounds sit where
                            // Update passes its start bounds, and the inflated bounds fill both
                            // positions where Update passes its unsnapped and snapped bounds.
                            Data_All_44 = __auto_9.Join(__auto_8_1, Value_64, __auto_16, __auto_16, Started_In_31, Transformation_Flag_In_31, Handlers_Enable_345);
                        }
                        bool __auto_18 = Operate_On_Widget_Bounds_17 && Any_Enabled_0;
                        if (__auto_18)
                        {
                            // Local bounds are written only when the Operate_On_Widget_Bounds
                            // setting is on and some handler passed the filter.
                            Output_15.SetLocalBounds(__auto_16);
                        }
                        if (Any_Enabled_0)
                        {
                            Output_20.OnNextTransformationData(Data_All_44);
                        }
                        // State is stored through __WITH__, which works in both immutable and
                        // mutable contexts. The combined enables go in twice, as the slot and as
                        // the bool splicer, and the float filter goes in as the other splicer, so
                        // the builders start from them next time.
                        __if_KkEw0Cuifh3LuIowF5DgAA_I = __if_KkEw0Cuifh3LuIowF5DgAA_I.__WITH__(Handlers_Enable_345, GetValue_0_0, Size_Filter_Values_0, Handlers_Enable_345);
                    }
                    // Each item returns the updated state together with false as the ForEach
                    // value.
                    return Tuple.Create<object, bool>((object) __auto_7_1.__WITH__(__if_KkEw0Cuifh3LuIowF5DgAA_I), false);
                }
            }, out ForEach_Update_0, out On_Value_Changed_99);
            ForEach_OwbeS1WDSw5N06dy8te2qF = ForEach_Update_0;

            bool __auto_28 = false;
            int __i_Hold = 1;
            HoldLatest<bool> HoldLatest__12 = HoldLatest_Q60uU9N66cxLi8H7uliVQg;
            if (__i_Hold != 0) 
            {
                // The hold control is fixed at 1, so HoldLatest is updated on every call with the
                // value-changed observable and false.
                _VL_Reactive_.Reactive.HoldLatest._Operations_.Update_H<bool>(HoldLatest_Q60uU9N66cxLi8H7uliVQg, On_Value_Changed_99, __auto_28, out HoldLatest__12);
            }

            HoldLatest_Q60uU9N66cxLi8H7uliVQg = HoldLatest__12;
            HoldLatest<bool> __auto_14_0 = default(HoldLatest<bool>);
            bool __auto_2_6 = default(bool);
            bool __auto_3_0 = default(bool);
            _VL_Reactive_.Reactive.HoldLatest._Operations_.GetData_H<bool>(HoldLatest__12, out __auto_14_0, out __auto_2_6, out __auto_3_0);
            HoldLatest_Q60uU9N66cxLi8H7uliVQg = __auto_14_0;
            // The gate flag and the third HoldLatest output are stored; GetIsScaling combines
            // Indirect_Scaling with Direct_Scaling.
            __slot_TvByHhHSADSNoFxjbU8YBD = __auto_14;
            Indirect_Scaling = __auto_3_0;
            return this;
        }
        /// <summary>
        /// Default instance on the current NodeContext, made mutable. Its child nodes come from
        /// their own CreateDefault methods rather than from Create with sub-contexts, and no inputs
        /// are stored.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefault]
        public static ScaleProcess_C CreateDefault()
        {
            NodeContext __Node_Context__ = NodeContext.Current.WithIsImmutable(false);
            ScaleProcess_C ____result = new ScaleProcess_C(__Node_Context__, VLObject.NewIdentity());
            return ____result.__CreateDefault__();
        }

        /// <summary>
        /// Same resets as the first part of __Create__, stopping before the inputs are stored and
        /// before the sub-context nodes are created.
        /// </summary>
        public ScaleProcess_C __CreateDefault__()
        {
            this.__slot_SdFs4KSJldbPUSo4lGaD1n = default(bool);
            this.__slot_LGBG1tlnFe9LQmAqvh4FGo = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__slot_EyttUcIQk81Nlgq1GEDger = default(bool);
            this.__slot_CDrMrh8CnquMvr9OShQGnO = default(bool);
            this.__slot_ChzTjHELpSAQQMH4EFq2G2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__slot_FVxFrbHRl5aMyZfWQk9huL = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.__slot_EMLXmVKfhbzLbrMCIRHYfb = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.__slot_TvByHhHSADSNoFxjbU8YBD = default(bool);
            this.__slot_TJ86ZeThpYnP41PcXTF8OI = default(bool);
            this.__slot_KssbusIthE2LjAl56jZe9g = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__slot_Ev5WkVGasn5NlYXVZW3T3K = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.Handlers_Enable = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.Transformable = Transformation_C.CreateDefault();
            this.Layoutable = _VL_Elementa_Component_Layout_.Elementa.Component.ILayoutComponent.Advanced._Operations_.CreateDefault();
            this.Active_Snappers = _VL_Collections_.Collections.Sequence._Operations_.CreateDefault<Snapper_C>();
            this.Global_Transformation_Stream = default(Subject<TransformationData_C>);
            this.Hoverable = Hoverable_C.CreateDefault();
            this.Selectable = Selectable_C.CreateDefault();
            this.Transformation_Data = TransformationData_C.CreateDefault();
            this.Snapper_Provider = default(SnapperProvider_C);
            this.Indirect_Scaling = default(bool);
            this.Direct_Scaling = default(bool);
            this.Handlers_Hit = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4 = HandlerHitTest_VMFqVColZ8DNHpChCeD7e8.CreateDefault();
            this.__if_COKpQG4MkDZLyQWkOCDgWd = default(ScaleProcess_C.If_1);
            this.__if_LgdGIRMxbgDOgNcM7rNnLD = default(ScaleProcess_C.If_3);
            this.SPH_Beo1eSgzRcVL0YUv1vBDoV = SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>.CreateDefault();
            this.SPH_HPCuA0N3ttRPId1PeipNAU = SPH_RESwCzqU3iTMc4Ig82Av03<Spread<bool>>.CreateDefault();
            this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.ForEach_OwbeS1WDSw5N06dy8te2qF = default(ForEach<object, TransformationData_C, bool>);
            this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x = ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv.CreateDefault();
            this.HoldLatest_Q60uU9N66cxLi8H7uliVQg = default(HoldLatest<bool>);
            this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6 = FlipFlop_CJjTkCTbntqL2s5d9CL0vC.CreateDefault();
            this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI = TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            this.SPH_TdDHhLK12IlNs9LFYYJ60r = SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.CreateDefault();
            this.SPH_GWKmskRo6AWPgVri51FO4n = SPH_RESwCzqU3iTMc4Ig82Av03<Vector2>.CreateDefault();
            this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT = GuaranteeMinResizeableSizeCondition_Bl80lvOrV19PJiALbWyzGw.CreateDefault();
            return this;
        }
        /// <summary>
        /// Disposes the child nodes and branch states held in the node fields. Injected references
        /// such as Transformable, Layoutable, the Subject and the snapper provider are not disposed
        /// here.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose((object) this.HandlerHitTest_PvQ4mcxHv8nPeau8e6hyG4);
            VL.Core.CompilationHelper.SafeDispose((object) this.__if_COKpQG4MkDZLyQWkOCDgWd);
            VL.Core.CompilationHelper.SafeDispose((object) this.__if_LgdGIRMxbgDOgNcM7rNnLD);
            VL.Core.CompilationHelper.SafeDispose((object) this.SPH_Beo1eSgzRcVL0YUv1vBDoV);
            VL.Core.CompilationHelper.SafeDispose((object) this.SPH_HPCuA0N3ttRPId1PeipNAU);
            VL.Core.CompilationHelper.SafeDispose((object) this.FlipFlop_FtR7ZeY6MejLZovEE8HIGb);
            VL.Core.CompilationHelper.SafeDispose((object) this.ForEach_OwbeS1WDSw5N06dy8te2qF);
            VL.Core.CompilationHelper.SafeDispose((object) this.ComputeHandlerRectangles_S30GhtVoAbJOhxf03omk6x);
            VL.Core.CompilationHelper.SafeDispose((object) this.HoldLatest_Q60uU9N66cxLi8H7uliVQg);
            VL.Core.CompilationHelper.SafeDispose((object) this.FlipFlop_L6n6MhZmb0KPq6hy8GLwb6);
            VL.Core.CompilationHelper.SafeDispose((object) this.TogEdge_T8I0L0C3FGcNbPCQe1YXRI);
            VL.Core.CompilationHelper.SafeDispose((object) this.SPH_TdDHhLK12IlNs9LFYYJ60r);
            VL.Core.CompilationHelper.SafeDispose((object) this.SPH_GWKmskRo6AWPgVri51FO4n);
            VL.Core.CompilationHelper.SafeDispose((object) this.GuaranteeMinResizeableSizeCondition_ISfUCwNS98KNr7qaf1a1TT);
        }

        /// <summary>
        /// The explicit interface path makes this node's context current before disposing.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }

        /// <summary>
        /// State of GetLayer's drawing branch: the per-position lifetime manager, the last layer
        /// spread, the group, the two fill nodes and its own handler-rectangle node.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(PersistentId="COKpQG4MkDZLyQWkOCDgWd", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=255960u)]
        public class If_1 : VLObject, IDisposable
        {
            /// <summary>
            /// Per-position ForEach_2 states, committed at the end of each drawing loop.
            /// </summary>
            [VL.Core.Element(PersistentId="SYC661zldH2LFquXUKVx4v", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=255991u, IsManaged=true, IsAutoGenerated=true)]
            public VL.Lib.Runtime.ImmutableLifetimeManager __loop_SYC661zldH2LFquXUKVx4v;

            /// <summary>
            /// Layer spread committed last time, handed back to the builder on the next call.
            /// </summary>
            [VL.Core.Element(PersistentId="MfxFuwk8pqXLWmuJOpaWt6", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256206u, IsAutoGenerated=true)]
            public Spread<ILayer> __splicer_MfxFuwk8pqXLWmuJOpaWt6;

            [VL.Core.Element(PersistentId="JzZfv08MiZRXNMSr1a1uNy", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256233u, IsManaged=true, IsAutoGenerated=true)]
            public Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__JzTig10EfFYLMKJa8g1jLd;

            [VL.Core.Element(PersistentId="LipZgICYgwvTxWTX2AODcF", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256261u, IsManaged=true, IsAutoGenerated=true)]
            public Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_LiqKzAHGtruPwYHW5LWTkK;

            [VL.Core.Element(PersistentId="V2IwC3TgTERNCxNuDJf2VW", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256286u, IsManaged=true, IsAutoGenerated=true)]
            public Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_V2DfE3TvPDBMGeInXXt5XZ;

            [VL.Core.Element(PersistentId="Cjkp8MBI9p8AUKOx3KEXvf", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256322u, IsManaged=true, IsAutoGenerated=true)]
            public ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac;

            /// <summary>
            /// Created lazily in GetLayer with a default manager, a default layer spread and the
            /// four nodes.
            /// </summary>
            public If_1(NodeContext __context__,
                        uint __identity__,
                        VL.Lib.Runtime.ImmutableLifetimeManager __loop_SYC661zldH2LFquXUKVx4v = default(VL.Lib.Runtime.ImmutableLifetimeManager),
                        Spread<ILayer> __splicer_MfxFuwk8pqXLWmuJOpaWt6 = default(Spread<ILayer>),
                        Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__JzTig10EfFYLMKJa8g1jLd = default(Group_Spectral_R3dTESX62CMMHp8R1KPp2g),
                        Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_LiqKzAHGtruPwYHW5LWTkK = default(Fill_UsNlhFP5Z8VOaaHSrZXiyC),
                        Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_V2DfE3TvPDBMGeInXXt5XZ = default(Fill_UsNlhFP5Z8VOaaHSrZXiyC),
                        ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac = default(ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv)) : base(__context__, __identity__)
            {
                this.__loop_SYC661zldH2LFquXUKVx4v = __loop_SYC661zldH2LFquXUKVx4v;
                this.__splicer_MfxFuwk8pqXLWmuJOpaWt6 = __splicer_MfxFuwk8pqXLWmuJOpaWt6;
                this.Group__Spectral__JzTig10EfFYLMKJa8g1jLd = Group__Spectral__JzTig10EfFYLMKJa8g1jLd;
                this.Fill_LiqKzAHGtruPwYHW5LWTkK = Fill_LiqKzAHGtruPwYHW5LWTkK;
                this.Fill_V2DfE3TvPDBMGeInXXt5XZ = Fill_V2DfE3TvPDBMGeInXXt5XZ;
                this.ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac = ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac;
            }
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<VL.Lib.Runtime.ImmutableLifetimeManager>(values, "__loop_SYC661zldH2LFquXUKVx4v", ref this.__loop_SYC661zldH2LFquXUKVx4v),
                                CompilationHelper.GetValueOrExisting<Spread<ILayer>>(values, "__splicer_MfxFuwk8pqXLWmuJOpaWt6", ref this.__splicer_MfxFuwk8pqXLWmuJOpaWt6),
                                CompilationHelper.GetValueOrExisting<Group_Spectral_R3dTESX62CMMHp8R1KPp2g>(values, "Group__Spectral__JzZfv08MiZRXNMSr1a1uNy", ref this.Group__Spectral__JzTig10EfFYLMKJa8g1jLd),
                                CompilationHelper.GetValueOrExisting<Fill_UsNlhFP5Z8VOaaHSrZXiyC>(values, "Fill_LipZgICYgwvTxWTX2AODcF", ref this.Fill_LiqKzAHGtruPwYHW5LWTkK),
                                CompilationHelper.GetValueOrExisting<Fill_UsNlhFP5Z8VOaaHSrZXiyC>(values, "Fill_V2IwC3TgTERNCxNuDJf2VW", ref this.Fill_V2DfE3TvPDBMGeInXXt5XZ),
                                CompilationHelper.GetValueOrExisting<ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv>(values, "ComputeHandlerRectangles_Cjkp8MBI9p8AUKOx3KEXvf", ref this.ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac));
            }
            internal If_1 __WITH__(VL.Lib.Runtime.ImmutableLifetimeManager __loop_SYC661zldH2LFquXUKVx4v = default(VL.Lib.Runtime.ImmutableLifetimeManager),
                                   Spread<ILayer> __splicer_MfxFuwk8pqXLWmuJOpaWt6 = default(Spread<ILayer>),
                                   Group_Spectral_R3dTESX62CMMHp8R1KPp2g Group__Spectral__JzTig10EfFYLMKJa8g1jLd = default(Group_Spectral_R3dTESX62CMMHp8R1KPp2g),
                                   Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_LiqKzAHGtruPwYHW5LWTkK = default(Fill_UsNlhFP5Z8VOaaHSrZXiyC),
                                   Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_V2DfE3TvPDBMGeInXXt5XZ = default(Fill_UsNlhFP5Z8VOaaHSrZXiyC),
                                   ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac = default(ComputeHandlerRectangles_T2uD3Rg6bnSP6TBYRAwPMv))
            {
                // Same rule as the outer __WITH__: in an immutable context, every field is
                // compared by reference, and the same instance is returned when nothing changed.
                if (this.__GetContext__().IsImmutable)
                {
                    if (((object)__loop_SYC661zldH2LFquXUKVx4v) == ((object)this.__loop_SYC661zldH2LFquXUKVx4v) &&
                        ((object)__splicer_MfxFuwk8pqXLWmuJOpaWt6) == ((object)this.__splicer_MfxFuwk8pqXLWmuJOpaWt6) &&
                        ((object)Group__Spectral__JzTig10EfFYLMKJa8g1jLd) == ((object)this.Group__Spectral__JzTig10EfFYLMKJa8g1jLd) &&
                        ((object)Fill_LiqKzAHGtruPwYHW5LWTkK) == ((object)this.Fill_LiqKzAHGtruPwYHW5LWTkK) &&
                        ((object)Fill_V2DfE3TvPDBMGeInXXt5XZ) == ((object)this.Fill_V2DfE3TvPDBMGeInXXt5XZ) &&
                        ((object)ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac) == ((object)this.ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac))
                    {
                        return this;
                    }
                    return new ScaleProcess_C.If_1(this.__GetContext__(),
                                                   this.__GetIdentity__(),
                                                   __loop_SYC661zldH2LFquXUKVx4v,
                                                   __splicer_MfxFuwk8pqXLWmuJOpaWt6,
                                                   Group__Spectral__JzTig10EfFYLMKJa8g1jLd,
                                                   Fill_LiqKzAHGtruPwYHW5LWTkK,
                                                   Fill_V2DfE3TvPDBMGeInXXt5XZ,
                                                   ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac);
                }
                this.__loop_SYC661zldH2LFquXUKVx4v = __loop_SYC661zldH2LFquXUKVx4v;
                this.__splicer_MfxFuwk8pqXLWmuJOpaWt6 = __splicer_MfxFuwk8pqXLWmuJOpaWt6;
                this.Group__Spectral__JzTig10EfFYLMKJa8g1jLd = Group__Spectral__JzTig10EfFYLMKJa8g1jLd;
                this.Fill_LiqKzAHGtruPwYHW5LWTkK = Fill_LiqKzAHGtruPwYHW5LWTkK;
                this.Fill_V2DfE3TvPDBMGeInXXt5XZ = Fill_V2DfE3TvPDBMGeInXXt5XZ;
                this.ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac = ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac;
                return this;
            }
            /// <summary>
            /// Disposes the manager and the nodes; the layer spread is not disposed.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) this.__loop_SYC661zldH2LFquXUKVx4v);
                VL.Core.CompilationHelper.SafeDispose((object) this.Group__Spectral__JzTig10EfFYLMKJa8g1jLd);
                VL.Core.CompilationHelper.SafeDispose((object) this.Fill_LiqKzAHGtruPwYHW5LWTkK);
                VL.Core.CompilationHelper.SafeDispose((object) this.Fill_V2DfE3TvPDBMGeInXXt5XZ);
                VL.Core.CompilationHelper.SafeDispose((object) this.ComputeHandlerRectangles_Cjuf0XHN8n5PKPZn4VLOac);
            }

            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        /// <summary>
        /// Per-position state of GetLayer's drawing loop: one rectangle-bounds node for each
        /// iteration position.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(PersistentId="SYC661zldH2LFquXUKVx4v", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=255991u)]
        public class ForEach_2 : VLObject, IDisposable
        {
            [VL.Core.Element(PersistentId="T3IVqsKn2XkFkH3ktRFboj", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256037u, IsManaged=true, IsAutoGenerated=true)]
            public Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc;

            public ForEach_2(NodeContext __context__,
                             uint __identity__,
                             Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc = default(Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb)) : base(__context__, __identity__)
            {
                this.Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc = Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc;
            }
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb>(values, "Rectangle__Bounds__T3IVqsKn2XkFkH3ktRFboj", ref this.Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc));
            }
            internal ForEach_2 __WITH__(Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc = default(Rectangle_Bounds_E6ivDQnMS0bN4nb4b4P4xb))
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (((object)Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc) == ((object)this.Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc))
                    {
                        return this;
                    }
                    return new ScaleProcess_C.ForEach_2(this.__GetContext__(),
                                                        this.__GetIdentity__(),
                                                        Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc);
                }
                this.Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc = Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc;
                return this;
            }
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) this.Rectangle__Bounds__T3VJvoBx5KvMtB9ktQGicc);
            }

            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        /// <summary>
        /// State of Update's direct-scaling branch: the snapping delta and the drag vector from the
        /// latest scaling frame.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(PersistentId="LgdGIRMxbgDOgNcM7rNnLD", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256565u)]
        public class If_3 : VLObject, IDisposable
        {
            /// <summary>
            /// Snapping delta from the latest scaling frame.
            /// </summary>
            [VL.Core.Element(PersistentId="Ngf8HxlFXdkQOtPeYZNmbR", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256844u)]
            public Vector2 __slot_Ngf8HxlFXdkQOtPeYZNmbR;

            /// <summary>
            /// Drag vector from the latest scaling frame.
            /// </summary>
            [VL.Core.Element(PersistentId="B7SDfF8eEb6O8DQYH2thUB", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=256849u)]
            public Vector2 __slot_B7SDfF8eEb6O8DQYH2thUB;

            public If_3(NodeContext __context__,
                        uint __identity__,
                        Vector2 __slot_Ngf8HxlFXdkQOtPeYZNmbR = default(Vector2),
                        Vector2 __slot_B7SDfF8eEb6O8DQYH2thUB = default(Vector2)) : base(__context__, __identity__)
            {
                this.__slot_Ngf8HxlFXdkQOtPeYZNmbR = __slot_Ngf8HxlFXdkQOtPeYZNmbR;
                this.__slot_B7SDfF8eEb6O8DQYH2thUB = __slot_B7SDfF8eEb6O8DQYH2thUB;
            }
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<Vector2>(values, "__slot_Ngf8HxlFXdkQOtPeYZNmbR", ref this.__slot_Ngf8HxlFXdkQOtPeYZNmbR),
                                CompilationHelper.GetValueOrExisting<Vector2>(values, "__slot_B7SDfF8eEb6O8DQYH2thUB", ref this.__slot_B7SDfF8eEb6O8DQYH2thUB));
            }
            internal If_3 __WITH__(Vector2 __slot_Ngf8HxlFXdkQOtPeYZNmbR = default(Vector2),
                                   Vector2 __slot_B7SDfF8eEb6O8DQYH2thUB = default(Vector2))
            {
                if (this.__GetContext__().IsImmutable)
                {
                    // Both vectors are compared by value, so writing the same vectors in an
                    // immutable context returns the same instance.
                    if (!(__slot_Ngf8HxlFXdkQOtPeYZNmbR != this.__slot_Ngf8HxlFXdkQOtPeYZNmbR) &&
                        !(__slot_B7SDfF8eEb6O8DQYH2thUB != this.__slot_B7SDfF8eEb6O8DQYH2thUB))
                    {
                        return this;
                    }
                    return new ScaleProcess_C.If_3(this.__GetContext__(),
                                                   this.__GetIdentity__(),
                                                   __slot_Ngf8HxlFXdkQOtPeYZNmbR,
                                                   __slot_B7SDfF8eEb6O8DQYH2thUB);
                }
                this.__slot_Ngf8HxlFXdkQOtPeYZNmbR = __slot_Ngf8HxlFXdkQOtPeYZNmbR;
                this.__slot_B7SDfF8eEb6O8DQYH2thUB = __slot_B7SDfF8eEb6O8DQYH2thUB;
                return this;
            }
            /// <summary>
            /// Nothing to release, since this state holds only vectors.
            /// </summary>
            public void Dispose()
            {
            }

            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        /// <summary>
        /// State the reactive ForEach keeps for TransformFromSelection's lambda. It holds the
        /// running branch's If_5, which stays null until an item with the running flag arrives.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(PersistentId="OwtaE5DVUx4Q39ax7xe3jW", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257293u)]
        public class ForEach_4 : VLObject, IDisposable
        {
            [VL.Core.Element(PersistentId="KkEw0Cuifh3LuIowF5DgAA", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257382u, IsManaged=true, IsAutoGenerated=true)]
            public If_5 __if_KkEw0Cuifh3LuIowF5DgAA;

            public ForEach_4(NodeContext __context__,
                             uint __identity__,
                             If_5 __if_KkEw0Cuifh3LuIowF5DgAA = default(If_5)) : base(__context__, __identity__)
            {
                this.__if_KkEw0Cuifh3LuIowF5DgAA = __if_KkEw0Cuifh3LuIowF5DgAA;
            }
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<If_5>(values, "__if_KkEw0Cuifh3LuIowF5DgAA", ref this.__if_KkEw0Cuifh3LuIowF5DgAA));
            }
            internal ForEach_4 __WITH__(If_5 __if_KkEw0Cuifh3LuIowF5DgAA = default(If_5))
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (((object)__if_KkEw0Cuifh3LuIowF5DgAA) == ((object)this.__if_KkEw0Cuifh3LuIowF5DgAA))
                    {
                        return this;
                    }
                    return new ScaleProcess_C.ForEach_4(this.__GetContext__(),
                                                        this.__GetIdentity__(),
                                                        __if_KkEw0Cuifh3LuIowF5DgAA);
                }
                this.__if_KkEw0Cuifh3LuIowF5DgAA = __if_KkEw0Cuifh3LuIowF5DgAA;
                return this;
            }
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) this.__if_KkEw0Cuifh3LuIowF5DgAA);
            }

            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
        /// <summary>
        /// State of the running branch: the last combined enables, the bounds hold node, and the
        /// two splicer spreads the builders start from.
        /// </summary>
        [System.Serializable]
        [VL.Core.Element(PersistentId="KkEw0Cuifh3LuIowF5DgAA", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257382u)]
        public class If_5 : VLObject, IDisposable
        {
            [VL.Core.Element(PersistentId="GkbJ8uK7GTGOmzOBg5IodV", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=259373u)]
            public static bool __slot_GkbJ8uK7GTGOmzOBg5IodV = true;

            /// <summary>
            /// Last combined enables: the item's resizable handlers AND this element's enables.
            /// </summary>
            [VL.Core.Element(PersistentId="Qu18hXsdGxTPIbMQ8hoj9Y", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=259467u)]
            public Spread<bool> __slot_Qu18hXsdGxTPIbMQ8hoj9Y;

            /// <summary>
            /// Hold node for the element's global bounds, given the started flag of each item.
            /// </summary>
            [VL.Core.Element(PersistentId="GR7NtlWJCQuNbBXVP3NjvQ", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=257396u, IsManaged=true, IsAutoGenerated=true)]
            public SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SPH_GR4BxjBMSDuOcDDXU2FmnA;

            /// <summary>
            /// Last float filter values, handed back to the float builder.
            /// </summary>
            [VL.Core.Element(PersistentId="LBGhN1jiu3ELKspFPJPyUI", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=259222u, IsAutoGenerated=true)]
            public Spread<float> __splicer_LBGhN1jiu3ELKspFPJPyUI;

            /// <summary>
            /// Last bool enables from the builder, handed back to the bool builder.
            /// </summary>
            [VL.Core.Element(PersistentId="M8TqXYRpc3EMTNkQm2wHLU", DocumentId="Ghs4TvOSLMELMlUPeJII2H", TracingId=259254u, IsAutoGenerated=true)]
            public Spread<bool> __splicer_M8TqXYRpc3EMTNkQm2wHLU;

            public If_5(NodeContext __context__,
                        uint __identity__,
                        Spread<bool> __slot_Qu18hXsdGxTPIbMQ8hoj9Y = default(Spread<bool>),
                        SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SPH_GR4BxjBMSDuOcDDXU2FmnA = default(SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>),
                        Spread<float> __splicer_LBGhN1jiu3ELKspFPJPyUI = default(Spread<float>),
                        Spread<bool> __splicer_M8TqXYRpc3EMTNkQm2wHLU = default(Spread<bool>)) : base(__context__, __identity__)
            {
                this.__slot_Qu18hXsdGxTPIbMQ8hoj9Y = __slot_Qu18hXsdGxTPIbMQ8hoj9Y;
                this.SPH_GR4BxjBMSDuOcDDXU2FmnA = SPH_GR4BxjBMSDuOcDDXU2FmnA;
                this.__splicer_LBGhN1jiu3ELKspFPJPyUI = __splicer_LBGhN1jiu3ELKspFPJPyUI;
                this.__splicer_M8TqXYRpc3EMTNkQm2wHLU = __splicer_M8TqXYRpc3EMTNkQm2wHLU;
            }
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__slot_Qu18hXsdGxTPIbMQ8hoj9Y", ref this.__slot_Qu18hXsdGxTPIbMQ8hoj9Y),
                                CompilationHelper.GetValueOrExisting<SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>>(values, "SPH_GR7NtlWJCQuNbBXVP3NjvQ", ref this.SPH_GR4BxjBMSDuOcDDXU2FmnA),
                                CompilationHelper.GetValueOrExisting<Spread<float>>(values, "__splicer_LBGhN1jiu3ELKspFPJPyUI", ref this.__splicer_LBGhN1jiu3ELKspFPJPyUI),
                                CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__splicer_M8TqXYRpc3EMTNkQm2wHLU", ref this.__splicer_M8TqXYRpc3EMTNkQm2wHLU));
            }
            internal If_5 __WITH__(Spread<bool> __slot_Qu18hXsdGxTPIbMQ8hoj9Y = default(Spread<bool>),
                                   SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF> SPH_GR4BxjBMSDuOcDDXU2FmnA = default(SPH_RESwCzqU3iTMc4Ig82Av03<RectangleF>),
                                   Spread<float> __splicer_LBGhN1jiu3ELKspFPJPyUI = default(Spread<float>),
                                   Spread<bool> __splicer_M8TqXYRpc3EMTNkQm2wHLU = default(Spread<bool>))
            {
                if (this.__GetContext__().IsImmutable)
                {
                    if (((object)__slot_Qu18hXsdGxTPIbMQ8hoj9Y) == ((object)this.__slot_Qu18hXsdGxTPIbMQ8hoj9Y) &&
                        ((object)SPH_GR4BxjBMSDuOcDDXU2FmnA) == ((object)this.SPH_GR4BxjBMSDuOcDDXU2FmnA) &&
                        ((object)__splicer_LBGhN1jiu3ELKspFPJPyUI) == ((object)this.__splicer_LBGhN1jiu3ELKspFPJPyUI) &&
                        ((object)__splicer_M8TqXYRpc3EMTNkQm2wHLU) == ((object)this.__splicer_M8TqXYRpc3EMTNkQm2wHLU))
                    {
                        return this;
                    }
                    return new ScaleProcess_C.If_5(this.__GetContext__(),
                                                   this.__GetIdentity__(),
                                                   __slot_Qu18hXsdGxTPIbMQ8hoj9Y,
                                                   SPH_GR4BxjBMSDuOcDDXU2FmnA,
                                                   __splicer_LBGhN1jiu3ELKspFPJPyUI,
                                                   __splicer_M8TqXYRpc3EMTNkQm2wHLU);
                }
                this.__slot_Qu18hXsdGxTPIbMQ8hoj9Y = __slot_Qu18hXsdGxTPIbMQ8hoj9Y;
                this.SPH_GR4BxjBMSDuOcDDXU2FmnA = SPH_GR4BxjBMSDuOcDDXU2FmnA;
                this.__splicer_LBGhN1jiu3ELKspFPJPyUI = __splicer_LBGhN1jiu3ELKspFPJPyUI;
                this.__splicer_M8TqXYRpc3EMTNkQm2wHLU = __splicer_M8TqXYRpc3EMTNkQm2wHLU;
                return this;
            }
            /// <summary>
            /// Only the hold node is disposed; the spreads are not.
            /// </summary>
            public void Dispose()
            {
                VL.Core.CompilationHelper.SafeDispose((object) this.SPH_GR4BxjBMSDuOcDDXU2FmnA);
            }

            void IDisposable.Dispose()
            {
                this.__GetContext__().MakeCurrent();
                this.Dispose();
            }
        }
    }
#pragma warning restore 1591
}
