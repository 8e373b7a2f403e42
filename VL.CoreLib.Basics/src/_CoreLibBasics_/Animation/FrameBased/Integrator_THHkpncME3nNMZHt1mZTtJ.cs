/*
 * Keeps a running sum of T: Step adds an offset to Value, Reset replaces Value, and GetValue reads
 * it. Create starts Value from a value the caller supplies, while CreateDefault starts it from the
 * witness's default for T. All changes go through __WITH__, which writes in place for a mutable
 * context and returns a new instance with the same identity for an immutable one, so callers must
 * keep the returned object.
 */
using System;
using System.Collections.Generic;

using VL.Core;


// Interface Types
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Math.Adaptive;

// Used Node Types
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Control;

namespace _CoreLibBasics_.Animation.FrameBased
{
    [Serializable]
    [Element(TracingId = 190416U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "THHkpncME3nNMZHt1mZTtJ")]
    public class Integrator_THHkpncME3nNMZHt1mZTtJ<T>
        : VL.Core.VLObject, IDisposable
    {
        
        
        /// <summary>
        /// Running total, which the next Step adds to.
        /// </summary>
        [Element(TracingId = 190420U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DcsgJ1JI9u5NyfMIdM9vZd")]
        public T Value;
        
		
        public Integrator_THHkpncME3nNMZHt1mZTtJ(global::VL.Core.NodeContext __context__, uint __identity__, T Value = default(T)) : base(__context__, __identity__)
        {
            this.Value = Value;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref this.Value));
        }

        internal Integrator_THHkpncME3nNMZHt1mZTtJ<T> __WITH__(T Value)
        {
            // In an immutable context an equal value returns this and a different one a new object
            // with the same context and identity; in a mutable context the value is written in
            // place.
            if (this.__GetContext__().IsImmutable)
            {
                if (EqualityComparer<T>.Default.Equals(Value, this.Value))
                {
                    return this;
                }
                return new Integrator_THHkpncME3nNMZHt1mZTtJ<T>(this.__GetContext__(), this.__GetIdentity__(), Value);
            }
            this.Value = Value;
            return this;
        }
		
		[VL.Core.CompilerServices.CreateNew]
        public static Integrator_THHkpncME3nNMZHt1mZTtJ<T> Create(NodeContext Node_Context, T Initial_Value_In)
        {
            // __Create__ replaces this default(T) with Initial_Value_In before the object is
            // returned.
            var state = new Integrator_THHkpncME3nNMZHt1mZTtJ<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T));
            return state.__Create__(Node_Context, Initial_Value_In);;
        }
        
        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> __Create__(NodeContext Node_Context, T Initial_Value_In)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __WITH__(Initial_Value_In);
        }
        
        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> Step<TWitness>(T Offset_In) where TWitness : struct, IAdaptiveOperatorPlus<T>
        {
            T sum;
            {
                TWitness witness = default;
                T current = Value;
                // For example, with float, a Value of 3 and an Offset of 2 give 5. An Offset of
                // zero leaves Value equal, and in an immutable context __WITH__ then returns this.
                witness.OperatorPlus(current, Offset_In, out sum);
            }
            return __WITH__(sum);
        }
        
        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> Reset(T Reset_Value_In)
        {
            // Sets Value directly without any witness, so Reset works for every T.
            return __WITH__(Reset_Value_In);
        }
        
        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> GetValue(out T Value_Out)
        {
            T Identity_Out;
            Identity_Out = this.Value;
            Value_Out = Identity_Out;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static Integrator_THHkpncME3nNMZHt1mZTtJ<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Takes NodeContext.Current as it is, so whether later changes mutate or copy follows
            // that context.
            var state = new Integrator_THHkpncME3nNMZHt1mZTtJ<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(T));
            return state.__CreateDefault__<TWitness>();;
        }

        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> __CreateDefault__<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            T CreateDefaultDataType_;
            {
                TWitness _opTmp607;
                _opTmp607 = default(TWitness);
                _opTmp607.CreateDefault(out CreateDefaultDataType_);
            }
            return __WITH__(CreateDefaultDataType_);
        }

        public void Dispose() {}
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

    }
}
