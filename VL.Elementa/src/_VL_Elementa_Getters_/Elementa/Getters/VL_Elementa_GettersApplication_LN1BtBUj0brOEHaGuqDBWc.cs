/*
 * Holds an application-level VL object with no fields of its own. Both factory paths build an
 * instance with a new identity and hand it back unchanged, and Update and the copy-with path also
 * return that same instance. Disposal through the interface first makes the object's node context
 * current, then runs an empty cleanup.
 */
namespace _VL_Elementa_Getters_.Elementa.Getters
{
    [VL.Core.ElementAttribute(TracingId = 191680u, DocumentId = "VSs2Ib4QhlxNcG33hEzITU", PersistentId = "LN1BtBUj0brOEHaGuqDBWc"), System.Serializable]
    public class VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc : VL.Core.VLObject, System.IDisposable
    {
        public VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc(VL.Core.NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
        
        /// <summary>
        /// The supplied values are ignored because there are no fields to copy, so a copy-with
        /// request yields this same object.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                );
        }
        
        internal VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc __WITH__()
        {
            // Reads the context's immutability flag and discards it; the result does not affect
            // what is returned.
            _ = __GetContext__().IsImmutable;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateNew]
        public static VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc Create(
            VL.Core.NodeContext Node_Context)
        {
            // Each call asks NewIdentity for an identity rather than taking one from the caller.
            var c = new VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc(Node_Context, VL.Core.VLObject.NewIdentity());
            return c.__Create__(Node_Context);
        }
        
        /// <summary>
        /// The stack check throws InsufficientExecutionStackException when too little stack
        /// remains, which stops runaway nested creation before the instance is returned.
        /// </summary>
        public VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc __Create__(
            VL.Core.NodeContext Node_Context)
        {System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }public VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc Update()
        {
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc CreateDefault()
        {
            // Unlike Create, this default path takes its context from NodeContext.Current, meaning
            // whichever context is current at the time of the call.
            var c = new VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
            return c.__CreateDefault__();
        }
        
        public VL_Elementa_GettersApplication_LN1BtBUj0brOEHaGuqDBWc __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }

        /// <summary>
        /// Making the stored context current first lets the public Dispose run under this object's
        /// own context rather than the caller's.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
