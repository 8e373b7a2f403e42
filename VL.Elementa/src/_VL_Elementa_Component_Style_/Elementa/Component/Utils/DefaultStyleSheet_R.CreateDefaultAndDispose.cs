/*
 * Builds one shared default DefaultStyleSheet_R and releases the members of an instance.
 * CreateDefault makes a seed instance that has the current node context marked immutable, a new
 * identity and null for every other constructor argument. It then passes the seed to
 * __CreateDefault__, which fills it through __WITH__ with default spreads, style rules, typed
 * property setters, nested sheets and a cache region. The result is stored in __DEFAULT__ and
 * handed back on later calls. Dispose passes each rule, setter, sheet and cache member to
 * CompilationHelper.SafeDispose in turn, and the IDisposable entry point first makes this
 * instance's context current.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using VL.Lib.Collections;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.Basics.Imaging;
using VL.Lang;
using VL.Lib.Basics.Video;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections.Dictionary;
using VL.Skia;
using SkiaSharp;
using VL.Lib.Basics.Cameras;
using Elementa;
using StyleRule_ = _VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL;
using ForegroundPropertySetters_ = _VL_Elementa_Component_Style_.Elementa.Component.Utils.ForegroundPropertySetters_LUIYupP6eBVPf34NK3c3TT;
using TextPropertySetters_ = _VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF;
using BackgroundPropertySetters_ = _VL_Elementa_Component_Style_.Elementa.Component.Utils.BackgroundPropertySetters_HiBozzsfVsqQZQ58kZEJqb;
using System.Runtime.CompilerServices;
using _VL_Collections_.Collections.Spread;
using _VL_Elementa_Component_Style_.Elementa.Component.Property;





#pragma warning disable CS0108

				namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
				{
				using Object = System.Object;
				
				
					public partial class DefaultStyleSheet_R : VLObject
					, System.IDisposable
					
					{
						/// <summary>
						/// Returns the cached default if one exists; otherwise it computes one and
						/// stores it, so every caller after the first receives the same reference.
						/// </summary>
						[CreateDefault]
						public static DefaultStyleSheet_R CreateDefault()
						{
							// A local function, so the constructor call and the __WITH__ fill run
							// only on the path where __DEFAULT__ is still null.
							DefaultStyleSheet_R __COMPUTE__() {
								// The context comes from NodeContext.Current at the moment of the
								// first call, with IsImmutable set to true, so the shared default
								// carries that flag. NewIdentity() gives it an identity of its
								// own. All remaining arguments are null, because the seed is only
								// a receiver for __CreateDefault__ and its null members are never
								// read before __WITH__ supplies values.
								DefaultStyleSheet_R c = new DefaultStyleSheet_R(NodeContext.Current.WithIsImmutable(true), NewIdentity(),
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null, null, null, null,
									null, null, null, null, null, null, null);
								// The value cached is whatever __CreateDefault__ returns, which
								// comes from __WITH__ on the seed, not the seed variable c itself.
								return c.__CreateDefault__();
								}
								// The ??= style caching means __COMPUTE__ runs once while
								// __DEFAULT__ stays set. Because the instance is shared, calling
								// Dispose on it releases members that every later caller of
								// CreateDefault also receives.
								return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
							}
							/// <summary>
							/// Reads none of this instance's fields. It only supplies a default for
							/// each argument of __WITH__, so it works on the null-filled seed from
							/// CreateDefault.
							/// </summary>
							public DefaultStyleSheet_R __CreateDefault__()
							{
								// The arguments are positional, so each one must match, in type
								// and place, the matching __WITH__ parameter. Inserting or
								// swapping an entry would hand a value to the wrong member or fail
								// to compile. The list opens with empty default spreads of
								// IPropertyEditor_I and StyleRule_Spectral_R, then mixes
								// StyleRule_ defaults with setters typed by the value they set:
								// Color4, Spread<float>, bool, SKTypefaceStyle, string,
								// VerticalTextAlignment or SKTextAlign. It also includes
								// foreground, text and background setter groups, a nested
								// StyleSheet_R, and the folder, panel and image rule objects. The
								// cache region entry is typed to take a tuple of five
								// spectral-rule spreads and give back a one-element tuple holding
								// one spread. Each generic default receives
								// DefaultStyleSheet_R.__WITNESS__ as its witness argument.
								return __WITH__(
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<StyleRule_Spectral_R>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<StyleRule_Spectral_R>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IPropertyEditor_I>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									ForegroundPropertySetters_.CreateDefault(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<SKTypefaceStyle>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									TextPropertySetters_.CreateDefault(),
									BackgroundPropertySetters_.CreateDefault(),
									StyleSheet_R.CreateDefault(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<SKTypefaceStyle>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<string>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<SKTypefaceStyle>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<string>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<SKTypefaceStyle>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									DefaultStyleSheet.FolderStyleRules_DHFkhxep6sCQbrW9vSQ1ph.CreateDefault(),
									DefaultStyleSheet.PanelStyleRules_Pnr1wW4K4OQNgLSkmmWWMr.CreateDefault(),
									_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>,VL.Lib.Collections.Spread<StyleRule_Spectral_R>,VL.Lib.Collections.Spread<StyleRule_Spectral_R>,VL.Lib.Collections.Spread<StyleRule_Spectral_R>,VL.Lib.Collections.Spread<StyleRule_Spectral_R>>,System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>>,DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<string>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<string>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<SKTextAlign>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<string>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<SKTextAlign>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<SKTextAlign>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<SKTextAlign>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<string>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									SetStylePropertyValue_Enum_R<bool>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>(),
									DefaultStyleSheet.ImageStyleRule_SeyFKzVjKiSOAcMEsLW4sq.CreateDefault(),
									StyleRule_.CreateDefault(),
									SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.CreateDefault<DefaultStyleSheet_R.__WITNESS__>());
							}
							/// <summary>
							/// Releases members one by one in a fixed sequence. No spread field is
							/// passed here, so the editor and spectral-rule spreads that
							/// __CreateDefault__ supplies are not disposed by this method. This
							/// public method does not make any context current, so a direct caller
							/// runs it under whatever context is current at the time.
							/// </summary>
							public void Dispose()
							{
								// The first group pairs a style rule with its Color4 setter,
								// following the same order as the StyleRule_ and setter defaults
								// near the start of the __WITH__ call.
								CompilationHelper.SafeDispose(this.StyleRule_BoCs8jh6UAQOLbw8U6SfgF);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__K7l1BO6NVPUNMjILAwxnBM);
								CompilationHelper.SafeDispose(this.StyleRule_OTrJYe32w1vP1S2mfaBO77);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__SwYV6wnAJTZP3Ori1YldIS);
								CompilationHelper.SafeDispose(this.StyleRule_TuoG6bHyg9HMGStdBX2Fjt);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Mbon95KfuupMZ7Q1VtWTFz);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__VkHHOLQqUsGL3OeDXlc50b);
								// The foreground setter group is disposed between the single-value
								// setters on either side of it, keeping the same relative place it
								// has among the __WITH__ arguments.
								CompilationHelper.SafeDispose(this.ForegroundPropertySetters_GYvxcks2C6cNbD9zioDY8A);
								CompilationHelper.SafeDispose(this.StyleRule_EpDZ9xegP8CLyDoe5Pfurl);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__TxDMD12ihmkQadbgeluQbw);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__QYyVzqkSlQqQBqMK9zNXxt);
								// The text and background setter groups come next, followed by the
								// nested style sheet, so the sheet is released after the setter
								// groups that precede it in the list.
								CompilationHelper.SafeDispose(this.TextPropertySetters_HiPEPYZGU05Oz1tqvf7b6t);
								CompilationHelper.SafeDispose(this.BackgroundPropertySetters_KeTh0pmzNYbM5WFDr30j8J);
								// The nested StyleSheet_R member is released like any other
								// member. Any instance that holds a reference to it sees it
								// disposed too.
								CompilationHelper.SafeDispose(this.StyleSheet_MpVVDOCsbv3MHqQC5qBXrf);
								CompilationHelper.SafeDispose(this.StyleRule_SNEJ18EjpA5M3Mbu4D1E1F);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__ISo3FZ4xzkmMNC5s0ViKrW);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__HdLWBtct071MLd11tMjWU7);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Id9ZHEsF2hXO3mP5QcDWkP);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__PpYCY3rLzERQALhKfhBQFj);
								// From here, each StyleRule_ field is followed by the setters
								// listed after it, so rules and their setters are released in the
								// order they were supplied.
								CompilationHelper.SafeDispose(this.StyleRule_SE2mRDWACEILuHUnFdzTJh);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__MLEuKZrDARyOpkzxgukAvA);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__SylPGkGx7QoNGgMT9ezvj9);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__CLLV5oHYhBSMKziYXqwRKP);
								CompilationHelper.SafeDispose(this.StyleRule_CbeUleItSBoPu7e6cuSR4c);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__IKrpGKF3qRoNUKGgpQWEni);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__HJOqWeAhUypPwoP6vdcdYt);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__ETg2G9h68FAQdxwTvdFzww);
								// The folder and panel rule objects are disposed back to back,
								// just before the cache region, which mirrors their adjacent
								// places in the default list.
								CompilationHelper.SafeDispose(this.FolderStyleRules_GXTgWT5vXXgPbey5nWL3en);
								CompilationHelper.SafeDispose(this.PanelStyleRules_KJjrgzcLu53P5c31LovTk3);
								// The cache region keyed on five spectral-rule spreads is released
								// here. Anything it holds from earlier evaluations goes with it,
								// not only the default it started with.
								CompilationHelper.SafeDispose(this.__cache_CUa3zYuVcq0MDqKsEFZKg0);
								CompilationHelper.SafeDispose(this.StyleRule_SxsQUmkvZ9UMO5xFZaUn8c);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__UxsEUkHkub2PtBO9mhDm7i);
								CompilationHelper.SafeDispose(this.StyleRule_JukdTUlgEp7PffNdsDt18e);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Pa2HBO3m4hoOhrj7EgdEZR);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__JQfWUdrknDEOA7Zuw7Yf43);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__VzaMmohV2zuOPAwYORZ07O);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__NL2jstjduWYMs5XmqyAgVE);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__JBfPybDSWLEO2wcTnCmn9s);
								// The middle groups run in the same pattern, each rule field
								// followed by its string, alignment, typeface or colour setters,
								// and none of them is skipped based on whether it was used.
								CompilationHelper.SafeDispose(this.StyleRule_RClbN6LZpd9QZuj5f6gSjk);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__IYKP7XYSG1GLM0nWwCgdsZ);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Vp9DvaLiJa9ORMQqpVQKFz);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Gfq1oGYUGOtOuTFMV2lO2o);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Nkl9SO50o3oPqHoK4x5CPl);
								CompilationHelper.SafeDispose(this.StyleRule_Nl2rGgTRvxNMoMwaAIJsKO);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__PPvArfmAez7LUW7iDs4WF6);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__F0MqWhtOoo0Lfth34Lns5u);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__R16ztHjGKNSP4fVmtBSBJR);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__H5aZKaF10AMN0F3iy0XhUj);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__IT3jiYFFJIROkdCojysnf3);
								CompilationHelper.SafeDispose(this.StyleRule_M8DDaUsCgbTNkgc22FFeD6);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__CLJNl2VtsbnLvQzLm0K1Gk);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__B5eLLEIdU4QQaNaIGFvtGe);
								CompilationHelper.SafeDispose(this.StyleRule_Nlg7PDSfZ09Pztsow83lxK);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__SBULLJG4extQNQ7Mg7kfcj);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__FUZBM4a0aSCL2cb7plSuMI);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__AKyXTjLzDRlPaFzgDOtZOL);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__KrmX7poNJkwOyEbhX6hvOc);
								// A rule followed by only bool and Color4 setters; the count of
								// setters after a rule varies from group to group, so no fixed
								// stride separates the rule fields.
								CompilationHelper.SafeDispose(this.StyleRule_Th5KZjHanuOPYPkR5rO8md);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__DMh0XkXslBnMLX77a6Tc9p);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Bws6NND3uOUMGrM8FekeRg);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__FQRX7AecyBIMjENlgaebiC);
								CompilationHelper.SafeDispose(this.StyleRule_Oim4vzPFDIfPa6CREHedhr);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__TG7OmEve9JoPUCpfkFhLmd);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Skzpez8hJHSOzBdHSSYZEs);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__PTlcOmVkiLtOvf740tKYNs);
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__VlzAtXuJiT0QNWgmxJ7uOW);
								// The image rule object sits between the last setter group and the
								// final rule, matching its place near the end of the __WITH__
								// arguments.
								CompilationHelper.SafeDispose(this.ImageStyleRule_CLzBmquXpLVLh6jUZmZmxq);
								CompilationHelper.SafeDispose(this.StyleRule_PmsPXA4D4TsLNVD3huwMGo);
								// The last member disposed is the final rule's Color4 setter.
								// Nothing after this call touches the instance, so adding a member
								// means adding its SafeDispose call here by hand.
								CompilationHelper.SafeDispose(this.SetStylePropertyValue__Enum__Rq3HBsS29GvMdYih3HCYRI);
							}
				 
							/// <summary>
							/// Explicit implementation: callers that dispose through the
							/// IDisposable interface, such as a using block, reach this method
							/// rather than the public Dispose directly.
							/// </summary>
							void System.IDisposable.Dispose()
							{
								// Makes this instance's own context current first, so the member
								// disposals in Dispose run under the context the instance was
								// built with, not the caller's context.
								this.__GetContext__().MakeCurrent();
								// Hands off to the public Dispose, which does the actual
								// per-member release; this wrapper adds only the context switch
								// above.
								Dispose();
							}
						}
					}
				#pragma warning restore CS0108
