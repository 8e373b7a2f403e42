/*
 * Provides the merge step and lookups for the Taggable_Spectral_C component.
 * MergeTaggableComponents_C implements IComponentMerger_I: it casts both incoming components to
 * Taggable_Spectral_C and adds every tag of the second onto the first, and that result is the
 * merged component. RegisterTaggableMerger creates one such merger in its own sub-context and adds
 * it to an ElementaFactory_C under the name "Taggable". The lookups give the core GetComponent
 * helper a witness that builds a default Taggable_Spectral_C.
 */
using VL.Core;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core.CompilerServices;
using System.Runtime.CompilerServices;

namespace _VL_Elementa_Component_Common_.Elementa.Component.Taggable.Advanced
{
    [System.Serializable]
    [ElementAttribute(TracingId = 202379u, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "M5NjrHLTzxeOhG259tUfqY")]
    public class MergeTaggableComponents_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I, IDisposable
    {
        public MergeTaggableComponents_C(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        /// <summary>
        /// Both branches return this instance, because the object has no field values that a copy
        /// could change.
        /// </summary>
        internal MergeTaggableComponents_C __WITH__()
        {
            if (__GetContext__().IsImmutable)
            {
                return this;
            }

            return this;
        }

        public MergeTaggableComponents_C Merge_(_VL_Elementa_Core_.Elementa.Component.IComponent_I Component_A_In, _VL_Elementa_Core_.Elementa.Component.IComponent_I Component_B_In, out _VL_Elementa_Core_.Elementa.Component.IComponent_I Output_Out)
        {
            var Taggable_Spectral_C_CreateDefault_Result = global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C.CreateDefault();
            // Each input is cast to Taggable_Spectral_C, with a freshly created default
            // Taggable_Spectral_C passed to CastAs as the fallback value.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C>(Component_A_In, Taggable_Spectral_C_CreateDefault_Result, out var Component_Out, out var Found_Out);
            var Taggable_Spectral_C_CreateDefault_Result1 = global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C.CreateDefault();
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C>(Component_B_In, Taggable_Spectral_C_CreateDefault_Result1, out var Component_Out1, out var Found_Out2);
            Component_Out1.GetTags(out var Tags_Out);
            var Component_Out2 = Component_Out;
            // AddTag's result is reassigned on every pass, so tags accumulate starting from
            // component A; e.g. A tagged x and B tagged y and z end as a component carrying x, y
            // and z.
            foreach (var Item in Tags_Out)
            {
                Component_Out2 = Component_Out2.AddTag(Item);
            }
            // The merged output is A's component with B's tags added; nothing else from B is
            // carried over.
            _VL_Elementa_Core_.Elementa.Component.IComponent_I _HashSet_Diff_Result = Component_Out2;
            Output_Out = _HashSet_Diff_Result;
            return this;
        }

        [CreateNew]
        public static MergeTaggableComponents_C Create(NodeContext Node_Context)
        {
            // The merger is always built in a mutable context, whatever the caller's context was.
            Node_Context = Node_Context.WithIsImmutable(false);
            var c = new MergeTaggableComponents_C(Node_Context, VL.Core.VLObject.NewIdentity());
            return c.__Create__(Node_Context);
        }

        public MergeTaggableComponents_C __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // guarding against runaway recursive creation.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [CreateDefault]
        public static MergeTaggableComponents_C CreateDefault()
        {
            // Unlike Create, this takes NodeContext.Current rather than a passed context, and
            // likewise makes it mutable.
            var c = new MergeTaggableComponents_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity());
            return c.__CreateDefault__();
        }

        public MergeTaggableComponents_C __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Entry point used through the interface: this merger's own context is made current before
        /// delegating to Merge_, so code run during the merge sees that context.
        /// </summary>
        _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I.Merge(_VL_Elementa_Core_.Elementa.Component.IComponent_I Component_A_In, _VL_Elementa_Core_.Elementa.Component.IComponent_I Component_B_In, out _VL_Elementa_Core_.Elementa.Component.IComponent_I Output_Out)
        {
            __GetContext__().MakeCurrent();
            return Merge_(Component_A_In, Component_B_In, out Output_Out);
        }

        void IDisposable.Dispose()
        {
            // The context is made current here as well, so disposal runs under the same context as
            // the merge.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }

    [ElementAttribute(TracingId = 194448u, DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
    public static class _Operations_
    {
        public static void GetTaggableComponent(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, out _VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C Component_Out, out bool Found_Out)
        {
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C, _VL_Elementa_Component_Common_.Elementa.Component.Taggable.Advanced._Operations_.__WITNESS__>(Components_In, out var Component_Out1, out var Found_Out1);
            Component_Out = Component_Out1;
            Found_Out = Found_Out1;
        }

        public static void GetTaggableComponentTags(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Components_In, out System.Collections.Immutable.ImmutableHashSet<object> Tags_Out, out bool Found_Out)
        {
            // Tags are read from whatever component the helper returns, even when Found_Out is
            // false; Found_Out only reports whether the component was present in the dictionary.
            _VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<_VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C, _VL_Elementa_Component_Common_.Elementa.Component.Taggable.Advanced._Operations_.__WITNESS__>(Components_In, out var Component_Out, out var Found_Out1);
            Component_Out.GetTags(out var Tags_Out1);
            Tags_Out = Tags_Out1;
            Found_Out = Found_Out1;
        }

        public static void RegisterTaggableMerger(global::_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
        {
            // The merger is registered under this name; AddComponentMerger returns the factory
            // that is passed on as the output.
            var Component_Name = "Taggable";
            // The merger gets a sub-context under the current node context, and Create then makes
            // that context mutable.
            _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I CreateNew_Result = global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable.Advanced.MergeTaggableComponents_C.Create(VL.Core.NodeContext.Current.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "Co6uiHkAG6JUeFThaPJ04a", 203103u, typeof(_Operations_.__WITNESS__)));
            var AddComponentMerger_Result = Input_In.AddComponentMerger(Component_Name, CreateNew_Result);
            Output_Out = AddComponentMerger_Result;
        }

        /// <summary>
        /// Lets the generic helpers obtain a default Taggable_Spectral_C through
        /// IAdaptiveCreateDefault, each request calling Taggable_Spectral_C.CreateDefault.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Taggable_Spectral_C>
        {
            public void CreateDefault(out global::_VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C Output_Out)
            {
                var __local_witness_0 = _VL_Elementa_Component_Common_.Elementa.Component.Taggable_Spectral_C.CreateDefault();
                Output_Out = __local_witness_0;
            }
        }
    }
}
