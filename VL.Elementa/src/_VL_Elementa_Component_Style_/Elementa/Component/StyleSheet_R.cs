/*
 * Holds a style sheet as two values: a spread of style rules and a string-keyed dictionary of
 * style properties. Every setter, Update, Join and MergeStyle passes the complete pair to
 * __WITH__. In an immutable context __WITH__ returns this when both references are unchanged and
 * otherwise returns a new instance with the same context and identity; in a mutable context it
 * overwrites the fields in place. Create and CreateDefault both force the context immutable and
 * fill the fields with empty collections. Getters, IsEmpty and Split hand values out through out
 * parameters and return this, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using VL.Lang;
using VL.Core;
using VL.Core.Import;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using ObjectTable = System.Collections.Immutable.ImmutableDictionary<int, object?>;
using State = System.Collections.Immutable.ImmutableDictionary<VL.Core.RegistryEntry, int>;
using RegistryEntries = System.Collections.Immutable.ImmutableStack<VL.Core.RegistryEntry>;
using _VL_Elementa_Component_Style_.Elementa.Component.Property;
using _VL_Elementa_Component_Style_.Elementa.Component;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core;
using _VL_Collections_.Collections.Dictionary;
using _VL_Collections_.Collections.Sequence;
using _VL_Collections_.Collections.Spread;
#pragma warning disable 109, 1591

#nullable enable
namespace _VL_Elementa_Component_Style_.Elementa.Component
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 323240u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Kd9LFYOHMsJPYa1PTf08Os")]
    public class StyleSheet_R : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Holds the instance built by the first CreateDefault call; every later call returns this
        /// same object.
        /// </summary>
        static StyleSheet_R? __DEFAULT__;
        
        [VL.Core.ElementAttribute(TracingId = 323481u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "O0EQJOfc5T4MiscJmR2ZhK")]
        public VL.Lib.Collections.Spread<StyleRule_Spectral_R> StyleRules;
        
        [VL.Core.ElementAttribute(TracingId = 323529u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "B75XLl85yo3LlFlW1Y6G7q")]
        public ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style;
        
        /// <summary>
        /// Both collections default to null, so an instance built from only a context and an
        /// identity has null fields until __Create__, __CreateDefault__ or a setter assigns them.
        /// </summary>
        public StyleSheet_R(
            VL.Core.NodeContext __context__,
            uint __identity__,
            VL.Lib.Collections.Spread<StyleRule_Spectral_R> StyleRules = null,
            ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style = null)
            : base(__context__, __identity__)
        {
            this.StyleRules = StyleRules;
            this.Style = Style;
        }
        
        /// <summary>
        /// Each field takes the entry of the same name from values when there is one and otherwise
        /// keeps its current value; the pair then goes through __WITH__, so the copy-or-mutate rule
        /// applies here as well.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
        {
            return __WITH__(
                VL.Core.CompilationHelper.GetValueOrExisting(values, "StyleRules", ref StyleRules),
                VL.Core.CompilationHelper.GetValueOrExisting(values, "Style", ref this.Style));
        }
        
        internal StyleSheet_R __WITH__(
            VL.Lib.Collections.Spread<StyleRule_Spectral_R> StyleRules,
            ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style)
        {
            // The context's immutability flag decides between copy-on-change and in-place update.
            if (this.__GetContext__().IsImmutable)
            {
                // This compares references, not contents, so passing an equal but distinct
                // dictionary or spread still produces a new instance.
                if (object.ReferenceEquals(StyleRules, this.StyleRules) && object.ReferenceEquals(Style, this.Style))
                {
                    return this;
                }
                else
                {
                    // The copy reuses the context and identity of this instance, so it counts as
                    // the same object in a new state.
                    return new StyleSheet_R(
                        this.__GetContext__(),
                        this.__GetIdentity__(),
                        StyleRules,
                        Style);
                }
            }
            else
            {
                // In a mutable context this instance is changed in place, and anyone else holding
                // a reference sees the new values.
                this.StyleRules = StyleRules;
                this.Style = Style;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static StyleSheet_R Create(VL.Core.NodeContext Node_Context)
        {
            // The caller's context is overridden to be immutable, so every instance made by Create
            // takes the copying path in __WITH__.
            Node_Context = Node_Context.WithIsImmutable(true);
            var __result__ = new StyleSheet_R(Node_Context, VL.Core.VLObject.NewIdentity());
            // The new instance still has null fields, and the empty defaults are different
            // references, so __Create__ returns a further new instance and the one built just
            // above is dropped.
            return __result__.__Create__(Node_Context);
        }
        
        public StyleSheet_R __Create__(VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // which stops runaway recursive construction before it overflows.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            return this.__WITH__(
                _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R>(),
                _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C>());
        }
        
        /// <summary>
        /// Replaces the rules and keeps Style, which makes it the same operation as SetRules.
        /// </summary>
        public StyleSheet_R Update(VL.Lib.Collections.Spread<StyleRule_Spectral_R> Rules_In)
        {
            return this.__WITH__(
                Rules_In,
                this.Style);
        }
        
        public StyleSheet_R GetRules(out VL.Lib.Collections.Spread<StyleRule_Spectral_R> StyleRules_Out)
        {
            var StyleRules_1 = this.StyleRules;
            StyleRules_Out = StyleRules_1;
            return this;
        }
        
        /// <summary>
        /// The result is true only when both collections have no items; for example, an empty Style
        /// with one rule gives false.
        /// </summary>
        public StyleSheet_R IsEmpty(out bool Result_Out)
        {
            var Style_1 = this.Style;
            var StyleRules_1 = this.StyleRules;
            _VL_Collections_.Collections.Sequence._Operations_.None(Style_1, out var None_1);
            _VL_Collections_.Collections.Sequence._Operations_.None(StyleRules_1, out var None_2);
            var Result_1 = (((bool)(None_1)) && ((bool)(None_2)));
            Result_Out = Result_1;
            return this;
        }
        
        public StyleSheet_R SetRules(VL.Lib.Collections.Spread<StyleRule_Spectral_R> StyleRules_In)
        {
            return this.__WITH__(
                StyleRules_In,
                this.Style);
        }
        
        public StyleSheet_R SetStyle(ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style_In)
        {
            return this.__WITH__(
                this.StyleRules,
                Style_In);
        }
        
        public StyleSheet_R GetStyle(out ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style_Out)
        {
            var Style_1 = this.Style;
            Style_Out = Style_1;
            return this;
        }
        
        public StyleSheet_R Split(out ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style_Out, out VL.Lib.Collections.Spread<StyleRule_Spectral_R> StyleRules_Out)
        {
            var Style_1 = this.Style;
            var StyleRules_1 = this.StyleRules;
            Style_Out = Style_1;
            StyleRules_Out = StyleRules_1;
            return this;
        }
        
        /// <summary>
        /// Style_In comes first here, but __WITH__ takes the rules first, so the two arguments are
        /// swapped on the way through.
        /// </summary>
        public StyleSheet_R Join(ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style_In, VL.Lib.Collections.Spread<StyleRule_Spectral_R> StyleRules_In)
        {
            return this.__WITH__(
                StyleRules_In,
                Style_In);
        }
        
        /// <summary>
        /// How the two dictionaries are combined is decided entirely by MergeStyleDictionaries; its
        /// output replaces Style, and the rules stay as they are.
        /// </summary>
        public StyleSheet_R MergeStyle(ImmutableDictionary<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C> Style_In)
        {
            _VL_Elementa_Component_Style_.Elementa.Component.StyleSheet.Advanced._Operations_.MergeStyleDictionaries(this.Style, Style_In, out var StyleDictionary_Out);
            return this.__WITH__(
                this.StyleRules,
                StyleDictionary_Out);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static StyleSheet_R CreateDefault()
        {
            StyleSheet_R __COMPUTE__()
            {
                // This uses the ambient NodeContext.Current rather than a passed context, so the
                // cached default is tied to whichever context is current on the first call.
                var __result__ = new StyleSheet_R(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity());
                return __result__.__CreateDefault__();
            }
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }
        
        public StyleSheet_R __CreateDefault__()
        {
            return this.__WITH__(
                _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Elementa_Component_Style_.Elementa.Component.StyleRule_Spectral_R>(),
                _VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, _VL_Elementa_Component_Style_.Elementa.Component.Property.Property_R_C>());
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Makes this instance's context current before calling the public Dispose, which has
        /// nothing to release.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
