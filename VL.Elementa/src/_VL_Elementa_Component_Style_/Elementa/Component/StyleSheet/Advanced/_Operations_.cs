/*
 * Merges style sheets. MergeStyleSheet_Spectral folds a sequence of sheets into one, starting from
 * StyleSheet_R.CreateDefault() and combining each sheet in turn with MergeStyleSheet.
 * MergeStyleSheet splits both sheets into a name-to-property dictionary and a spread of rules,
 * merges each part, and joins them back. Dictionaries merge by SetItem, so for a shared name the
 * later sheet's property replaces the earlier one. Rules are appended in sequence order, and
 * AddRule drops any rule whose GetEmptyPropertySetters reports empty. The order of the input
 * sheets therefore decides both which properties win and how the rules are ordered.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.Collections.Dataflow;
using VL.Lib.IO;
using VL.Lib.IO.Socket;
using VL.Lib.IO.Web;
using VL.Lib.Basics.Imaging;
using VL.Core.CompilerServices;

using VLNS = VL.Lang.Operations;


#pragma warning disable 1591

namespace _VL_Elementa_Component_Style_.Elementa.Component.StyleSheet.Advanced
{
    [VL.Core.Element(TracingId = 240902, DocumentId = "P6lMUGGLKYMNL8awB8aFok")]
    [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
    public static class _Operations_
    {
        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public static void AddRulesRange(VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Input_In, VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Input_2_In, out VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Output_Out)
        {
            // Input_In is the starting spread; each rule of Input_2_In is offered to it in order.
            var NewCollection = Input_In;
            var Index_Counter = (int)0;
            foreach (var item in Input_2_In.AsSpan())
            {
                VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> NewCollection_14;
                // Each step's output feeds the next one. Because every rule passes through
                // AddRule, empty rules from Input_2_In are skipped.
                AddRule(NewCollection, item, out NewCollection_14);
                NewCollection = NewCollection_14;
                Index_Counter++;
            }
            Output_Out = NewCollection;
        }

        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public static void MergeStyleDictionaries(System.Collections.Immutable.ImmutableDictionary<String, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Input_In, System.Collections.Immutable.ImmutableDictionary<String, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Input_2_In, out System.Collections.Immutable.ImmutableDictionary<String, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Output_Out)
        {
            var NewCollection = Input_In;
            var Index_Counter = (int)0;
            // Entries are visited in the immutable dictionary's enumeration order; SetItem makes
            // the final result the same whatever that order is.
            foreach (KeyValuePair<string,_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> item in Input_2_In)
            {
                string Key_Out;
                _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C Value_Out;
                _VL_Collections_.Collections.Common.KeyValuePair._Operations_.Split(item, out Key_Out, out Value_Out);
                // SetItem adds a missing key or replaces the existing entry. For example, base
                // {a:P1, b:P2} merged with {b:P3} gives {a:P1, b:P3}.
                NewCollection = NewCollection.SetItem(Key_Out, Value_Out);
                Index_Counter++;
            }
            Output_Out = NewCollection;
        }

        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public static void MergeStyleSheet(global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R Input_In, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R Input_2_In, out global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R Output_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Styles_1_Out;
            VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Rules_2_Out;
            // The second sheet is split first; only its parts are needed.
            Input_2_In.Split(out Styles_1_Out, out Rules_2_Out);
            System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Styles_1_Out_3;
            VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Rules_2_Out_1;
            // Join is later called on the value returned by splitting the first sheet.
            var splitResult = Input_In.Split(out Styles_1_Out_3, out Rules_2_Out_1);
            System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Output_Out_1;
            // The first sheet's styles are the base and the second's are applied over them, so the
            // second wins on shared names.
            MergeStyleDictionaries(Styles_1_Out_3, Styles_1_Out, out Output_Out_1);
            VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Output_Out_2;
            // The second sheet's rules are appended after the first's, each filtered through
            // AddRule.
            AddRulesRange(Rules_2_Out_1, Rules_2_Out, out Output_Out_2);
            var result = splitResult.Join(Output_Out_1, Output_Out_2);
            Output_Out = result;
        }

        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public static void AddRule(VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Input_In, global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R Input_2_In, out VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Output_Out)
        {
            bool IsEmpty_Out;
            // IsEmpty_Out true means the rule is dropped and the input spread is returned
            // unchanged.
            Input_2_In.GetEmptyPropertySetters(out IsEmpty_Out);
            var Not_23_Out = !(IsEmpty_Out);
            VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R> Then_13_Out;
            if (Not_23_Out)
            {
                // Only non-empty rules are added to the spread.
                _VL_Collections_.Collections.Spread._Operations_.Add(Input_In, Input_2_In, out Then_13_Out);
            }
            else
            {
                Then_13_Out = Input_In;
            }
            Output_Out = Then_13_Out;
        }

        [System.Reflection.ObfuscationAttribute(Exclude = false, Feature = "renaming")]
        public static void MergeStyleSheet_Spectral(System.Collections.Generic.IEnumerable<global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R> Input_In, out global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R Output_Out)
        {
            // An empty input sequence returns this default sheet. For sheets S1 and S2, the result
            // is MergeStyleSheet(MergeStyleSheet(default, S1), S2).
            var NewCollection = global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R.CreateDefault();
            var Index_Counter = (int)0;
            foreach (var item in Input_In)
            {
                global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R Output_Out_1;
                MergeStyleSheet(NewCollection, item, out Output_Out_1);
                NewCollection = Output_Out_1;
                Index_Counter++;
            }
            Output_Out = NewCollection;
        }
    }
}
