/*
 * Defines a stateless application object that carries only its node context and identity. Create
 * builds an instance on a given context and CreateDefault on the ambient NodeContext.Current; each
 * gets a fresh identity and returns that instance. Update and the With path return the same
 * instance unchanged. Disposal through IDisposable first makes the instance's context current,
 * then runs the empty public Dispose.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;

#pragma warning disable CS0105
#pragma warning disable CS0108
#pragma warning disable CS1573
#pragma warning disable CS8019

namespace _VL_Elementa_Utils_.Elementa.Utils
{
    [Serializable]
    [Element(TracingId = 253367u, DocumentId = "D6Gf2SLTh9eOEWzp6wmPq8", PersistentId = "BLJMCj5W0i0O0JrfNnCS4X")]
    public class VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X : VLObject, IDisposable
    {
        public VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X(NodeContext __context__, uint @__identity__) : base(@__context__, @__identity__)
        {
        }
        /// <summary>
        /// The supplied values are ignored, since the class has no fields to copy.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__();
        internal VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X __WITH__()
        {
            _ = __GetContext__().IsImmutable;
            return this;
        }
        [CreateNew]
        public static VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X Create(NodeContext Node_Context)
        {
            var @__c__ = new VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X(Node_Context, NewIdentity());
            return @__c__.__Create__(Node_Context);
        }
        public VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when little stack remains, before any
            // further construction runs.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        public VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X Update()
        {
            return this;
        }
        [CreateDefault]
        public static VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X CreateDefault()
        {
            // No context is passed in here, so the instance binds to whichever context is current
            // at the call.
            var @__c__ = new VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X(NodeContext.Current, NewIdentity());
            return @__c__.__CreateDefault__();
        }
        public VL_Elementa_UtilsApplication_BLJMCj5W0i0O0JrfNnCS4X __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            // Makes this object's context current, so code running inside Dispose sees it as
            // NodeContext.Current.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
