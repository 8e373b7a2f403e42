/*
 * Holds the state of a default Elementa style sheet as a VL node object. A block of public static
 * slots stores fixed style keys and values: background and filter colours, font sizes, italic and
 * bold typeface styles, character spacing, font asset strings, text alignments, padding, image
 * scaling and a border colour. Per-instance fields hold style rules, setters typed by value kind,
 * grouped foreground, text and background setters, folder, panel and image rule helpers, and a
 * style sheet. Each StyleRule field pairs with a Property Setter pin group, a spread of
 * IPropertyEditor_I whose name ends in that rule's persistent id. A cache manager and two input
 * pin groups carry spreads of StyleRule_Spectral_R, and ElementAttribute ids link each member to
 * an element of its VL document.
 */
using System;
using VL.Core;
using VL.Lang;
using VL.Model;
using VL.Lib.Animation;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.Mathematics;
using VL.UI.Core;
using VL.UI.Core.Layout;
using VL.UI.Core.Styling;
using VL.UI.Core.Views;
using System.Reactive.Linq;
using LifeCycle = System.ComponentModel.EditorBrowsableAttribute;
using State = System.ComponentModel.EditorBrowsableState;
using Elementa;
using _VL_Elementa_Component_Style_.Elementa.Component.Property;
using Stride.Core.Mathematics;
using SkiaSharp;
using VL.Skia;
namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
{
    [System.SerializableAttribute()]
    [VL.Core.ElementAttribute(TracingId = "286557", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KlgGJJTWKKWPtfSgCAotYg")]
    public partial class DefaultStyleSheet_R
        : VL.Core.VLObject
        , System.IDisposable
    {
        /// <summary>
        /// A static slot typed as the class itself, with no initializer. Being a reference-type
        /// field, it holds null until something assigns it. As a static it is one value shared by
        /// every instance, so whatever is stored here is seen by all style sheets at once, not by
        /// one node.
        /// </summary>
        private static DefaultStyleSheet_R __DEFAULT__;
        
        /// <summary>
        /// Style key BackgroundColor. The same enum member is stored again in the RFCb, Ie78, GbPl,
        /// OmcN, NdE1, KtaO and PNGz slots further down. Each is a separate static field, so
        /// reassigning this one leaves the others at BackgroundColor and the reverse.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287900", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NFXrGZT7knKNVKlWllvYhP")]
        public static global::Elementa.StyleProperties __slot_NFXrGZT7knKNVKlWllvYhP = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// FilterBackground key, also held by the EVGn and NMgW slots. Like every slot here it is
        /// public static and not readonly. Any code can overwrite it at runtime, and the new value
        /// then applies to all instances instead of staying local to one style sheet.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287926", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "AqGjH8JCWbgNlzP9DUgm3L")]
        public static global::Elementa.StyleProperties __slot_AqGjH8JCWbgNlzP9DUgm3L = global::Elementa.StyleProperties.FilterBackground;
        
        /// <summary>
        /// FillBackgroundTexture key, repeated in the O6CM and Ae4V slots. Static initializers run
        /// in declaration order before the class is first used, so all of these keys are set before
        /// any instance field initializer or instance member can read them.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287946", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Oti9zzs54nWLzI7vfpmFgG")]
        public static global::Elementa.StyleProperties __slot_Oti9zzs54nWLzI7vfpmFgG = global::Elementa.StyleProperties.FillBackgroundTexture;
        
        /// <summary>
        /// Foreground key. This is the only slot holding the Foreground member itself. The several
        /// FilterForeground slots below hold a different enum member and must not be mistaken for
        /// it when a slot is swapped or renamed.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287968", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GpyJQBu3E0TOR04bfVdrFU")]
        public static global::Elementa.StyleProperties __slot_GpyJQBu3E0TOR04bfVdrFU = global::Elementa.StyleProperties.Foreground;
        
        /// <summary>
        /// FontSize key, repeated in the PJVk, CVMN, K3fF, K3VJ, V3aZ and NMWN slots. No float or
        /// int slot stores a size beside it. The only float-typed slots are the two empty
        /// Spread&lt;float&gt; fields near the end of the static block.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "288261", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TeVgugZyiVvOvrwgWeErBv")]
        public static global::Elementa.StyleProperties __slot_TeVgugZyiVvOvrwgWeErBv = global::Elementa.StyleProperties.FontSize;
        
        /// <summary>
        /// ItalicText key, stored a second time in the NyaW slot. The two fields are independent
        /// copies of the same enum member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "288325", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "UXokueRhatyLHalGBNTP8W")]
        public static global::Elementa.StyleProperties __slot_UXokueRhatyLHalGBNTP8W = global::Elementa.StyleProperties.ItalicText;
        
        /// <summary>
        /// Typeface style Italic from SkiaSharp. SKTypefaceStyle is a flags enum there, so Bold |
        /// Italic combines into BoldItalic. This slot holds Italic alone, not the combined value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "288339", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BYCRx3hwuQ9LC8AoRGHqiS")]
        public static SkiaSharp.SKTypefaceStyle __slot_BYCRx3hwuQ9LC8AoRGHqiS = SkiaSharp.SKTypefaceStyle.Italic;
        
        /// <summary>
        /// Second BackgroundColor key. Its TracingId is higher than the first one's, and the
        /// TracingIds rise steadily through the static block in declaration order.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290447", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RFCbILS9T8gQJZpiLNJBVk")]
        public static global::Elementa.StyleProperties __slot_RFCbILS9T8gQJZpiLNJBVk = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// Second FilterBackground key, with the same value as the earlier slot but stored in its
        /// own field.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290469", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EVGnrfXaD2hMABP1Ct2itP")]
        public static global::Elementa.StyleProperties __slot_EVGnrfXaD2hMABP1Ct2itP = global::Elementa.StyleProperties.FilterBackground;
        
        /// <summary>
        /// FilterForeground key, repeated in the ScK9, KK1D, MRRl and EvljI slots. FilterForeground
        /// and FilterBackground are distinct members of StyleProperties, so mixing them up changes
        /// which key a rule refers to.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290529", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CrICuG8NqSuMAH06OKkl4a")]
        public static global::Elementa.StyleProperties __slot_CrICuG8NqSuMAH06OKkl4a = global::Elementa.StyleProperties.FilterForeground;
        
        /// <summary>
        /// Another FontSize key, kept apart from the first so that either can be changed without
        /// touching the other.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290588", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PJVkQ0WtUCKQDzou8pd9Ot")]
        public static global::Elementa.StyleProperties __slot_PJVkQ0WtUCKQDzou8pd9Ot = global::Elementa.StyleProperties.FontSize;
        
        /// <summary>
        /// Second ItalicText key, matching the earlier slot's value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290864", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NyaWpFN9y92MPoaVRO0Wkd")]
        public static global::Elementa.StyleProperties __slot_NyaWpFN9y92MPoaVRO0Wkd = global::Elementa.StyleProperties.ItalicText;
        
        /// <summary>
        /// CharacterSpacing key. It is the only slot in the class holding this member. Removing it
        /// leaves no other CharacterSpacing constant here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290920", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PyJSQ2JEqguPxYVnaE1m9E")]
        public static global::Elementa.StyleProperties __slot_PyJSQ2JEqguPxYVnaE1m9E = global::Elementa.StyleProperties.CharacterSpacing;
        
        /// <summary>
        /// Typeface style Bold, the first of two Bold slots; the VFhT slot holds the same value.
        /// Its neighbours hold strings and keys, and Bold is the only SKTypefaceStyle member
        /// besides Italic used in these slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290934", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BZpPWCkhqn7PeCT5jYZbaj")]
        public static SkiaSharp.SKTypefaceStyle __slot_BZpPWCkhqn7PeCT5jYZbaj = SkiaSharp.SKTypefaceStyle.Bold;
        
        /// <summary>
        /// FontAssets key, the first of nine such slots (LpME, CVVK, GNkt, AE7A, VusO, T1wb, My7t
        /// and Fubk follow). It is the most repeated key in the class. Changing the enum member
        /// here affects only this one field.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290988", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KBCWfa6Ge1JNo3yMaStqaT")]
        public static global::Elementa.StyleProperties __slot_KBCWfa6Ge1JNo3yMaStqaT = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Font asset string in the form family name, colon, style word. Here the style word is
        /// Italic. The family part matches the Regular and Bold strings below, which differ only
        /// after the colon.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291003", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "IGXU5nTWP6hLRz7UzTUvyk")]
        public static string __slot_IGXU5nTWP6hLRz7UzTUvyk = "JetBrains Mono:Italic";
        
        /// <summary>
        /// Font asset string with the style word Bold. The same literal appears again in the TreA
        /// slot. String literals are interned, so both fields start out referring to one string
        /// object.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291029", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BH4EhUUchwDNyRaCtmR8pZ")]
        public static string __slot_BH4EhUUchwDNyRaCtmR8pZ = "JetBrains Mono:Bold";
        
        /// <summary>
        /// Third BackgroundColor key, independent of the other BackgroundColor slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291323", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Ie78TiD9A31NuQeZzUidbF")]
        public static global::Elementa.StyleProperties __slot_Ie78TiD9A31NuQeZzUidbF = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// FilterForeground key, a second copy of that member in its own static field.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291397", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "ScK9tLAc5ktLXT9GDTSszu")]
        public static global::Elementa.StyleProperties __slot_ScK9tLAc5ktLXT9GDTSszu = global::Elementa.StyleProperties.FilterForeground;
        
        /// <summary>
        /// Second Bold typeface style, with the same value as the BZpP slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291419", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VFhTCV3iNyxMnmhO3EN2Uz")]
        public static SkiaSharp.SKTypefaceStyle __slot_VFhTCV3iNyxMnmhO3EN2Uz = SkiaSharp.SKTypefaceStyle.Bold;
        
        /// <summary>
        /// Third FontSize key.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291509", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CVMN1RWXfvoOdPn7u7V6gC")]
        public static global::Elementa.StyleProperties __slot_CVMN1RWXfvoOdPn7u7V6gC = global::Elementa.StyleProperties.FontSize;
        
        /// <summary>
        /// Vertical alignment Baseline from VL.Skia, the first of six Baseline slots (NARg, OuWg,
        /// KcdY, K9nu and MF3L follow). No other VerticalTextAlignment member appears anywhere in
        /// the class.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291532", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BCyx9GTn3rLLrbU0g6Rzex")]
        public static VL.Skia.VerticalTextAlignment __slot_BCyx9GTn3rLLrbU0g6Rzex = VL.Skia.VerticalTextAlignment.Baseline;
        
        /// <summary>
        /// FontAssets key, another independent copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297160", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "LpMEMw5sdwFMfySGePwTo2")]
        public static global::Elementa.StyleProperties __slot_LpMEMw5sdwFMfySGePwTo2 = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Font asset string with the style word Regular. The identical literal is stored again in
        /// the QPvd slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297182", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Mqwkggg0MLKMXaTk7ly56k")]
        public static string __slot_Mqwkggg0MLKMXaTk7ly56k = "JetBrains Mono:Regular";
        
        /// <summary>
        /// FilterForeground key, a further copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297481", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KK1DuSHlBNUONAAOHb7JdY")]
        public static global::Elementa.StyleProperties __slot_KK1DuSHlBNUONAAOHb7JdY = global::Elementa.StyleProperties.FilterForeground;
        
        /// <summary>
        /// An RGBA colour with float channels in the range 0 to 1. All three colour channels are
        /// 0.3882353, which is 99/255 (0.3882353 × 255 ≈ 99), so the colour is a neutral grey.
        /// Alpha 1 makes it fully opaque.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297506", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FXyhEQqWHTiMxuMqbu7jJl")]
        public static Stride.Core.Mathematics.Color4 __slot_FXyhEQqWHTiMxuMqbu7jJl = new Stride.Core.Mathematics.Color4(0.3882353f, 0.3882353f, 0.3882353f, 1f);
        
        /// <summary>
        /// Fourth BackgroundColor key.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297585", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GbPliRAjy8oOl6CzjxItNh")]
        public static global::Elementa.StyleProperties __slot_GbPliRAjy8oOl6CzjxItNh = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// Baseline vertical alignment, a second copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297600", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NARg6QOiXjiOXi6JULJa23")]
        public static VL.Skia.VerticalTextAlignment __slot_NARg6QOiXjiOXi6JULJa23 = VL.Skia.VerticalTextAlignment.Baseline;
        
        /// <summary>
        /// FontSize key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297681", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "K3fFXpjY45NNqdbFIVQ9bi")]
        public static global::Elementa.StyleProperties __slot_K3fFXpjY45NNqdbFIVQ9bi = global::Elementa.StyleProperties.FontSize;
        
        /// <summary>
        /// BackgroundColor key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298066", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OmcN0uGccbOLR472U70tK5")]
        public static global::Elementa.StyleProperties __slot_OmcN0uGccbOLR472U70tK5 = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// FilterBackground key; it is the third and last slot holding this member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298201", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NMgWvCQCnqKNDpTUJ0ETSW")]
        public static global::Elementa.StyleProperties __slot_NMgWvCQCnqKNDpTUJ0ETSW = global::Elementa.StyleProperties.FilterBackground;
        
        /// <summary>
        /// FilterForeground key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298730", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MRRlUpMYnV3PYANTooUV4a")]
        public static global::Elementa.StyleProperties __slot_MRRlUpMYnV3PYANTooUV4a = global::Elementa.StyleProperties.FilterForeground;
        
        /// <summary>
        /// FontSize key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298835", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "K3VJ7cDY7RROobenCcAVGl")]
        public static global::Elementa.StyleProperties __slot_K3VJ7cDY7RROobenCcAVGl = global::Elementa.StyleProperties.FontSize;
        
        /// <summary>
        /// Baseline vertical alignment, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298865", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OuWgHI849jdOjMBZrqrhO4")]
        public static VL.Skia.VerticalTextAlignment __slot_OuWgHI849jdOjMBZrqrhO4 = VL.Skia.VerticalTextAlignment.Baseline;
        
        /// <summary>
        /// FontAssets key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298938", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CVVK3qynUfLLR1RTmMSxji")]
        public static global::Elementa.StyleProperties __slot_CVVK3qynUfLLR1RTmMSxji = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Regular font asset string, equal to the literal in the Mqwk slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298959", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "QPvd6yqVYyVLd6HnLxygXD")]
        public static string __slot_QPvd6yqVYyVLd6HnLxygXD = "JetBrains Mono:Regular";
        
        /// <summary>
        /// Horizontal text alignment Right from SkiaSharp. With SKTextAlign.Right, Skia draws text
        /// so that it ends at the given x position, not starting there. Left and Center appear in
        /// other slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298980", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FqZdE9TvAXcLVT5bTYKxcj")]
        public static SkiaSharp.SKTextAlign __slot_FqZdE9TvAXcLVT5bTYKxcj = SkiaSharp.SKTextAlign.Right;
        
        /// <summary>
        /// FontAssets key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299038", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GNkt2xja6RFPt7Jp3VKIR5")]
        public static global::Elementa.StyleProperties __slot_GNkt2xja6RFPt7Jp3VKIR5 = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Bold font asset string, equal to the literal in the BH4E slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299064", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TreAlbtpnytPeInP0B4jro")]
        public static string __slot_TreAlbtpnytPeInP0B4jro = "JetBrains Mono:Bold";
        
        /// <summary>
        /// Boolean slot set to true. Five bool slots exist (LhH9, Bj1E, KhFN, MCss and TPMz), and
        /// every one of them is initialized to true. None holds false.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299420", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "LhH9A8AIe2COmmRoW5UzD6")]
        public static bool __slot_LhH9A8AIe2COmmRoW5UzD6 = true;
        
        /// <summary>
        /// Second true bool slot, separate from the first so each can be flipped on its own.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299516", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Bj1Ewln9hLqLdogDRouxGE")]
        public static bool __slot_Bj1Ewln9hLqLdogDRouxGE = true;
        
        /// <summary>
        /// BackgroundColor key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299534", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NdE1fO8vMaCQVpxpA5b74v")]
        public static global::Elementa.StyleProperties __slot_NdE1fO8vMaCQVpxpA5b74v = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// FilterForeground key; it is the last of the five slots holding this member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299550", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EvljIyjbmQ7NW5nMbwGQJi")]
        public static global::Elementa.StyleProperties __slot_EvljIyjbmQ7NW5nMbwGQJi = global::Elementa.StyleProperties.FilterForeground;
        
        /// <summary>
        /// FontSize key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299664", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "V3aZwqgaITiNg6lv3d8Wjy")]
        public static global::Elementa.StyleProperties __slot_V3aZwqgaITiNg6lv3d8Wjy = global::Elementa.StyleProperties.FontSize;
        
        /// <summary>
        /// Baseline vertical alignment, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299692", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KcdYgN0NMUAMo3bbNHQS7Q")]
        public static VL.Skia.VerticalTextAlignment __slot_KcdYgN0NMUAMo3bbNHQS7Q = VL.Skia.VerticalTextAlignment.Baseline;
        
        /// <summary>
        /// FontAssets key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299775", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "AE7AOazd1cfM7yz4Dlff8r")]
        public static global::Elementa.StyleProperties __slot_AE7AOazd1cfM7yz4Dlff8r = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Horizontal text alignment Left. With SKTextAlign.Left, Skia starts the text at the given
        /// x position, so the text grows to the right of it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299800", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "K9zkTQjuoRCMLLQyzKnfl6")]
        public static SkiaSharp.SKTextAlign __slot_K9zkTQjuoRCMLLQyzKnfl6 = SkiaSharp.SKTextAlign.Left;
        
        /// <summary>
        /// FontAssets key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299883", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VusOZIAGEqAOkcoRH1sY9m")]
        public static global::Elementa.StyleProperties __slot_VusOZIAGEqAOkcoRH1sY9m = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// XAlignment key. It is the only slot holding this StyleProperties member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300162", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HMKQk0TNiKJMU9sMZFOhi9")]
        public static global::Elementa.StyleProperties __slot_HMKQk0TNiKJMU9sMZFOhi9 = global::Elementa.StyleProperties.XAlignment;
        
        /// <summary>
        /// Third true bool slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300191", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KhFNRwDLCbWOGo2ZSWXuvB")]
        public static bool __slot_KhFNRwDLCbWOGo2ZSWXuvB = true;
        
        /// <summary>
        /// BackgroundColor key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300266", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KtaOchWajJjLVYq9D2DHkm")]
        public static global::Elementa.StyleProperties __slot_KtaOchWajJjLVYq9D2DHkm = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// An opaque red: red channel 0.6, which is 153/255 (0.6 × 255 = 153), green and blue 0,
        /// alpha 1. It is the only Color4 slot with unequal colour channels.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300292", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "P34DhWjePYBNigUP0nZCa1")]
        public static Stride.Core.Mathematics.Color4 __slot_P34DhWjePYBNigUP0nZCa1 = new Stride.Core.Mathematics.Color4(0.6f, 0f, 0f, 1f);
        
        /// <summary>
        /// BackgroundColor key; it is the last of the eight slots holding this member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300644", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PNGztsgIlC4PzrhTit6I4g")]
        public static global::Elementa.StyleProperties __slot_PNGztsgIlC4PzrhTit6I4g = global::Elementa.StyleProperties.BackgroundColor;
        
        /// <summary>
        /// FontSize key; it is the last of the seven slots holding this member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300730", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NMWNXZxorfmPr6mOfxqgni")]
        public static global::Elementa.StyleProperties __slot_NMWNXZxorfmPr6mOfxqgni = global::Elementa.StyleProperties.FontSize;
        
        /// <summary>
        /// Baseline vertical alignment, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300758", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "K9nu6dtWXtKPact6vXsiS1")]
        public static VL.Skia.VerticalTextAlignment __slot_K9nu6dtWXtKPact6vXsiS1 = VL.Skia.VerticalTextAlignment.Baseline;
        
        /// <summary>
        /// FontAssets key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300826", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "T1wb3jt0QtKN0wSa7HQO51")]
        public static global::Elementa.StyleProperties __slot_T1wb3jt0QtKN0wSa7HQO51 = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Horizontal text alignment Center. With SKTextAlign.Center, Skia centres the text on the
        /// given x position, half its advance width to each side. The DM0k slot holds the same
        /// value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300838", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FkEf7L592H5MRyKUrtbH9f")]
        public static SkiaSharp.SKTextAlign __slot_FkEf7L592H5MRyKUrtbH9f = SkiaSharp.SKTextAlign.Center;
        
        /// <summary>
        /// FontAssets key, another copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300904", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "My7tR6VCdMoMM9L21Ceoix")]
        public static global::Elementa.StyleProperties __slot_My7tR6VCdMoMM9L21Ceoix = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Fourth true bool slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "301978", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MCssqwX34E6N7NMCQUnTkb")]
        public static bool __slot_MCssqwX34E6N7NMCQUnTkb = true;
        
        /// <summary>
        /// FillBackgroundTexture key, a second copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302113", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "O6CMhjfiTykOLPGRru9zTA")]
        public static global::Elementa.StyleProperties __slot_O6CMhjfiTykOLPGRru9zTA = global::Elementa.StyleProperties.FillBackgroundTexture;
        
        /// <summary>
        /// ImageScaling key. It is stored twice, here and in the RFHL slot directly below, as two
        /// independent fields.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302155", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EotdeM29DBGPS3eSUHu0cN")]
        public static global::Elementa.StyleProperties __slot_EotdeM29DBGPS3eSUHu0cN = global::Elementa.StyleProperties.ImageScaling;
        
        /// <summary>
        /// Second ImageScaling key, with the same value as the slot above.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302182", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RFHLffAcKv5Mrj8TyV8eRc")]
        public static global::Elementa.StyleProperties __slot_RFHLffAcKv5Mrj8TyV8eRc = global::Elementa.StyleProperties.ImageScaling;
        
        /// <summary>
        /// PaddingTop key. Together with the PaddingBottom slot below, these are the only padding
        /// keys in the class; no left or right padding key appears.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302663", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "UDdvqyfVD2cNg90Sbo6mBl")]
        public static global::Elementa.StyleProperties __slot_UDdvqyfVD2cNg90Sbo6mBl = global::Elementa.StyleProperties.PaddingTop;
        
        /// <summary>
        /// PaddingBottom key.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302681", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CChQrzgj8QyNVj1qea45M6")]
        public static global::Elementa.StyleProperties __slot_CChQrzgj8QyNVj1qea45M6 = global::Elementa.StyleProperties.PaddingBottom;
        
        /// <summary>
        /// Baseline vertical alignment; it is the last of the six slots holding this member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302699", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MF3La4bFWm3QWt1spu2pAV")]
        public static VL.Skia.VerticalTextAlignment __slot_MF3La4bFWm3QWt1spu2pAV = VL.Skia.VerticalTextAlignment.Baseline;
        
        /// <summary>
        /// Center text alignment, a second copy of this value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302714", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "DM0kGB3oKStOtwTQE7iPN4")]
        public static SkiaSharp.SKTextAlign __slot_DM0kGB3oKStOtwTQE7iPN4 = SkiaSharp.SKTextAlign.Center;
        
        /// <summary>
        /// FontAssets key; it is the last of the nine slots holding this member.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302774", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Fubkj322AbmNgtdvPxIwCP")]
        public static global::Elementa.StyleProperties __slot_Fubkj322AbmNgtdvPxIwCP = global::Elementa.StyleProperties.FontAssets;
        
        /// <summary>
        /// Font asset string with the style word Regular but a family name different from every
        /// other font string in the class. The format is the same: family, a colon, then the style.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302793", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Cr8EMTyQHgtOmA9QfvL4aL")]
        public static string __slot_Cr8EMTyQHgtOmA9QfvL4aL = "Helvetica Neue:Regular";

        /// <summary>
        /// FillBackgroundTexture key; it is the third and last copy.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302805", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Ae4VYEpLEIOOKNzlgYz5gR")]
        public static global::Elementa.StyleProperties __slot_Ae4VYEpLEIOOKNzlgYz5gR = global::Elementa.StyleProperties.FillBackgroundTexture;
        
        /// <summary>
        /// Fifth true bool slot.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302865", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TPMz0aLAY5sOX5uocmG3Gs")]
        public static bool __slot_TPMz0aLAY5sOX5uocmG3Gs = true;
        
        /// <summary>
        /// BorderColor key, the only border-related key in the class.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "303638", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GoqhyKHOHBwPSXQKLUARJ9")]
        public static global::Elementa.StyleProperties __slot_GoqhyKHOHBwPSXQKLUARJ9 = global::Elementa.StyleProperties.BorderColor;
        
        /// <summary>
        /// A colour with all four channels at 0. Alpha 0 makes it fully transparent, so under
        /// normal alpha blending anything drawn in it leaves the pixels beneath unchanged.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "303651", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RezpqffD7rAMhKIPD8aM07")]
        public static Stride.Core.Mathematics.Color4 __slot_RezpqffD7rAMhKIPD8aM07 = new Stride.Core.Mathematics.Color4(0f, 0f, 0f, 0f);
        
        /// <summary>
        /// The shared empty float spread, with Count 0. Iterating it runs no steps. This field and
        /// the one below point at the same Spread&lt;float&gt;.Empty instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "303672", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EIFPy2Fz3vULdLMyilWNOi")]
        public static VL.Lib.Collections.Spread<float> __slot_EIFPy2Fz3vULdLMyilWNOi = VL.Lib.Collections.Spread<float>.Empty;
        
        /// <summary>
        /// A second empty float spread slot. It is a separate field, so assigning a non-empty
        /// spread here does not change the slot above.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "303708", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JIwoWhEqYbHOvW63lXmRJX")]
        public static VL.Lib.Collections.Spread<float> __slot_JIwoWhEqYbHOvW63lXmRJX = VL.Lib.Collections.Spread<float>.Empty;
        
        /// <summary>
        /// Spread of property editors tied by name to StyleRule_BoCs8jh6UAQOLbw8U6SfgF. The Name
        /// attribute says "Property Setter" with a space, while the C# identifier uses an
        /// underscore. Spread is a reference type, so this field is null until assigned, and
        /// reading Count before that throws NullReferenceException.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1192006191", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BoCs8jh6UAQOLbw8U6SfgFKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_BoCs8jh6UAQOLbw8U6SfgF", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_BoCs8jh6UAQOLbw8U6SfgF = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);

        /// <summary>
        /// Property editor spread for StyleRule_OTrJYe32w1vP1S2mfaBO77. Its PersistentId is that
        /// rule's id followed by the suffix shared by every Property Setter group here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1342889922", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OTrJYe32w1vP1S2mfaBO77Ku0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_OTrJYe32w1vP1S2mfaBO77", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_OTrJYe32w1vP1S2mfaBO77 = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_TuoG6bHyg9HMGStdBX2Fjt. It starts at default, which
        /// is null.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1662030302", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TuoG6bHyg9HMGStdBX2FjtKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_TuoG6bHyg9HMGStdBX2Fjt", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_TuoG6bHyg9HMGStdBX2Fjt = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_EpDZ9xegP8CLyDoe5Pfurl. Unlike the static slots,
        /// this is an instance field, so each style sheet node carries its own value.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "2057648196", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EpDZ9xegP8CLyDoe5PfurlKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_EpDZ9xegP8CLyDoe5Pfurl", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_EpDZ9xegP8CLyDoe5Pfurl = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Input spread of StyleRule_Spectral_R. Its attribute has no Name, and its PersistentId
        /// uses a suffix different from the setter groups, which tells input groups apart from
        /// Property Setter groups. It starts null.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "124389488", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HA7kn5zSgjJMt1ddkH4H7PJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<StyleRule_Spectral_R> __pin_group_Input_HA7kn5zSgjJMt1ddkH4H7P = default(VL.Lib.Collections.Spread<StyleRule_Spectral_R>);
        
        /// <summary>
        /// Property editor spread for StyleRule_SNEJ18EjpA5M3Mbu4D1E1F.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1130952889", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SNEJ18EjpA5M3Mbu4D1E1FKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_SNEJ18EjpA5M3Mbu4D1E1F", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_SNEJ18EjpA5M3Mbu4D1E1F = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_SE2mRDWACEILuHUnFdzTJh.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1524559014", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SE2mRDWACEILuHUnFdzTJhKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_SE2mRDWACEILuHUnFdzTJh", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_SE2mRDWACEILuHUnFdzTJh = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);

        /// <summary>
        /// Property editor spread for StyleRule_CbeUleItSBoPu7e6cuSR4c.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1788836388", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CbeUleItSBoPu7e6cuSR4cKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_CbeUleItSBoPu7e6cuSR4c", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_CbeUleItSBoPu7e6cuSR4c = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Second input spread of StyleRule_Spectral_R. It shares its PersistentId suffix with the
        /// first input group. This spread type is also the element type of the cache manager's
        /// inputs and output.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "533231526", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Hmn0BKDy60sMP31PzatSsuJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<StyleRule_Spectral_R> __pin_group_Input_Hmn0BKDy60sMP31PzatSsu = default(VL.Lib.Collections.Spread<StyleRule_Spectral_R>);
        
        /// <summary>
        /// Property editor spread for StyleRule_SxsQUmkvZ9UMO5xFZaUn8c.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1174320627", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SxsQUmkvZ9UMO5xFZaUn8cKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_SxsQUmkvZ9UMO5xFZaUn8c", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_SxsQUmkvZ9UMO5xFZaUn8c = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_JukdTUlgEp7PffNdsDt18e.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1325264618", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JukdTUlgEp7PffNdsDt18eKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_JukdTUlgEp7PffNdsDt18e", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_JukdTUlgEp7PffNdsDt18e = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_RClbN6LZpd9QZuj5f6gSjk.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1973366387", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RClbN6LZpd9QZuj5f6gSjkKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_RClbN6LZpd9QZuj5f6gSjk", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_RClbN6LZpd9QZuj5f6gSjk = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_Nl2rGgTRvxNMoMwaAIJsKO.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "349269720", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Nl2rGgTRvxNMoMwaAIJsKOKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_Nl2rGgTRvxNMoMwaAIJsKO", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_Nl2rGgTRvxNMoMwaAIJsKO = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_M8DDaUsCgbTNkgc22FFeD6.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "869597877", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "M8DDaUsCgbTNkgc22FFeD6Ku0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_M8DDaUsCgbTNkgc22FFeD6", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_M8DDaUsCgbTNkgc22FFeD6 = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_Nlg7PDSfZ09Pztsow83lxK.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1115914164", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Nlg7PDSfZ09Pztsow83lxKKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_Nlg7PDSfZ09Pztsow83lxK", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_Nlg7PDSfZ09Pztsow83lxK = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_Th5KZjHanuOPYPkR5rO8md.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "1502308480", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Th5KZjHanuOPYPkR5rO8mdKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_Th5KZjHanuOPYPkR5rO8md", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_Th5KZjHanuOPYPkR5rO8md = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_Oim4vzPFDIfPa6CREHedhr.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "160822111", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Oim4vzPFDIfPa6CREHedhrKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_Oim4vzPFDIfPa6CREHedhr", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_Oim4vzPFDIfPa6CREHedhr = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// Property editor spread for StyleRule_PmsPXA4D4TsLNVD3huwMGo. Every StyleRule field in
        /// the class has exactly one such group, and this is the last pair.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "930659029", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PmsPXA4D4TsLNVD3huwMGoKu0ZtIHkNINLrIgR5dlJsx", Name = "__pin_group_Property Setter_PmsPXA4D4TsLNVD3huwMGo", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I> __pin_group_Property_Setter_PmsPXA4D4TsLNVD3huwMGo = default(VL.Lib.Collections.Spread<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>);
        
        /// <summary>
        /// First style rule instance. Its PersistentId matches the name suffix of the first
        /// Property Setter pin group, which is how the two are linked. IsManaged marks it as a
        /// member whose lifetime VL manages.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "286583", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BoCs8jh6UAQOLbw8U6SfgF", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_BoCs8jh6UAQOLbw8U6SfgF = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Property setter instance typed for Color4 values. The generic argument fixes which value
        /// type it can write, so it cannot be pointed at a bool or string value without changing
        /// that type.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "286638", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "K7l1BO6NVPUNMjILAwxnBM", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__K7l1BO6NVPUNMjILAwxnBM = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Style rule instance paired by id with the OTrJ Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "286829", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OTrJYe32w1vP1S2mfaBO77", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_OTrJYe32w1vP1S2mfaBO77 = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Property setter typed for Spread&lt;float&gt; values, the same type as the two empty
        /// float slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "286904", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SwYV6wnAJTZP3Ori1YldIS", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>> SetStylePropertyValue__Enum__SwYV6wnAJTZP3Ori1YldIS = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>);
        
        /// <summary>
        /// Style rule instance paired by id with the TuoG Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287349", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TuoG6bHyg9HMGStdBX2Fjt", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_TuoG6bHyg9HMGStdBX2Fjt = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Property setter typed for bool values, the value type of the five true slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287442", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Mbon95KfuupMZ7Q1VtWTFz", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__Mbon95KfuupMZ7Q1VtWTFz = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// A second bool-typed setter, a separate instance with its own state.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287690", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VkHHOLQqUsGL3OeDXlc50b", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__VkHHOLQqUsGL3OeDXlc50b = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// Grouped foreground setters, the only field of this type in the class.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287765", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GYvxcks2C6cNbD9zioDY8A", IsManaged = true, IsAutoGenerated = true)]
        public ForegroundPropertySetters_LUIYupP6eBVPf34NK3c3TT ForegroundPropertySetters_GYvxcks2C6cNbD9zioDY8A = default(ForegroundPropertySetters_LUIYupP6eBVPf34NK3c3TT);
        
        /// <summary>
        /// Style rule instance paired by id with the EpDZ Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "287993", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EpDZ9xegP8CLyDoe5Pfurl", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_EpDZ9xegP8CLyDoe5Pfurl = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// A further Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "288067", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TxDMD12ihmkQadbgeluQbw", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__TxDMD12ihmkQadbgeluQbw = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Setter typed for SKTypefaceStyle, the type of the Italic and Bold slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "288276", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "QYyVzqkSlQqQBqMK9zNXxt", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__QYyVzqkSlQqQBqMK9zNXxt = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>);
        
        /// <summary>
        /// Grouped text setters, the only field of this type.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "288356", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HiPEPYZGU05Oz1tqvf7b6t", IsManaged = true, IsAutoGenerated = true)]
        public TextPropertySetters_QN4ByalO80dL8iTxrNdlQF TextPropertySetters_HiPEPYZGU05Oz1tqvf7b6t = default(TextPropertySetters_QN4ByalO80dL8iTxrNdlQF);
        
        /// <summary>
        /// Grouped background setters, the only field of this type.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "289705", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KeTh0pmzNYbM5WFDr30j8J", IsManaged = true, IsAutoGenerated = true)]
        public BackgroundPropertySetters_HiBozzsfVsqQZQ58kZEJqb BackgroundPropertySetters_KeTh0pmzNYbM5WFDr30j8J = default(BackgroundPropertySetters_HiBozzsfVsqQZQ58kZEJqb);
        
        /// <summary>
        /// The style sheet instance held by this node. It is the only StyleSheet_R field, and it
        /// starts at its type's default value until set.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "289791", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MpVVDOCsbv3MHqQC5qBXrf", IsManaged = true, IsAutoGenerated = true)]
        public StyleSheet_R StyleSheet_MpVVDOCsbv3MHqQC5qBXrf = default(StyleSheet_R);
        
        /// <summary>
        /// Style rule instance paired by id with the SNEJ Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "289976", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SNEJ18EjpA5M3Mbu4D1E1F", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_SNEJ18EjpA5M3Mbu4D1E1F = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Bool-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290049", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "ISo3FZ4xzkmMNC5s0ViKrW", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__ISo3FZ4xzkmMNC5s0ViKrW = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// Bool-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290416", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HdLWBtct071MLd11tMjWU7", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__HdLWBtct071MLd11tMjWU7 = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// SKTypefaceStyle-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290484", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Id9ZHEsF2hXO3mP5QcDWkP", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__Id9ZHEsF2hXO3mP5QcDWkP = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290547", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PpYCY3rLzERQALhKfhBQFj", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__PpYCY3rLzERQALhKfhBQFj = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Style rule instance paired by id with the SE2m Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290614", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SE2mRDWACEILuHUnFdzTJh", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_SE2mRDWACEILuHUnFdzTJh = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// String-typed setter, matching the type of the font asset string slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290826", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MLEuKZrDARyOpkzxgukAvA", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__MLEuKZrDARyOpkzxgukAvA = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>);
        
        /// <summary>
        /// SKTypefaceStyle-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290882", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SylPGkGx7QoNGgMT9ezvj9", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__SylPGkGx7QoNGgMT9ezvj9 = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>);
        
        /// <summary>
        /// String-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "290942", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CLLV5oHYhBSMKziYXqwRKP", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__CLLV5oHYhBSMKziYXqwRKP = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>);
        
        /// <summary>
        /// Style rule instance paired by id with the CbeU Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291042", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CbeUleItSBoPu7e6cuSR4c", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_CbeUleItSBoPu7e6cuSR4c = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Setter typed for VL.Skia VerticalTextAlignment, the type of the Baseline slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291263", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "IKrpGKF3qRoNUKGgpQWEni", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__IKrpGKF3qRoNUKGgpQWEni = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>);
        
        /// <summary>
        /// SKTypefaceStyle-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291339", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HJOqWeAhUypPwoP6vdcdYt", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__HJOqWeAhUypPwoP6vdcdYt = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>);
        
        /// <summary>
        /// Spread&lt;float&gt;-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "291440", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "ETg2G9h68FAQdxwTvdFzww", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>> SetStylePropertyValue__Enum__ETg2G9h68FAQdxwTvdFzww = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>);
        
        /// <summary>
        /// Folder style rules helper from the DefaultStyleSheet namespace, the only instance of
        /// this type here.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "293374", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GXTgWT5vXXgPbey5nWL3en", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.FolderStyleRules_DHFkhxep6sCQbrW9vSQ1ph FolderStyleRules_GXTgWT5vXXgPbey5nWL3en = default(_VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.FolderStyleRules_DHFkhxep6sCQbrW9vSQ1ph);
        
        /// <summary>
        /// Panel style rules helper from the same namespace, likewise held once.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "296758", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KJjrgzcLu53P5c31LovTk3", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.PanelStyleRules_Pnr1wW4K4OQNgLSkmmWWMr PanelStyleRules_KJjrgzcLu53P5c31LovTk3 = default(_VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.PanelStyleRules_Pnr1wW4K4OQNgLSkmmWWMr);
        
        /// <summary>
        /// Cache region manager. Its type arguments fix the shape: an input tuple of five
        /// StyleRule_Spectral_R spreads and an output tuple holding one such spread. A VL cache
        /// region re-runs its body only when its inputs change, so while all five spreads stay the
        /// same, the stored result spread is reused.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "296768", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CUa3zYuVcq0MDqKsEFZKg0", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>>, System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>>> __cache_CUa3zYuVcq0MDqKsEFZKg0 = default(VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>>, System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>>>);
        
        /// <summary>
        /// Style rule instance paired by id with the SxsQ Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "296972", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SxsQUmkvZ9UMO5xFZaUn8c", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_SxsQUmkvZ9UMO5xFZaUn8c = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// String-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297114", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "UxsEUkHkub2PtBO9mhDm7i", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__UxsEUkHkub2PtBO9mhDm7i = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>);
        
        /// <summary>
        /// Style rule instance paired by id with the Jukd Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297214", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JukdTUlgEp7PffNdsDt18e", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_JukdTUlgEp7PffNdsDt18e = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297434", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Pa2HBO3m4hoOhrj7EgdEZR", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__Pa2HBO3m4hoOhrj7EgdEZR = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// VerticalTextAlignment-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297535", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JQfWUdrknDEOA7Zuw7Yf43", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__JQfWUdrknDEOA7Zuw7Yf43 = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>);
        
        /// <summary>
        /// Spread&lt;float&gt;-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "297626", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VzaMmohV2zuOPAwYORZ07O", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>> SetStylePropertyValue__Enum__VzaMmohV2zuOPAwYORZ07O = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298001", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NL2jstjduWYMs5XmqyAgVE", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__NL2jstjduWYMs5XmqyAgVE = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298118", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JBfPybDSWLEO2wcTnCmn9s", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__JBfPybDSWLEO2wcTnCmn9s = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Style rule instance paired by id with the RClb Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298252", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RClbN6LZpd9QZuj5f6gSjk", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_RClbN6LZpd9QZuj5f6gSjk = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// String-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298673", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "IYKP7XYSG1GLM0nWwCgdsZ", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__IYKP7XYSG1GLM0nWwCgdsZ = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>);
        
        /// <summary>
        /// VerticalTextAlignment-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298769", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Vp9DvaLiJa9ORMQqpVQKFz", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__Vp9DvaLiJa9ORMQqpVQKFz = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>);
        
        /// <summary>
        /// Setter typed for SKTextAlign, the type of the Left, Center and Right slots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298887", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Gfq1oGYUGOtOuTFMV2lO2o", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__Gfq1oGYUGOtOuTFMV2lO2o = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>);
        
        /// <summary>
        /// String-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "298998", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Nkl9SO50o3oPqHoK4x5CPl", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__Nkl9SO50o3oPqHoK4x5CPl = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>);
        
        /// <summary>
        /// Style rule instance paired by id with the Nl2r Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299089", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Nl2rGgTRvxNMoMwaAIJsKO", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Nl2rGgTRvxNMoMwaAIJsKO = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Bool-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299161", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PPvArfmAez7LUW7iDs4WF6", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__PPvArfmAez7LUW7iDs4WF6 = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// Bool-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299446", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "F0MqWhtOoo0Lfth34Lns5u", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__F0MqWhtOoo0Lfth34Lns5u = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// VerticalTextAlignment-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299614", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "R16ztHjGKNSP4fVmtBSBJR", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__R16ztHjGKNSP4fVmtBSBJR = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>);
        
        /// <summary>
        /// SKTextAlign-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299713", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "H5aZKaF10AMN0F3iy0XhUj", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__H5aZKaF10AMN0F3iy0XhUj = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299820", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "IT3jiYFFJIROkdCojysnf3", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__IT3jiYFFJIROkdCojysnf3 = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Style rule instance paired by id with the M8DD Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299920", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "M8DDaUsCgbTNkgc22FFeD6", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_M8DDaUsCgbTNkgc22FFeD6 = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Bool-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "299971", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CLJNl2VtsbnLvQzLm0K1Gk", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__CLJNl2VtsbnLvQzLm0K1Gk = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300217", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "B5eLLEIdU4QQaNaIGFvtGe", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__B5eLLEIdU4QQaNaIGFvtGe = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Style rule instance paired by id with the Nlg7 Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300313", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Nlg7PDSfZ09Pztsow83lxK", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Nlg7PDSfZ09Pztsow83lxK = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Spread&lt;float&gt;-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300399", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "SBULLJG4extQNQ7Mg7kfcj", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>> SetStylePropertyValue__Enum__SBULLJG4extQNQ7Mg7kfcj = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>);
        
        /// <summary>
        /// VerticalTextAlignment-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300687", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FUZBM4a0aSCL2cb7plSuMI", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__FUZBM4a0aSCL2cb7plSuMI = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>);
        
        /// <summary>
        /// SKTextAlign-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300779", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "AKyXTjLzDRlPaFzgDOtZOL", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__AKyXTjLzDRlPaFzgDOtZOL = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300856", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KrmX7poNJkwOyEbhX6hvOc", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__KrmX7poNJkwOyEbhX6hvOc = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Style rule instance paired by id with the Th5K Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "300929", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Th5KZjHanuOPYPkR5rO8md", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Th5KZjHanuOPYPkR5rO8md = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "301806", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "DMh0XkXslBnMLX77a6Tc9p", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__DMh0XkXslBnMLX77a6Tc9p = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Bool-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "301902", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Bws6NND3uOUMGrM8FekeRg", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__Bws6NND3uOUMGrM8FekeRg = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// Color4-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302014", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FQRX7AecyBIMjENlgaebiC", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__FQRX7AecyBIMjENlgaebiC = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
        
        /// <summary>
        /// Style rule instance paired by id with the Oim4 Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302212", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Oim4vzPFDIfPa6CREHedhr", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Oim4vzPFDIfPa6CREHedhr = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// SKTextAlign-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302549", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TG7OmEve9JoPUCpfkFhLmd", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__TG7OmEve9JoPUCpfkFhLmd = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>);
        
        /// <summary>
        /// VerticalTextAlignment-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302612", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Skzpez8hJHSOzBdHSSYZEs", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__Skzpez8hJHSOzBdHSSYZEs = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>);
        
        /// <summary>
        /// String-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302724", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PTlcOmVkiLtOvf740tKYNs", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__PTlcOmVkiLtOvf740tKYNs = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>);
        
        /// <summary>
        /// Bool-typed setter instance.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "302813", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VlzAtXuJiT0QNWgmxJ7uOW", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool> SetStylePropertyValue__Enum__VlzAtXuJiT0QNWgmxJ7uOW = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>);
        
        /// <summary>
        /// Image style rule helper from the DefaultStyleSheet namespace, the only field of this
        /// type.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "303397", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CLzBmquXpLVLh6jUZmZmxq", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.ImageStyleRule_SeyFKzVjKiSOAcMEsLW4sq ImageStyleRule_CLzBmquXpLVLh6jUZmZmxq = default(_VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.ImageStyleRule_SeyFKzVjKiSOAcMEsLW4sq);
        
        /// <summary>
        /// Last style rule instance, paired by id with the PmsP Property Setter group.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "303435", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PmsPXA4D4TsLNVD3huwMGo", IsManaged = true, IsAutoGenerated = true)]
        public StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_PmsPXA4D4TsLNVD3huwMGo = default(StyleRule_ABklNaEqNnrP3nDokg6gkL);
        
        /// <summary>
        /// Final Color4-typed setter instance. Like every instance field here it starts at its
        /// type's default, so a null or default value is what any reader sees until the field is
        /// assigned.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = "303591", DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Rq3HBsS29GvMdYih3HCYRI", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__Rq3HBsS29GvMdYih3HCYRI = default(_VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>);
    }
}
