/*
 * Builds a DefaultStyleSheet_R by passing the node context and identity to the VLObject base, then
 * copying each optional argument into the field of the same name. It does no checks, conversions
 * or allocation of its own. The arguments come in several kinds: pin groups holding spreads of
 * IPropertyEditor_I or StyleRule_Spectral_R; sixteen StyleRule_ABklNaEqNnrP3nDokg6gkL rules, each
 * followed in parameter order by typed SetStylePropertyValue_Enum_R setters; a few grouped setter
 * and rule objects plus a StyleSheet_R; and one CacheRegion manager. Because every parameter has a
 * default, a caller may pass only the context and identity, and any field left out keeps its
 * type's default value.
 */
using System;
using VL.Core;
using _VL_Elementa_Component_Style_.Elementa.Component.Style;
using _VL_Elementa_Component_Style_.Elementa.Component.Property;
using VL.Lib.Collections;
using VL.Skia;
using VL.Lib.Reactive;
using SkiaSharp;

#pragma warning disable 219, 162

namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
{
    public partial class DefaultStyleSheet_R : VLObject, IDisposable
    {
        /// <summary>
        /// The VLObject base constructor runs with __context__ and __identity__ before the body, as
        /// C# requires, so base state exists before any field is written. Every later parameter is
        /// optional with default, so callers may pass arguments by position or by name. Several
        /// neighbours share a type, such as the two SetStylePropertyValue_Enum_R&lt;bool&gt;
        /// parameters after StyleRule_TuoG6bHyg9HMGStdBX2Fjt. A positional caller that swapped such
        /// a pair would still compile and would silently store each value in the other's field.
        /// Named arguments avoid that when only a subset is passed.
        /// </summary>
        public DefaultStyleSheet_R(NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_BoCs8jh6UAQOLbw8U6SfgF = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_OTrJYe32w1vP1S2mfaBO77 = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_TuoG6bHyg9HMGStdBX2Fjt = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_EpDZ9xegP8CLyDoe5Pfurl = default, VL.Lib.Collections.Spread<StyleRule_Spectral_R> __pin_group_Input_HA7kn5zSgjJMt1ddkH4H7P = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_SNEJ18EjpA5M3Mbu4D1E1F = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_SE2mRDWACEILuHUnFdzTJh = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_CbeUleItSBoPu7e6cuSR4c = default, VL.Lib.Collections.Spread<StyleRule_Spectral_R> __pin_group_Input_Hmn0BKDy60sMP31PzatSsu = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_SxsQUmkvZ9UMO5xFZaUn8c = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_JukdTUlgEp7PffNdsDt18e = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_RClbN6LZpd9QZuj5f6gSjk = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_Nl2rGgTRvxNMoMwaAIJsKO = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_M8DDaUsCgbTNkgc22FFeD6 = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_Nlg7PDSfZ09Pztsow83lxK = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_Th5KZjHanuOPYPkR5rO8md = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_Oim4vzPFDIfPa6CREHedhr = default, VL.Lib.Collections.Spread<IPropertyEditor_I> __pin_group_Property_Setter_PmsPXA4D4TsLNVD3huwMGo = default, StyleRule_ABklNaEqNnrP3nDokg6gkL
            StyleRule_BoCs8jh6UAQOLbw8U6SfgF = default, SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>
            SetStylePropertyValue__Enum__K7l1BO6NVPUNMjILAwxnBM = default, StyleRule_ABklNaEqNnrP3nDokg6gkL
            StyleRule_OTrJYe32w1vP1S2mfaBO77 = default, SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>
            SetStylePropertyValue__Enum__SwYV6wnAJTZP3Ori1YldIS = default, StyleRule_ABklNaEqNnrP3nDokg6gkL
            StyleRule_TuoG6bHyg9HMGStdBX2Fjt = default, SetStylePropertyValue_Enum_R<bool>
            SetStylePropertyValue__Enum__Mbon95KfuupMZ7Q1VtWTFz = default, SetStylePropertyValue_Enum_R<bool>
            SetStylePropertyValue__Enum__VkHHOLQqUsGL3OeDXlc50b = default, ForegroundPropertySetters_LUIYupP6eBVPf34NK3c3TT
            ForegroundPropertySetters_GYvxcks2C6cNbD9zioDY8A = default, StyleRule_ABklNaEqNnrP3nDokg6gkL
            StyleRule_EpDZ9xegP8CLyDoe5Pfurl = default, SetStylePropertyValue_Enum_R<
                Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__TxDMD12ihmkQadbgeluQbw = default, SetStylePropertyValue_Enum_R<
                    SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__QYyVzqkSlQqQBqMK9zNXxt = default, 
                        TextPropertySetters_QN4ByalO80dL8iTxrNdlQF
            TextPropertySetters_HiPEPYZGU05Oz1tqvf7b6t = default, 
                BackgroundPropertySetters_HiBozzsfVsqQZQ58kZEJqb
            BackgroundPropertySetters_KeTh0pmzNYbM5WFDr30j8J = default, StyleSheet_R StyleSheet_MpVVDOCsbv3MHqQC5qBXrf = default, StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_SNEJ18EjpA5M3Mbu4D1E1F = default, SetStylePropertyValue_Enum_R<
                bool> SetStylePropertyValue__Enum__ISo3FZ4xzkmMNC5s0ViKrW = default, SetStylePropertyValue_Enum_R<
                    bool> SetStylePropertyValue__Enum__HdLWBtct071MLd11tMjWU7 = default, 
                        SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__Id9ZHEsF2hXO3mP5QcDWkP = default, SetStylePropertyValue_Enum_R<
                            Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__PpYCY3rLzERQALhKfhBQFj = default, 
                                StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_SE2mRDWACEILuHUnFdzTJh = default, SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__MLEuKZrDARyOpkzxgukAvA = default, 
                                    SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__SylPGkGx7QoNGgMT9ezvj9 = default, 
                                        SetStylePropertyValue_Enum_R<
                                            string> SetStylePropertyValue__Enum__CLLV5oHYhBSMKziYXqwRKP = default, 
                                                StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_CbeUleItSBoPu7e6cuSR4c = default, 
                                                    SetStylePropertyValue_Enum_R<
                                                        VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__IKrpGKF3qRoNUKGgpQWEni = default, SetStylePropertyValue_Enum_R<
                                                            SkiaSharp.SKTypefaceStyle> SetStylePropertyValue__Enum__HJOqWeAhUypPwoP6vdcdYt = default, SetStylePropertyValue_Enum_R<
                                                                VL.Lib.Collections.Spread<float>> SetStylePropertyValue__Enum__ETg2G9h68FAQdxwTvdFzww = default, DefaultStyleSheet.FolderStyleRules_DHFkhxep6sCQbrW9vSQ1ph
            FolderStyleRules_GXTgWT5vXXgPbey5nWL3en = default, DefaultStyleSheet.PanelStyleRules_Pnr1wW4K4OQNgLSkmmWWMr
            PanelStyleRules_KJjrgzcLu53P5c31LovTk3 = default, VL.Lib.Primitive.CacheRegion.Manager<
                (Spread<StyleRule_Spectral_R>,Spread<StyleRule_Spectral_R>,Spread<StyleRule_Spectral_R>,Spread<StyleRule_Spectral_R>,Spread<StyleRule_Spectral_R>),ValueTuple<Spread<StyleRule_Spectral_R>>
                > __cache_CUa3zYuVcq0MDqKsEFZKg0 = default, 
                    StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_SxsQUmkvZ9UMO5xFZaUn8c = default, 
                        SetStylePropertyValue_Enum_R<string> SetStylePropertyValue__Enum__UxsEUkHkub2PtBO9mhDm7i = default, 
                            StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_JukdTUlgEp7PffNdsDt18e = default, SetStylePropertyValue_Enum_R<
                                Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__Pa2HBO3m4hoOhrj7EgdEZR = default, 
                                    SetStylePropertyValue_Enum_R<
                                        VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__JQfWUdrknDEOA7Zuw7Yf43 = default, 
                                            SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float
                                                >> SetStylePropertyValue__Enum__VzaMmohV2zuOPAwYORZ07O = default, 
                                                    SetStylePropertyValue_Enum_R<
                                                        Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__NL2jstjduWYMs5XmqyAgVE = default, 
                                                            SetStylePropertyValue_Enum_R<
                                                                Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__JBfPybDSWLEO2wcTnCmn9s = default, 
                                                                    StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_RClbN6LZpd9QZuj5f6gSjk = default, 
                                                                        SetStylePropertyValue_Enum_R<
                                                                            string> SetStylePropertyValue__Enum__IYKP7XYSG1GLM0nWwCgdsZ = default, 
                                                                                SetStylePropertyValue_Enum_R<
                                                                                    VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__Vp9DvaLiJa9ORMQqpVQKFz = default, 
                                                                                        SetStylePropertyValue_Enum_R<
                                                                                            SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__Gfq1oGYUGOtOuTFMV2lO2o = default, SetStylePropertyValue_Enum_R<
                                                                                                string> SetStylePropertyValue__Enum__Nkl9SO50o3oPqHoK4x5CPl = default, StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Nl2rGgTRvxNMoMwaAIJsKO = default, 
                                                                                                    SetStylePropertyValue_Enum_R<
                                                                                                        bool> SetStylePropertyValue__Enum__PPvArfmAez7LUW7iDs4WF6 = default, 
                                                                                                            SetStylePropertyValue_Enum_R<
                                                                                                                bool> SetStylePropertyValue__Enum__F0MqWhtOoo0Lfth34Lns5u = default, SetStylePropertyValue_Enum_R<
                                                                                                                    VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__R16ztHjGKNSP4fVmtBSBJR = default, 
                                                                                                                        SetStylePropertyValue_Enum_R<
                                                                                                                            SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__H5aZKaF10AMN0F3iy0XhUj = default, SetStylePropertyValue_Enum_R<
                                                                                                                                Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__IT3jiYFFJIROkdCojysnf3 = default, 
                                                                                                                                    StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_M8DDaUsCgbTNkgc22FFeD6 = default, 
                                                                                                                                        SetStylePropertyValue_Enum_R<
                                                                                                                                            bool> SetStylePropertyValue__Enum__CLJNl2VtsbnLvQzLm0K1Gk = default, 
                                                                                                                                                SetStylePropertyValue_Enum_R<
                                                                                                                                                    Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__B5eLLEIdU4QQaNaIGFvtGe = default, 
                                                                                                                                                        StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Nlg7PDSfZ09Pztsow83lxK = default, SetStylePropertyValue_Enum_R<
                                                                                                                                                            VL.Lib.Collections.Spread<float
                                                                                                                                                                >> SetStylePropertyValue__Enum__SBULLJG4extQNQ7Mg7kfcj = default, 
                                                                                                                                                                    SetStylePropertyValue_Enum_R<
                                                                                                                                                                        VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__FUZBM4a0aSCL2cb7plSuMI = default, 
                                                                                                                                                                            SetStylePropertyValue_Enum_R<
                                                                                                                                                                                SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__AKyXTjLzDRlPaFzgDOtZOL = default, 
                                                                                                                                                                                    SetStylePropertyValue_Enum_R<
                                                                                                                                                                                        Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__KrmX7poNJkwOyEbhX6hvOc = default, 
                                                                                                                                                                                            StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Th5KZjHanuOPYPkR5rO8md = default, SetStylePropertyValue_Enum_R<
                                                                                                                                                                                                Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__DMh0XkXslBnMLX77a6Tc9p = default, 
                                                                                                                                                                                                    SetStylePropertyValue_Enum_R<
                                                                                                                                                                                                        bool> SetStylePropertyValue__Enum__Bws6NND3uOUMGrM8FekeRg = default, SetStylePropertyValue_Enum_R<
                                                                                                                                                                                                            Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__FQRX7AecyBIMjENlgaebiC = default, 
                                                                                                                                                                                                                StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_Oim4vzPFDIfPa6CREHedhr = default, 
                                                                                                                                                                                                                    SetStylePropertyValue_Enum_R<
                                                                                                                                                                                                                        SkiaSharp.SKTextAlign> SetStylePropertyValue__Enum__TG7OmEve9JoPUCpfkFhLmd = default, SetStylePropertyValue_Enum_R<
                                                                                                                                                                                                                            VL.Skia.VerticalTextAlignment> SetStylePropertyValue__Enum__Skzpez8hJHSOzBdHSSYZEs = default, 
                                                                                                                                                                                                                                SetStylePropertyValue_Enum_R<
                                                                                                                                                                                                                                    string> SetStylePropertyValue__Enum__PTlcOmVkiLtOvf740tKYNs = default, 
                                                                                                                                                                                                                                        SetStylePropertyValue_Enum_R<
                                                                                                                                                                                                                                            bool> SetStylePropertyValue__Enum__VlzAtXuJiT0QNWgmxJ7uOW = default, 
                                                                                                                                                                                                                                                DefaultStyleSheet.ImageStyleRule_SeyFKzVjKiSOAcMEsLW4sq
            ImageStyleRule_CLzBmquXpLVLh6jUZmZmxq = default, StyleRule_ABklNaEqNnrP3nDokg6gkL StyleRule_PmsPXA4D4TsLNVD3huwMGo = default, 
                SetStylePropertyValue_Enum_R<
                    Stride.Core.Mathematics.Color4> SetStylePropertyValue__Enum__Rq3HBsS29GvMdYih3HCYRI = default) 
            : base(__context__, __identity__)
        {
            // Each assignment needs the this. prefix because the parameter has exactly the field's
            // name, so the bare name inside the body means the parameter. Written as X = X, the
            // statement would copy the parameter onto itself and leave the field at its default.
            // These two store the first Property_Setter pin groups, spreads of IPropertyEditor_I.
            // Each of the sixteen Property_Setter groups carries the same suffix as one StyleRule_
            // field further down, here BoCs8jh6UAQOLbw8U6SfgF and OTrJYe32w1vP1S2mfaBO77.
            this.__pin_group_Property_Setter_BoCs8jh6UAQOLbw8U6SfgF = __pin_group_Property_Setter_BoCs8jh6UAQOLbw8U6SfgF;this.__pin_group_Property_Setter_OTrJYe32w1vP1S2mfaBO77 = 
                                                                                                                                                  __pin_group_Property_Setter_OTrJYe32w1vP1S2mfaBO77;
            // The third and fourth Property_Setter pin groups, whose suffixes match
            // StyleRule_TuoG6bHyg9HMGStdBX2Fjt and StyleRule_EpDZ9xegP8CLyDoe5Pfurl. Each
            // statement reads only its own parameter and writes only its own field, so the two on
            // this line could run in either order with the same result.
            this.__pin_group_Property_Setter_TuoG6bHyg9HMGStdBX2Fjt = __pin_group_Property_Setter_TuoG6bHyg9HMGStdBX2Fjt;this.__pin_group_Property_Setter_EpDZ9xegP8CLyDoe5Pfurl = 
                                                                       __pin_group_Property_Setter_EpDZ9xegP8CLyDoe5Pfurl;
            // The first Input pin group holds StyleRule_Spectral_R items, not IPropertyEditor_I.
            // Unlike the Property_Setter groups, no StyleRule_ field shares its suffix. The
            // Property_Setter group beside it matches StyleRule_SNEJ18EjpA5M3Mbu4D1E1F.
            this.__pin_group_Input_HA7kn5zSgjJMt1ddkH4H7P = __pin_group_Input_HA7kn5zSgjJMt1ddkH4H7P;this.__pin_group_Property_Setter_SNEJ18EjpA5M3Mbu4D1E1F = 
                                                                                                        __pin_group_Property_Setter_SNEJ18EjpA5M3Mbu4D1E1F;
            // Two more Property_Setter pin groups, matching StyleRule_SE2mRDWACEILuHUnFdzTJh and
            // StyleRule_CbeUleItSBoPu7e6cuSR4c. An omitted argument leaves the field at the
            // default of Spread<IPropertyEditor_I>, and the constructor does not replace it.
            this.__pin_group_Property_Setter_SE2mRDWACEILuHUnFdzTJh = __pin_group_Property_Setter_SE2mRDWACEILuHUnFdzTJh;this.__pin_group_Property_Setter_CbeUleItSBoPu7e6cuSR4c = 
                                                                       __pin_group_Property_Setter_CbeUleItSBoPu7e6cuSR4c;
            // The second and last Input pin group, again a spread of StyleRule_Spectral_R. That is
            // the same element type as the five spreads in the cache manager's key and the one
            // spread in its stored value. Beside it is the Property_Setter group matching
            // StyleRule_SxsQUmkvZ9UMO5xFZaUn8c.
            this.__pin_group_Input_Hmn0BKDy60sMP31PzatSsu = __pin_group_Input_Hmn0BKDy60sMP31PzatSsu;this.__pin_group_Property_Setter_SxsQUmkvZ9UMO5xFZaUn8c = 
                                                                                                        __pin_group_Property_Setter_SxsQUmkvZ9UMO5xFZaUn8c;
            // Property_Setter pin groups matching StyleRule_JukdTUlgEp7PffNdsDt18e and
            // StyleRule_RClbN6LZpd9QZuj5f6gSjk. The assignments follow the parameter list in the
            // same order, which makes a missing or doubled field easy to spot by scanning both
            // together.
            this.__pin_group_Property_Setter_JukdTUlgEp7PffNdsDt18e = __pin_group_Property_Setter_JukdTUlgEp7PffNdsDt18e;this.__pin_group_Property_Setter_RClbN6LZpd9QZuj5f6gSjk = 
                                                                       __pin_group_Property_Setter_RClbN6LZpd9QZuj5f6gSjk;
            // Property_Setter pin groups matching StyleRule_Nl2rGgTRvxNMoMwaAIJsKO and
            // StyleRule_M8DDaUsCgbTNkgc22FFeD6.
            this.__pin_group_Property_Setter_Nl2rGgTRvxNMoMwaAIJsKO = __pin_group_Property_Setter_Nl2rGgTRvxNMoMwaAIJsKO;this.__pin_group_Property_Setter_M8DDaUsCgbTNkgc22FFeD6 = 
                                                                       __pin_group_Property_Setter_M8DDaUsCgbTNkgc22FFeD6;
            // Property_Setter pin groups matching StyleRule_Nlg7PDSfZ09Pztsow83lxK and
            // StyleRule_Th5KZjHanuOPYPkR5rO8md.
            this.__pin_group_Property_Setter_Nlg7PDSfZ09Pztsow83lxK = __pin_group_Property_Setter_Nlg7PDSfZ09Pztsow83lxK;this.__pin_group_Property_Setter_Th5KZjHanuOPYPkR5rO8md = 
                                                                       __pin_group_Property_Setter_Th5KZjHanuOPYPkR5rO8md;
            // The last two of the eighteen pin groups (sixteen Property_Setter, two Input),
            // matching StyleRule_Oim4vzPFDIfPa6CREHedhr and StyleRule_PmsPXA4D4TsLNVD3huwMGo. A
            // new pin group parameter needs its own this. assignment here. Without one, its field
            // stays at the default whatever the caller passes.
            this.__pin_group_Property_Setter_Oim4vzPFDIfPa6CREHedhr = __pin_group_Property_Setter_Oim4vzPFDIfPa6CREHedhr;this.__pin_group_Property_Setter_PmsPXA4D4TsLNVD3huwMGo = 
                                                                       __pin_group_Property_Setter_PmsPXA4D4TsLNVD3huwMGo;

            // From here the fields hold rule and setter objects rather than spreads. In parameter
            // order, StyleRule_BoCs8jh6UAQOLbw8U6SfgF is followed by a single setter typed over
            // Stride Color4.
            this.StyleRule_BoCs8jh6UAQOLbw8U6SfgF = StyleRule_BoCs8jh6UAQOLbw8U6SfgF;this.SetStylePropertyValue__Enum__K7l1BO6NVPUNMjILAwxnBM = 
                                                     SetStylePropertyValue__Enum__K7l1BO6NVPUNMjILAwxnBM;
            // StyleRule_OTrJYe32w1vP1S2mfaBO77 and the one setter after it, typed over
            // Spread<float>. It is one of four Spread<float> setters in the list.
            this.StyleRule_OTrJYe32w1vP1S2mfaBO77 = StyleRule_OTrJYe32w1vP1S2mfaBO77;this.SetStylePropertyValue__Enum__SwYV6wnAJTZP3Ori1YldIS = 
                                                                                     SetStylePropertyValue__Enum__SwYV6wnAJTZP3Ori1YldIS;
            // StyleRule_TuoG6bHyg9HMGStdBX2Fjt and the first of the two bool setters that follow
            // it in the parameter list.
            this.StyleRule_TuoG6bHyg9HMGStdBX2Fjt = StyleRule_TuoG6bHyg9HMGStdBX2Fjt;this.SetStylePropertyValue__Enum__Mbon95KfuupMZ7Q1VtWTFz = 
                                                                                     SetStylePropertyValue__Enum__Mbon95KfuupMZ7Q1VtWTFz;
            // The second bool setter after StyleRule_TuoG6bHyg9HMGStdBX2Fjt. It has the same type
            // as the field assigned just before, so only the suffix tells the two apart.
            this.SetStylePropertyValue__Enum__VkHHOLQqUsGL3OeDXlc50b = SetStylePropertyValue__Enum__VkHHOLQqUsGL3OeDXlc50b;

            // The only field typed ForegroundPropertySetters_LUIYupP6eBVPf34NK3c3TT. It comes
            // after the bool setters and before the next rule in parameter order.
            this.ForegroundPropertySetters_GYvxcks2C6cNbD9zioDY8A = ForegroundPropertySetters_GYvxcks2C6cNbD9zioDY8A;
            // The rule whose suffix matches the fourth Property_Setter pin group. The Color4 and
            // SKTypefaceStyle setters assigned next come after it in the parameter list.
            this.StyleRule_EpDZ9xegP8CLyDoe5Pfurl = StyleRule_EpDZ9xegP8CLyDoe5Pfurl;

            // A Color4 setter. Color4 appears as the setter type more often than any other in this
            // constructor.
            this.SetStylePropertyValue__Enum__TxDMD12ihmkQadbgeluQbw = SetStylePropertyValue__Enum__TxDMD12ihmkQadbgeluQbw;
            // A setter typed over SkiaSharp SKTypefaceStyle, the first of four such setters.
            this.SetStylePropertyValue__Enum__QYyVzqkSlQqQBqMK9zNXxt = SetStylePropertyValue__Enum__QYyVzqkSlQqQBqMK9zNXxt;

            // The only field typed TextPropertySetters_QN4ByalO80dL8iTxrNdlQF. Like the other
            // grouped setter objects, it is stored as passed, with no check for a missing value.
            this.TextPropertySetters_HiPEPYZGU05Oz1tqvf7b6t = TextPropertySetters_HiPEPYZGU05Oz1tqvf7b6t;

            // The only field typed BackgroundPropertySetters_HiBozzsfVsqQZQ58kZEJqb.
            this.BackgroundPropertySetters_KeTh0pmzNYbM5WFDr30j8J = BackgroundPropertySetters_KeTh0pmzNYbM5WFDr30j8J;

            // The one StyleSheet_R argument. If none is passed, the field holds the type's
            // default, and nothing in this constructor builds one.
            this.StyleSheet_MpVVDOCsbv3MHqQC5qBXrf = StyleSheet_MpVVDOCsbv3MHqQC5qBXrf;
            // In parameter order, this rule is followed by two bool setters, an SKTypefaceStyle
            // setter and a Color4 setter, assigned in that order below.
            this.StyleRule_SNEJ18EjpA5M3Mbu4D1E1F = StyleRule_SNEJ18EjpA5M3Mbu4D1E1F;
            // The first of the two bool setters after StyleRule_SNEJ18EjpA5M3Mbu4D1E1F. It shares
            // its type with its neighbour, so passing them positionally has the same swap risk as
            // the earlier pair.
            this.SetStylePropertyValue__Enum__ISo3FZ4xzkmMNC5s0ViKrW = SetStylePropertyValue__Enum__ISo3FZ4xzkmMNC5s0ViKrW;
            this.SetStylePropertyValue__Enum__HdLWBtct071MLd11tMjWU7 = SetStylePropertyValue__Enum__HdLWBtct071MLd11tMjWU7;
            // The SKTypefaceStyle setter after StyleRule_SNEJ18EjpA5M3Mbu4D1E1F, followed by the
            // group's Color4 setter.
            this.SetStylePropertyValue__Enum__Id9ZHEsF2hXO3mP5QcDWkP = SetStylePropertyValue__Enum__Id9ZHEsF2hXO3mP5QcDWkP;
            this.SetStylePropertyValue__Enum__PpYCY3rLzERQALhKfhBQFj = SetStylePropertyValue__Enum__PpYCY3rLzERQALhKfhBQFj;
            // This rule is followed by two string setters with an SKTypefaceStyle setter between
            // them.
            this.StyleRule_SE2mRDWACEILuHUnFdzTJh = StyleRule_SE2mRDWACEILuHUnFdzTJh;
            // The first string setter after StyleRule_SE2mRDWACEILuHUnFdzTJh. The other is
            // SetStylePropertyValue__Enum__CLLV5oHYhBSMKziYXqwRKP, two assignments below.
            this.SetStylePropertyValue__Enum__MLEuKZrDARyOpkzxgukAvA = SetStylePropertyValue__Enum__MLEuKZrDARyOpkzxgukAvA;
            this.SetStylePropertyValue__Enum__SylPGkGx7QoNGgMT9ezvj9 = SetStylePropertyValue__Enum__SylPGkGx7QoNGgMT9ezvj9;
            this.SetStylePropertyValue__Enum__CLLV5oHYhBSMKziYXqwRKP = SetStylePropertyValue__Enum__CLLV5oHYhBSMKziYXqwRKP;
            // This rule is followed by setters over VL.Skia VerticalTextAlignment, SKTypefaceStyle
            // and Spread<float>, then by the folder and panel rule objects and the cache manager.
            this.StyleRule_CbeUleItSBoPu7e6cuSR4c = StyleRule_CbeUleItSBoPu7e6cuSR4c;
            // The first of five VerticalTextAlignment setters in the parameter list.
            this.SetStylePropertyValue__Enum__IKrpGKF3qRoNUKGgpQWEni = SetStylePropertyValue__Enum__IKrpGKF3qRoNUKGgpQWEni;
            this.SetStylePropertyValue__Enum__HJOqWeAhUypPwoP6vdcdYt = SetStylePropertyValue__Enum__HJOqWeAhUypPwoP6vdcdYt;
            // The Spread<float> setter that closes the run after StyleRule_CbeUleItSBoPu7e6cuSR4c.
            this.SetStylePropertyValue__Enum__ETg2G9h68FAQdxwTvdFzww = SetStylePropertyValue__Enum__ETg2G9h68FAQdxwTvdFzww;

            // Typed by a nested name qualified with DefaultStyleSheet, as are PanelStyleRules and
            // ImageStyleRule. Each is a single object rather than a spread.
            this.FolderStyleRules_GXTgWT5vXXgPbey5nWL3en = FolderStyleRules_GXTgWT5vXXgPbey5nWL3en;
            // The panel rule object, stored as given, with its type's default when omitted.
            this.PanelStyleRules_KJjrgzcLu53P5c31LovTk3 = PanelStyleRules_KJjrgzcLu53P5c31LovTk3;

            // A VL CacheRegion manager keyed on a tuple of five Spread<StyleRule_Spectral_R>
            // values and holding a one-element ValueTuple of Spread<StyleRule_Spectral_R>. The
            // constructor only stores the caller's manager. When none is passed, the field keeps
            // its default and no replacement is built.
            this.__cache_CUa3zYuVcq0MDqKsEFZKg0 = __cache_CUa3zYuVcq0MDqKsEFZKg0;

            // StyleRule_SxsQUmkvZ9UMO5xFZaUn8c has a single setter after it, typed over string.
            this.StyleRule_SxsQUmkvZ9UMO5xFZaUn8c = StyleRule_SxsQUmkvZ9UMO5xFZaUn8c;
            this.SetStylePropertyValue__Enum__UxsEUkHkub2PtBO9mhDm7i = SetStylePropertyValue__Enum__UxsEUkHkub2PtBO9mhDm7i;
            // This rule is followed by five setters: Color4, VerticalTextAlignment, Spread<float>,
            // then two more Color4. These three Color4 setters share a type and can be mixed up
            // without a compile error.
            this.StyleRule_JukdTUlgEp7PffNdsDt18e = StyleRule_JukdTUlgEp7PffNdsDt18e;
            this.SetStylePropertyValue__Enum__Pa2HBO3m4hoOhrj7EgdEZR = SetStylePropertyValue__Enum__Pa2HBO3m4hoOhrj7EgdEZR;
            this.SetStylePropertyValue__Enum__JQfWUdrknDEOA7Zuw7Yf43 = SetStylePropertyValue__Enum__JQfWUdrknDEOA7Zuw7Yf43;
            this.SetStylePropertyValue__Enum__VzaMmohV2zuOPAwYORZ07O = SetStylePropertyValue__Enum__VzaMmohV2zuOPAwYORZ07O;
            // The second and third Color4 setters after StyleRule_JukdTUlgEp7PffNdsDt18e, assigned
            // back to back and differing only by suffix.
            this.SetStylePropertyValue__Enum__NL2jstjduWYMs5XmqyAgVE = SetStylePropertyValue__Enum__NL2jstjduWYMs5XmqyAgVE;
            this.SetStylePropertyValue__Enum__JBfPybDSWLEO2wcTnCmn9s = SetStylePropertyValue__Enum__JBfPybDSWLEO2wcTnCmn9s;
            // This rule is followed by setters over string, VerticalTextAlignment, SkiaSharp
            // SKTextAlign and string again.
            this.StyleRule_RClbN6LZpd9QZuj5f6gSjk = StyleRule_RClbN6LZpd9QZuj5f6gSjk;
            this.SetStylePropertyValue__Enum__IYKP7XYSG1GLM0nWwCgdsZ = SetStylePropertyValue__Enum__IYKP7XYSG1GLM0nWwCgdsZ;
            this.SetStylePropertyValue__Enum__Vp9DvaLiJa9ORMQqpVQKFz = SetStylePropertyValue__Enum__Vp9DvaLiJa9ORMQqpVQKFz;
            // The first of four SKTextAlign setters in the parameter list.
            this.SetStylePropertyValue__Enum__Gfq1oGYUGOtOuTFMV2lO2o = SetStylePropertyValue__Enum__Gfq1oGYUGOtOuTFMV2lO2o;
            this.SetStylePropertyValue__Enum__Nkl9SO50o3oPqHoK4x5CPl = SetStylePropertyValue__Enum__Nkl9SO50o3oPqHoK4x5CPl;
            // This rule is followed by two bool setters, a VerticalTextAlignment setter, an
            // SKTextAlign setter and a Color4 setter.
            this.StyleRule_Nl2rGgTRvxNMoMwaAIJsKO = StyleRule_Nl2rGgTRvxNMoMwaAIJsKO;
            this.SetStylePropertyValue__Enum__PPvArfmAez7LUW7iDs4WF6 = SetStylePropertyValue__Enum__PPvArfmAez7LUW7iDs4WF6;
            this.SetStylePropertyValue__Enum__F0MqWhtOoo0Lfth34Lns5u = SetStylePropertyValue__Enum__F0MqWhtOoo0Lfth34Lns5u;
            this.SetStylePropertyValue__Enum__R16ztHjGKNSP4fVmtBSBJR = SetStylePropertyValue__Enum__R16ztHjGKNSP4fVmtBSBJR;
            this.SetStylePropertyValue__Enum__H5aZKaF10AMN0F3iy0XhUj = SetStylePropertyValue__Enum__H5aZKaF10AMN0F3iy0XhUj;
            // The Color4 setter that closes the run after StyleRule_Nl2rGgTRvxNMoMwaAIJsKO.
            this.SetStylePropertyValue__Enum__IT3jiYFFJIROkdCojysnf3 = SetStylePropertyValue__Enum__IT3jiYFFJIROkdCojysnf3;
            // This rule has only two setters after it: one bool and one Color4.
            this.StyleRule_M8DDaUsCgbTNkgc22FFeD6 = StyleRule_M8DDaUsCgbTNkgc22FFeD6;
            this.SetStylePropertyValue__Enum__CLJNl2VtsbnLvQzLm0K1Gk = SetStylePropertyValue__Enum__CLJNl2VtsbnLvQzLm0K1Gk;
            this.SetStylePropertyValue__Enum__B5eLLEIdU4QQaNaIGFvtGe = SetStylePropertyValue__Enum__B5eLLEIdU4QQaNaIGFvtGe;
            // This rule is followed by setters over Spread<float>, VerticalTextAlignment,
            // SKTextAlign and Color4. That is the same type sequence as after
            // StyleRule_RClbN6LZpd9QZuj5f6gSjk, except that a Spread<float> setter opens it and a
            // Color4 setter closes it, where that group has a string at both ends.
            this.StyleRule_Nlg7PDSfZ09Pztsow83lxK = StyleRule_Nlg7PDSfZ09Pztsow83lxK;
            this.SetStylePropertyValue__Enum__SBULLJG4extQNQ7Mg7kfcj = SetStylePropertyValue__Enum__SBULLJG4extQNQ7Mg7kfcj;
            this.SetStylePropertyValue__Enum__FUZBM4a0aSCL2cb7plSuMI = SetStylePropertyValue__Enum__FUZBM4a0aSCL2cb7plSuMI;
            this.SetStylePropertyValue__Enum__AKyXTjLzDRlPaFzgDOtZOL = SetStylePropertyValue__Enum__AKyXTjLzDRlPaFzgDOtZOL;
            this.SetStylePropertyValue__Enum__KrmX7poNJkwOyEbhX6hvOc = SetStylePropertyValue__Enum__KrmX7poNJkwOyEbhX6hvOc;
            // This rule is followed by a Color4 setter, a bool setter and another Color4 setter.
            this.StyleRule_Th5KZjHanuOPYPkR5rO8md = StyleRule_Th5KZjHanuOPYPkR5rO8md;
            this.SetStylePropertyValue__Enum__DMh0XkXslBnMLX77a6Tc9p = SetStylePropertyValue__Enum__DMh0XkXslBnMLX77a6Tc9p;
            this.SetStylePropertyValue__Enum__Bws6NND3uOUMGrM8FekeRg = SetStylePropertyValue__Enum__Bws6NND3uOUMGrM8FekeRg;
            this.SetStylePropertyValue__Enum__FQRX7AecyBIMjENlgaebiC = SetStylePropertyValue__Enum__FQRX7AecyBIMjENlgaebiC;
            // This rule is followed by setters over SKTextAlign, VerticalTextAlignment, string and
            // bool, then by the image rule object.
            this.StyleRule_Oim4vzPFDIfPa6CREHedhr = StyleRule_Oim4vzPFDIfPa6CREHedhr;
            this.SetStylePropertyValue__Enum__TG7OmEve9JoPUCpfkFhLmd = SetStylePropertyValue__Enum__TG7OmEve9JoPUCpfkFhLmd;
            this.SetStylePropertyValue__Enum__Skzpez8hJHSOzBdHSSYZEs = SetStylePropertyValue__Enum__Skzpez8hJHSOzBdHSSYZEs;
            this.SetStylePropertyValue__Enum__PTlcOmVkiLtOvf740tKYNs = SetStylePropertyValue__Enum__PTlcOmVkiLtOvf740tKYNs;
            // The last bool setter in the parameter list. The DefaultStyleSheet-qualified image
            // rule comes right after it.
            this.SetStylePropertyValue__Enum__VlzAtXuJiT0QNWgmxJ7uOW = SetStylePropertyValue__Enum__VlzAtXuJiT0QNWgmxJ7uOW;
            // The image rule object, the last of the three DefaultStyleSheet-qualified rule
            // objects, stored with no check.
            this.ImageStyleRule_CLzBmquXpLVLh6jUZmZmxq = ImageStyleRule_CLzBmquXpLVLh6jUZmZmxq;
            // The sixteenth and last StyleRule_ field. Its suffix matches the last Property_Setter
            // pin group, so every Property_Setter group has a same-suffix rule field.
            this.StyleRule_PmsPXA4D4TsLNVD3huwMGo = StyleRule_PmsPXA4D4TsLNVD3huwMGo;
            // The final Color4 setter, after StyleRule_PmsPXA4D4TsLNVD3huwMGo. Once it is stored,
            // the constructor returns without registering, subscribing or creating anything, so
            // every field holds either the caller's argument or its type's default.
            this.SetStylePropertyValue__Enum__Rq3HBsS29GvMdYih3HCYRI = SetStylePropertyValue__Enum__Rq3HBsS29GvMdYih3HCYRI;
        }
    }
}
