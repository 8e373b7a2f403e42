namespace _VL_Elementa_Component_Style_.Elementa.Component.ComputeStyle.Internal
{
    using _VL_Collections_.Collections.Spread;
    using _VL_Elementa_Component_Style_.Elementa.Component.ComputeStyle.Internal;
    using _VL_Elementa_Core_.Elementa.Core.Advanced;
    using _VL_Elementa_Query_.Elementa.Query.Validation;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive.Linq;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Core.Import;
    using VL.Core.Messaging;
    using VL.Core.Reflection;
    using VL.Core.Utils;
    using VL.Lib.Animation;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Basics.Resources;
    using VL.Lib.Collections;
    using VL.Lib.Collections.Observable;
    using VL.Lib.Mathematics;
    using VL.Lib.Reactive;
    using VL.Lib.Text;
    using VL.Model;
    using Stride.Core.Mathematics;
    
    
    #if VL_BUILTIN_STRIDE_CORE_MATHEMATICS
    using Ray = VL.Lib.Mathematics.Ray;
    using Plane = VL.Lib.Mathematics.Plane;
    using BoundingSphere = VL.Lib.Mathematics.BoundingSphere;
    using BoundingBox = VL.Lib.Mathematics.BoundingBox;
    using Rectangle = VL.Lib.Mathematics.Rectangle;
    #endif
    
    
    [System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 313871u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "B1rUObAuRidMYsHsUQsOdc")]
    public class RuleEntry_C : global::VL.Core.VLObject, System.IDisposable
    {
        [global::VL.Core.ElementAttribute(TracingId = 313890u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Da2p9JoY7xfLikTgjifBoe")]
        public StyleRule_Spectral_R Rule;
        
        [global::VL.Core.ElementAttribute(TracingId = 313894u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "AGKJWHDjkztQd7p5YTpYUK")]
        public global::System.Single Index;
        
        public RuleEntry_C(NodeContext __context__, uint __identity__, StyleRule_Spectral_R Rule = null, global::System.Single Index = 0.0F) : 
                base(__context__, __identity__)
        {
            this.Rule = Rule;
            this.Index = Index;
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(CompilationHelper.GetValueOrExisting(values, "Rule", ref this.Rule), global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Index", ref this.Index));
        }
        
        internal RuleEntry_C __WITH__(StyleRule_Spectral_R Rule, global::System.Single Index)
        {
            if (this.__GetContext__().IsImmutable)
            {
                if (((object.ReferenceEquals(Rule, this.Rule) 
                            && (Index == this.Index))))
                {
                    return this;
                }
                return new RuleEntry_C(this.__GetContext__(), this.__GetIdentity__(), Rule, Index);
            }
            else
            {
                this.Rule = Rule;
                this.Index = Index;
                return this;
            }
        }
        
        [CreateNewAttribute()]
        public static RuleEntry_C Create(global::VL.Core.NodeContext Node_Context, StyleRule_Spectral_R Rule_In, global::System.Single Index_In)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            RuleEntry_C @this = new RuleEntry_C(Node_Context, VLObject.NewIdentity(), null, 0.0F);
            return @this.__Create__(Node_Context, Rule_In, Index_In);
        }
        
        public RuleEntry_C __Create__(global::VL.Core.NodeContext Node_Context, StyleRule_Spectral_R Rule_In, global::System.Single Index_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.Rule = StyleRule_Spectral_R.CreateDefault();
            this.Index = 0.0F;
            this.Rule = Rule_In;
            this.Index = Index_In;
            return this;
        }
        
        [global::VL.Core.ElementAttribute(TracingId = 314001u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "T9NBvT80sjlLf2xSY9D87p")]
        public static global::System.Single __slot_T9NBvT80sjlLf2xSY9D87p = 0.001F;
        
        public RuleEntry_C Split(
                    out StyleRule_Spectral_R Rule_Out, 
                    out global::System.Single Index_Out)
        {
            StyleRule_Spectral_R Rule = this.Rule;
            global::System.Single Index = this.Index;
            Rule_Out = Rule;
            Index_Out = Index;
            return this;
        }
        
        public RuleEntry_C GetIndex(out global::System.Single Index_Out)
        {
            global::System.Single Index = this.Index;
            Index_Out = Index;
            return this;
        }
        
        public RuleEntry_C GetRule(out StyleRule_Spectral_R Rule_Out)
        {
            StyleRule_Spectral_R Rule = this.Rule;
            Rule_Out = Rule;
            return this;
        }
        
        public RuleEntry_C GetSortValue(out global::System.Single Sort_Value_Out)
        {
            StyleRule_Spectral_R Rule = this.Rule;
            global::System.Single Index = this.Index;
            global::System.Single __slot_T9NBvT80sjlLf2xSY9D87p = RuleEntry_C.__slot_T9NBvT80sjlLf2xSY9D87p;
            _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Validation;
            Rule.GetValidation(out Validation);
            System.Int32 Specificity;
            Validation.GetSpecificity(out Specificity);
            global::System.Single Specificity_Float = ((global::System.Single)(Specificity));
            global::System.Single SpecificityIndex = (Index * __slot_T9NBvT80sjlLf2xSY9D87p);
            global::System.Single SortValue = (Specificity_Float + SpecificityIndex);
            Sort_Value_Out = SortValue;
            return this;
        }
        
        public RuleEntry_C CheckRule(@_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I TreeNodeCSS_In)
        {
            StyleRule_Spectral_R Rule;
            _VL_Elementa_Query_.Elementa.Query.Validation.Validation_R Validation;
            Rule = this.Rule.CheckRule(TreeNodeCSS_In, out Validation);
            this.Rule = Rule;
            return this;
        }
        
        public RuleEntry_C SetIndex(global::System.Single Index_In)
        {
            this.Index = Index_In;
            return this;
        }
        
        [CreateDefaultAttribute()]
        public static RuleEntry_C CreateDefault()
        {
            RuleEntry_C @this = new RuleEntry_C(global::VL.Core.NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity(), null, 0.0F);
            return @this.__CreateDefault__();
        }
        
        public RuleEntry_C __CreateDefault__()
        {
            this.Rule = StyleRule_Spectral_R.CreateDefault();
            this.Index = 0.0F;
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
