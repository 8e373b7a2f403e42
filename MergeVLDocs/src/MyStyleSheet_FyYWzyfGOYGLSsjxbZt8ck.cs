/*
 * Builds an Elementa style sheet from a spread of eight rule entries and hands it out through
 * Update's Output_Out. Colours, property keys and one shared flag sit in public static slot
 * fields. Update reads those fields and passes each value, with its key, to a
 * SetStylePropertyValue node. It gathers those setters into spreads with collection builders and
 * pairs each spread with a selector in a StyleRule node. The rule values become one spread for the
 * StyleSheet node. The node fields stay default until the constructor, Create or CreateDefault
 * supplies them, and every state change ends in __WITH__, which either mutates this instance or,
 * in an immutable context, reuses or copies it.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lang;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;
using VL.Lib.Basics;
using VL.Lang.PublicAPI;
using Stride.Core.Mathematics;
using VL.Skia;
using SkiaSharp;


namespace _MergeVLDocs_.Main
{
    #pragma warning disable 0169, 1591
    
    /// <summary>
    /// Holds the child nodes it drives and the spreads committed on the previous Update. The
    /// VLObject context decides in __WITH__ whether an update mutates this object or yields a copy.
    /// Dispose exists both as a public method and as an explicit IDisposable member, and both end
    /// by disposing the child node fields.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 38013U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"FyYWzyfGOYGLSsjxbZt8ck")]
    public class MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck : VL.Core.VLObject, System.IDisposable
    {
        /// <summary>
        /// Colour for the Text_Color setter of the first rule, which is the one with a default
        /// selector. Its value is grey 0.18 on each channel with alpha 1. The field is public,
        /// static and writable, so a change reaches every instance at its next Update, which reads
        /// all slot fields at its start.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38030U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"DvA3UTNmZhpMIVzq9MPnoZ")]
        public static global::Stride.Core.Mathematics.Color4 __slot_DvA3UTNmZhpMIVzq9MPnoZ = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.18, 0.18, 0.18, 1");
        
        /// <summary>
        /// Colour paired with Foreground_Color in the first rule, grey 0.15 and opaque. Like every
        /// slot field it is shared by all instances rather than held per object.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38050U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"RFtBdx2WcfBLJXjk7vRb06")]
        public static global::Stride.Core.Mathematics.Color4 __slot_RFtBdx2WcfBLJXjk7vRb06 = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.15, 0.15, 0.15, 1");
        
        /// <summary>
        /// Background colour of the first rule, grey 0.2 and opaque. That makes the background the
        /// lightest of the rule's three colours, with text at 0.18 and foreground at 0.15.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38069U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"SAFXrgyFRXyQceyJR9aIEO")]
        public static global::Stride.Core.Mathematics.Color4 __slot_SAFXrgyFRXyQceyJR9aIEO = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.2, 0.2, 0.2, 1");
        
        /// <summary>
        /// Opaque white, paired with the Text_Color key of the hovered rule. Hovered elements
        /// therefore get full-brightness text, against the 0.18 grey of the first rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38086U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"Vrjns2VKFGGOedXttKJWRb")]
        public static global::Stride.Core.Mathematics.Color4 __slot_Vrjns2VKFGGOedXttKJWRb = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"1, 1, 1, 1");
        
        /// <summary>
        /// Foreground colour for the hovered rule, grey 0.5199997 with alpha 1. That is about three
        /// and a half times the 0.15 foreground of the first rule (0.52 / 0.15 ≈ 3.47).
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38109U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"HUxtM4WmghXQbpEkl2yNX1")]
        public static global::Stride.Core.Mathematics.Color4 __slot_HUxtM4WmghXQbpEkl2yNX1 = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.5199997, 0.5199997, 0.5199997, 1");
        
        /// <summary>
        /// Background colour for the hovered rule, grey 0.2500001 and opaque. It is one step above
        /// the 0.2 background of the first rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38139U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"PmalOdEbwTmOlUSjsOKPPA")]
        public static global::Stride.Core.Mathematics.Color4 __slot_PmalOdEbwTmOlUSjsOKPPA = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.2500001, 0.2500001, 0.2500001, 1");
        
        /// <summary>
        /// Key Background_Color, paired with the 0.2 grey in the first rule. The hovered rule reads
        /// the same key from a slot of its own, so the two rules can be re-keyed independently.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38325U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"TVT1Qs0CS9QLF5fSguBkSm")]
        public static global::Elementa.StyleProperties __slot_TVT1Qs0CS9QLF5fSguBkSm = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Background_Color");
        
        /// <summary>
        /// Key Foreground_Color for the first rule, paired with the 0.15 grey.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38398U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"RRihdR68wlyMcvBw5My0ks")]
        public static global::Elementa.StyleProperties __slot_RRihdR68wlyMcvBw5My0ks = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Foreground_Color");
        
        /// <summary>
        /// Key Text_Color for the first rule, paired with the 0.18 grey.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38476U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"T4oG45ofSz6LmH3zgXhzDf")]
        public static global::Elementa.StyleProperties __slot_T4oG45ofSz6LmH3zgXhzDf = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Text_Color");
        
        /// <summary>
        /// Key Background_Color for the hovered rule, paired with the 0.25 grey slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38767U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"JBUb4uXhMg1LPuRZ2bpVTC")]
        public static global::Elementa.StyleProperties __slot_JBUb4uXhMg1LPuRZ2bpVTC = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Background_Color");
        
        /// <summary>
        /// Key Foreground_Color for the hovered rule, paired with the 0.52 grey slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38844U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"JKo67tHL0NZNVtiaGqCSIY")]
        public static global::Elementa.StyleProperties __slot_JKo67tHL0NZNVtiaGqCSIY = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Foreground_Color");
        
        /// <summary>
        /// Key Text_Color for the hovered rule, paired with the white slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38918U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"FCTrKrGLMm0QS9Q6xJ73zN")]
        public static global::Elementa.StyleProperties __slot_FCTrKrGLMm0QS9Q6xJ73zN = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Text_Color");
        
        /// <summary>
        /// Key Text_FamilyName, passed near the end of Update with the family value built from the
        /// Segoe UI font list.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38937U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"HYI5zVw78KjPtWEAkVzwgn")]
        public static global::Elementa.StyleProperties __slot_HYI5zVw78KjPtWEAkVzwgn = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Text_FamilyName");
        
        /// <summary>
        /// Background colour for elements under a UIRow_Merge parent that are not hovered. The
        /// channels are 0.3762007, 0.3800007 and 0.3724007 with alpha 1. Green is slightly highest,
        /// so the colour is close to grey but not a pure grey.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40165U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"H27TLJH6TBEOu1y2CPt1Yt")]
        public static global::Stride.Core.Mathematics.Color4 __slot_H27TLJH6TBEOu1y2CPt1Yt = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.3762007, 0.3800007, 0.3724007, 1");
        
        /// <summary>
        /// Background colour for elements under a UIRow_Open parent that are not hovered, grey
        /// 0.1499999 and opaque. It is much darker than the Merge row's colour of about 0.38.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40186U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"Ostc7mmOZIJLFMV91m7zuR")]
        public static global::Stride.Core.Mathematics.Color4 __slot_Ostc7mmOZIJLFMV91m7zuR = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.1499999, 0.1499999, 0.1499999, 1");
        
        /// <summary>
        /// Key Foreground_Enabled, paired with the shared false flag in the setter used by both the
        /// Bang and Toggle rules.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40284U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"JTb5rVkzzl6L5DjuUkTz9W")]
        public static global::Elementa.StyleProperties __slot_JTb5rVkzzl6L5DjuUkTz9W = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Foreground_Enabled");
        
        /// <summary>
        /// One flag feeds three setters: Foreground_Enabled, Foreground_Stroke_Enabled and
        /// Background_Stroke_Enabled. Setting it to true switches all three at the next Update,
        /// both in the Bang and Toggle rules and in the first rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40308U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"UkMf0n7DCEVNvhp1THYZma")]
        public static bool __slot_UkMf0n7DCEVNvhp1THYZma = false;
        
        /// <summary>
        /// Key Foreground_Stroke_Enabled, paired with the shared false flag for the Bang and Toggle
        /// rules.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40424U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"U3zB4kCPUBKOjGNdnbq4oa")]
        public static global::Elementa.StyleProperties __slot_U3zB4kCPUBKOjGNdnbq4oa = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Foreground_Stroke_Enabled");
        
        /// <summary>
        /// Key Background_Stroke_Enabled, the fourth setter of the first rule, paired with the
        /// shared false flag.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40753U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"FKgSySKSuZ0MnwTCcnkyJd")]
        public static global::Elementa.StyleProperties __slot_FKgSySKSuZ0MnwTCcnkyJd = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Background_Stroke_Enabled");
        
        /// <summary>
        /// Rule spread committed on the previous Update. It seeds the eight-entry builder on the
        /// next call and is then replaced through __WITH__ with the new result. After Create or
        /// CreateDefault it holds a default spread.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 13643953U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"NjVRlWblhNZNlnbig4mgWYJq2gWaxWxUKOw026z8WYhk", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> __pin_group_Rule_NjVRlWblhNZNlnbig4mgWY = null;
        
        /// <summary>
        /// Setter spread of the first rule from the last call. Its four entries are background
        /// colour, foreground colour, text colour and the background stroke flag, in that order.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 93951639U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"Iqgv58SkzJTPWQk77UIqZQKu0ZtIHkNINLrIgR5dlJsx", Name = @"__pin_group_Property Setter_Iqgv58SkzJTPWQk77UIqZQ", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ = null;
        
        /// <summary>
        /// Setter spread of the hovered rule from the last call, holding the three colour setters
        /// for background, foreground and text.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 117322999U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"DJyc26rP8YSObHiGsaRNaSKu0ZtIHkNINLrIgR5dlJsx", Name = @"__pin_group_Property Setter_DJyc26rP8YSObHiGsaRNaS", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS = null;
        
        /// <summary>
        /// Single-entry setter spread of the UIRow_Merge rule, holding its background colour
        /// setter.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 302247024U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"D0NBMCv1K4CQQvs0ixWxR2Ku0ZtIHkNINLrIgR5dlJsx", Name = @"__pin_group_Property Setter_D0NBMCv1K4CQQvs0ixWxR2", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2 = null;
        
        /// <summary>
        /// Single-entry setter spread of the UIRow_Open rule, holding its background colour setter.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 507204504U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"EZYtekDL2MwOdRaMnvzrduKu0ZtIHkNINLrIgR5dlJsx", Name = @"__pin_group_Property Setter_EZYtekDL2MwOdRaMnvzrdu", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu = null;
        
        /// <summary>
        /// Setter spread of the Bang rule from the last call, built with a capacity of three.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 801279057U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"UtaM7ZZV4UENlgYpvXqLuxKu0ZtIHkNINLrIgR5dlJsx", Name = @"__pin_group_Property Setter_UtaM7ZZV4UENlgYpvXqLux", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux = null;
        
        /// <summary>
        /// Setter spread of the Toggle rule from the last call. It is built from the same two flag
        /// setter objects as the Bang spread.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 869205507U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"FTzhOCwqRv3PHeeSQ37p1XKu0ZtIHkNINLrIgR5dlJsx", Name = @"__pin_group_Property Setter_FTzhOCwqRv3PHeeSQ37p1X", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X = null;
        
        /// <summary>
        /// Style sheet node that turns the eight-entry rule spread into the StyleSheet_R handed out
        /// as Output_Out.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38159U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"NjVRlWblhNZNlnbig4mgWY", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_SvgxTJZ3lXsOTfneTNceji StyleSheet_NjVRlWblhNZNlnbig4mgWY = default;
        
        /// <summary>
        /// Setter node pairing Background_Color with the 0.2 grey, first entry of the first rule's
        /// spread.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38267U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"K4OK1p9veaJMrnHhwkGcYq", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq = default;
        
        /// <summary>
        /// Setter node pairing Foreground_Color with the 0.15 grey for the first rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38343U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"DzTuWvfQUxGPcK76YkSYsE", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE = default;
        
        /// <summary>
        /// Setter node pairing Text_Color with the 0.18 grey for the first rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38422U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"Vl0IJSbqEkePsjBad6sonx", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx = default;
        
        /// <summary>
        /// Rule node for the first rule. It is updated with a default selector delegate and the
        /// four-setter spread.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38503U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"Iqgv58SkzJTPWQk77UIqZQ", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Iqgv58SkzJTPWQk77UIqZQ = default;
        
        /// <summary>
        /// Rule node for the hovered rule. Its selector tests only the Hovered state.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38567U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"DJyc26rP8YSObHiGsaRNaS", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_DJyc26rP8YSObHiGsaRNaS = default;
        
        /// <summary>
        /// Setter node pairing Background_Color with the 0.25 grey for the hovered rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38724U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"RbTedb1RnUkQO7ffwBkApo", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo = default;
        
        /// <summary>
        /// Setter node pairing Foreground_Color with the 0.52 grey for the hovered rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38785U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"VvXSgzNztTnNnUdo9EI8Aq", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq = default;
        
        /// <summary>
        /// Setter node pairing Text_Color with white for the hovered rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38866U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"NmFwVkjL0DhPi94LOMB7UU", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU = default;
        
        /// <summary>
        /// Setter node whose value type is TextFamilyName_R, fed with the Text_FamilyName key.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38963U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"FMhBSODlo3QMRDOI3ZfsuP", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R> SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP = default;
        
        /// <summary>
        /// Node that builds a TextFamilyName_R from a font list; Update feeds it Segoe UI.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 39021U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"PuKfNvmWUikOM7rAmm1njf", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R TextFamilyName_PuKfNvmWUikOM7rAmm1njf = default;
        
        /// <summary>
        /// Rule node whose selector accepts elements that have a UIRow_Merge parent and are not
        /// hovered.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 39073U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"D0NBMCv1K4CQQvs0ixWxR2", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_D0NBMCv1K4CQQvs0ixWxR2 = default;
        
        /// <summary>
        /// Setter node pairing Background_Color with the near-grey 0.38 colour for the Merge row
        /// rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 39545U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"PQk6l9N77oMN5NhyNBZshH", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH = default;
        
        /// <summary>
        /// Rule node whose selector accepts elements that have a UIRow_Open parent and are not
        /// hovered.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 39633U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"EZYtekDL2MwOdRaMnvzrdu", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_EZYtekDL2MwOdRaMnvzrdu = default;
        
        /// <summary>
        /// Setter node pairing Background_Color with the 0.15 grey for the Open row rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40075U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"KLMUA0x90HeLQGxdnt2b0y", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y = default;
        
        /// <summary>
        /// Bool setter node pairing Foreground_Enabled with the shared flag. Its single output
        /// object is added to both the Bang and the Toggle spreads.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40206U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"UyHleq39hnCPKy54JKa6dN", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN = default;
        
        /// <summary>
        /// Bool setter node pairing Foreground_Stroke_Enabled with the shared flag. Like the
        /// Foreground_Enabled setter, its one output sits in both the Bang and Toggle spreads.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40360U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"K27nbX9U89FO0VP75dupnh", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh = default;
        
        /// <summary>
        /// Rule node whose selector accepts elements of kind Bang.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40435U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"UtaM7ZZV4UENlgYpvXqLux", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_UtaM7ZZV4UENlgYpvXqLux = default;
        
        /// <summary>
        /// Node that turns a fixed set of text settings into a complete style rule in one step. The
        /// settings are enabled, family, style, size, colour, spacing, alignment and padding, and
        /// no separate setter spread or StyleRule node is involved.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40533U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"VwpBA0qb84CNlccbhgaNpR", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF TextPropertySetters_VwpBA0qb84CNlccbhgaNpR = default;
        
        /// <summary>
        /// Rule node whose selector accepts elements of kind Toggle.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40620U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"FTzhOCwqRv3PHeeSQ37p1X", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_FTzhOCwqRv3PHeeSQ37p1X = default;
        
        /// <summary>
        /// Bool setter node pairing Background_Stroke_Enabled with the shared flag. It is the
        /// fourth setter of the first rule.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 40723U, DocumentId = @"K3MYD2tiWZeQCBNPSJr7xR", PersistentId = @"MZA9eB1IjHcPW6rn1T8vzo", IsManaged = true, IsAutoGenerated = true)] 
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo = default;
        
        /// <summary>
        /// Font list for the text rule, deserialized once from the name Segoe UI when the type is
        /// initialized.
        /// </summary>
        private static global::VL.Lib.Text.FontList __FamilyName47 = VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Text.FontList>(@"Segoe UI");
        /// <summary>
        /// Text colour for the text rule, grey 0.8 and opaque. It is far lighter than the 0.18 text
        /// colour of the first rule.
        /// </summary>
        private static global::Stride.Core.Mathematics.Color4 __Color48 = VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>(@"0.8, 0.8, 0.8, 1");
        /// <summary>
        /// Horizontal text alignment Left, as a SkiaSharp SKTextAlign value.
        /// </summary>
        private static global::SkiaSharp.SKTextAlign __Horizontal_Alignment49 = VL.Core.CompilationHelper.DeserializeString<global::SkiaSharp.SKTextAlign>(@"Left");
        /// <summary>
        /// Vertical text alignment Bottom for the text rule.
        /// </summary>
        private static global::VL.Skia.VerticalTextAlignment __Vertical_Alignment50 = VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>(@"Bottom");
        /// <summary>
        /// Text padding spread read from XML. The XML holds exactly one Item, 0.02, so the spread
        /// has one entry.
        /// </summary>
        private static global::VL.Lib.Collections.Spread<float> __Text_Padding51 = VL.Core.CompilationHelper.DeserializeXml<global::VL.Lib.Collections.Spread<float>>("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0.02</Item>\r\n</DefaultValue>");
        /// <summary>
        /// Property key Background_Color for the UIRow_Merge rule's setter.
        /// </summary>
        private static global::Elementa.StyleProperties __Property_Name52 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Background_Color");
        /// <summary>
        /// Property key Background_Color for the UIRow_Open rule's setter. It is kept separate from
        /// the Merge key, so each can be changed on its own.
        /// </summary>
        private static global::Elementa.StyleProperties __Property_Name53 = VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>(@"Background_Color");
        /// <summary>
        /// Second Segoe UI font list, fed to the TextFamilyName node near the end of Update.
        /// </summary>
        private static global::VL.Lib.Text.FontList __Family_Name54 = VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Text.FontList>(@"Segoe UI");
        
        /// <summary>
        /// Stores every optional argument straight into the matching field, and any argument left
        /// out stays null. Create and CreateDefault pass only the context and identity and then
        /// fill the fields through __WITH__. __WITH__ itself passes all 28 values when it needs a
        /// copy in an immutable context.
        /// </summary>
        public MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck(VL.Core.NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> __pin_group_Rule_NjVRlWblhNZNlnbig4mgWY = null, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ = null, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS = null, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2 = null, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu = null, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux = null, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X = null, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_SvgxTJZ3lXsOTfneTNceji StyleSheet_NjVRlWblhNZNlnbig4mgWY = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx = null, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Iqgv58SkzJTPWQk77UIqZQ = null, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_DJyc26rP8YSObHiGsaRNaS = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R> SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R TextFamilyName_PuKfNvmWUikOM7rAmm1njf = null, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_D0NBMCv1K4CQQvs0ixWxR2 = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH = null, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_EZYtekDL2MwOdRaMnvzrdu = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh = null, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_UtaM7ZZV4UENlgYpvXqLux = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF TextPropertySetters_VwpBA0qb84CNlccbhgaNpR = null, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_FTzhOCwqRv3PHeeSQ37p1X = null, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo = null) : base(__context__, __identity__)
        {
            this.__pin_group_Rule_NjVRlWblhNZNlnbig4mgWY = __pin_group_Rule_NjVRlWblhNZNlnbig4mgWY;
            this.__pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ = __pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ;
            this.__pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS = __pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS;
            this.__pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2 = __pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2;
            this.__pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu = __pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu;
            this.__pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux = __pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux;
            this.__pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X = __pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X;
            this.StyleSheet_NjVRlWblhNZNlnbig4mgWY = StyleSheet_NjVRlWblhNZNlnbig4mgWY;
            this.SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq = SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq;
            this.SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE = SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE;
            this.SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx = SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx;
            this.StyleRule_Iqgv58SkzJTPWQk77UIqZQ = StyleRule_Iqgv58SkzJTPWQk77UIqZQ;
            this.StyleRule_DJyc26rP8YSObHiGsaRNaS = StyleRule_DJyc26rP8YSObHiGsaRNaS;
            this.SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo = SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo;
            this.SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq = SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq;
            this.SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU = SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU;
            this.SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP = SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP;
            this.TextFamilyName_PuKfNvmWUikOM7rAmm1njf = TextFamilyName_PuKfNvmWUikOM7rAmm1njf;
            this.StyleRule_D0NBMCv1K4CQQvs0ixWxR2 = StyleRule_D0NBMCv1K4CQQvs0ixWxR2;
            this.SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH = SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH;
            this.StyleRule_EZYtekDL2MwOdRaMnvzrdu = StyleRule_EZYtekDL2MwOdRaMnvzrdu;
            this.SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y = SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y;
            this.SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN = SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN;
            this.SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh = SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh;
            this.StyleRule_UtaM7ZZV4UENlgYpvXqLux = StyleRule_UtaM7ZZV4UENlgYpvXqLux;
            this.TextPropertySetters_VwpBA0qb84CNlccbhgaNpR = TextPropertySetters_VwpBA0qb84CNlccbhgaNpR;
            this.StyleRule_FTzhOCwqRv3PHeeSQ37p1X = StyleRule_FTzhOCwqRv3PHeeSQ37p1X;
            this.SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo = SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo;
        }
        
        /// <summary>
        /// Dictionary-driven update that VLObject can call. Each field is looked up by its name as
        /// a string key, and GetValueOrExisting falls back to the current field when the key is
        /// absent. For example, a dictionary holding only StyleSheet_NjVRlWblhNZNlnbig4mgWY
        /// replaces that node and keeps the other 27 values. A field renamed without changing its
        /// key string would always take the fallback.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The 28 values are passed by position, so their order must match __WITH__'s parameter
            // list exactly.
            return __WITH__(
            VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R>>(values, "__pin_group_Rule_NjVRlWblhNZNlnbig4mgWY", ref this.__pin_group_Rule_NjVRlWblhNZNlnbig4mgWY), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>>(values, "__pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ", ref this.__pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>>(values, "__pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS", ref this.__pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>>(values, "__pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2", ref this.__pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>>(values, "__pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu", ref this.__pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>>(values, "__pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux", ref this.__pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>>(values, "__pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X", ref this.__pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_SvgxTJZ3lXsOTfneTNceji>(values, "StyleSheet_NjVRlWblhNZNlnbig4mgWY", ref this.StyleSheet_NjVRlWblhNZNlnbig4mgWY), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq", ref this.SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE", ref this.SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx", ref this.SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL>(values, "StyleRule_Iqgv58SkzJTPWQk77UIqZQ", ref this.StyleRule_Iqgv58SkzJTPWQk77UIqZQ), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL>(values, "StyleRule_DJyc26rP8YSObHiGsaRNaS", ref this.StyleRule_DJyc26rP8YSObHiGsaRNaS), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo", ref this.SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq", ref this.SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU", ref this.SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R>>(values, "SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP", ref this.SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R>(values, "TextFamilyName_PuKfNvmWUikOM7rAmm1njf", ref this.TextFamilyName_PuKfNvmWUikOM7rAmm1njf), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL>(values, "StyleRule_D0NBMCv1K4CQQvs0ixWxR2", ref this.StyleRule_D0NBMCv1K4CQQvs0ixWxR2), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH", ref this.SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL>(values, "StyleRule_EZYtekDL2MwOdRaMnvzrdu", ref this.StyleRule_EZYtekDL2MwOdRaMnvzrdu), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>>(values, "SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y", ref this.SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>>(values, "SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN", ref this.SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>>(values, "SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh", ref this.SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL>(values, "StyleRule_UtaM7ZZV4UENlgYpvXqLux", ref this.StyleRule_UtaM7ZZV4UENlgYpvXqLux), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF>(values, "TextPropertySetters_VwpBA0qb84CNlccbhgaNpR", ref this.TextPropertySetters_VwpBA0qb84CNlccbhgaNpR), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL>(values, "StyleRule_FTzhOCwqRv3PHeeSQ37p1X", ref this.StyleRule_FTzhOCwqRv3PHeeSQ37p1X), VL.Core.CompilationHelper.GetValueOrExisting<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>>(values, "SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo", ref this.SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo));
        }
        
        /// <summary>
        /// Applies a full set of 28 values and returns the instance that now holds them.
        /// __Create__, __CreateDefault__, Update and __With__ all store state through this method.
        /// </summary>
        internal MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck __WITH__(VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> __pin_group_Rule_NjVRlWblhNZNlnbig4mgWY, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_SvgxTJZ3lXsOTfneTNceji StyleSheet_NjVRlWblhNZNlnbig4mgWY, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Iqgv58SkzJTPWQk77UIqZQ, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_DJyc26rP8YSObHiGsaRNaS, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R> SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP, global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R TextFamilyName_PuKfNvmWUikOM7rAmm1njf, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_D0NBMCv1K4CQQvs0ixWxR2, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_EZYtekDL2MwOdRaMnvzrdu, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_UtaM7ZZV4UENlgYpvXqLux, global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF TextPropertySetters_VwpBA0qb84CNlccbhgaNpR, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_FTzhOCwqRv3PHeeSQ37p1X, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo)
        {
            // In an immutable context the object is never changed in place; it is either reused or
            // copied.
            if (base.__GetContext__().IsImmutable)
            {
                // Compares all 28 arguments with the stored fields by reference. If none differs,
                // the same object is returned. One new spread or node, even with equal content,
                // makes the condition false and forces a copy.
                if ((object)__pin_group_Rule_NjVRlWblhNZNlnbig4mgWY == (object)this.__pin_group_Rule_NjVRlWblhNZNlnbig4mgWY && (object)__pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ == (object)this.__pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ && (object)__pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS == (object)this.__pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS && (object)__pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2 == (object)this.__pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2 && (object)__pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu == (object)this.__pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu && (object)__pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux == (object)this.__pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux && (object)__pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X == (object)this.__pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X && (object)StyleSheet_NjVRlWblhNZNlnbig4mgWY == (object)this.StyleSheet_NjVRlWblhNZNlnbig4mgWY && (object)SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq == (object)this.SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq && (object)SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE == (object)this.SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE && (object)SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx == (object)this.SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx && (object)StyleRule_Iqgv58SkzJTPWQk77UIqZQ == (object)this.StyleRule_Iqgv58SkzJTPWQk77UIqZQ && (object)StyleRule_DJyc26rP8YSObHiGsaRNaS == (object)this.StyleRule_DJyc26rP8YSObHiGsaRNaS && (object)SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo == (object)this.SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo && (object)SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq == (object)this.SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq && (object)SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU == (object)this.SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU && (object)SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP == (object)this.SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP && (object)TextFamilyName_PuKfNvmWUikOM7rAmm1njf == (object)this.TextFamilyName_PuKfNvmWUikOM7rAmm1njf && (object)StyleRule_D0NBMCv1K4CQQvs0ixWxR2 == (object)this.StyleRule_D0NBMCv1K4CQQvs0ixWxR2 && (object)SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH == (object)this.SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH && (object)StyleRule_EZYtekDL2MwOdRaMnvzrdu == (object)this.StyleRule_EZYtekDL2MwOdRaMnvzrdu && (object)SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y == (object)this.SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y && (object)SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN == (object)this.SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN && (object)SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh == (object)this.SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh && (object)StyleRule_UtaM7ZZV4UENlgYpvXqLux == (object)this.StyleRule_UtaM7ZZV4UENlgYpvXqLux && (object)TextPropertySetters_VwpBA0qb84CNlccbhgaNpR == (object)this.TextPropertySetters_VwpBA0qb84CNlccbhgaNpR && (object)StyleRule_FTzhOCwqRv3PHeeSQ37p1X == (object)this.StyleRule_FTzhOCwqRv3PHeeSQ37p1X && (object)SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo == (object)this.SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo)
                {
                    return this;
                }
                // The copy keeps this object's context and identity but holds the new values.
                return new MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck(base.__GetContext__(), base.__GetIdentity__(), __pin_group_Rule_NjVRlWblhNZNlnbig4mgWY, __pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ, __pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS, __pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2, __pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu, __pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux, __pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X, StyleSheet_NjVRlWblhNZNlnbig4mgWY, SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq, SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE, SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx, StyleRule_Iqgv58SkzJTPWQk77UIqZQ, StyleRule_DJyc26rP8YSObHiGsaRNaS, SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo, SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq, SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU, SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP, TextFamilyName_PuKfNvmWUikOM7rAmm1njf, StyleRule_D0NBMCv1K4CQQvs0ixWxR2, SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH, StyleRule_EZYtekDL2MwOdRaMnvzrdu, SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y, SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN, SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh, StyleRule_UtaM7ZZV4UENlgYpvXqLux, TextPropertySetters_VwpBA0qb84CNlccbhgaNpR, StyleRule_FTzhOCwqRv3PHeeSQ37p1X, SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo);
            }
            // Mutable context: all fields are overwritten in place, so Update keeps returning this
            // same instance.
            this.__pin_group_Rule_NjVRlWblhNZNlnbig4mgWY = __pin_group_Rule_NjVRlWblhNZNlnbig4mgWY;
            this.__pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ = __pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ;
            this.__pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS = __pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS;
            this.__pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2 = __pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2;
            this.__pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu = __pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu;
            this.__pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux = __pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux;
            this.__pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X = __pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X;
            this.StyleSheet_NjVRlWblhNZNlnbig4mgWY = StyleSheet_NjVRlWblhNZNlnbig4mgWY;
            this.SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq = SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq;
            this.SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE = SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE;
            this.SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx = SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx;
            this.StyleRule_Iqgv58SkzJTPWQk77UIqZQ = StyleRule_Iqgv58SkzJTPWQk77UIqZQ;
            this.StyleRule_DJyc26rP8YSObHiGsaRNaS = StyleRule_DJyc26rP8YSObHiGsaRNaS;
            this.SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo = SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo;
            this.SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq = SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq;
            this.SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU = SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU;
            this.SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP = SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP;
            this.TextFamilyName_PuKfNvmWUikOM7rAmm1njf = TextFamilyName_PuKfNvmWUikOM7rAmm1njf;
            this.StyleRule_D0NBMCv1K4CQQvs0ixWxR2 = StyleRule_D0NBMCv1K4CQQvs0ixWxR2;
            this.SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH = SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH;
            this.StyleRule_EZYtekDL2MwOdRaMnvzrdu = StyleRule_EZYtekDL2MwOdRaMnvzrdu;
            this.SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y = SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y;
            this.SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN = SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN;
            this.SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh = SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh;
            this.StyleRule_UtaM7ZZV4UENlgYpvXqLux = StyleRule_UtaM7ZZV4UENlgYpvXqLux;
            this.TextPropertySetters_VwpBA0qb84CNlccbhgaNpR = TextPropertySetters_VwpBA0qb84CNlccbhgaNpR;
            this.StyleRule_FTzhOCwqRv3PHeeSQ37p1X = StyleRule_FTzhOCwqRv3PHeeSQ37p1X;
            this.SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo = SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo;
            return this;
        }
        
        /// <summary>
        /// Entry point for a working instance. It takes a fresh identity from NewIdentity, then
        /// lets __Create__ build all child nodes under the given context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck Create(VL.Core.NodeContext Node_Context)
        {
            var that = new MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck(Node_Context, NewIdentity());
            return that.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Creates each child node in turn, then stores them with default pin-group spreads through
        /// __WITH__.
        /// </summary>
        public MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before the
            // chain of child Create calls can go deeper.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child gets its own sub-context made from the document id, its persistent id,
            // its tracing id and the __WITNESS__ type. These ids match the ElementAttribute on the
            // field that will hold the node.
            var __StyleSheet_NjVRlWblhNZNlnbig4mgWY__ = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_SvgxTJZ3lXsOTfneTNceji.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"NjVRlWblhNZNlnbig4mgWY", 38159, typeof(__WITNESS__)));
            // Generic setter nodes are created with __WITNESS__ as a type argument, so they can
            // ask it for a default of their value type, Color4 here.
            var __SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"K4OK1p9veaJMrnHhwkGcYq", 38267, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"DzTuWvfQUxGPcK76YkSYsE", 38343, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"Vl0IJSbqEkePsjBad6sonx", 38422, typeof(__WITNESS__)));
            var __StyleRule_Iqgv58SkzJTPWQk77UIqZQ__ = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"Iqgv58SkzJTPWQk77UIqZQ", 38503, typeof(__WITNESS__)));
            var __StyleRule_DJyc26rP8YSObHiGsaRNaS__ = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"DJyc26rP8YSObHiGsaRNaS", 38567, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"RbTedb1RnUkQO7ffwBkApo", 38724, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"VvXSgzNztTnNnUdo9EI8Aq", 38785, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"NmFwVkjL0DhPi94LOMB7UU", 38866, typeof(__WITNESS__)));
            // The text-family setter uses the same witness, which supplies a default
            // TextFamilyName_R.
            var __SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"FMhBSODlo3QMRDOI3ZfsuP", 38963, typeof(__WITNESS__)));
            var __TextFamilyName_PuKfNvmWUikOM7rAmm1njf__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"PuKfNvmWUikOM7rAmm1njf", 39021, typeof(__WITNESS__)));
            var __StyleRule_D0NBMCv1K4CQQvs0ixWxR2__ = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"D0NBMCv1K4CQQvs0ixWxR2", 39073, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"PQk6l9N77oMN5NhyNBZshH", 39545, typeof(__WITNESS__)));
            var __StyleRule_EZYtekDL2MwOdRaMnvzrdu__ = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"EZYtekDL2MwOdRaMnvzrdu", 39633, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"KLMUA0x90HeLQGxdnt2b0y", 40075, typeof(__WITNESS__)));
            // Bool setters also take the witness, whose bool overload supplies their default.
            var __SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"UyHleq39hnCPKy54JKa6dN", 40206, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"K27nbX9U89FO0VP75dupnh", 40360, typeof(__WITNESS__)));
            var __StyleRule_UtaM7ZZV4UENlgYpvXqLux__ = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"UtaM7ZZV4UENlgYpvXqLux", 40435, typeof(__WITNESS__)));
            var __TextPropertySetters_VwpBA0qb84CNlccbhgaNpR__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"VwpBA0qb84CNlccbhgaNpR", 40533, typeof(__WITNESS__)));
            var __StyleRule_FTzhOCwqRv3PHeeSQ37p1X__ = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.Create(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"FTzhOCwqRv3PHeeSQ37p1X", 40620, typeof(__WITNESS__)));
            var __SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(@"K3MYD2tiWZeQCBNPSJr7xR", @"MZA9eB1IjHcPW6rn1T8vzo", 40723, typeof(__WITNESS__)));
            // The seven pin-group spreads start as default spreads, so the first Update seeds each
            // builder from them. The 21 new nodes are passed in the same order in which they were
            // created above.
            return __WITH__(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), __StyleSheet_NjVRlWblhNZNlnbig4mgWY__, __SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq__, __SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE__, __SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx__, __StyleRule_Iqgv58SkzJTPWQk77UIqZQ__, __StyleRule_DJyc26rP8YSObHiGsaRNaS__, __SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo__, __SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq__, __SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU__, __SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP__, __TextFamilyName_PuKfNvmWUikOM7rAmm1njf__, __StyleRule_D0NBMCv1K4CQQvs0ixWxR2__, __SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH__, __StyleRule_EZYtekDL2MwOdRaMnvzrdu__, __SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y__, __SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN__, __SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh__, __StyleRule_UtaM7ZZV4UENlgYpvXqLux__, __TextPropertySetters_VwpBA0qb84CNlccbhgaNpR__, __StyleRule_FTzhOCwqRv3PHeeSQ37p1X__, __SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo__);
        }
        
        /// <summary>
        /// Runs once per call. It reads the slot fields, updates every setter and rule node, builds
        /// the rule spread, updates the style sheet and writes the result to Output_Out. The return
        /// value is the instance to use next time, and in an immutable context it may be a new
        /// object, so callers must keep it.
        /// </summary>
        public MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck Update(out global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R Output_Out)
        {
            // All nineteen static slots are copied into locals first, so each is read once per
            // call. Several are used more than once; the false flag, for example, goes to four
            // setters.
            var __TVT1Qs0CS9QLF5fSguBkSm = __slot_TVT1Qs0CS9QLF5fSguBkSm;
            var __SAFXrgyFRXyQceyJR9aIEO = __slot_SAFXrgyFRXyQceyJR9aIEO;
            var __RRihdR68wlyMcvBw5My0ks = __slot_RRihdR68wlyMcvBw5My0ks;
            var __RFtBdx2WcfBLJXjk7vRb06 = __slot_RFtBdx2WcfBLJXjk7vRb06;
            var __T4oG45ofSz6LmH3zgXhzDf = __slot_T4oG45ofSz6LmH3zgXhzDf;
            var __DvA3UTNmZhpMIVzq9MPnoZ = __slot_DvA3UTNmZhpMIVzq9MPnoZ;
            var __JBUb4uXhMg1LPuRZ2bpVTC = __slot_JBUb4uXhMg1LPuRZ2bpVTC;
            var __PmalOdEbwTmOlUSjsOKPPA = __slot_PmalOdEbwTmOlUSjsOKPPA;
            var __JKo67tHL0NZNVtiaGqCSIY = __slot_JKo67tHL0NZNVtiaGqCSIY;
            var __HUxtM4WmghXQbpEkl2yNX1 = __slot_HUxtM4WmghXQbpEkl2yNX1;
            var __FCTrKrGLMm0QS9Q6xJ73zN = __slot_FCTrKrGLMm0QS9Q6xJ73zN;
            var __Vrjns2VKFGGOedXttKJWRb = __slot_Vrjns2VKFGGOedXttKJWRb;
            var __HYI5zVw78KjPtWEAkVzwgn = __slot_HYI5zVw78KjPtWEAkVzwgn;
            var __H27TLJH6TBEOu1y2CPt1Yt = __slot_H27TLJH6TBEOu1y2CPt1Yt;
            var __Ostc7mmOZIJLFMV91m7zuR = __slot_Ostc7mmOZIJLFMV91m7zuR;
            var __JTb5rVkzzl6L5DjuUkTz9W = __slot_JTb5rVkzzl6L5DjuUkTz9W;
            var __UkMf0n7DCEVNvhp1THYZma = __slot_UkMf0n7DCEVNvhp1THYZma;
            var __U3zB4kCPUBKOjGNdnbq4oa = __slot_U3zB4kCPUBKOjGNdnbq4oa;
            var __FKgSySKSuZ0MnwTCcnkyJd = __slot_FKgSySKSuZ0MnwTCcnkyJd;
            
            // First rule's setters: background 0.2, foreground 0.15, text 0.18, and the background
            // stroke flag from the shared slot. The object each Update returns is both the editor
            // added to the builder below and the node stored back into its field through __WITH__.
            var __SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq = SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq.Update(__TVT1Qs0CS9QLF5fSguBkSm, __SAFXrgyFRXyQceyJR9aIEO);
            var __SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE = SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE.Update(__RRihdR68wlyMcvBw5My0ks, __RFtBdx2WcfBLJXjk7vRb06);
            var __SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx = SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx.Update(__T4oG45ofSz6LmH3zgXhzDf, __DvA3UTNmZhpMIVzq9MPnoZ);
            var __SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo = SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo.Update(__FKgSySKSuZ0MnwTCcnkyJd, __UkMf0n7DCEVNvhp1THYZma);
            // The selector for the first rule is a default delegate from IElementum_I to
            // Validation_R, created with __WITNESS__. No query lambda is supplied here, unlike the
            // later rules.
            var __Selector_Iqgv58SkzJTPWQk77UIqZQ = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R, __WITNESS__>();
            // Builder for the first rule's setter spread. It is seeded with the previous call's
            // spread and given a capacity of four, one per Add below.
            var __Builder_Iqgv58SkzJTPWQk77UIqZQ = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(__pin_group_Property_Setter_Iqgv58SkzJTPWQk77UIqZQ, 4);
            __Builder_Iqgv58SkzJTPWQk77UIqZQ.Add(__SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq);
            __Builder_Iqgv58SkzJTPWQk77UIqZQ.Add(__SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE);
            __Builder_Iqgv58SkzJTPWQk77UIqZQ.Add(__SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx);
            __Builder_Iqgv58SkzJTPWQk77UIqZQ.Add(__SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo);
            // Commit yields the spread that goes to the rule node and, through __WITH__, back into
            // the pin-group field for the next call.
            var __Property_Setter_Iqgv58SkzJTPWQk77UIqZQ = __Builder_Iqgv58SkzJTPWQk77UIqZQ.Commit();
            // Out target for the rule value. It starts as default and takes whatever StyleRule's
            // Update writes.
            global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R __StyleRule_Spectral_R__1 = default;
            // The returned node replaces the field through __WITH__. The out rule becomes entry
            // one of the eight-entry rule spread.
            var __StyleRule_Iqgv58SkzJTPWQk77UIqZQ = StyleRule_Iqgv58SkzJTPWQk77UIqZQ.Update(__Selector_Iqgv58SkzJTPWQk77UIqZQ, __Property_Setter_Iqgv58SkzJTPWQk77UIqZQ, out __StyleRule_Spectral_R__1);
            
            // Text rule: the selector is again the default delegate, and every text setting below
            // is fixed in code rather than read from a slot field.
            var __Selector_VwpBA0qb84CNlccbhgaNpR = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I, global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R, __WITNESS__>();
            // Text settings, in order: enabled true, Segoe UI in Normal style, size 0.1, colour
            // 0.8 grey, vertical spacing 1.5, alignment left and bottom, padding 0.02.
            var __TextProperties_Enabled = true;
            var __TextFamilyName_FamilyName__K1vU0ACyNJKLTkRzXUi3bW = __FamilyName47;
            var __TextFamilyName_Style = global::SkiaSharp.SKTypefaceStyle.Normal;
            var __TextProperties_Size = 0.1f;
            var __Color = __Color48;
            var __TextProperties_Vertical_Space = 1.5f;
            var __Horizontal_Alignment = __Horizontal_Alignment49;
            var __Vertical_Alignment = __Vertical_Alignment50;
            var __Text_Padding = __Text_Padding51;
            global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R __StyleRule_Spectral_R__K4u3gLmfWm2Q294fqFJ5XC = default;
            // TextPropertySetters writes a complete rule through its out argument, which becomes
            // entry two of the rule spread.
            var __TextPropertySetters_VwpBA0qb84CNlccbhgaNpR = TextPropertySetters_VwpBA0qb84CNlccbhgaNpR.Update(__Selector_VwpBA0qb84CNlccbhgaNpR, __TextProperties_Enabled, __TextFamilyName_FamilyName__K1vU0ACyNJKLTkRzXUi3bW, __TextFamilyName_Style, __TextProperties_Size, __Color, __TextProperties_Vertical_Space, __Horizontal_Alignment, __Vertical_Alignment, __Text_Padding, out __StyleRule_Spectral_R__K4u3gLmfWm2Q294fqFJ5XC);
            
            // Merge-row rule: a single setter that sets Background_Color to the colour of about
            // 0.38.
            var __Property_Name_PQk6l9N77oMN5NhyNBZshH = __Property_Name52;
            var __SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH = SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH.Update(__Property_Name_PQk6l9N77oMN5NhyNBZshH, __H27TLJH6TBEOu1y2CPt1Yt);
            // A capacity of one matches the single Add that follows.
            var __Builder_D0NBMCv1K4CQQvs0ixWxR2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(__pin_group_Property_Setter_D0NBMCv1K4CQQvs0ixWxR2, 1);
            __Builder_D0NBMCv1K4CQQvs0ixWxR2.Add(__SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH);
            var __Property_Setter_D0NBMCv1K4CQQvs0ixWxR2 = __Builder_D0NBMCv1K4CQQvs0ixWxR2.Commit();
            global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R __StyleRule_Spectral_R__PErmz2e4qOLSXo4pZWHtVd = default;
            // The selector lambda receives an element and returns a Validation_R. A new delegate
            // is made on every Update, since it captures this instance for its context.
            var __StyleRule_D0NBMCv1K4CQQvs0ixWxR2 = StyleRule_D0NBMCv1K4CQQvs0ixWxR2.Update((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_53) =>
            {
                // Makes this node's context current for the length of the using block while the
                // query runs.
                using (var LayerOrScope_62 = base.__GetContext__().MakeCurrent())
                {
                    var __Hovered = "Hovered";
                    // HasParent receives an inner predicate and the element. The predicate tests a
                    // parent for the ID UIRow_Merge, and the result lands in __IsChild.
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.HasParent((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_56) =>
                    {
                        using (var LayerOrScope_65 = base.__GetContext__().MakeCurrent())
                        {
                            var __RowID = "UIRow_Merge";
                            _VL_Elementa_Component_Common_.Elementa.Query.Validation._Operations_.HasID(Input_In_56, __RowID, out var __HasID);
                            return __HasID;
                        }
                    }, Input_In_53, out var __IsChild);
                    // InState tests whether the element is in state Hovered, and NOT inverts that
                    // result.
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.InState(Input_In_53, __Hovered, out var __InState);
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.NOT(__InState, out var __NotHovered);
                    // Both conditions go into a two-entry spread that AND combines. Example: a
                    // hovered child of UIRow_Merge gives IsChild true and NotHovered false, so AND
                    // yields false and the 0.38 background does not apply. The hovered rule's
                    // selector accepts that element instead.
                    var __Conditions = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>(), 2);
                    __Conditions.Add(__IsChild);
                    __Conditions.Add(__NotHovered);
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.AND(__Conditions.Commit(), out var __Result);
                    return __Result;
                }
            }, __Property_Setter_D0NBMCv1K4CQQvs0ixWxR2, out __StyleRule_Spectral_R__PErmz2e4qOLSXo4pZWHtVd);
            
            // Open-row rule: the same shape as the Merge-row rule, with a 0.15 grey background and
            // its own Background_Color key.
            var __Property_Name_KLMUA0x90HeLQGxdnt2b0y = __Property_Name53;
            var __SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y = SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y.Update(__Property_Name_KLMUA0x90HeLQGxdnt2b0y, __Ostc7mmOZIJLFMV91m7zuR);
            var __Builder_EZYtekDL2MwOdRaMnvzrdu = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(__pin_group_Property_Setter_EZYtekDL2MwOdRaMnvzrdu, 1);
            __Builder_EZYtekDL2MwOdRaMnvzrdu.Add(__SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y);
            var __Property_Setter_EZYtekDL2MwOdRaMnvzrdu = __Builder_EZYtekDL2MwOdRaMnvzrdu.Commit();
            global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R __StyleRule_Spectral_R__sangYnBQaOz9cbRx8iXegx = default;
            // Same query as the Merge-row selector, differing only in the row ID string
            // UIRow_Open.
            var __StyleRule_EZYtekDL2MwOdRaMnvzrdu = StyleRule_EZYtekDL2MwOdRaMnvzrdu.Update((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_74) =>
            {
                using (var LayerOrScope_79 = base.__GetContext__().MakeCurrent())
                {
                    var __Hovered = "Hovered";
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.HasParent((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_77) =>
                    {
                        using (var LayerOrScope_80 = base.__GetContext__().MakeCurrent())
                        {
                            var __RowID = "UIRow_Open";
                            _VL_Elementa_Component_Common_.Elementa.Query.Validation._Operations_.HasID(Input_In_77, __RowID, out var __HasID);
                            return __HasID;
                        }
                    }, Input_In_74, out var __IsChild);
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.InState(Input_In_74, __Hovered, out var __InState);
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.NOT(__InState, out var __NotHovered);
                    var __Conditions = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>(), 2);
                    __Conditions.Add(__IsChild);
                    __Conditions.Add(__NotHovered);
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.AND(__Conditions.Commit(), out var __Result);
                    return __Result;
                }
            }, __Property_Setter_EZYtekDL2MwOdRaMnvzrdu, out __StyleRule_Spectral_R__sangYnBQaOz9cbRx8iXegx);
            
            // Both enable flags come from the same false slot. Each setter is updated once and its
            // output goes into two spreads, so the Bang and Toggle spreads hold the same editor
            // objects.
            var __SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN = SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN.Update(__JTb5rVkzzl6L5DjuUkTz9W, __UkMf0n7DCEVNvhp1THYZma);
            var __SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh = SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh.Update(__U3zB4kCPUBKOjGNdnbq4oa, __UkMf0n7DCEVNvhp1THYZma);
            // Bang rule spread, seeded from the previous call, with a capacity of three.
            var __Builder_UtaM7ZZV4UENlgYpvXqLux = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(__pin_group_Property_Setter_UtaM7ZZV4UENlgYpvXqLux, 3);
            __Builder_UtaM7ZZV4UENlgYpvXqLux.Add(__SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN);
            __Builder_UtaM7ZZV4UENlgYpvXqLux.Add(__SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh);
            __Builder_UtaM7ZZV4UENlgYpvXqLux.Add(null);
            var __Property_Setter_UtaM7ZZV4UENlgYpvXqLux = __Builder_UtaM7ZZV4UENlgYpvXqLux.Commit();
            global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R __StyleRule_Spectral_R__TgIesFathLOO5NFb5cuPAr = default;
            // Selector by element kind: IsElement tests the element against the name Bang.
            var __StyleRule_UtaM7ZZV4UENlgYpvXqLux = StyleRule_UtaM7ZZV4UENlgYpvXqLux.Update((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_98) =>
            {
                using (var LayerOrScope_89 = base.__GetContext__().MakeCurrent())
                {
                    var __Element = "Bang";
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.IsElement(Input_In_98, __Element, out var __IsElement);
                    return __IsElement;
                }
            }, __Property_Setter_UtaM7ZZV4UENlgYpvXqLux, out __StyleRule_Spectral_R__TgIesFathLOO5NFb5cuPAr);
            
            // Toggle rule spread, seeded from its own previous spread but filled with the same two
            // setters as the Bang spread.
            var __Builder_FTzhOCwqRv3PHeeSQ37p1X = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(__pin_group_Property_Setter_FTzhOCwqRv3PHeeSQ37p1X, 3);
            __Builder_FTzhOCwqRv3PHeeSQ37p1X.Add(__SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN);
            __Builder_FTzhOCwqRv3PHeeSQ37p1X.Add(__SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh);
            __Builder_FTzhOCwqRv3PHeeSQ37p1X.Add(null);
            var __Property_Setter_FTzhOCwqRv3PHeeSQ37p1X = __Builder_FTzhOCwqRv3PHeeSQ37p1X.Commit();
            global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R __StyleRule_Spectral_R__FTzhOCwqRv3PHeeSQ37p1X = default;
            // Selector by element kind: IsElement tests the element against the name Toggle. Both
            // Bang and Toggle rules therefore carry foreground and foreground stroke switches
            // driven by the shared flag.
            var __StyleRule_FTzhOCwqRv3PHeeSQ37p1X = StyleRule_FTzhOCwqRv3PHeeSQ37p1X.Update((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_109) =>
            {
                using (var LayerOrScope_92 = base.__GetContext__().MakeCurrent())
                {
                    var __Element = "Toggle";
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.IsElement(Input_In_109, __Element, out var __IsElement);
                    return __IsElement;
                }
            }, __Property_Setter_FTzhOCwqRv3PHeeSQ37p1X, out __StyleRule_Spectral_R__FTzhOCwqRv3PHeeSQ37p1X);
            
            // Hovered rule setters: background 0.25, foreground 0.52 and text white, each with its
            // own key slot.
            var __SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo = SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo.Update(__JBUb4uXhMg1LPuRZ2bpVTC, __PmalOdEbwTmOlUSjsOKPPA);
            var __SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq = SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq.Update(__JKo67tHL0NZNVtiaGqCSIY, __HUxtM4WmghXQbpEkl2yNX1);
            var __SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU = SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU.Update(__FCTrKrGLMm0QS9Q6xJ73zN, __Vrjns2VKFGGOedXttKJWRb);
            var __Builder_DJyc26rP8YSObHiGsaRNaS = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(__pin_group_Property_Setter_DJyc26rP8YSObHiGsaRNaS, 3);
            __Builder_DJyc26rP8YSObHiGsaRNaS.Add(__SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo);
            __Builder_DJyc26rP8YSObHiGsaRNaS.Add(__SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq);
            __Builder_DJyc26rP8YSObHiGsaRNaS.Add(__SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU);
            var __Property_Setter_DJyc26rP8YSObHiGsaRNaS = __Builder_DJyc26rP8YSObHiGsaRNaS.Commit();
            global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R __StyleRule_Spectral_R__O4pfsITRXLyLrxhoRlJijE = default;
            // The selector tests only InState Hovered, with no parent or kind test, so every
            // element in the Hovered state passes it.
            var __StyleRule_DJyc26rP8YSObHiGsaRNaS = StyleRule_DJyc26rP8YSObHiGsaRNaS.Update((_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In_126) =>
            {
                using (var LayerOrScope_123 = base.__GetContext__().MakeCurrent())
                {
                    var __Hovered = "Hovered";
                    _VL_Elementa_Query_.Elementa.Query.Validation._Operations_.InState(Input_In_126, __Hovered, out var __InState);
                    return __InState;
                }
            }, __Property_Setter_DJyc26rP8YSObHiGsaRNaS, out __StyleRule_Spectral_R__O4pfsITRXLyLrxhoRlJijE);
            
            // A default StyleRule_Spectral_R, created fresh on each call, takes sixth place in the
            // rule spread.
            var __StyleRule_Spectral_R__Default = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R.CreateDefault();
            // Rule spread seeded from the previous call, with a capacity of eight for the eight
            // Adds. The resulting order is: first rule, text rule, Merge row, Open row, Bang,
            // default entry, Toggle, hovered. Several of these set Background_Color, and how they
            // are resolved against each other is left to StyleSheet.
            var __Builder_Rule_NjVRlWblhNZNlnbig4mgWY = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R>(__pin_group_Rule_NjVRlWblhNZNlnbig4mgWY, 8);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__1);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__K4u3gLmfWm2Q294fqFJ5XC);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__PErmz2e4qOLSXo4pZWHtVd);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__sangYnBQaOz9cbRx8iXegx);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__TgIesFathLOO5NFb5cuPAr);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__Default);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__FTzhOCwqRv3PHeeSQ37p1X);
            __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Add(__StyleRule_Spectral_R__O4pfsITRXLyLrxhoRlJijE);
            var __Rule_NjVRlWblhNZNlnbig4mgWY = __Builder_Rule_NjVRlWblhNZNlnbig4mgWY.Commit();
            // StyleSheet's Update returns its node, which goes back into the field through
            // __WITH__. It also outputs the StyleSheet_R that becomes Output_Out.
            var __StyleSheet_R_wSdB1BMk1AaL0O7uD0zdYA132JPF5YZSQEQz4D0zLKPA = StyleSheet_NjVRlWblhNZNlnbig4mgWY.Update(__Rule_NjVRlWblhNZNlnbig4mgWY, out var __StyleSheet_R_wSdB1BMk1AaL0O7uD0zdYA);
            
            var __Family_Name = __Family_Name54;
            // Passes the Segoe UI list to the TextFamilyName node. That result and the
            // Text_FamilyName key then go to their setter node, and both returned nodes are stored
            // through __WITH__.
            var __TextFamilyName_PuKfNvmWUikOM7rAmm1njf = TextFamilyName_PuKfNvmWUikOM7rAmm1njf.Update(__Family_Name);
            var __SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP = SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP.Update(__HYI5zVw78KjPtWEAkVzwgn, __TextFamilyName_PuKfNvmWUikOM7rAmm1njf);
            // Output_Out is assigned before the state is stored, and its value does not depend on
            // what __WITH__ returns.
            Output_Out = __StyleSheet_R_wSdB1BMk1AaL0O7uD0zdYA;
            // Stores the seven committed spreads and the 21 updated nodes. In a mutable context
            // this returns this; otherwise it returns a reused or new instance.
            return __WITH__(__Rule_NjVRlWblhNZNlnbig4mgWY, __Property_Setter_Iqgv58SkzJTPWQk77UIqZQ, __Property_Setter_DJyc26rP8YSObHiGsaRNaS, __Property_Setter_D0NBMCv1K4CQQvs0ixWxR2, __Property_Setter_EZYtekDL2MwOdRaMnvzrdu, __Property_Setter_UtaM7ZZV4UENlgYpvXqLux, __Property_Setter_FTzhOCwqRv3PHeeSQ37p1X, __StyleSheet_R_wSdB1BMk1AaL0O7uD0zdYA132JPF5YZSQEQz4D0zLKPA, __SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq, __SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE, __SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx, __StyleRule_Iqgv58SkzJTPWQk77UIqZQ, __StyleRule_DJyc26rP8YSObHiGsaRNaS, __SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo, __SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq, __SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU, __SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP, __TextFamilyName_PuKfNvmWUikOM7rAmm1njf, __StyleRule_D0NBMCv1K4CQQvs0ixWxR2, __SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH, __StyleRule_EZYtekDL2MwOdRaMnvzrdu, __SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y, __SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN, __SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh, __StyleRule_UtaM7ZZV4UENlgYpvXqLux, __TextPropertySetters_VwpBA0qb84CNlccbhgaNpR, __StyleRule_FTzhOCwqRv3PHeeSQ37p1X, __SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo);
        }
        
        /// <summary>
        /// Builds a default instance under NodeContext.Current rather than a passed context, with a
        /// fresh identity.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck CreateDefault()
        {
            var that = new MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck(VL.Core.NodeContext.Current, NewIdentity());
            return that.__CreateDefault__();
        }
        
        public MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck __CreateDefault__()
        {
            // Same field layout as __Create__, but every node comes from its CreateDefault with no
            // sub-context. The generic setters still take __WITNESS__ for their defaults.
            return __WITH__(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_SvgxTJZ3lXsOTfneTNceji.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<global::Stride.Core.Mathematics.Color4>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.CreateDefault<__WITNESS__>(), global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL.CreateDefault(), global::_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.CreateDefault<__WITNESS__>());
        }
        
        /// <summary>
        /// Disposes the 21 child node fields, in field order, through
        /// CompilationHelper.SafeDispose. The seven pin-group spreads and the static slots are not
        /// touched.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(StyleSheet_NjVRlWblhNZNlnbig4mgWY);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__K4OK1p9veaJMrnHhwkGcYq);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__DzTuWvfQUxGPcK76YkSYsE);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__Vl0IJSbqEkePsjBad6sonx);
            VL.Core.CompilationHelper.SafeDispose(StyleRule_Iqgv58SkzJTPWQk77UIqZQ);
            VL.Core.CompilationHelper.SafeDispose(StyleRule_DJyc26rP8YSObHiGsaRNaS);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__RbTedb1RnUkQO7ffwBkApo);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__VvXSgzNztTnNnUdo9EI8Aq);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__NmFwVkjL0DhPi94LOMB7UU);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__FMhBSODlo3QMRDOI3ZfsuP);
            VL.Core.CompilationHelper.SafeDispose(TextFamilyName_PuKfNvmWUikOM7rAmm1njf);
            VL.Core.CompilationHelper.SafeDispose(StyleRule_D0NBMCv1K4CQQvs0ixWxR2);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__PQk6l9N77oMN5NhyNBZshH);
            VL.Core.CompilationHelper.SafeDispose(StyleRule_EZYtekDL2MwOdRaMnvzrdu);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__KLMUA0x90HeLQGxdnt2b0y);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__UyHleq39hnCPKy54JKa6dN);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__K27nbX9U89FO0VP75dupnh);
            VL.Core.CompilationHelper.SafeDispose(StyleRule_UtaM7ZZV4UENlgYpvXqLux);
            VL.Core.CompilationHelper.SafeDispose(TextPropertySetters_VwpBA0qb84CNlccbhgaNpR);
            VL.Core.CompilationHelper.SafeDispose(StyleRule_FTzhOCwqRv3PHeeSQ37p1X);
            VL.Core.CompilationHelper.SafeDispose(SetStylePropertyValue__Enum__MZA9eB1IjHcPW6rn1T8vzo);
        }
        
        /// <summary>
        /// Explicit IDisposable route: makes this node's context current first, then runs the
        /// public Dispose.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Type witness that supplies defaults. It implements IAdaptiveCreateDefault for Color4,
        /// TextFamilyName_R, bool and Validation_R, the value types of the generic nodes and
        /// default delegates created with it. The struct has no fields, so only its type matters.
        /// </summary>
        private struct __WITNESS__ : 
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Color4>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>,
        _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R>
        {
            
            /// <summary>
            /// Default Color4 from the RGBA CreateDefault operation.
            /// </summary>
            public void CreateDefault(out global::Stride.Core.Mathematics.Color4 Output_Out)
            {
                var __Color4_jxdpofYOqQIKuPDCQebdp__ = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
                Output_Out = __Color4_jxdpofYOqQIKuPDCQebdp__;
            }
            /// <summary>
            /// Default text family from TextFamilyName_R.CreateDefault.
            /// </summary>
            public void CreateDefault(out global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R Output_Out)
            {
                var __TextFamilyName_LwgaKElcoKIMKuPDCQebdp__ = global::_VL_Elementa_Component_Style_.Elementa.Component.Utils.TextFamilyName_R.CreateDefault();
                Output_Out = __TextFamilyName_LwgaKElcoKIMKuPDCQebdp__;
            }
            /// <summary>
            /// Default bool through the generic CreateDefault operation.
            /// </summary>
            public void CreateDefault(out bool Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out var __Boolean_sX8J2HQw8OVRDnVgKxdDYe__);
                Output_Out = __Boolean_sX8J2HQw8OVRDnVgKxdDYe__;
            }
            
            /// <summary>
            /// Default Validation_R. It is the result type of the default selector delegates, which
            /// are created with this witness.
            /// </summary>
            public void CreateDefault(out global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Output_Out)
            {
                var __Validation__HkKZRAJSaG599jG8bTk9BL__ = global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation._Operations_.CreateDefault();
                Output_Out = __Validation__HkKZRAJSaG599jG8bTk9BL__;
            }
        }
    }
    
    #pragma warning restore 0169, 1591
}
