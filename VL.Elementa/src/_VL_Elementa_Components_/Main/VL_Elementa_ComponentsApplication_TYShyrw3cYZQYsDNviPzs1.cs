/*
 * Holds the application-level object for the components library. It carries no state of its own,
 * and each of its creation, update and copy paths hands back the instance it was called on. Create
 * and CreateDefault both build a fresh instance with a new identity. They differ only in whether
 * the node context is passed in or taken from the current one.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

using VL.Core;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;

namespace _VL_Elementa_Components_.Main
{
    
    
    /// <summary>
    /// VL Elementa Components application instance
    /// </summary>
    [Serializable()]
    [global::VL.Core.ElementAttribute(PersistentId="TYShyrw3cYZQYsDNviPzs1", TracingId=190425u, DocumentId="EypRzqr03aNPQjumxBCOd3")]
    public class VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1 : VLObject, IDisposable
    {
        
        public VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// Ignores the supplied values because the type has no fields to change, and defers to
        /// __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__();
        }
        
        /// <summary>
        /// Both the immutable and mutable context branches return this same instance, so callers
        /// never get a copy.
        /// </summary>
        internal VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1 __WITH__()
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
        
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1 Create(NodeContext Node_Context)
        {
            var __instance__ = new VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1(Node_Context, VLObject.NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
        
        public VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1 __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before the new instance is handed to the caller.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1 Update()
        {
            return this;
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1 CreateDefault()
        {
            // Uses NodeContext.Current instead of a passed context, so the result depends on
            // whichever context is current at call time.
            var __instance__ = new VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1(NodeContext.Current, VLObject.NewIdentity());
            return __instance__.__CreateDefault__();
        }
        
        public VL_Elementa_ComponentsApplication_TYShyrw3cYZQYsDNviPzs1 __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }
        /// <summary>
        /// Makes this object's context current before running the public Dispose, so work done
        /// there sees the context the object was created with.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
