/*
 * Builds an object that keeps only the node context and identity handed to its base class, and
 * holds no state of its own. Create and CreateDefault each make a new instance with a fresh
 * identity. They differ only in where the context comes from: Create takes it as an argument,
 * CreateDefault reads the current one. Every copy, creation and update method then returns the
 * very instance it is called on. Disposal does nothing beyond making the object's context current.
 */
namespace _VL_Xml_.System.XML
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reactive.Linq;
    using global::VL.Core;
    using global::VL.Lib.Basics.Resources;
    using global::VL.Lib.Collections;
    using global::System.Xml.Linq;
    using global::VL.Lib.Xml;
    
    
    #pragma warning disable 1591
    
    [global::System.SerializableAttribute()]
    [global::VL.Core.ElementAttribute(TracingId=(uint)92833, DocumentId="Q2iWAXgl3GDPCvxD5IfFJH", PersistentId="V088hn1DYqjQIqSJLRhgqK")]
    public class VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK : global::VL.Core.VLObject, global::System.IDisposable
    {
        
        public VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK(
        global::VL.Core.NodeContext __context__,
        uint __identity__)
            : 
                base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The supplied values are ignored, because the type has no fields they could set.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object> values)
        {
            return this.__WITH__();
        }
        
        internal VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK __WITH__()
        {
            // Both branches return this: with no state to copy, immutable and mutable contexts
            // behave alike.
            if (this.__GetContext__().IsImmutable)
            {
                return this;
            }
            else
            {
                return this;
            }
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static _VL_Xml_.System.XML.VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK Create(VL.Core.NodeContext Node_Context)
        {
            var _ = new VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK(Node_Context, global::VL.Core.VLObject.NewIdentity());
            return _.__Create__(Node_Context);
        }
        
        public _VL_Xml_.System.XML.VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deep creation chains before they overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public _VL_Xml_.System.XML.VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static _VL_Xml_.System.XML.VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK CreateDefault()
        {
            // The result is bound to whichever NodeContext is current when this is called.
            var _ = new VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK(VL.Core.NodeContext.Current, global::VL.Core.VLObject.NewIdentity());
            return _.__CreateDefault__();
        }
        
        public _VL_Xml_.System.XML.VL_XmlApplication_V088hn1DYqjQIqSJLRhgqK __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Makes this object's own context current before calling the empty public Dispose, so
            // that call runs under the context the object was built with.
            this.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }
    #pragma warning restore 1591
}
