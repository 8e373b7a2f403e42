/*
 * Defines an object standing for this reactive library as a whole: a VLObject with no fields and
 * no per-frame work. Create and CreateDefault both make a new instance with a fresh identity and
 * return it after an empty setup step. Update and __WITH__ return the same instance. Disposal only
 * makes the node context current before calling an empty Dispose.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using _VL_Reactive_.Reactive.ForEach;
using _VL_Reactive_.Reactive.ForEach_Keep;
using _VL_Reactive_.Reactive.Sampler;
using _VL_Reactive_.Reactive.SPH;
using _VL_Reactive_.Reactive.HoldLatest;
using _VL_Reactive_.Reactive.KeepAlive;
using _VL_Reactive_.Reactive.Debug;
using _VL_Reactive_.Reactive.Splitter;
using _VL_Reactive_.Reactive.ToObservable_Sequence;
using _VL_Reactive_.Reactive.ToObservable;
using _VL_Reactive_.Reactive.Task_NonGeneric.Advanced;
using _VL_Reactive_.Reactive.Task.Advanced;
using _VL_Reactive_.Reactive.SerialDisposable.Advanced;
using _VL_Reactive_.Reactive.ToObservable_Switch.Advanced;
using _VL_Reactive_.Reactive.BlockingReceiver.Advanced;
using _VL_Reactive_.Reactive.EventPattern2.Advanced;
using System.Runtime.CompilerServices;

#pragma warning disable 108 // Suppress warning about hiding declarations using the new keyword
namespace _VL_Reactive_.Reactive
{
	[Serializable]
	[Element(TracingId = 117638u, DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "IgyGg5kwKKONCipLkZ9fth")]
	public class VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth : VLObject
	, IDisposable
	{
		public VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth(NodeContext __context__, uint __identity__)
		: base(__context__, __identity__)
		{
        }

        /// <summary>
        /// The values dictionary is ignored because the class has no fields to set, so the result
        /// is always this instance.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        internal VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth __WITH__()
        {
            // Both branches return this: with no state to copy, even an immutable context needs no
            // new instance.
            if (__GetContext__().IsImmutable)
            {
                return this;
            }
            else
            {
                return this;
            }
        }

        [CreateNew]
        public static VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth Create(NodeContext Node_Context)
        {
            // NewIdentity gives each created instance its own identity before __Create__ runs the
            // setup step.
            var __result__ = new VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        public VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth __Create__(NodeContext Node_Context)
        {
            #pragma warning disable 219, 162
            
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when the
            // stack is nearly used up, so deep creation chains fail early instead of overflowing.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            
            #pragma warning restore 219, 162
            return this;
        }

        
        /// <summary>
        /// Update holds no work and returns the same instance, so calling it every frame changes
        /// nothing.
        /// </summary>
        public VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth Update()
        {
            #pragma warning disable 162, 219
            #pragma warning restore 162, 219
            return this;
        }
        [CreateDefault]
        public static VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth CreateDefault()
        {
            // The context comes from NodeContext.Current rather than a parameter, so the result
            // depends on whichever context is current when CreateDefault is called.
            var __result__ = new VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth(NodeContext.Current, NewIdentity());
            return __result__.__CreateDefault__();
        }
        public VL_ReactiveApplication_IgyGg5kwKKONCipLkZ9fth __CreateDefault__()
        {
            return this;
        }
        public void Dispose()
        {
        }
        /// <summary>
        /// The interface version first makes this object's context current, so code run during
        /// disposal sees that context, then calls the public Dispose, which does nothing.
        /// </summary>
        void IDisposable.Dispose() 
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
		
	}
}
#pragma warning restore 108
