/*
 * Builds a DefaultStyleSheet_R from a node context by creating the children it is made of: plain
 * style rules, property-value setters typed on colours, float spreads, flags, strings, typeface
 * styles and text alignments, grouped foreground, text and background setters, an inner style
 * sheet, and nested folder, panel and image rule sets. __Create__ first checks the stack, then
 * creates the children one at a time, each under its own subcontext of the incoming Node_Context,
 * keyed by the shared Path_0 plus a distinct id string and number. It then passes default spreads,
 * every child and a default cache-region manager by position to __WITH__, and returns what that
 * call yields.
 */
using System;
using System.ComponentModel;
using VL.Lib.Collections;
using VL.Core;
using StyleRule_R = _VL_Elementa_Component_Style_.Elementa.Component.StyleRule_ABklNaEqNnrP3nDokg6gkL;
using ForegroundPropertySetters_R = _VL_Elementa_Component_Style_.Elementa.Component.Utils.ForegroundPropertySetters_LUIYupP6eBVPf34NK3c3TT;
using TextPropertySetters_R = _VL_Elementa_Component_Style_.Elementa.Component.Utils.TextPropertySetters_QN4ByalO80dL8iTxrNdlQF;
using BackgroundPropertySetters_R = _VL_Elementa_Component_Style_.Elementa.Component.Utils.BackgroundPropertySetters_HiBozzsfVsqQZQ58kZEJqb;

namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
{
    public partial class DefaultStyleSheet_R : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Reads no field of this instance itself. Every object it creates comes from Node_Context,
        /// and the only link to existing state is the final __WITH__ call. Adding a child means
        /// creating it here and also passing it at the matching position of __WITH__'s parameter
        /// list, because the arguments are bound by position, not by name.
        /// </summary>
        public DefaultStyleSheet_R __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack is left. Nested Create
            // calls, such as the inner style sheet and the folder, panel and image rule sets, run
            // on this call's stack. Checking first gives a catchable exception before any child
            // exists, instead of an uncatchable StackOverflowException partway through building
            // the sheet.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            // Shared first argument of every CreateSubContext call below. Changing it moves all
            // children's subcontexts together, while the per-child id string and number keep
            // siblings apart.
            const string Path_0 = "P6lMUGGLKYMNL8awB8aFok";
            
            // Each child gets a subcontext derived from Node_Context rather than Node_Context
            // itself. No two CreateSubContext calls in this method share the same id string, so
            // each child's context arguments are distinct.
            var StyleRule_0 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "BoCs8jh6UAQOLbw8U6SfgF", 286583U, typeof(__WITNESS__)));
            
            // The generic argument fixes the value type the setter carries, here Stride's Color4.
            // Every setter in this method is created through Create<__WITNESS__> with its own
            // subcontext, so they differ only in value type and context arguments.
            var SetStylePropertyValue_Enum_1 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "K7l1BO6NVPUNMjILAwxnBM", 286638U, typeof(__WITNESS__)));
            
            // Creation order is the declaration order. Because __WITH__ takes the children in that
            // same order, swapping two declarations of the same type here would not break the
            // build but would mismatch them against __WITH__'s parameters if the call were not
            // reordered too.
            var StyleRule_1 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "OTrJYe32w1vP1S2mfaBO77", 286829U, typeof(__WITNESS__)));
            
            // Value type is a Spread<float>, a collection of floats rather than a single float, so
            // this setter carries several numbers as one value.
            var SetStylePropertyValue_Enum_2 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "SwYV6wnAJTZP3Ori1YldIS", 286904U, typeof(__WITNESS__)));
            
            // Starts a run of two bool setters declared before the foreground group.
            var StyleRule_2 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "TuoG6bHyg9HMGStdBX2Fjt", 287349U, typeof(__WITNESS__)));
            
            // Bool-typed setter, the first of two consecutive ones. Each gets its own id, so they
            // are distinct objects even though their types match.
            var SetStylePropertyValue_Enum_3 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Mbon95KfuupMZ7Q1VtWTFz", 287442U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_4 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "VkHHOLQqUsGL3OeDXlc50b", 287690U, typeof(__WITNESS__)));
            
            // A grouped setter object rather than a single typed setter. It sits between the bool
            // setters and StyleRule_3, and __WITH__ receives it at that same point.
            var ForegroundPropertySetters_0 = ForegroundPropertySetters_R.Create(Node_Context.CreateSubContext(Path_0, "GYvxcks2C6cNbD9zioDY8A", 287765U, typeof(__WITNESS__)));
            
            // Fourth plain style rule. Rules and setters share one creation sequence rather than
            // being built in separate passes.
            var StyleRule_3 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "EpDZ9xegP8CLyDoe5Pfurl", 287993U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_5 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "TxDMD12ihmkQadbgeluQbw", 288067U, typeof(__WITNESS__)));
            
            // Value type comes from SkiaSharp: an SKTypefaceStyle setter.
            var SetStylePropertyValue_Enum_6 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "QYyVzqkSlQqQBqMK9zNXxt", 288276U, typeof(__WITNESS__)));
            
            // Text and background setter groups are created back to back here, and passed to
            // __WITH__ consecutively in this order.
            var TextPropertySetters_0 = TextPropertySetters_R.Create(Node_Context.CreateSubContext(Path_0, "HiPEPYZGU05Oz1tqvf7b6t", 288356U, typeof(__WITNESS__)));
            
            var BackgroundPropertySetters_0 = BackgroundPropertySetters_R.Create(Node_Context.CreateSubContext(Path_0, "KeTh0pmzNYbM5WFDr30j8J", 289705U, typeof(__WITNESS__)));
            
            // An inner style sheet built inside this one. Any nested creation its Create performs
            // runs within this call, one reason for the stack check at the top.
            var StyleSheet_0 = StyleSheet_R.Create(Node_Context.CreateSubContext(Path_0, "MpVVDOCsbv3MHqQC5qBXrf", 289791U, typeof(__WITNESS__)));
            
            // Begins a rule followed by two bool setters, a typeface style setter and a colour
            // setter, all created before StyleRule_5.
            var StyleRule_4 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "SNEJ18EjpA5M3Mbu4D1E1F", 289976U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_7 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "ISo3FZ4xzkmMNC5s0ViKrW", 290049U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_8 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "HdLWBtct071MLd11tMjWU7", 290416U, typeof(__WITNESS__)));
            
            // Second SKTypefaceStyle setter. It is separate from SetStylePropertyValue_Enum_6 and
            // passed to __WITH__ at its own position.
            var SetStylePropertyValue_Enum_9 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Id9ZHEsF2hXO3mP5QcDWkP", 290484U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_10 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "PpYCY3rLzERQALhKfhBQFj", 290547U, typeof(__WITNESS__)));
            
            // Next rule, followed by setters for strings and a typeface style.
            var StyleRule_5 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "SE2mRDWACEILuHUnFdzTJh", 290614U, typeof(__WITNESS__)));
            
            // String-typed setter. Its value is a reference type, unlike the struct-valued setters
            // above.
            var SetStylePropertyValue_Enum_11 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "MLEuKZrDARyOpkzxgukAvA", 290826U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_12 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "SylPGkGx7QoNGgMT9ezvj9", 290882U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_13 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "CLLV5oHYhBSMKziYXqwRKP", 290942U, typeof(__WITNESS__)));
            
            // Rule followed by a vertical alignment setter, a typeface style setter and a float
            // spread setter.
            var StyleRule_6 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "CbeUleItSBoPu7e6cuSR4c", 291042U, typeof(__WITNESS__)));
            
            // Value type is VL.Skia's VerticalTextAlignment enum, a third alignment-related type
            // alongside the SkiaSharp ones.
            var SetStylePropertyValue_Enum_14 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "IKrpGKF3qRoNUKGgpQWEni", 291263U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_15 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTypefaceStyle>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "HJOqWeAhUypPwoP6vdcdYt", 291339U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_16 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "ETg2G9h68FAQdxwTvdFzww", 291440U, typeof(__WITNESS__)));
            
            // Nested set of rules from the DefaultStyleSheet namespace. Its Create builds its own
            // content under this subcontext, so it arrives at __WITH__ as one argument rather than
            // many.
            var FolderStyleRules_0 = _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.FolderStyleRules_DHFkhxep6sCQbrW9vSQ1ph.Create(Node_Context.CreateSubContext(Path_0, "GXTgWT5vXXgPbey5nWL3en", 293374U, typeof(__WITNESS__)));
            
            // Second nested rule set, passed right after FolderStyleRules_0. In __WITH__ a
            // cache-region manager follows it, created inline rather than as a local.
            var PanelStyleRules_0 = _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.PanelStyleRules_Pnr1wW4K4OQNgLSkmmWWMr.Create(Node_Context.CreateSubContext(Path_0, "KJjrgzcLu53P5c31LovTk3", 296758U, typeof(__WITNESS__)));
            
            // First child created after the nested rule sets. In __WITH__ it comes after the
            // inline cache-region manager, not directly after PanelStyleRules_0.
            var StyleRule_7 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "SxsQUmkvZ9UMO5xFZaUn8c", 296972U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_17 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "UxsEUkHkub2PtBO9mhDm7i", 297114U, typeof(__WITNESS__)));
            
            // Rule followed by two colour setters, a vertical alignment setter and a float spread
            // setter, then two more colour setters.
            var StyleRule_8 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "JukdTUlgEp7PffNdsDt18e", 297214U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_18 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Pa2HBO3m4hoOhrj7EgdEZR", 297434U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_19 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "JQfWUdrknDEOA7Zuw7Yf43", 297535U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_20 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "VzaMmohV2zuOPAwYORZ07O", 297626U, typeof(__WITNESS__)));
            
            // Colour setters 21 and 22 are consecutive and distinct, each with its own subcontext
            // id.
            var SetStylePropertyValue_Enum_21 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "NL2jstjduWYMs5XmqyAgVE", 298001U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_22 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "JBfPybDSWLEO2wcTnCmn9s", 298118U, typeof(__WITNESS__)));
            
            // Rule followed by string, vertical alignment, horizontal alignment and string
            // setters.
            var StyleRule_9 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "RClbN6LZpd9QZuj5f6gSjk", 298252U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_23 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "IYKP7XYSG1GLM0nWwCgdsZ", 298673U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_24 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Vp9DvaLiJa9ORMQqpVQKFz", 298769U, typeof(__WITNESS__)));
            
            // SKTextAlign is SkiaSharp's horizontal alignment enum, separate from VL.Skia's
            // VerticalTextAlignment used just above.
            var SetStylePropertyValue_Enum_25 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Gfq1oGYUGOtOuTFMV2lO2o", 298887U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_26 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Nkl9SO50o3oPqHoK4x5CPl", 298998U, typeof(__WITNESS__)));
            
            // Rule whose following setters cover bools, both alignments and a colour.
            var StyleRule_10 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "Nl2rGgTRvxNMoMwaAIJsKO", 299089U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_27 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "PPvArfmAez7LUW7iDs4WF6", 299161U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_28 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "F0MqWhtOoo0Lfth34Lns5u", 299446U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_29 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "R16ztHjGKNSP4fVmtBSBJR", 299614U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_30 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "H5aZKaF10AMN0F3iy0XhUj", 299713U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_31 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "IT3jiYFFJIROkdCojysnf3", 299820U, typeof(__WITNESS__)));
            
            // Short group: one bool setter and one colour setter before the next rule.
            var StyleRule_11 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "M8DDaUsCgbTNkgc22FFeD6", 299920U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_32 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "CLJNl2VtsbnLvQzLm0K1Gk", 299971U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_33 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "B5eLLEIdU4QQaNaIGFvtGe", 300217U, typeof(__WITNESS__)));
            
            // Rule followed by a float spread setter, both alignment setters and a colour setter.
            var StyleRule_12 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "Nlg7PDSfZ09Pztsow83lxK", 300313U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_34 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Lib.Collections.Spread<float>>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "SBULLJG4extQNQ7Mg7kfcj", 300399U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_35 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "FUZBM4a0aSCL2cb7plSuMI", 300687U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_36 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "AKyXTjLzDRlPaFzgDOtZOL", 300779U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_37 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "KrmX7poNJkwOyEbhX6hvOc", 300856U, typeof(__WITNESS__)));
            
            // Rule followed by colour, bool and colour setters.
            var StyleRule_13 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "Th5KZjHanuOPYPkR5rO8md", 300929U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_38 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "DMh0XkXslBnMLX77a6Tc9p", 301806U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_39 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Bws6NND3uOUMGrM8FekeRg", 301902U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_40 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "FQRX7AecyBIMjENlgaebiC", 302014U, typeof(__WITNESS__)));
            
            // Rule followed by horizontal alignment, vertical alignment, string and bool setters,
            // the last setter run before the image rule.
            var StyleRule_14 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "Oim4vzPFDIfPa6CREHedhr", 302212U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_41 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<SkiaSharp.SKTextAlign>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "TG7OmEve9JoPUCpfkFhLmd", 302549U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_42 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<VL.Skia.VerticalTextAlignment>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Skzpez8hJHSOzBdHSSYZEs", 302612U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_43 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<string>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "PTlcOmVkiLtOvf740tKYNs", 302724U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_44 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<bool>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "VlzAtXuJiT0QNWgmxJ7uOW", 302813U, typeof(__WITNESS__)));
            
            // Third nested rule set, from the same DefaultStyleSheet namespace as the folder and
            // panel sets, created after all plain rules up to StyleRule_14.
            var ImageStyleRule_0 = _VL_Elementa_Component_Style_.Elementa.Component.Utils.DefaultStyleSheet.ImageStyleRule_SeyFKzVjKiSOAcMEsLW4sq.Create(Node_Context.CreateSubContext(Path_0, "CLzBmquXpLVLh6jUZmZmxq", 303397U, typeof(__WITNESS__)));
            
            // Last rule and, on the next line, last setter. They are the final two arguments to
            // __WITH__, so new children appended here must also be appended there.
            var StyleRule_15 = StyleRule_R.Create(Node_Context.CreateSubContext(Path_0, "PmsPXA4D4TsLNVD3huwMGo", 303435U, typeof(__WITNESS__)));
            
            var SetStylePropertyValue_Enum_45 = _VL_Elementa_Component_Style_.Elementa.Component.Property.SetStylePropertyValue_Enum_R<Stride.Core.Mathematics.Color4>.Create<__WITNESS__>(Node_Context.CreateSubContext(Path_0, "Rq3HBsS29GvMdYih3HCYRI", 303591U, typeof(__WITNESS__)));
            
            // The leading arguments are default spreads of IPropertyEditor_I with two default
            // spreads of StyleRule_Spectral_R among them, all made through CreateDefault rather
            // than taken from children. The created locals follow in declaration order. The one
            // inline exception is a default cache-region manager between PanelStyleRules_0 and
            // StyleRule_7: its first type argument is a tuple of five
            // Spread<StyleRule_Spectral_R>, its second a one-element tuple of one. Whatever
            // __WITH__ returns is the method's result.
            return __WITH__(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<StyleRule_Spectral_R>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<StyleRule_Spectral_R>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.Property.IPropertyEditor_I>(), StyleRule_0, SetStylePropertyValue_Enum_1, StyleRule_1, SetStylePropertyValue_Enum_2, StyleRule_2, SetStylePropertyValue_Enum_3, SetStylePropertyValue_Enum_4, ForegroundPropertySetters_0, StyleRule_3, SetStylePropertyValue_Enum_5, SetStylePropertyValue_Enum_6, TextPropertySetters_0, BackgroundPropertySetters_0, StyleSheet_0, StyleRule_4, SetStylePropertyValue_Enum_7, SetStylePropertyValue_Enum_8, SetStylePropertyValue_Enum_9, SetStylePropertyValue_Enum_10, StyleRule_5, SetStylePropertyValue_Enum_11, SetStylePropertyValue_Enum_12, SetStylePropertyValue_Enum_13, StyleRule_6, SetStylePropertyValue_Enum_14, SetStylePropertyValue_Enum_15, SetStylePropertyValue_Enum_16, FolderStyleRules_0, PanelStyleRules_0, _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>, VL.Lib.Collections.Spread<StyleRule_Spectral_R>>, System.ValueTuple<VL.Lib.Collections.Spread<StyleRule_Spectral_R>>, DefaultStyleSheet_R.__WITNESS__>(), StyleRule_7, SetStylePropertyValue_Enum_17, StyleRule_8, SetStylePropertyValue_Enum_18, SetStylePropertyValue_Enum_19, SetStylePropertyValue_Enum_20, SetStylePropertyValue_Enum_21, SetStylePropertyValue_Enum_22, StyleRule_9, SetStylePropertyValue_Enum_23, SetStylePropertyValue_Enum_24, SetStylePropertyValue_Enum_25, SetStylePropertyValue_Enum_26, StyleRule_10, SetStylePropertyValue_Enum_27, SetStylePropertyValue_Enum_28, SetStylePropertyValue_Enum_29, SetStylePropertyValue_Enum_30, SetStylePropertyValue_Enum_31, StyleRule_11, SetStylePropertyValue_Enum_32, SetStylePropertyValue_Enum_33, StyleRule_12, SetStylePropertyValue_Enum_34, SetStylePropertyValue_Enum_35, SetStylePropertyValue_Enum_36, SetStylePropertyValue_Enum_37, StyleRule_13, SetStylePropertyValue_Enum_38, SetStylePropertyValue_Enum_39, SetStylePropertyValue_Enum_40, StyleRule_14, SetStylePropertyValue_Enum_41, SetStylePropertyValue_Enum_42, SetStylePropertyValue_Enum_43, SetStylePropertyValue_Enum_44, ImageStyleRule_0, StyleRule_15, SetStylePropertyValue_Enum_45);
        }
    }
}
