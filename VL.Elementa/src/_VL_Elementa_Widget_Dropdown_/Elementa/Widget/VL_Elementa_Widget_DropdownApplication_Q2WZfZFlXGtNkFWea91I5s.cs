/*
 * A stateless object for the VL runtime whose construction, update and copy paths all hand back
 * the instance they were called on. Create and CreateDefault each build an instance with a fresh
 * identity, then run an initialization step that returns it unchanged. __With__ ignores the passed
 * values and goes through __WITH__, which returns the same instance. Disposal through the
 * interface first makes the instance's context current, then calls the public Dispose, which does
 * nothing.
 */
using System;
using System.Collections.Generic;
using VL.Core;

namespace _VL_Elementa_Widget_Dropdown_.Elementa.Widget
{
    [Serializable]
    [VL.Core.ElementAttribute(TracingId=222471u, DocumentId="HTxLgtbSsbINUTlDAghkhX", PersistentId="Q2WZfZFlXGtNkFWea91I5s")]
    public class VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s : VL.Core.VLObject, System.IDisposable
    {
        
        public VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored because the class holds no fields to set, so the
            // result is the same object.
            return this.__WITH__();
        }
        
        internal VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s __WITH__()
        {
            // Both branches return this, so whether the context is immutable makes no difference
            // to the result.
            if (base.__GetContext__().IsImmutable)
            {
                return this;
            }
            return this;
        }
        
        /// <summary>
        /// Creates an instance of DropdownApplication
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _VL_Elementa_Widget_Dropdown_.Elementa.Widget.VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s Create(VL.Core.NodeContext Node_Context)
        {
            var instance = new _VL_Elementa_Widget_Dropdown_.Elementa.Widget.VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s(Node_Context, VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Initializes this instance of DropdownApplication
        /// </summary>
        public _VL_Elementa_Widget_Dropdown_.Elementa.Widget.VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, which
            // stops deeply nested creation before it overflows.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _VL_Elementa_Widget_Dropdown_.Elementa.Widget.VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s CreateDefault()
        {
            // Uses NodeContext.Current rather than a passed context, so whichever context is
            // current at call time becomes the owner.
            var instance = new _VL_Elementa_Widget_Dropdown_.Elementa.Widget.VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        public VL_Elementa_Widget_DropdownApplication_Q2WZfZFlXGtNkFWea91I5s __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Making the instance's own context current first means Dispose runs under the context
            // it was created with, not the caller's.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
}
