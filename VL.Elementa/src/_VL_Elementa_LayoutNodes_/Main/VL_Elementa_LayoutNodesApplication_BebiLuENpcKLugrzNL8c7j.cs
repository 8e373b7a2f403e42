/*
 * Defines a stateless application object for the VL runtime. Create builds it from a given node
 * context and CreateDefault from NodeContext.Current, each with a fresh identity, and Update and
 * __With__ return the same instance. Disposal makes the object's context current and then runs an
 * empty Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Elementa_LayoutNodes_.Main
{
    [Serializable]
    [Element(TracingId = 190378u, DocumentId = "OZ27618jBduOcphKbhQlit", PersistentId = "BebiLuENpcKLugrzNL8c7j")]
    public class VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j : VLObject, IDisposable
    {
        public VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// Ignores the supplied values because the class has no fields to set, and delegates to
        /// __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j __WITH__()
        {
            // Returns the same instance whether or not the context is immutable, because there is
            // no state to copy.
            if (__GetContext__().IsImmutable) return this;
            return this;
        }


        [CreateNew]
        public static VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j Create(NodeContext Node_Context)
        {
            var s = new VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j(Node_Context, NewIdentity());
            return s.__Create__(Node_Context);
        }

        public VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if the stack is nearly exhausted, before
            // the instance is handed back.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j Update()
        {
            return this;
        }


        [CreateDefault]
        public static VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j CreateDefault()
        {
            // Unlike Create, this takes its context from NodeContext.Current instead of from a
            // parameter.
            var s = new VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j(NodeContext.Current, NewIdentity());
            return s.__CreateDefault__();
        }

        public VL_Elementa_LayoutNodesApplication_BebiLuENpcKLugrzNL8c7j __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The context is made current first so that the public Dispose runs under the object's
            // own context.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
