/*
 * Sets up selectable-component support for Elementa. It has an application object with no state
 * and a registration routine that adds the selectable component processor to an Elementa factory.
 * It also has two lookup nodes that fetch a Selectable_C: one from a string-keyed dictionary of
 * components, the other from an IElementum_I. Each lookup node owns one inner generic lookup node,
 * built in __Create__ or __CreateDefault__. Update forwards to that inner node and stores whatever
 * instance comes back through __WITH__. __WITH__ either writes the field in place or, in an
 * immutable context, returns a copy, so callers must always keep the returned instance.
 */
using System;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;

namespace _VL_Elementa_Component_Selectable_.Elementa.Component
{
    /// <summary>
    /// Application object for this document; it has no fields, so every lifecycle method hands back
    /// the same instance.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 251665u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF", PersistentId = "OdUoMODbVJsLaILVL7gYJX")]
    [System.SerializableAttribute()]
    public class VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX : VL.Core.VLObject, System.IDisposable
    {
        
        
        public VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored because the class has no fields a caller could
            // replace.
            return __WITH__();
        }
        
        internal VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX __WITH__()
        {
            bool __hasImmutableContext__ = this.__GetContext__().IsImmutable;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX Create(VL.Core.NodeContext Node_Context)
        {
            // Each instance gets a fresh identity from VLObject.NewIdentity before __Create__ runs
            // on it.
            var __instance__ = new VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context, VL.Core.VLObject.NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
        
        public VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted, so
            // very deep nested creation fails with a catchable exception instead of a stack
            // overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault()
        {
            // Unlike Create, the context comes from NodeContext.Current rather than from a
            // parameter, so that context must be set before this is called.
            var __instance__ = new VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX(NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __instance__.__CreateDefault__();
        }
        
        public VL_Elementa_Component_SelectableApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// Nothing is owned here, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        void System.IDisposable.Dispose()
        {
            // Makes the object's own context current first, so the public Dispose runs under the
            // context the object was created in.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
    [VL.Core.ElementAttribute(TracingId = 235452u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF")]
    public static class _Operations_
    {
        
        /// <summary>
        /// Obtains an Elementa factory through GetElementaFactory(false, ...) and passes it to
        /// RegisterSelectableComponentProcessor, which hands back a factory in s.
        /// </summary>
        public static void RegisterServices_H(VL.Core.IVLFactory Input_In)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C _;
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out _);
            _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C s;
            _VL_Elementa_Component_Selectable_.Elementa.Component.Processor._Operations_.RegisterSelectableComponentProcessor(_, out s);
        }
    }
}


namespace _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable.Advanced
{
    /// <summary>
    /// Lookup node for a Selectable_C in a dictionary of components keyed by string; all lookup
    /// work is delegated to the generic GetComponent node held in its field.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 248283u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF", PersistentId = "HUwZB0tLOFeN7wQ4ontG35")]
    [System.SerializableAttribute()]
    public class GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35 : VL.Core.VLObject, System.IDisposable
    {
        
        /// <summary>
        /// Supplies default values for the three types the generic lookup node is parameterised
        /// with: the (bool, Selectable_C) tuple, Selectable_C and bool. It is passed as a type
        /// argument so the generic code can reach these overloads.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(bool, Selectable_C)>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Selectable_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>
        {

            public void CreateDefault(out System.ValueTuple<System.Boolean, _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>  Output_Out)
            {
                // The tuple default is built by passing this same witness type, so the element
                // defaults can come from the bool and Selectable_C overloads below.
                System.ValueTuple<System.Boolean, Selectable_C>  _ = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<System.Boolean,Selectable_C, __WITNESS__>();
                Output_Out = _;
            }
            public void CreateDefault(out _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C  Output_Out)
            {
                _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C  _ = _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C.CreateDefault();
                Output_Out = _;
            }
            public void CreateDefault(out System.Boolean  Output_Out)
            {
                bool _;
                // The bool default is resolved through the generic CreateDefault_Generic helper
                // rather than written as a literal.
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out _);
                Output_Out = _;
            }
        }
        
        [VL.Core.ElementAttribute(TracingId = 248311u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF", PersistentId = "CIYsoGWgmcoLo5ZPFeaEhn", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> GetComponent_CISlkXAscrmMx3PJXkaQvl;
        
        public GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35(NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> GetComponent_CISlkXAscrmMx3PJXkaQvl = null) : 
                base(__context__, __identity__)
        {
            this.GetComponent_CISlkXAscrmMx3PJXkaQvl = GetComponent_CISlkXAscrmMx3PJXkaQvl;
        }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The replacement is looked up under a key made from the member's persistent id, which
            // differs from the suffix in the field name. If the key is absent, the current field
            // value is kept.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>>(values, "GetComponent_CIYsoGWgmcoLo5ZPFeaEhn", ref this.GetComponent_CISlkXAscrmMx3PJXkaQvl));
        }
        
        internal GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35 __WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> GetComponent_CISlkXAscrmMx3PJXkaQvl)
        {
            // Example: in an immutable context, passing the node already stored returns this,
            // while passing a different node yields a new instance with the same context and
            // identity. The old instance keeps the old node. In a mutable context the field is
            // overwritten and this is returned.
            bool __hasImmutableContext__ = this.__GetContext__().IsImmutable;
            if (__hasImmutableContext__)
            {
                // The casts to object force a reference comparison, so no user-defined equality on
                // the node type is involved.
                if ((object)GetComponent_CISlkXAscrmMx3PJXkaQvl == (object)this.GetComponent_CISlkXAscrmMx3PJXkaQvl)
                {
                    return this;
                }
                return new GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35(this.__GetContext__(), this.__GetIdentity__(), GetComponent_CISlkXAscrmMx3PJXkaQvl);
            }
            else
            {
                this.GetComponent_CISlkXAscrmMx3PJXkaQvl = GetComponent_CISlkXAscrmMx3PJXkaQvl;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35 Create(VL.Core.NodeContext Node_Context)
        {
            // The field starts as null and is filled in by __Create__.
            var __instance__ = new GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35(Node_Context, VL.Core.VLObject.NewIdentity(), null);
            return __instance__.__Create__(Node_Context);
        }
        
        public GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35 __Create__(VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The inner node gets its own sub context, built from the document id, its persistent
            // id, its tracing id and the witness type, so it is tracked as a child of this node.
            var GetComponent_CISlkXAscrmMx3PJXkaQvl = _VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>.Create<GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35.__WITNESS__>(Node_Context.CreateSubContext("VqIv6EwEHLjQUmEbnfzSLF", "CIYsoGWgmcoLo5ZPFeaEhn", 248311u, typeof(GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35.__WITNESS__)));
            // Goes through __WITH__, so in an immutable context the result can be a new instance
            // rather than this.
            return this.__WITH__(GetComponent_CISlkXAscrmMx3PJXkaQvl);
        }
        
        /// <summary>
        /// Passes the component dictionary to the inner node. Output_Out receives the Selectable_C
        /// it produces and Found_Out reports whether the lookup succeeded.
        /// </summary>
        public GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35 Update(global::System.Collections.Immutable.ImmutableDictionary<System.String, _VL_Elementa_Core_.Elementa.Component.IComponent_I>  Input_In, out _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C  Output_Out, out System.Boolean  Found_Out)
        {
            var _ = this.GetComponent_CISlkXAscrmMx3PJXkaQvl.Update<GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35.__WITNESS__>(Input_In, out Selectable_C s, out bool b);
            Output_Out = s;
            Found_Out = b;
            // The inner node may hand back a different instance, so it is stored through __WITH__
            // and the caller must use the returned node for the next Update.
            return this.__WITH__(_);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35 CreateDefault()
        {
            var __instance__ = new GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35(NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
            return __instance__.__CreateDefault__();
        }
        
        public GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35 __CreateDefault__()
        {
            // Fills the field with the inner node's own CreateDefault, which takes no context,
            // instead of going through __Create__.
            return this.__WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_AvvbiS0nnUHPNyqLJCsC50<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>.CreateDefault<GetSelectableComponent_HUwZB0tLOFeN7wQ4ontG35.__WITNESS__>());
        }
        
        public void Dispose()
        {
            // Releases the inner node via SafeDispose; this object holds no other resources.
            VL.Core.CompilationHelper.SafeDispose((object)(this.GetComponent_CISlkXAscrmMx3PJXkaQvl));
        }
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
    /// <summary>
    /// Same shape as the dictionary-based lookup node, but the input is an IElementum_I and the
    /// inner node is the Elementum variant of the generic lookup.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 248622u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF", PersistentId = "TChUTVAloHDOTdWRDEXQbH")]
    [System.SerializableAttribute()]
    public class GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH : VL.Core.VLObject, System.IDisposable
    {
        
        /// <summary>
        /// Provides the same three defaults as the witness in the dictionary-based node, for the
        /// Elementum variant of the generic lookup.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<(bool, Selectable_C)>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Selectable_C>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<bool>
        {

            public void CreateDefault(out System.ValueTuple<System.Boolean, _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>  Output_Out)
            {
                // As in the other witness, the tuple default reuses this witness type for its bool
                // and Selectable_C elements.
                System.ValueTuple<System.Boolean, Selectable_C>  _ = _CoreLibBasics_.Primitive.ValueTuple__2_Items.Advanced._Operations_.CreateDefault<System.Boolean,Selectable_C, __WITNESS__>();
                Output_Out = _;
            }
            public void CreateDefault(out _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C  Output_Out)
            {
                _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C  _ = _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C.CreateDefault();
                Output_Out = _;
            }
            public void CreateDefault(out System.Boolean  Output_Out)
            {
                bool _;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<bool>(out _);
                Output_Out = _;
            }
        }
        
        [VL.Core.ElementAttribute(TracingId = 248647u, DocumentId = "VqIv6EwEHLjQUmEbnfzSLF", PersistentId = "KbzcwPcTYhfFZ2pgaoKsZL", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV;
        
        public GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH(NodeContext __context__, uint __identity__, _VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV = null) : 
                base(__context__, __identity__)
        {
            this.GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV = GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV;
        }
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // As in the other node, the key is built from the persistent id, whose suffix differs
            // from the field name's suffix. If the key is absent, the existing node is kept.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>>(values, "GetComponent__Elementum__KbzcwPcTYhfFZ2pgaoKsZL", ref this.GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV));
        }
        
        internal GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH __WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C> GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV)
        {
            // Same rule as the other node: an immutable context copies on change and returns this
            // when the node is unchanged, while a mutable context writes the field in place.
            bool __hasImmutableContext__ = this.__GetContext__().IsImmutable;
            if (__hasImmutableContext__)
            {
                if ((object)GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV == (object)this.GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV)
                {
                    return this;
                }
                return new GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH(this.__GetContext__(), this.__GetIdentity__(), GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV);
            }
            else
            {
                this.GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV = GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV;
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH Create(VL.Core.NodeContext Node_Context)
        {
            // The instance is built with a null inner node, which __Create__ then replaces.
            var __instance__ = new GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH(Node_Context, VL.Core.VLObject.NewIdentity(), null);
            return __instance__.__Create__(Node_Context);
        }
        
        public GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH __Create__(VL.Core.NodeContext Node_Context)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The sub context carries this member's persistent id and tracing id, keeping it
            // distinct from the dictionary-based node's inner lookup.
            var GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV = _VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>.Create<GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH.__WITNESS__>(Node_Context.CreateSubContext("VqIv6EwEHLjQUmEbnfzSLF", "KbzcwPcTYhfFZ2pgaoKsZL", 248647u, typeof(GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH.__WITNESS__)));
            return this.__WITH__(GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV);
        }
        
        /// <summary>
        /// Passes the IElementum_I to the inner node, which reports the Selectable_C in Output_Out
        /// and the success of the lookup in Found_Out.
        /// </summary>
        public GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH Update(_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I  Input_In, out _VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C  Output_Out, out System.Boolean  Found_Out)
        {
            var _ = this.GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV.Update<GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH.__WITNESS__>(Input_In, out Selectable_C s, out bool b);
            Output_Out = s;
            Found_Out = b;
            // Callers must keep the returned instance, because an immutable context can produce a
            // copy holding the updated inner node.
            return this.__WITH__(_);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH CreateDefault()
        {
            var __instance__ = new GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH(NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
            return __instance__.__CreateDefault__();
        }
        
        public GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH __CreateDefault__()
        {
            // Sets the field from the inner node's context-free CreateDefault.
            return this.__WITH__(_VL_Elementa_Core_.Elementa.Component.GetComponent_Elementum_TKRLUTjX1w1MafLLrmeF5P<_VL_Elementa_Component_Selectable_.Elementa.Component.Selectable_C>.CreateDefault<GetSelectableComponent_IElementum_TChUTVAloHDOTdWRDEXQbH.__WITNESS__>());
        }
        
        public void Dispose()
        {
            // Disposal is limited to the inner node, the only resource this object owns.
            VL.Core.CompilationHelper.SafeDispose((object)(this.GetComponent__Elementum__KbsgpEpAIszNE0odcsSvQV));
        }
        void System.IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
