/*
 * Defines a VL object with no fields or state, so every instance method returns the same instance
 * unchanged. Instances come from Create, which takes a given node context, or CreateDefault, which
 * uses the current context; each gives the object a fresh identity and then runs an init step.
 * Update, the With path and the public Dispose do no work.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;

namespace _VL_Elementa_Widget_Value_.Elementa.Widget
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 305193u, DocumentId = "MW7sisvXfOrNyczgFPQjr5", PersistentId = "OySD9joE6v9LnsrUwcYBC9")]
    public class VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9 : VL.Core.VLObject, IDisposable
    {
        public VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        /// <summary>
        /// The values dictionary is ignored, since the object has no properties to set.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9 __WITH__()
        {
            // Both branches return this, so immutable and mutable contexts give the same object.
            if (__GetContext__().IsImmutable)
            {
                return this;
            }
            return this;
        }

        [VL.Core.CompilerServices.CreateNewAttribute]
        public static VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9 Create(
            NodeContext Node_Context
        )
        {
            // NewIdentity gives each created object its own identity before __Create__ runs.
            var __module__ = new VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9(Node_Context, VL.Core.VLObject.NewIdentity());
            return __module__.__Create__(Node_Context);
        }

        public VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9 __Create__(
            NodeContext Node_Context
        )
        {
            // This throws InsufficientExecutionStackException when the stack is nearly used up.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        public VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9 Update()
        {
            return this;
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        public static VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9 CreateDefault()
        {
            // CreateDefault takes NodeContext.Current, and __CreateDefault__ runs no stack check.
            var __module__ = new VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9(NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return __module__.__CreateDefault__();
        }

        public VL_Elementa_Widget_ValueApplication_OySD9joE6v9LnsrUwcYBC9 __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The object's own context is made current before the public Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
