/*
 * Merges components of the "Attributable" type and looks them up in component dictionaries or
 * elementa. MergeAttributableComponents_C casts both inputs to Attributable_Spectral_C, then
 * applies each attribute of the second input to the first through SetAttribute, and hands the
 * result back through an out parameter. RegisterAttributableMerger creates one such merger under a
 * sub-context and adds it to a factory under the key "Attributable". The static lookups all
 * delegate to GetComponent or GetComponent_Elementum, passing the __WITNESS__ struct as a type
 * argument, and return a found flag with their result.
 */
namespace _VL_Elementa_Component_Common_
{
    using _VL_Collections_.Collections.Common;
    using _CoreLibBasics_.Primitive.Object;
    using _CoreLibBasics_.Primitive.Advanced;

    namespace Elementa.Component.Attributable.Advanced
    {
        using System;
        using System.Collections.Immutable;
        using System.Runtime.CompilerServices;
        using _CoreLibBasics_.Primitive.Advanced.Adaptive;
        using _VL_Elementa_Core_.Elementa.Component;
        using _VL_Elementa_Core_.Elementa.Core.Advanced;
        using VL.Core;
        using VL.Core.CompilerServices;
        /// <summary>
        /// Merger for attributable components; it keeps no state of its own, so one instance can
        /// serve every merge it is registered for.
        /// </summary>
        [Serializable]
        [ElementAttribute(TracingId = 197669, DocumentId = "BVi7VB7VelzMOyn3KqIBel", PersistentId = "P4ceC3KUsxgLR5RGek9jXn")]
        public class MergeAttributableComponents_C : VLObject, _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I, System.IDisposable
        {
            public MergeAttributableComponents_C(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
            {
            }
            /// <summary>
            /// The supplied values are ignored, since the class has no fields to change; the same
            /// instance comes back.
            /// </summary>
            protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            {
                return __WITH__();
            }
            /// <summary>
            /// Returns this whether or not the context is marked immutable.
            /// </summary>
            internal MergeAttributableComponents_C __WITH__()
            {
                var wrap = __GetContext__().IsImmutable;
                return this;
            }
            /// <summary>
            /// Returns the merger itself so calls can chain; the merged component leaves only
            /// through Output_Out.
            /// </summary>
            public MergeAttributableComponents_C Merge_(_VL_Elementa_Core_.Elementa.Component.IComponent_I Component_A_In, _VL_Elementa_Core_.Elementa.Component.IComponent_I Component_B_In, out _VL_Elementa_Core_.Elementa.Component.IComponent_I Output_Out)
            {
                Attributable_Spectral_C componentA = Attributable_Spectral_C.CreateDefault();
                Attributable_Spectral_C componentABuffer;
                bool success;
                // Each input goes through CastAs together with a newly created default component,
                // and the result is read from the buffer out parameter.
                global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<Attributable_Spectral_C>(Component_A_In, componentA, out componentABuffer, out success);
                Attributable_Spectral_C componentB = Attributable_Spectral_C.CreateDefault();
                Attributable_Spectral_C componentBBuffer;
                bool success1;
                global::_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<Attributable_Spectral_C>(Component_B_In, componentB, out componentBBuffer, out success1);
                System.Collections.Immutable.ImmutableDictionary<string, object> attributes;
                componentBBuffer.GetAttributes(out attributes);
                // The merge starts from A's cast result, so A's attributes form the base and B's
                // are layered on top.
                Attributable_Spectral_C mergedComponent = componentABuffer;
                {
                    int n = 0;
                    // Each pass replaces mergedComponent with what SetAttribute returns, so a
                    // second attribute is set on the result of the first. With two attributes in
                    // B, that makes two chained calls. When B has no attributes, the loop does not
                    // run and the output is A's cast result unchanged.
                    foreach (var attribute in attributes)
                    {
                        string Key;
                        object Value;
                        _VL_Collections_.Collections.Common.KeyValuePair._Operations_.Split(attribute, out Key, out Value);
                        mergedComponent = mergedComponent.SetAttribute(Key, Value);
                        n += 1;
                    }
                }
                {
                    global::_VL_Elementa_Core_.Elementa.Component.IComponent_I StructureBuffer = mergedComponent;
                    Output_Out = StructureBuffer;
                }
                return this;
            }
            /// <summary>
            /// Marks the context as mutable, builds the instance with a fresh identity, and then
            /// runs __Create__ on it.
            /// </summary>
            [CreateNewAttribute()]
            public static MergeAttributableComponents_C Create(global::VL.Core.NodeContext Node_Context)
            {
                Node_Context = Node_Context.WithIsImmutable(false);
                return new MergeAttributableComponents_C(Node_Context, NewIdentity()).__Create__(Node_Context);
            }
            public MergeAttributableComponents_C __Create__(global::VL.Core.NodeContext Node_Context)
            {
                // Throws InsufficientExecutionStackException when too little stack remains, so
                // deep recursive creation fails early instead of overflowing the stack.
                RuntimeHelpers.EnsureSufficientExecutionStack();
                return this;
            }
            /// <summary>
            /// Same as Create, but takes its context from NodeContext.Current instead of from a
            /// parameter.
            /// </summary>
            [CreateDefaultAttribute()]
            public static MergeAttributableComponents_C CreateDefault()
            {
                return new MergeAttributableComponents_C(global::VL.Core.NodeContext.Current.WithIsImmutable(false), NewIdentity()).__CreateDefault__();
            }
            public MergeAttributableComponents_C __CreateDefault__()
            {
                return this;
            }
            /// <summary>
            /// Holds no resources, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
            /// <summary>
            /// Interface entry point used through a factory. It makes this instance's context
            /// current before delegating, so Merge_ runs under the merger's own node context.
            /// </summary>
            _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I.Merge(_VL_Elementa_Core_.Elementa.Component.IComponent_I Component_A_In, _VL_Elementa_Core_.Elementa.Component.IComponent_I Component_B_In, out _VL_Elementa_Core_.Elementa.Component.IComponent_I Output_Out)
            {
                __GetContext__().MakeCurrent();
                return Merge_(Component_A_In, Component_B_In, out Output_Out);
            }
            /// <summary>
            /// Makes the context current before disposing, in the same way as the Merge entry
            /// point.
            /// </summary>
            void global::System.IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }
        /// <summary>
        /// Static access to attributable components. Each lookup supplies __WITNESS__ so the
        /// generic helpers can produce an Attributable_Spectral_C without an instance.
        /// </summary>
        [ElementAttribute(TracingId = 194448, DocumentId = "BVi7VB7VelzMOyn3KqIBel")]
        public static class _Operations_
        {
            /// <summary>
            /// Returns the component that GetAttributes yields, not the looked-up one directly,
            /// together with its attribute dictionary and whether the lookup found it.
            /// </summary>
            public static void GetAttributableComponentValue(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out Attributable_Spectral_C Output_Out, out System.Collections.Immutable.ImmutableDictionary<string, object> Attributes_Out, out bool Found_Out)
            {
                global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Attributable_Spectral_C, _Operations_.__WITNESS__>(Input_In, out Attributable_Spectral_C attributableComponent, out bool found);
                System.Collections.Immutable.ImmutableDictionary<string, object> attributes;
                Attributable_Spectral_C outputBuffer = attributableComponent.GetAttributes(out attributes);
                Output_Out = outputBuffer;
                Attributes_Out = attributes;
                Found_Out = found;
            }
            /// <summary>
            /// Calls SetAttribute on the looked-up component and reports only the found flag; no
            /// component is handed back to the caller.
            /// </summary>
            public static void SetAttributableComponentItem(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, string Key_In, object Value_In, out bool Found_Out)
            {
                global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Attributable_Spectral_C, _Operations_.__WITNESS__>(Input_In, out Attributable_Spectral_C attributableComponent, out bool found);
                attributableComponent.SetAttribute(Key_In, Value_In);
                Found_Out = found;
            }
            /// <summary>
            /// Plain lookup in a name-to-component dictionary, with no attribute extraction.
            /// </summary>
            public static void GetAttributableComponent(System.Collections.Immutable.ImmutableDictionary<string, _VL_Elementa_Core_.Elementa.Component.IComponent_I> Input_In, out Attributable_Spectral_C Output_Out, out bool Found_Out)
            {
                global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent<Attributable_Spectral_C, _Operations_.__WITNESS__>(Input_In, out Attributable_Spectral_C attributableComponent, out bool found);
                Output_Out = attributableComponent;
                Found_Out = found;
            }
            /// <summary>
            /// Same lookup as GetAttributableComponent, but starting from an elementum instead of a
            /// component dictionary.
            /// </summary>
            public static void GetAttributableComponent_IElementum(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out Attributable_Spectral_C Output_Out, out bool Found_Out)
            {
                global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<Attributable_Spectral_C, _Operations_.__WITNESS__>(Input_In, out Attributable_Spectral_C attributableComponent, out bool found);
                Output_Out = attributableComponent;
                Found_Out = found;
            }
            /// <summary>
            /// Elementum counterpart of GetAttributableComponentValue. Its out parameters come in a
            /// different order, with Found_Out before Attributes_Out.
            /// </summary>
            public static void GetAttributableComponentValue_IElementum(global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Input_In, out Attributable_Spectral_C Output_Out, out bool Found_Out, out System.Collections.Immutable.ImmutableDictionary<string, object> Attributes_Out)
            {
                global::_VL_Elementa_Core_.Elementa.Component._Operations_.GetComponent_Elementum<Attributable_Spectral_C, _Operations_.__WITNESS__>(Input_In, out Attributable_Spectral_C attributableComponent, out bool found);
                System.Collections.Immutable.ImmutableDictionary<string, object> attributes;
                Attributable_Spectral_C outputBuffer = attributableComponent.GetAttributes(out attributes);
                Output_Out = outputBuffer;
                Found_Out = found;
                Attributes_Out = attributes;
            }
            /// <summary>
            /// Each call creates a new merger and registers it under the type name "Attributable".
            /// The factory returned by AddComponentMerger is what goes out.
            /// </summary>
            public static void RegisterAttributableMerger(global::_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Input_In, out global::_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C Output_Out)
            {
                string componentType = "Attributable";
                // The merger gets a sub-context of the current context. Its first id matches the
                // DocumentId in this file's ElementAttribute, and its type argument is the
                // witness.
                _VL_Elementa_Core_.Elementa.Component.IComponentMerger_I mergeFunction = MergeAttributableComponents_C.Create(global::VL.Core.NodeContext.Current.CreateSubContext("BVi7VB7VelzMOyn3KqIBel", "QeZRF6Kt76ZZqiYSqwRVuI", 198351u, typeof(_Operations_.__WITNESS__)));
                global::_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C factoryOutputBuffer = Input_In.AddComponentMerger(componentType, mergeFunction);
                Output_Out = factoryOutputBuffer;
            }
            /// <summary>
            /// Witness type that implements IAdaptiveCreateDefault. Being a struct passed as a
            /// generic argument, it gives the component helpers a way to build a default
            /// Attributable_Spectral_C.
            /// </summary>
            private struct __WITNESS__ : global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Attributable_Spectral_C>
            {
                /// <summary>
                /// Each call returns a newly created default, so callers never share one default
                /// instance.
                /// </summary>
                public void CreateDefault(out Attributable_Spectral_C Output_Out)
                {
                    Attributable_Spectral_C forLoopVarINITBuffer = Attributable_Spectral_C.CreateDefault();
                    {
                        Attributable_Spectral_C StructureBuffer = forLoopVarINITBuffer;
                        Output_Out = StructureBuffer;
                    }
                }
            }
        }
    }
}
