/*
 * Provides a stateless application object and a hook that registers the transformation component
 * processor with the Elementa factory. The application class has no fields, so its update,
 * with-copy and creation paths all return the instance they were called on. RegisterServices_H
 * first fetches a factory through GetElementaFactory and then passes that factory to
 * RegisterTransformationComponentProcessor, so the fetch has to come first.
 */
namespace _VL_Elementa_Component_Transformation_.Elementa.Component
{
    using global::System.Collections.Immutable;
    
    /// <summary>
    /// With no fields to carry, instances differ only by the context and identity given to the base
    /// VLObject.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId = 303540, DocumentId = "Ghs4TvOSLMELMlUPeJII2H", PersistentId = "OdUoMODbVJsLaILVL7gYJX"), global::System.SerializableAttribute()]
    public class VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX : VL.Core.VLObject, global::System.IDisposable
    {
        
        public VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The incoming values dictionary is ignored because there is no field it could set; the
        /// call always ends up returning this.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// Returns the same instance in both mutable and immutable contexts, since there is no
        /// state that a copy would need to hold.
        /// </summary>
        internal VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX __WITH__()
        {
            var _ = base.__GetContext__().IsImmutable;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX Create(VL.Core.NodeContext Node_Context)
        {
            // Each created instance gets a fresh identity from NewIdentity, while the context is
            // the one the caller passed in.
            VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX @this = new VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX(Node_Context, VL.Core.VLObject.NewIdentity());
            return @this.__Create__(Node_Context);
        }
        
        public VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX __Create__(VL.Core.NodeContext Node_Context)
        {
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the
            // stack is nearly used up, so runaway nested creation fails with that exception
            // instead of a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        public VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX CreateDefault()
        {
            // The default path takes NodeContext.Current instead of a context supplied by the
            // caller.
            VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX @this = new VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return @this.__CreateDefault__();
        }
        
        public VL_Elementa_Component_TransformationApplication_OdUoMODbVJsLaILVL7gYJX __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        
        /// <summary>
        /// The explicit interface implementation makes the object's own context current before
        /// delegating, so the public Dispose runs under the context the object was created with.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            base.__GetContext__().MakeCurrent();
            this.Dispose();
        }
    }

    [VL.Core.ElementAttribute(TracingId = 246790, DocumentId = "Ghs4TvOSLMELMlUPeJII2H")]
    public static class _Operations_
    {
        
        public static void RegisterServices_H(VL.Core.IVLFactory Input_In)
        {
            _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C ElementaFactory_Out_OutputPin = default(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C);
            // The factory must be obtained first because it is the input to the registration call
            // that follows.
            _VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out ElementaFactory_Out_OutputPin);
            _VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C ElementaFactory_RegisterServices_Output_Out1_OutputPin = default(_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C);
            // Registers the transformation processor on the factory retrieved just above.
            _VL_Elementa_Component_Transformation_.Elementa.Component.Processor.Advanced._Operations_.RegisterTransformationComponentProcessor(ElementaFactory_Out_OutputPin, out ElementaFactory_RegisterServices_Output_Out1_OutputPin);
        }
    }
}
