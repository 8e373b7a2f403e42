/*
 * A VL object with no fields, so every operation hands back the same instance unchanged. Both
 * branches of __WITH__ return this, which means neither immutable nor mutable contexts ever
 * produce a copy, and Update and __Create__ change nothing. Create keeps the caller's context as
 * given instead of forcing it immutable. CreateDefault builds a fresh instance from the current
 * node context on every call, because nothing is cached. Disposal makes the owning context current
 * and then calls a public Dispose that does nothing.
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
using _VL_Elementa_Component_Style_.Elementa.Component;
#pragma warning disable 109, 1591

#nullable enable
namespace _VL_Elementa_Component_Style_.Elementa.Component
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 331565u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OdUoMODbVJsLaILVL7gYJX")]
    public class VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX : VL.Core.VLObject, IDisposable
    {        
        /// <summary>
        /// Only the context and identity are stored, through the base class.
        /// </summary>
        public VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX(
            VL.Core.NodeContext __context__,
            uint __identity__)
            : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The values dictionary is ignored, because there is no field it could set.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string,object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// The immutability check has no effect on the result, since there is no state to compare
        /// or copy.
        /// </summary>
        internal VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX __WITH__()
        {
            if (this.__GetContext__().IsImmutable)
            {
                return this;
            }
            else
            {
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX Create(VL.Core.NodeContext Node_Context)
        {
            // The context passed in is used as given, so the instance is mutable or immutable
            // according to the caller.
            var __result__ = new VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        public VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX __Create__(VL.Core.NodeContext Node_Context)
        {
            // This throws InsufficientExecutionStackException when the stack is nearly exhausted;
            // apart from that check, __Create__ returns this.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            return this;
        }
        
        public VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault()
        {
            // Each call produces a new identity bound to NodeContext.Current, so two calls never
            // return the same object.
            var __result__ = new VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }
        
        public VL_Elementa_Component_StyleApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// Makes the owning context current before calling the public Dispose, which releases
        /// nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
