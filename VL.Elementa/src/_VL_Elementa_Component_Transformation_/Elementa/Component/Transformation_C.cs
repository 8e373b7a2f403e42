/*
 * Holds the settings and runtime state of a transformation component attached to an element: the
 * enabled switch, translate and resize helper switches, per-side handler flags, handler thickness
 * and offset option, an axis constraint with its multiplier vector, a scale factor taken from a
 * transform, snapping, active snappers and a reactive stream of transformation data. Create builds
 * an instance in a mutable context and seeds it from the static default fields, while
 * CreateDefault leaves every setting at its type default and creates no stream. Setters change the
 * instance and return it so calls can be chained, and getters hand fields back through out
 * parameters. Two cache regions recompute derived values only when their enum input changes. The
 * component interface methods make the node context current and then delegate to the matching
 * underscore methods.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
#region usings
using System.Collections.Generic;
using VL.Lib.Collections;
using VL.Lib.IO.Notifications;
using Stride.Core.Mathematics;
using VL.Skia;
using Elementa;
using System.Reactive.Subjects;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation.Advanced;
using _VL_Elementa_Component_Transformation_.Elementa.Component.Transformation;
#endregion usings

#pragma warning disable 108

namespace _VL_Elementa_Component_Transformation_.Elementa.Component
{
    /// <summary>
    /// Every instance method returns this same object after changing it, except __WITH__ under an
    /// immutable context, which may return a fresh copy instead.
    /// </summary>
    [System.Serializable]
    [VL.Core.Element(TracingId = 246884u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "LhlpIQh0yOvMxmauK53cci")]
    public class Transformation_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponent_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Name handed out by GetName_, and through it by IComponent_I.GetName.
        /// </summary>
        [VL.Core.Element(TracingId = 246931u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "ACffL0vLnupPOq0tVU1odT")]
        public static string __slot_ACffL0vLnupPOq0tVU1odT = "Transformation";
        
        /// <summary>
        /// Master switch. GetSettings ANDs it into both helper flags, so with Enabled false both
        /// helper outputs are false whatever their own flags hold.
        /// </summary>
        [VL.Core.Element(TracingId = 246906u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Sb2r25niVCyLUC0YB8kr9B")]
        public bool Enabled;
        
        /// <summary>
        /// Seeded true by Create and false by CreateDefault. Only stored and read back here, by
        /// GetSettings and GetOperateOnWidgetBounds.
        /// </summary>
        [VL.Core.Element(TracingId = 246917u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "HtpZV9yss4hN9BWAncAHQf", Name = "Operate On Widget Bounds")]
        public bool Operate_On_Widget_Bounds;
        
        /// <summary>
        /// Neither factory sets this. SetElementum_ fills it from the elementum it receives, so it
        /// stays null until that call.
        /// </summary>
        [VL.Core.Element(TracingId = 246945u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "H85Lj22VpBtLmR5BA2Ggma")]
        public Context_C Context;
        
        /// <summary>
        /// Replaced by SetElementum_, which also refreshes Context from it so the two stay paired.
        /// </summary>
        [VL.Core.Element(TracingId = 246950u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "VtAI5WOxRVPOLmdR1eBcoe")]
        public IElementum_I Elementum;
        
        /// <summary>
        /// Seed for Scale_Factor in __Create__. It keeps the factor at (1,1) until SetTransform
        /// replaces it.
        /// </summary>
        [VL.Core.Element(TracingId = 247058u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "BjgGM2ZYlCrQY7zZL1JSyw")]
        public static Vector2 __slot_BjgGM2ZYlCrQY7zZL1JSyw = VL.Core.CompilationHelper.DeserializeString<Vector2>("1, 1");
        
        /// <summary>
        /// Per-axis multiplier that SetTranslateConstraintType picks from (1,1), (1,0) and (0,1).
        /// GetTranslateSettings reads it back.
        /// </summary>
        [VL.Core.Element(TracingId = 246954u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "FiLHV0ULqvPLJfUdUoMTSg", Name = "Mult Vector")]
        public Vector2 Mult_Vector;
        
        /// <summary>
        /// Seed for Handlers_Enable in __Create__: all four flags true, in the left, right, top,
        /// bottom order that SetHandlers writes.
        /// </summary>
        [VL.Core.Element(TracingId = 247222u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "OLWqzKkx1h2OQftADtE0GI")]
        public static Spread<bool> __slot_OLWqzKkx1h2OQftADtE0GI = VL.Core.CompilationHelper.DeserializeString<Spread<bool>>("True, True, True, True");
        
        /// <summary>
        /// Processor name returned by GetRequiredProcessor_, and through it by
        /// IComponent_I.GetRequiredProcessor.
        /// </summary>
        [VL.Core.Element(TracingId = 247399u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "JMeGPsJUv7YOiFIDTmlP2u")]
        public static string __slot_JMeGPsJUv7YOiFIDTmlP2u = "TransformationComponentProcessor";
        
        /// <summary>
        /// Seed for Enabled in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 247421u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "UclmHMsuGKyPJr3GlLOgxO")]
        public static bool __slot_UclmHMsuGKyPJr3GlLOgxO = true;
        
        /// <summary>
        /// Seed for Mult_Vector in __Create__. It matches the both-axes entry that
        /// SetTranslateConstraintType would select.
        /// </summary>
        [VL.Core.Element(TracingId = 247436u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "VYv10tgeP2JMpLxI2jq9gy")]
        public static Vector2 __slot_VYv10tgeP2JMpLxI2jq9gy = VL.Core.CompilationHelper.DeserializeString<Vector2>("1, 1");
        
        /// <summary>
        /// Seed for Constraint_Type_Index in __Create__. Translate_Constraint_Type is not seeded
        /// from it and keeps its type default.
        /// </summary>
        [VL.Core.Element(TracingId = 247443u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "TxGY4kTdfpPNJcZ1aPuk8a")]
        public static AxisConstraint __slot_TxGY4kTdfpPNJcZ1aPuk8a = VL.Core.CompilationHelper.DeserializeString<AxisConstraint>("NoConstraint");
        
        /// <summary>
        /// Seed for Resize_Enabled in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 247450u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "NLkViMISVKVO83nIYYajAP")]
        public static bool __slot_NLkViMISVKVO83nIYYajAP = true;
        
        /// <summary>
        /// Seed for Handler_Thickness in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 247464u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "RWJYdsIw88VO11x3ZaKbJk")]
        public static float __slot_RWJYdsIw88VO11x3ZaKbJk = 0.05f;
        
        /// <summary>
        /// Seed for Handler_Shift_Option_Index in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 247473u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "CQn5uH0XSeZQYP8z9x5dzJ")]
        public static int __slot_CQn5uH0XSeZQYP8z9x5dzJ = 0;
        
        /// <summary>
        /// Numerator in SetTransform. Dividing (1,1) by a scale gives its per-axis reciprocal.
        /// </summary>
        private static Vector2 __Input36 = VL.Core.CompilationHelper.DeserializeString<Vector2>("1, 1");
        
        /// <summary>
        /// Seed for Operate_On_Widget_Bounds in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 247478u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "JXyvx7ML9CNORygpz2n8jO")]
        public static bool __slot_JXyvx7ML9CNORygpz2n8jO = true;
        
        /// <summary>
        /// Seed for Translate_Helper_Enabled in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 247482u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "UbhEocqw0stODzEVJQbnCl")]
        public static bool __slot_UbhEocqw0stODzEVJQbnCl = true;
        
        /// <summary>
        /// Seed for Resize_Helper_Enabled in __Create__.
        /// </summary>
        [VL.Core.Element(TracingId = 247520u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Q6KvJC4WPTkNSecdNxGFUI")]
        public static bool __slot_Q6KvJC4WPTkNSecdNxGFUI = true;
        
        /// <summary>
        /// Reciprocal of the X and Y scale of the last matrix given to SetTransform, or (1,1) after
        /// Create if SetTransform was never called.
        /// </summary>
        [VL.Core.Element(TracingId = 247053u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "RqhuWJKErb4N1axOvmnnOA", Name = "Scale Factor")]
        public Vector2 Scale_Factor;
        
        /// <summary>
        /// Constraint value that chose the current Mult_Vector. SetTranslateConstraintType always
        /// writes it together with Mult_Vector, so the two stay in step.
        /// </summary>
        [VL.Core.Element(TracingId = 247160u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "VHXkpBQMsUFMFZQGZtKUMJ", Name = "Constraint Type Index")]
        public AxisConstraint Constraint_Type_Index;
        
        /// <summary>
        /// Last constraint passed to SetTranslateConstraintType. The cache compares the incoming
        /// argument, not this field, when deciding whether to recompute.
        /// </summary>
        [VL.Core.Element(TracingId = 247165u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "NXeTi16aP5NNV3pBsVlTAS", Name = "Translate Constraint Type")]
        public AxisConstraint Translate_Constraint_Type;
        
        /// <summary>
        /// Raw flag; GetSettings reports it only when Enabled is also true.
        /// </summary>
        [VL.Core.Element(TracingId = 247501u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "M3PIXFdlDWcLA24ACW982w", Name = "Resize Helper Enabled")]
        public bool Resize_Helper_Enabled;
        
        /// <summary>
        /// Stored by SetHandlerThickness and returned by GetScaleSettings. After Create it starts
        /// at the 0.05 seed.
        /// </summary>
        [VL.Core.Element(TracingId = 247194u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "CkBFQArKcpROnv24lv2Fmg", Name = "Handler Thickness")]
        public float Handler_Thickness;
        
        /// <summary>
        /// Spread from the previous SetHandlers call. It is passed to the collection builder as the
        /// earlier result and replaced by each new commit.
        /// </summary>
        [VL.Core.Element(TracingId = 724496896u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "StyPSKbPKdgMwZ9JOIIzq3J9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public Spread<bool> __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3;
        
        /// <summary>
        /// Four handler flags in the order left, right, top, bottom, as built by SetHandlers and
        /// returned by GetScaleSettings.
        /// </summary>
        [VL.Core.Element(TracingId = 247219u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "Oy951RfYTVYL98QQooNBQK", Name = "Handlers Enable")]
        public Spread<bool> Handlers_Enable;
        
        /// <summary>
        /// Entry at index 0 of the multiplier list built in SetTranslateConstraintType.
        /// </summary>
        private static Vector2 ____slot_F0ZkHANFW32LDMBI5cfxlS37 = VL.Core.CompilationHelper.DeserializeString<Vector2>("1, 1");
        
        /// <summary>
        /// Entry at index 1 of that list; it keeps X and zeroes Y.
        /// </summary>
        private static Vector2 ____slot_R1QTAPs8qZYPATZVD8UnIo38 = VL.Core.CompilationHelper.DeserializeString<Vector2>("1, 0");
        
        /// <summary>
        /// Entry at index 2 of that list; it zeroes X and keeps Y.
        /// </summary>
        private static Vector2 ____slot_RxGsTr49oLJN9SuSOzppen39 = VL.Core.CompilationHelper.DeserializeString<Vector2>("0, 1");
        
        /// <summary>
        /// Ordinal of the HandlersOffset value last passed to SetHandlerRectanglesOption, stored as
        /// an int rather than the enum.
        /// </summary>
        [VL.Core.Element(TracingId = 247229u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "SBJvCvCfDECN1Hai6UgYHs", Name = "Handler Shift Option Index")]
        public int Handler_Shift_Option_Index;
        
        /// <summary>
        /// Created in __Create__ under its own sub-context. OnNextTransformationData pushes into it
        /// and GetTransformationStream exposes it. CreateDefault leaves it null.
        /// </summary>
        [VL.Core.Element(TracingId = 247277u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "TbC97aygtKAQLCaPoqu7XG", Name = "Transformation Stream")]
        public Subject<TransformationData_C> Transformation_Stream;
        
        /// <summary>
        /// Replaced by SetSnapping. GetSnapping returns it together with its own enabled flag.
        /// </summary>
        [VL.Core.Element(TracingId = 247352u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "PBn9NdRT6X4MKK3UK7kfgA")]
        public Snapping_R Snapping;
        
        /// <summary>
        /// Stored and read as a pair with Active_Vertical_Snappers through SetActiveSnappers and
        /// GetActiveSnappers; this class never fills it itself.
        /// </summary>
        [VL.Core.Element(TracingId = 247377u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "H7IPAfGPazFLfIQVf5Snbl", Name = "Active Horizontal Snappers")]
        public SpreadBuilder<Snapper_C> Active_Horizontal_Snappers;
        
        /// <summary>
        /// Written only by SetIsTransforming and read by GetIsTransforming; nothing here changes it
        /// on its own.
        /// </summary>
        [VL.Core.Element(TracingId = 247384u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "UJlNOTPrijVPoqQu7ASaDu", Name = "Is Transforming")]
        public bool Is_Transforming;
        
        /// <summary>
        /// The vertical half of the pair written by SetActiveSnappers.
        /// </summary>
        [VL.Core.Element(TracingId = 247391u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "O75TyRmvSReLlWj0x73Dct", Name = "Active Vertical Snappers")]
        public SpreadBuilder<Snapper_C> Active_Vertical_Snappers;
        
        /// <summary>
        /// Stored by SetResizeEnabled and read by GetResizeEnabled. Create seeds it true,
        /// CreateDefault false.
        /// </summary>
        [VL.Core.Element(TracingId = 247406u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "ULuQFdNBb3bMMhM0lPpxTR", Name = "Resize Enabled")]
        public bool Resize_Enabled;
        
        /// <summary>
        /// Neither factory seeds this beyond 0, so it stays 0 until SetMinResizeableSize is called.
        /// </summary>
        [VL.Core.Element(TracingId = 247489u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "NIIcAP3fr1tNNw6e5Qg94l", Name = "Min Resizeable Size")]
        public float Min_Resizeable_Size;

        /// <summary>
        /// Raw flag; GetSettings reports it only when Enabled is also true.
        /// </summary>
        [VL.Core.Element(TracingId = 247169u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "VlSnqUyqFs3LVIjTb34bsp", Name = "Translate Helper Enabled")]
        public bool Translate_Helper_Enabled;
        
        /// <summary>
        /// Cache keyed on the translate constraint. Its outputs are the chosen multiplier and the
        /// constraint value, and its state holds a Cache_1 region.
        /// </summary>
        [VL.Core.Element(TracingId = 247073u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "LXDl8Bjr3yfOIJTynpKY6u", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<AxisConstraint>, ValueTuple<Vector2, AxisConstraint>> __cache_LXDl8Bjr3yfOIJTynpKY6u;
        
        /// <summary>
        /// Cache keyed on the handler offset option. Its single output is that option's ordinal.
        /// </summary>
        [VL.Core.Element(TracingId = 247232u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "MepeXFaL5YoOgRcCCyQWzV", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<HandlersOffset>, ValueTuple<int>> __cache_MepeXFaL5YoOgRcCCyQWzV;
        
        /// <summary>
        /// Copies each argument straight into its field with no defaults or checks. Create and
        /// CreateDefault call it with nulls and zeros and then fill in the fields themselves.
        /// </summary>
        public Transformation_C(NodeContext __context__, uint __identity__, bool Enabled = false, bool Operate_On_Widget_Bounds = false, Context_C Context = null, IElementum_I Elementum = null, Vector2 Mult_Vector = default(Vector2), Vector2 Scale_Factor = default(Vector2), AxisConstraint Constraint_Type_Index = default(AxisConstraint), AxisConstraint Translate_Constraint_Type = default(AxisConstraint), bool Resize_Helper_Enabled = false, float Handler_Thickness = 0f, Spread<bool> Handlers_Enable = null, int Handler_Shift_Option_Index = 0, Subject<TransformationData_C> Transformation_Stream = null, Snapping_R Snapping = null, SpreadBuilder<Snapper_C> Active_Horizontal_Snappers = null, bool Is_Transforming = false, SpreadBuilder<Snapper_C> Active_Vertical_Snappers = null, bool Resize_Enabled = false, float Min_Resizeable_Size = 0f, bool Translate_Helper_Enabled = false, Spread<bool> __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 = null, VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<AxisConstraint>, ValueTuple<Vector2, AxisConstraint>> __cache_LXDl8Bjr3yfOIJTynpKY6u = null, VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<HandlersOffset>, ValueTuple<int>> __cache_MepeXFaL5YoOgRcCCyQWzV = null) : base(__context__, __identity__)
        {
            this.Enabled = Enabled;
            this.Operate_On_Widget_Bounds = Operate_On_Widget_Bounds;
            this.Context = Context;
            this.Elementum = Elementum;
            this.Mult_Vector = Mult_Vector;
            this.Scale_Factor = Scale_Factor;
            this.Constraint_Type_Index = Constraint_Type_Index;
            this.Translate_Constraint_Type = Translate_Constraint_Type;
            this.Resize_Helper_Enabled = Resize_Helper_Enabled;
            this.Handler_Thickness = Handler_Thickness;
            this.Handlers_Enable = Handlers_Enable;
            this.Handler_Shift_Option_Index = Handler_Shift_Option_Index;
            this.Transformation_Stream = Transformation_Stream;
            this.Snapping = Snapping;
            this.Active_Horizontal_Snappers = Active_Horizontal_Snappers;
            this.Is_Transforming = Is_Transforming;
            this.Active_Vertical_Snappers = Active_Vertical_Snappers;
            this.Resize_Enabled = Resize_Enabled;
            this.Min_Resizeable_Size = Min_Resizeable_Size;
            this.Translate_Helper_Enabled = Translate_Helper_Enabled;
            this.__pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 = __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3;
            this.__cache_LXDl8Bjr3yfOIJTynpKY6u = __cache_LXDl8Bjr3yfOIJTynpKY6u;
            this.__cache_MepeXFaL5YoOgRcCCyQWzV = __cache_MepeXFaL5YoOgRcCCyQWzV;
        }
        
        /// <summary>
        /// Sets all fields at once. In an immutable context it returns this when every value
        /// matches, or else a new instance with the same context and identity. In a mutable context
        /// it overwrites the fields in place and returns this.
        /// </summary>
        internal Transformation_C __WITH__(bool Enabled, bool Operate_On_Widget_Bounds, Context_C Context, IElementum_I Elementum, Vector2 Mult_Vector, Vector2 Scale_Factor, AxisConstraint Constraint_Type_Index, AxisConstraint Translate_Constraint_Type, bool Resize_Helper_Enabled, float Handler_Thickness, Spread<bool> Handlers_Enable, int Handler_Shift_Option_Index, Subject<TransformationData_C> Transformation_Stream, Snapping_R Snapping, SpreadBuilder<Snapper_C> Active_Horizontal_Snappers, bool Is_Transforming, SpreadBuilder<Snapper_C> Active_Vertical_Snappers, bool Resize_Enabled, float Min_Resizeable_Size, bool Translate_Helper_Enabled, Spread<bool> __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3, VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<AxisConstraint>, ValueTuple<Vector2, AxisConstraint>> __cache_LXDl8Bjr3yfOIJTynpKY6u, VL.Lib.Primitive.CacheRegion.Manager<ValueTuple<HandlersOffset>, ValueTuple<int>> __cache_MepeXFaL5YoOgRcCCyQWzV)
        {
            if (__GetContext__().IsImmutable)
            {
                // Vectors compare by value and enums through the default comparer, while spreads,
                // builders, the subject and the caches compare by reference. A rebuilt spread with
                // equal contents therefore still counts as a change.
                if (Enabled == this.Enabled && Operate_On_Widget_Bounds == this.Operate_On_Widget_Bounds && Context == this.Context && Elementum == this.Elementum && !(Mult_Vector != this.Mult_Vector) && !(Scale_Factor != this.Scale_Factor) && EqualityComparer<AxisConstraint>.Default.Equals(Constraint_Type_Index, this.Constraint_Type_Index) && EqualityComparer<AxisConstraint>.Default.Equals(Translate_Constraint_Type, this.Translate_Constraint_Type) && Resize_Helper_Enabled == this.Resize_Helper_Enabled && Handler_Thickness == this.Handler_Thickness && Handlers_Enable == this.Handlers_Enable && Handler_Shift_Option_Index == this.Handler_Shift_Option_Index && Transformation_Stream == this.Transformation_Stream && Snapping == this.Snapping && Active_Horizontal_Snappers == this.Active_Horizontal_Snappers && Is_Transforming == this.Is_Transforming && Active_Vertical_Snappers == this.Active_Vertical_Snappers && Resize_Enabled == this.Resize_Enabled && Min_Resizeable_Size == this.Min_Resizeable_Size && Translate_Helper_Enabled == this.Translate_Helper_Enabled && __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 == this.__pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 && __cache_LXDl8Bjr3yfOIJTynpKY6u == this.__cache_LXDl8Bjr3yfOIJTynpKY6u && __cache_MepeXFaL5YoOgRcCCyQWzV == this.__cache_MepeXFaL5YoOgRcCCyQWzV)
                    return this;
                // The copy keeps this instance's identity, so it stands for the same object in a
                // new state.
                return new Transformation_C(__GetContext__(), __GetIdentity__(), Enabled, Operate_On_Widget_Bounds, Context, Elementum, Mult_Vector, Scale_Factor, Constraint_Type_Index, Translate_Constraint_Type, Resize_Helper_Enabled, Handler_Thickness, Handlers_Enable, Handler_Shift_Option_Index, Transformation_Stream, Snapping, Active_Horizontal_Snappers, Is_Transforming, Active_Vertical_Snappers, Resize_Enabled, Min_Resizeable_Size, Translate_Helper_Enabled, __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3, __cache_LXDl8Bjr3yfOIJTynpKY6u, __cache_MepeXFaL5YoOgRcCCyQWzV);
            }
            // Mutable path: every field is overwritten, including ones passed back unchanged.
            this.Enabled = Enabled;
            this.Operate_On_Widget_Bounds = Operate_On_Widget_Bounds;
            this.Context = Context;
            this.Elementum = Elementum;
            this.Mult_Vector = Mult_Vector;
            this.Scale_Factor = Scale_Factor;
            this.Constraint_Type_Index = Constraint_Type_Index;
            this.Translate_Constraint_Type = Translate_Constraint_Type;
            this.Resize_Helper_Enabled = Resize_Helper_Enabled;
            this.Handler_Thickness = Handler_Thickness;
            this.Handlers_Enable = Handlers_Enable;
            this.Handler_Shift_Option_Index = Handler_Shift_Option_Index;
            this.Transformation_Stream = Transformation_Stream;
            this.Snapping = Snapping;
            this.Active_Horizontal_Snappers = Active_Horizontal_Snappers;
            this.Is_Transforming = Is_Transforming;
            this.Active_Vertical_Snappers = Active_Vertical_Snappers;
            this.Resize_Enabled = Resize_Enabled;
            this.Min_Resizeable_Size = Min_Resizeable_Size;
            this.Translate_Helper_Enabled = Translate_Helper_Enabled;
            this.__pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 = __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3;
            this.__cache_LXDl8Bjr3yfOIJTynpKY6u = __cache_LXDl8Bjr3yfOIJTynpKY6u;
            this.__cache_MepeXFaL5YoOgRcCCyQWzV = __cache_MepeXFaL5YoOgRcCCyQWzV;
            return this;
        }
        
        /// <summary>
        /// Applies a name-to-value dictionary. Each field whose name is absent keeps its current
        /// value through GetValueOrExisting, and the result goes through __WITH__, so immutable
        /// contexts still get a copy only when something differs.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string,object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Enabled", ref Enabled), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Operate_On_Widget_Bounds", ref Operate_On_Widget_Bounds), VL.Core.CompilationHelper.GetValueOrExisting<Context_C>(values, "Context", ref Context), VL.Core.CompilationHelper.GetValueOrExisting<IElementum_I>(values, "Elementum", ref Elementum), VL.Core.CompilationHelper.GetValueOrExisting<Vector2>(values, "Mult_Vector", ref Mult_Vector), VL.Core.CompilationHelper.GetValueOrExisting<Vector2>(values, "Scale_Factor", ref Scale_Factor), VL.Core.CompilationHelper.GetValueOrExisting<AxisConstraint>(values, "Constraint_Type_Index", ref Constraint_Type_Index), VL.Core.CompilationHelper.GetValueOrExisting<AxisConstraint>(values, "Translate_Constraint_Type", ref Translate_Constraint_Type), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Resize_Helper_Enabled", ref Resize_Helper_Enabled), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Handler_Thickness", ref Handler_Thickness), VL.Core.CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "Handlers_Enable", ref Handlers_Enable), VL.Core.CompilationHelper.GetValueOrExisting<int>(values, "Handler_Shift_Option_Index", ref Handler_Shift_Option_Index), VL.Core.CompilationHelper.GetValueOrExisting<Subject<TransformationData_C>>(values, "Transformation_Stream", ref Transformation_Stream), VL.Core.CompilationHelper.GetValueOrExisting<Snapping_R>(values, "Snapping", ref Snapping), VL.Core.CompilationHelper.GetValueOrExisting<SpreadBuilder<Snapper_C>>(values, "Active_Horizontal_Snappers", ref Active_Horizontal_Snappers), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Is_Transforming", ref Is_Transforming), VL.Core.CompilationHelper.GetValueOrExisting<SpreadBuilder<Snapper_C>>(values, "Active_Vertical_Snappers", ref Active_Vertical_Snappers), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Resize_Enabled", ref Resize_Enabled), VL.Core.CompilationHelper.GetValueOrExisting<float>(values, "Min_Resizeable_Size", ref Min_Resizeable_Size), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Translate_Helper_Enabled", ref Translate_Helper_Enabled), VL.Core.CompilationHelper.GetValueOrExisting<Spread<bool>>(values, "__pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3", ref __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<AxisConstraint>, System.ValueTuple<Vector2, AxisConstraint>>>(values, "__cache_LXDl8Bjr3yfOIJTynpKY6u", ref __cache_LXDl8Bjr3yfOIJTynpKY6u), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<HandlersOffset>, System.ValueTuple<int>>>(values, "__cache_MepeXFaL5YoOgRcCCyQWzV", ref __cache_MepeXFaL5YoOgRcCCyQWzV));
        }
        
        /// <summary>
        /// Entry point for a new node instance. It builds a blank object and then runs __Create__,
        /// which applies the static seeds and creates the stream.
        /// </summary>
        [CreateNew]
        public static Transformation_C Create(NodeContext Node_Context)
        {
            // A mutable context makes later __WITH__ calls on this instance write in place instead
            // of copying.
            Node_Context = Node_Context.WithIsImmutable(false);
            var instance = new Transformation_C(Node_Context, VL.Core.VLObject.NewIdentity(), false, false, null, null, default(Vector2), default(Vector2), default(AxisConstraint), default(AxisConstraint), false, 0f, null, 0, null, null, null, false, null, false, 0f, false, null, null, null);
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Resets every field to its type default, then overrides a chosen set with the static
        /// seeds and creates the transformation subject. It runs after the constructor, so values
        /// passed to the constructor are discarded.
        /// </summary>
        public Transformation_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, rather
            // than letting deep nested creation overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.Enabled = false;
            this.Operate_On_Widget_Bounds = false;
            this.Context = null;
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Mult_Vector = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Scale_Factor = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Constraint_Type_Index = default(AxisConstraint);
            this.Translate_Constraint_Type = default(AxisConstraint);
            this.Resize_Helper_Enabled = false;
            this.Handler_Thickness = 0f;
            this.Handlers_Enable = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.Handler_Shift_Option_Index = 0;
            this.Transformation_Stream = null;
            this.Snapping = _VL_Elementa_Component_Transformation_.Elementa.Component.Snapping._Operations_.CreateDefault();
            this.Active_Horizontal_Snappers = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<Snapper_C>();
            this.Is_Transforming = false;
            this.Active_Vertical_Snappers = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<Snapper_C>();
            this.Resize_Enabled = false;
            this.Min_Resizeable_Size = 0f;
            this.Translate_Helper_Enabled = false;
            this.__pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__cache_LXDl8Bjr3yfOIJTynpKY6u = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<AxisConstraint>, ValueTuple<Vector2, AxisConstraint>, __WITNESS__>();
            this.__cache_MepeXFaL5YoOgRcCCyQWzV = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<HandlersOffset>, ValueTuple<int>, __WITNESS__>();
            // The seeds are read into locals first and written to the fields below. Context,
            // Min_Resizeable_Size, Translate_Constraint_Type, Snapping and the snapper builders
            // keep the values set above.
            var Scale_Factor = __slot_BjgGM2ZYlCrQY7zZL1JSyw;
            var Handlers_Enable = __slot_OLWqzKkx1h2OQftADtE0GI;
            var Enabled = __slot_UclmHMsuGKyPJr3GlLOgxO;
            var Mult_Vector = __slot_VYv10tgeP2JMpLxI2jq9gy;
            var Constraint_Type_Index = __slot_TxGY4kTdfpPNJcZ1aPuk8a;
            var Resize_Enabled = __slot_NLkViMISVKVO83nIYYajAP;
            var Handler_Thickness = __slot_RWJYdsIw88VO11x3ZaKbJk;
            var Handler_Shift_Option_Index = __slot_CQn5uH0XSeZQYP8z9x5dzJ;
            var Operate_On_Widget_Bounds = __slot_JXyvx7ML9CNORygpz2n8jO;
            var Translate_Helper_Enabled = __slot_UbhEocqw0stODzEVJQbnCl;
            var Resize_Helper_Enabled = __slot_Q6KvJC4WPTkNSecdNxGFUI;
            // The subject gets its own sub-context of the node, and only this path creates it, so
            // CreateDefault instances have no stream.
            _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.Create<TransformationData_C>(Node_Context.CreateSubContext("Ghs4TvOSLMELMlUPeJII2H", "RRwasyvb3cJRKTdXsNid4V", 247308u, typeof(__WITNESS__)), out var Transformation_Stream);
            this.Transformation_Stream = Transformation_Stream;
            this.Scale_Factor = Scale_Factor;
            // A second default elementum replaces the one assigned above. It stays until
            // SetElementum_ is called.
            var Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Elementum = Elementum;
            this.Handlers_Enable = Handlers_Enable;
            this.Enabled = Enabled;
            this.Mult_Vector = Mult_Vector;
            this.Constraint_Type_Index = Constraint_Type_Index;
            this.Resize_Enabled = Resize_Enabled;
            this.Handler_Thickness = Handler_Thickness;
            this.Handler_Shift_Option_Index = Handler_Shift_Option_Index;
            this.Operate_On_Widget_Bounds = Operate_On_Widget_Bounds;
            this.Translate_Helper_Enabled = Translate_Helper_Enabled;
            this.Resize_Helper_Enabled = Resize_Helper_Enabled;
            return this;
        }
        
        /// <summary>
        /// Derives Scale_Factor as the reciprocal of the matrix's X and Y scale. For a scale of (2,
        /// 4, 1), the factor becomes (1/2, 1/4) = (0.5, 0.25). A zero scale on an axis gives an
        /// infinite factor on that axis, because float division by zero does not throw.
        /// </summary>
        public Transformation_C SetTransform(
            Matrix Transform_In
            )
        {
            // Only the scale part of the decomposition is used; rotation and translation are
            // discarded.
            Transform_In.Decompose(out Vector3 Scaling, out Quaternion _, out Vector3 _);
            // The cast keeps the X and Y of the scale and drops Z.
            var Local_Scale = (Vector2) Scaling;
            // Component-wise division: (1,1) / (sx, sy) = (1/sx, 1/sy).
            var Scale_Factor = (__Input36 / Local_Scale);
            this.Scale_Factor = Scale_Factor;
            return this;
        }
        
        /// <summary>
        /// Always reports the constant name from the static field, whatever the instance state.
        /// </summary>
        public Transformation_C GetName_(
            out string Name_Out
            )
        {
            var Name = __slot_ACffL0vLnupPOq0tVU1odT;
            Name_Out = Name;
            return this;
        }
        
        /// <summary>
        /// Reacts to no notification and always reports it as not handled.
        /// </summary>
        public Transformation_C ProcessNotification_(
            INotification Notification_In, 
            out bool Handled_Out
            )
        {
            Handled_Out = false;
            return this;
        }
        
        /// <summary>
        /// Returns a fresh default layer on every call, not one built from this component's state.
        /// </summary>
        public Transformation_C GetLayer_(
            out ILayer Layer_Out
            )
        {
            Layer_Out = _VL_Skia_.Graphics.Skia.Layer.Advanced._Operations_.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Stores the elementum and then asks it for its context, so Context always follows the
        /// latest elementum. Elementum_In must not be null, because GetContext is called on it.
        /// </summary>
        public Transformation_C SetElementum_(
            IElementum_I Elementum_In
            )
        {
            this.Elementum = Elementum_In;
            Elementum_In.GetContext(out var Context);
            this.Context = Context;
            return this;
        }
        
        /// <summary>
        /// Returns the stored elementum as is; it may still be the default one from creation.
        /// </summary>
        public Transformation_C GetElementum_(
            out IElementum_I Elementum_Out
            )
        {
            var Elementum = this.Elementum;
            Elementum_Out = Elementum;
            return this;
        }
        
        /// <summary>
        /// Hands out the subject itself, so subscribers see every later OnNextTransformationData
        /// push. It is null on CreateDefault instances.
        /// </summary>
        public Transformation_C GetTransformationStream(
            out Subject<TransformationData_C> Transformation_Stream_Out
            )
        {
            var Transformation_Stream = this.Transformation_Stream;
            Transformation_Stream_Out = Transformation_Stream;
            return this;
        }
        
        /// <summary>
        /// Returns the four handler-related values in one call, as they are stored, without derived
        /// adjustments.
        /// </summary>
        public Transformation_C GetScaleSettings(
            out Spread<bool> Handlers_Enable_Out, 
            out float Handler_Thickness_Out, 
            out int Handler_Shift_Option_Index_Out, 
            out float Min_Resizeable_Size_Out
            )
        {
            var Handlers_Enable = this.Handlers_Enable;
            var Handler_Thickness = this.Handler_Thickness;
            var Handler_Shift_Option_Index = this.Handler_Shift_Option_Index;
            var Min_Resizeable_Size = this.Min_Resizeable_Size;
            Handlers_Enable_Out = Handlers_Enable;
            Handler_Thickness_Out = Handler_Thickness;
            Handler_Shift_Option_Index_Out = Handler_Shift_Option_Index;
            Min_Resizeable_Size_Out = Min_Resizeable_Size;
            return this;
        }
        
        /// <summary>
        /// Returns Enabled and Operate_On_Widget_Bounds as stored, but each helper flag only when
        /// Enabled is also on.
        /// </summary>
        public Transformation_C GetSettings(
            out bool Enabled_Out, 
            out bool Operate_On_Widget_Bounds_Out, 
            out bool Translate_Helper_Enabled_Out, 
            out bool Resize_Helper_Enabled_Out
            )
        {
            var Enabled = this.Enabled;
            var Operate_On_Widget_Bounds = this.Operate_On_Widget_Bounds;
            var Translate_Helper_Enabled = this.Translate_Helper_Enabled;
            var Enabled_For_Translate = this.Enabled;
            // For example, with Translate_Helper_Enabled true and Enabled false the output is
            // false; it is true only when both are true.
            var Translate_Helper = (Translate_Helper_Enabled && Enabled_For_Translate);
            var Resize_Helper_Enabled = this.Resize_Helper_Enabled;
            var Enabled_For_Resize = this.Enabled;
            // Same rule for the resize helper: its stored flag ANDed with Enabled.
            var Resize_Helper = (Resize_Helper_Enabled && Enabled_For_Resize);
            Enabled_Out = Enabled;
            Operate_On_Widget_Bounds_Out = Operate_On_Widget_Bounds;
            Translate_Helper_Enabled_Out = Translate_Helper;
            Resize_Helper_Enabled_Out = Resize_Helper;
            return this;
        }
        
        /// <summary>
        /// Returns the multiplier and its constraint value, which SetTranslateConstraintType always
        /// updates together.
        /// </summary>
        public Transformation_C GetTranslateSettings(
            out Vector2 Mult_Vector_Out, 
            out AxisConstraint Constraint_Type_Index_Out
            )
        {
            var Mult_Vector = this.Mult_Vector;
            var Constraint_Type_Index = this.Constraint_Type_Index;
            Mult_Vector_Out = Mult_Vector;
            Constraint_Type_Index_Out = Constraint_Type_Index;
            return this;
        }
        
        /// <summary>
        /// Pushes the data to whatever subscribed to Transformation_Stream and ignores the stream
        /// output. It needs an instance from Create, since only that path creates the subject.
        /// </summary>
        public Transformation_C OnNextTransformationData(
            TransformationData_C Transformation_Data_In
            )
        {
            _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<TransformationData_C>(Transformation_Stream, Transformation_Data_In, out var Transformation_Stream_Out);
            return this;
        }
        
        public Transformation_C GetEnabled(
            out bool Enabled_Out
            )
        {
            var Enabled = this.Enabled;
            Enabled_Out = Enabled;
            return this;
        }
        
        /// <summary>
        /// Returns the snapping object together with the enabled flag it reports. Snapping must not
        /// be null here, because GetEnabled is called on it.
        /// </summary>
        public Transformation_C GetSnapping(
            out Snapping_R Snapping_Out, 
            out bool Enabled_Out
            )
        {
            var Snapping = this.Snapping;
            Snapping.GetEnabled(out var Enabled);
            Snapping_Out = Snapping;
            Enabled_Out = Enabled;
            return this;
        }
        
        /// <summary>
        /// Replaces both snapper builders by reference, with no copy.
        /// </summary>
        public Transformation_C SetActiveSnappers(
            SpreadBuilder<Snapper_C> Active_Horizontal_Snappers_In, 
            SpreadBuilder<Snapper_C> Active_Vertical_Snappers_In
            )
        {
            this.Active_Horizontal_Snappers = Active_Horizontal_Snappers_In;
            this.Active_Vertical_Snappers = Active_Vertical_Snappers_In;
            return this;
        }
        
        /// <summary>
        /// Returns the stored builders themselves, so changes made through them show up in this
        /// component.
        /// </summary>
        public Transformation_C GetActiveSnappers(
            out SpreadBuilder<Snapper_C> Active_Horizontal_Snappers_Out, 
            out SpreadBuilder<Snapper_C> Active_Vertical_Snappers_Out
            )
        {
            var Active_Horizontal_Snappers = this.Active_Horizontal_Snappers;
            var Active_Vertical_Snappers = this.Active_Vertical_Snappers;
            Active_Horizontal_Snappers_Out = Active_Horizontal_Snappers;
            Active_Vertical_Snappers_Out = Active_Vertical_Snappers;
            return this;
        }
        
        /// <summary>
        /// Plain store; the flag changes only when a caller sets it.
        /// </summary>
        public Transformation_C SetIsTransforming(
            bool Is_Transforming_In
            )
        {
            this.Is_Transforming = Is_Transforming_In;
            return this;
        }
        
        /// <summary>
        /// Reads the flag last given to SetIsTransforming.
        /// </summary>
        public Transformation_C GetIsTransforming(
            out bool Is_Transforming_Out
            )
        {
            var Is_Transforming = this.Is_Transforming;
            Is_Transforming_Out = Is_Transforming;
            return this;
        }
        
        /// <summary>
        /// Always reports the constant processor name from the static field.
        /// </summary>
        public Transformation_C GetRequiredProcessor_(
            out string Required_Processor_Out
            )
        {
            var Required_Processor = __slot_JMeGPsJUv7YOiFIDTmlP2u;
            Required_Processor_Out = Required_Processor;
            return this;
        }
        
        /// <summary>
        /// Does nothing but return the instance unchanged.
        /// </summary>
        public Transformation_C Split()
        {
            return this;
        }
        
        /// <summary>
        /// Reads the flag last given to SetResizeEnabled, or its seed.
        /// </summary>
        public Transformation_C GetResizeEnabled(
            out bool Resize_Enabled_Out
            )
        {
            var Resize_Enabled = this.Resize_Enabled;
            Resize_Enabled_Out = Resize_Enabled;
            return this;
        }
        
        /// <summary>
        /// Stores the flag; GetResizeEnabled reads it back.
        /// </summary>
        public Transformation_C SetResizeEnabled(
            [SerializedDefaultValue("True", false)]
            bool Resize_Enabled_In
            )
        {
            this.Resize_Enabled = Resize_Enabled_In;
            return this;
        }
        
        /// <summary>
        /// Reads the flag last given to SetOperateOnWidgetBounds, or its seed.
        /// </summary>
        public Transformation_C GetOperateOnWidgetBounds(
            out bool Operate_On_Widget_Bounds_Out
            )
        {
            var Operate_On_Widget_Bounds = this.Operate_On_Widget_Bounds;
            Operate_On_Widget_Bounds_Out = Operate_On_Widget_Bounds;
            return this;
        }
        
        /// <summary>
        /// Stores the master switch that GetSettings and GetEnabled read back.
        /// </summary>
        public Transformation_C SetEnable(
            [SerializedDefaultValue("True", false)]
            bool Enabled_In
            )
        {
            this.Enabled = Enabled_In;
            return this;
        }
        
        /// <summary>
        /// Packs the four side flags into one spread in the order left, right, top, bottom and
        /// stores it as Handlers_Enable. Callers reading the spread by index must keep that order:
        /// index 0 is left and index 3 is bottom.
        /// </summary>
        public Transformation_C SetHandlers(
            [SerializedDefaultValue("True", false)]
            bool Handler_Left_Enabled_In, 
            [SerializedDefaultValue("True", false)]
            bool Handler_Right_Enabled_In, 
            [SerializedDefaultValue("True", false)]
            bool Handler_Top_Enabled_In, 
            [SerializedDefaultValue("True", false)]
            bool Handler_Bottom_Enabled_In
            )
        {
            // The builder starts from the previous spread with room for four items, and each call
            // refills it from scratch.
            var Builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>(__pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3, 4);
            Builder.Add(Handler_Left_Enabled_In);
            Builder.Add(Handler_Right_Enabled_In);
            Builder.Add(Handler_Top_Enabled_In);
            Builder.Add(Handler_Bottom_Enabled_In);
            // The committed spread is kept as the next call's starting point before it is passed
            // on.
            var Handlers = Builder.Commit();
            __pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 = Handlers;
            // The committed spread is passed through Cons on its own, and the result becomes
            // Handlers_Enable.
            _VL_Collections_.Collections.Spread._Operations_.Cons<bool>(Handlers, out var Handlers_Enable);
            this.Handlers_Enable = Handlers_Enable;
            return this;
        }
        
        /// <summary>
        /// Stores the thickness as given, with no range check. GetScaleSettings returns it.
        /// </summary>
        public Transformation_C SetHandlerThickness(
            [SerializedDefaultValue("0.05", false)]
            float Handler_Thickness_In
            )
        {
            this.Handler_Thickness = Handler_Thickness_In;
            return this;
        }
        
        /// <summary>
        /// Converts the offset option to its ordinal and stores that as Handler_Shift_Option_Index.
        /// The cache recomputes the ordinal only when the option differs from the previous call;
        /// otherwise it reuses the earlier output.
        /// </summary>
        public Transformation_C SetHandlerRectanglesOption(
            [SerializedDefaultValue("Internal", false)]
            HandlersOffset Handler_Rectangles_Option_In
            )
        {
            var Cache = __cache_MepeXFaL5YoOgRcCCyQWzV;
            var CacheRegion_Inputs = System.ValueTuple.Create<HandlersOffset>(Handler_Rectangles_Option_In);
            // Outputs start as the cached ones, so when the input is unchanged no new value is
            // computed.
            var CacheRegion_Outputs = Cache.Outputs;
            
            if (Cache.InputsChanged(CacheRegion_Inputs))
            {
                // The region keeps no real state, but it needs a non-null state object to store
                // alongside the new outputs.
                object State = Cache.State;
                if (State == null)
                {
                    State = new object();
                }
                // Enum value to int ordinal; this int is what the field stores.
                _CoreLibBasics_.Primitive.Enum._Operations_.Enum2Ord<int>(Handler_Rectangles_Option_In, out var Ordinal);
                CacheRegion_Outputs = System.ValueTuple.Create<int>(Ordinal);
                // The updated cache is kept with the new outputs, so the next call with the same
                // option skips this branch.
                Cache = Cache.Update(CacheRegion_Inputs, __GetContext__().IsImmutable, false, State, CacheRegion_Outputs);
            }
            else
            {
                // The update still runs on unchanged input, and its result is not reassigned here.
                Cache.Update(CacheRegion_Inputs, __GetContext__().IsImmutable, false);
            }
            // Whichever branch ran, the ordinal comes from CacheRegion_Outputs: freshly computed
            // or reused.
            var Handler_Shift_Option_Index = CacheRegion_Outputs.Item1;
            __cache_MepeXFaL5YoOgRcCCyQWzV = Cache;
            this.Handler_Shift_Option_Index = Handler_Shift_Option_Index;
            return this;
        }
        
        /// <summary>
        /// Stores both helper flags. GetSettings later ANDs each with Enabled.
        /// </summary>
        public Transformation_C SetHelperEnable(
            [SerializedDefaultValue("True", false)]
            bool Translate_Helper_Enabled_In, 
            [SerializedDefaultValue("True", false)]
            bool Resize_Helper_Enabled_In
            )
        {
            this.Translate_Helper_Enabled = Translate_Helper_Enabled_In;
            this.Resize_Helper_Enabled = Resize_Helper_Enabled_In;
            return this;
        }
        
        /// <summary>
        /// Plain store of the flag read by GetOperateOnWidgetBounds and GetSettings.
        /// </summary>
        public Transformation_C SetOperateOnWidgetBounds(
            [SerializedDefaultValue("True", false)]
            bool Operate_On_Widget_Bounds_In
            )
        {
            this.Operate_On_Widget_Bounds = Operate_On_Widget_Bounds_In;
            return this;
        }
        
        /// <summary>
        /// Replaces the snapping object by reference; GetSnapping will read its enabled flag.
        /// </summary>
        public Transformation_C SetSnapping(
            Snapping_R Snapping_In
            )
        {
            this.Snapping = Snapping_In;
            return this;
        }
        
        /// <summary>
        /// Maps an axis constraint to a translation multiplier. The ordinal indexes the list
        /// [(1,1), (1,0), (0,1)], so ordinal 0 gives (1,1), 1 gives (1,0) and 2 gives (0,1). The
        /// result and the constraint are cached and recomputed only when the incoming constraint
        /// changes.
        /// </summary>
        public Transformation_C SetTranslateConstraintType(
            AxisConstraint Translate_Constraint_Type_In
            )
        {
            var Cache = __cache_LXDl8Bjr3yfOIJTynpKY6u;
            var CacheRegion_Inputs = System.ValueTuple.Create<AxisConstraint>(Translate_Constraint_Type_In);
            var CacheRegion_Outputs = Cache.Outputs;
            
            // On a repeated constraint the list is not rebuilt; the cached multiplier and
            // constraint are reused.
            if (Cache.InputsChanged(CacheRegion_Inputs))
            {
                // Restores the Cache_1 region kept in the cache state. It holds the spread of
                // multipliers between recomputations.
                var Region = VL.Core.CompilationHelper.Restore<Transformation_C.Cache_1>(Cache.State, __GetContext__(), typeof(__WITNESS__));
                if (Region == null)
                {
                    // First run or lost state: a fresh region with an empty default spread.
                    Region = new Transformation_C.Cache_1(__GetContext__(), VL.Core.VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Vector2>());
                }
                var Both_Axes = ____slot_F0ZkHANFW32LDMBI5cfxlS37;
                var Horizontal_Only = ____slot_R1QTAPs8qZYPATZVD8UnIo38;
                var Vertical_Only = ____slot_RxGsTr49oLJN9SuSOzppen39;
                // The ordinal comes back typed as AxisConstraint. It is cast to int for the switch
                // and also stored as the second output.
                _CoreLibBasics_.Primitive.Enum._Operations_.Enum2Ord<AxisConstraint>(Translate_Constraint_Type_In, out var Ordinal);
                
                // The region's previous spread is the builder's starting point. The three vectors
                // are added in a fixed order that the ordinal depends on.
                var Collection = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<Vector2>(Region.__pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE, 3);
                Collection.Add(Both_Axes);
                Collection.Add(Horizontal_Only);
                Collection.Add(Vertical_Only);
                var Mult_Vectors = Collection.Commit();
                Region.__pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE = Mult_Vectors;
                // Picks the vector at the ordinal's index; for example, ordinal 2 selects (0,1).
                _CoreLibBasics_.Control._Operations_.Switch<Vector2, __WITNESS__>((int)Ordinal, Mult_Vectors, out var Selected_Mult_Vector);
                // The pair (multiplier, constraint) is what both branches later unpack.
                CacheRegion_Outputs = new ValueTuple<Vector2, AxisConstraint>(Selected_Mult_Vector, Ordinal);
                // The cache keeps the region as its new state next to the outputs.
                Cache = Cache.Update(CacheRegion_Inputs, __GetContext__().IsImmutable, false, Region, CacheRegion_Outputs);
            }
            else
            {
                // The update still runs on unchanged input; the cached outputs above are used as
                // they are.
                Cache.Update(CacheRegion_Inputs, __GetContext__().IsImmutable, false);
            }
            
            var System_ValueTuple39 = CacheRegion_Outputs;
            var Mult_Vector = System_ValueTuple39.Item1;
            var Constraint_Type_Index = System_ValueTuple39.Item2;
            
            // The cache is written back before the fields, so the next call compares against this
            // input.
            __cache_LXDl8Bjr3yfOIJTynpKY6u = Cache;
            // The raw argument is stored whichever branch ran; Mult_Vector and
            // Constraint_Type_Index come from the cache outputs.
            this.Translate_Constraint_Type = Translate_Constraint_Type_In;
            this.Mult_Vector = Mult_Vector;
            this.Constraint_Type_Index = Constraint_Type_Index;
            return this;
        }
        
        /// <summary>
        /// Stores the size as given, with no range check; GetScaleSettings returns it.
        /// </summary>
        public Transformation_C SetMinResizeableSize(
            float Min_Resizeable_Size_In
            )
        {
            this.Min_Resizeable_Size = Min_Resizeable_Size_In;
            return this;
        }
        
        /// <summary>
        /// Creates a blank instance in a mutable context taken from NodeContext.Current. Unlike
        /// Create, it applies no static seeds and creates no transformation stream.
        /// </summary>
        [CreateDefault]
        public static Transformation_C CreateDefault()
        {
            var instance = new Transformation_C(NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity(), false, false, null, null, default(Vector2), default(Vector2), default(AxisConstraint), default(AxisConstraint), false, 0f, null, 0, null, null, null, false, null, false, 0f, false, null, null, null);
            return instance.__CreateDefault__();
        }
        
        /// <summary>
        /// Sets every field to its type default and default objects. Enabled, both helpers and
        /// Resize_Enabled end up false, and Transformation_Stream stays null.
        /// </summary>
        public Transformation_C __CreateDefault__()
        {
            this.Enabled = false;
            this.Operate_On_Widget_Bounds = false;
            this.Context = null;
            this.Elementum = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            this.Mult_Vector = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Scale_Factor = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            this.Constraint_Type_Index = default(AxisConstraint);
            this.Translate_Constraint_Type = default(AxisConstraint);
            this.Resize_Helper_Enabled = false;
            this.Handler_Thickness = 0f;
            this.Handlers_Enable = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.Handler_Shift_Option_Index = 0;
            this.Transformation_Stream = null;
            this.Snapping = _VL_Elementa_Component_Transformation_.Elementa.Component.Snapping._Operations_.CreateDefault();
            this.Active_Horizontal_Snappers = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<Snapper_C>();
            this.Is_Transforming = false;
            this.Active_Vertical_Snappers = _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced._Operations_.CreateDefault<Snapper_C>();
            this.Resize_Enabled = false;
            this.Min_Resizeable_Size = 0f;
            this.Translate_Helper_Enabled = false;
            this.__pin_group_Input_StyPSKbPKdgMwZ9JOIIzq3 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<bool>();
            this.__cache_LXDl8Bjr3yfOIJTynpKY6u = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<AxisConstraint>, ValueTuple<Vector2, AxisConstraint>, __WITNESS__>();
            this.__cache_MepeXFaL5YoOgRcCCyQWzV = _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<HandlersOffset>, ValueTuple<int>, __WITNESS__>();
            return this;
        }

        /// <summary>
        /// Releases both cache managers, and with them whatever their states hold.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(__cache_LXDl8Bjr3yfOIJTynpKY6u);
            VL.Core.CompilationHelper.SafeDispose(__cache_MepeXFaL5YoOgRcCCyQWzV);
        }
        
        /// <summary>
        /// Interface entry: makes this instance's context current before delegating, so code run
        /// during the call sees the right node context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetName(out string Name_Out)
        {
            __GetContext__().MakeCurrent();
            return GetName_(out Name_Out);
        }
        
        /// <summary>
        /// Interface form of SetElementum_, with the same context step first.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.SetElementum(IElementum_I Elementum_In)
        {
            __GetContext__().MakeCurrent();
            return SetElementum_(Elementum_In);
        }
        
        /// <summary>
        /// Interface form of GetElementum_, with the same context step first.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetElementum(out IElementum_I Elementum_Out)
        {
            __GetContext__().MakeCurrent();
            return GetElementum_(out Elementum_Out);
        }
        
        /// <summary>
        /// Interface form of ProcessNotification_, which always reports not handled.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.ProcessNotification(VL.Lib.IO.Notifications.INotification Notification_In, out bool Handled_Out)
        {
            __GetContext__().MakeCurrent();
            return ProcessNotification_(Notification_In, out Handled_Out);
        }
        
        /// <summary>
        /// Interface form of GetLayer_, which returns a fresh default layer.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetLayer(out VL.Skia.ILayer Layer_Out)
        {
            __GetContext__().MakeCurrent();
            return GetLayer_(out Layer_Out);
        }
        
        /// <summary>
        /// Always answers false and involves no field.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetReplaceInternal(out bool Replace_Internal_Out)
        {
            __GetContext__().MakeCurrent();
            Replace_Internal_Out = false;
            return this;
        }
        
        /// <summary>
        /// Interface form of GetRequiredProcessor_, returning the constant processor name.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponent_I _VL_Elementa_Core_.Elementa.Component.IComponent_I.GetRequiredProcessor(out string Required_Processor_Out)
        {
            __GetContext__().MakeCurrent();
            return GetRequiredProcessor_(out Required_Processor_Out);
        }
        
        /// <summary>
        /// Makes the context current and then runs the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// State object for the translate-constraint cache. It holds the multiplier spread so that
        /// SetTranslateConstraintType can hand it back to the collection builder on the next
        /// recompute.
        /// </summary>
        [Serializable]
        [VL.Core.Element(TracingId = 247073u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "LXDl8Bjr3yfOIJTynpKY6u")]
        public class Cache_1 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// The last committed list of three multipliers, kept between cache recomputations.
            /// </summary>
            [VL.Core.Element(TracingId = 482190824u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "QY5ZHvfphsOPV1zb5qI6xEIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public Spread<Vector2> __pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE;
            
            [VL.Core.Element(TracingId = 247120u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "F0ZkHANFW32LDMBI5cfxlS")]
            public static Vector2 __slot_F0ZkHANFW32LDMBI5cfxlS = VL.Core.CompilationHelper.DeserializeString<Vector2>("1, 1");
            
            [VL.Core.Element(TracingId = 247125u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "R1QTAPs8qZYPATZVD8UnIo")]
            public static Vector2 __slot_R1QTAPs8qZYPATZVD8UnIo = VL.Core.CompilationHelper.DeserializeString<Vector2>("1, 0");
            
            [VL.Core.Element(TracingId = 247130u, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "RxGsTr49oLJN9SuSOzppen")]
            public static Vector2 __slot_RxGsTr49oLJN9SuSOzppen = VL.Core.CompilationHelper.DeserializeString<Vector2>("0, 1");
            
            /// <summary>
            /// Stores the spread as given; a null spread is allowed and is the default.
            /// </summary>
            public Cache_1(NodeContext __context__, uint __identity__, Spread<Vector2> __pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE = null) : base(__context__, __identity__)
            {
                this.__pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE = __pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE;
            }
            
            /// <summary>
            /// Same pattern as the outer __WITH__: in an immutable context it returns this when the
            /// spread reference is unchanged and a same-identity copy otherwise, and in a mutable
            /// context it writes in place.
            /// </summary>
            internal Transformation_C.Cache_1 __WITH__(Spread<Vector2> __pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE)
            {
                if (__GetContext__().IsImmutable)
                {
                    if (__pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE == this.__pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE)
                        return this;
                    return new Transformation_C.Cache_1(__GetContext__(), __GetIdentity__(), __pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE);
                }
                this.__pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE = __pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE;
                return this;
            }
            
            /// <summary>
            /// Applies the spread from the dictionary when present and keeps the existing one when
            /// absent.
            /// </summary>
            protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<Spread<Vector2>>(values, "__pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE", ref __pin_group_Input_QY5ZHvfphsOPV1zb5qI6xE));
            }
            
            public void Dispose()
            {
            }
            
            void IDisposable.Dispose()
            {
                // Makes the region's context current before running its Dispose.
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }
        
        /// <summary>
        /// Supplies default values for the tuple, enum, vector and int types that the two cache
        /// managers need when created.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<Vector2, AxisConstraint>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<AxisConstraint>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Vector2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<int>>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<int>
        {
            /// <summary>
            /// Default (multiplier, constraint) pair for the translate cache's outputs.
            /// </summary>
            public void CreateDefault(out ValueTuple<Vector2, AxisConstraint> Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<Vector2, AxisConstraint, __WITNESS__>();
                Output_Out = Output;
            }
            
            /// <summary>
            /// Default constraint value, built by the generic default helper.
            /// </summary>
            public void CreateDefault(out AxisConstraint Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<AxisConstraint>(out var Output);
                Output_Out = Output;
            }
            
            /// <summary>
            /// Default multiplier vector, built by the Vector2 default helper.
            /// </summary>
            public void CreateDefault(out Vector2 Output_Out)
            {
                var Output = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
                Output_Out = Output;
            }
            
            /// <summary>
            /// Default one-element tuple for the handler-offset cache's outputs.
            /// </summary>
            public void CreateDefault(out ValueTuple<int> Output_Out)
            {
                var Output = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<int, __WITNESS__>();
                Output_Out = Output;
            }
            
            /// <summary>
            /// Default int, the element of that one-element tuple.
            /// </summary>
            public void CreateDefault(out int Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<int>(out var Output);
                Output_Out = Output;
            }
        }
    }
}
