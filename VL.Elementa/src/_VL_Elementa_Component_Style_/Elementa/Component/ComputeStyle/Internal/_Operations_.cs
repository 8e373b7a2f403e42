namespace _VL_Elementa_Component_Style_.Elementa.Component.ComputeStyle.Internal
{
    using _VL_Collections_.Collections;
    using _VL_Collections_.Collections.Sequence;
    using _VL_Collections_.Collections.SortedDictionary.Advanced;
    using _VL_Collections_.Collections.Spread;
    using _VL_Elementa_Component_Style_.Elementa.Component.ComputeStyle;
    using _VL_Elementa_Component_Style_.Elementa.Component.ComputeStyle.Internal;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Reactive.Linq;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Core.Import;
    using VL.Core.Messaging;
    using VL.Lib.Animation;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Collections;
    using VL.Lib.Mathematics;
    using VL.Lib.Reactive;
    using Stride.Core.Mathematics;
    
    
    #if VL_BUILTIN_STRIDE_CORE_MATHEMATICS
    using Ray = VL.Lib.Mathematics.Ray;
    using Plane = VL.Lib.Mathematics.Plane;
    using BoundingSphere = VL.Lib.Mathematics.BoundingSphere;
    using BoundingBox = VL.Lib.Mathematics.BoundingBox;
    using Rectangle = VL.Lib.Mathematics.Rectangle;
    #endif
    
    
    [global::VL.Core.ElementAttribute(TracingId = 240902u, DocumentId = "P6lMUGGLKYMNL8awB8aFok")]
    public static partial class _Operations_
    {
        private struct __WITNESS__ { }
        
        public static void SeparateStaticFromDynamic(Spread<StyleRule_Spectral_R> Rules_In, 
                    @_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Node_In, 
                    out ImmutableSortedDictionary<System.Int32, RuleEntry_C> Dynamic_Rules_Out, 
                    out Spread<RuleEntry_C> Static_Rules_Out, 
                    out global::System.Single Static_Max_Sort_Value_Out)
        {
            var Dynamic_Rules = global::_VL_Collections_.Collections.SortedDictionary.Advanced._Operations_.CreateDefault<System.Int32, RuleEntry_C>();
            var Static_Rules = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<RuleEntry_C>();
            var I = 0;
            foreach (var RuleIn in Rules_In)
            {
                var Index = ((global::System.Single)(I));
                StyleRule_Spectral_R Rule_Out;
                global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Validation_Out;
                Rule_Out = RuleIn.CheckRule(Node_In, out Validation_Out);
                var RuleEntry = RuleEntry_C.Create(VL.Core.NodeContext.Current.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "ShzjvHE8vO2NzC9RljHrva", 312796u, typeof(__WITNESS__)), Rule_Out, Index);
                System.Boolean Found_Out;
                System.Int32 Specificity_Out;
                System.Boolean IsValid_Out;
                Validation_Out.Split(out Found_Out, out Specificity_Out, out IsValid_Out);
                var NotIsValid = !IsValid_Out;
                var AddToStaticRules = (Found_Out & NotIsValid);
                var DynamicRulesCount = Dynamic_Rules.Count;
                var Dynamic_RulesResult = Dynamic_Rules;
                if (IsValid_Out) Dynamic_RulesResult = Dynamic_Rules.Add(DynamicRulesCount, RuleEntry);
                var Static_RulesResult = Static_Rules;
                if (AddToStaticRules) global::_VL_Collections_.Collections.Spread._Operations_.Add(Static_Rules, RuleEntry, out Static_RulesResult);
                Dynamic_Rules = Dynamic_RulesResult;
                Static_Rules = Static_RulesResult;
                I = (I + 1);
            }
            
            var AscendingOrder_In = false;
            var __nodeContext___21 = VL.Core.NodeContext.Current;
            var Key_In_ = new System.Func<RuleEntry_C, global::System.Single>(Input_In_23 =>
            {
                using (var _nodeContext_ = __nodeContext___21.MakeCurrent())
                {
                    global::System.Single SortValue;
                    Input_In_23.GetSortValue(out SortValue);
                    return SortValue;
                }
            });
            Spread<RuleEntry_C> Spread_Out;
            global::_VL_Collections_.Collections.Spread._Operations_.OrderBy<RuleEntry_C, global::System.Single>(Static_Rules, AscendingOrder_In, Key_In_, out Spread_Out);
            
            var Default_In = RuleEntry_C.CreateDefault();
            Spread<RuleEntry_C> Sequence_Out;
            RuleEntry_C LastOrDefault_Out;
            global::_VL_Collections_.Collections.Sequence._Operations_.LastOrDefault<Spread<RuleEntry_C>, RuleEntry_C>(Spread_Out, Default_In, out Sequence_Out, out LastOrDefault_Out);
            global::System.Single Static_Max_Sort_Value;
            LastOrDefault_Out.GetSortValue(out Static_Max_Sort_Value);
            
            Dynamic_Rules_Out = Dynamic_Rules;
            Static_Rules_Out = Spread_Out;
            Static_Max_Sort_Value_Out = Static_Max_Sort_Value;
        }
        
        public static void ValidateDynamicRules(ImmutableSortedDictionary<System.Int32, RuleEntry_C> Dynamic_Rules_In, 
                    @_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Node_In, 
                    global::System.Single Static_Max_Sort_Value_In, 
                    out IEnumerable<KeyValuePair<System.Int32, RuleEntry_C>> Output_Out)
        {
            var _ = Dynamic_Rules_In;
            var __nodeContext___1 = VL.Core.NodeContext.Current;
            IOrderedEnumerable<KeyValuePair<System.Int32, RuleEntry_C>> DynamicRulesSorted_Out;
            global::_VL_Collections_.Collections.Sequence._Operations_.OrderBy<KeyValuePair<System.Int32, RuleEntry_C>, global::System.Single>(_, new System.Func<KeyValuePair<System.Int32, RuleEntry_C>, global::System.Single>(Input_In_3 =>
            {
                using (var _nodeContext_ = __nodeContext___1.MakeCurrent())
                {
                    global::System.Single SortValue;
                    Input_In_3.Value.CheckRule(Node_In).GetSortValue(out SortValue);
                    return SortValue;
                }
            }), out DynamicRulesSorted_Out);
            
            var Predicate_In = new System.Func<KeyValuePair<System.Int32, RuleEntry_C>, System.Int32, System.Boolean>((Input_1_In_11, Input_2_In_12) =>
            {
                using (var _nodeContext_ = __nodeContext___1.MakeCurrent())
                {
                    StyleRule_Spectral_R Rule;
                    global::System.Single SortValue;
                    Input_1_In_11.Value.GetRule(out Rule).GetSortValue(out SortValue);
                    var AboveStaticMax = SortValue >= Static_Max_Sort_Value_In;
                    global::_VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Validation;
                    Rule.GetValidation(out Validation);
                    System.Boolean IsValid;
                    Validation.GetIsValid(out IsValid);
                    return IsValid & AboveStaticMax;
                }
            });
            IEnumerable<KeyValuePair<System.Int32, RuleEntry_C>> Sequence_Out;
            global::_VL_Collections_.Collections.Sequence._Operations_.Where<KeyValuePair<System.Int32, RuleEntry_C>>(DynamicRulesSorted_Out, Predicate_In, out Sequence_Out);
            Output_Out = Sequence_Out;
        }
    }
}
