/*
 * Smooths a stream of T values with a one-pole low-pass filter: each Update blends the new input
 * with the last output, weighted by Alpha. Value holds the last output, and Initialized tells
 * whether one exists yet. The first Update after creation, and any Update with Reset_In set, pass
 * the input straight through. Both factories give the object an immutable context, so __WITH__
 * never writes fields and each changed step returns a new instance that the caller must keep.
 * GetValue reads the last output without filtering.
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
    [Element(TracingId = 190047U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HpmGxMoIJlxNmGxSrPcZW7")]
    public class IIR_LowPass_R<T>
        : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Result of CreateDefault, shared for each closed type T; it can be shared because its
        /// immutable context means __WITH__ never writes to it.
        /// </summary>
        private static IIR_LowPass_R<T> __DEFAULT__;
        
        [Element(TracingId = 190053U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CIMqVG15Ix6PD9YSC0syma")]
        public T Value;
        
        /// <summary>
        /// False until the first Update; while it is false, Update outputs its input unchanged.
        /// </summary>
        [Element(TracingId = 190055U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RyD0SOcm3M0Mg3fCEuY4e9")]
        public bool Initialized;
        
        /// <summary>
        /// Every Update writes this value into Initialized; it starts as true.
        /// </summary>
        [Element(TracingId = 190099U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UpwEACvgGKaQEWmumdHOuV")]
        public static bool __slot_UpwEACvgGKaQEWmumdHOuV = true;
		
        public IIR_LowPass_R(global::VL.Core.NodeContext __context__, uint __identity__, T Value = default(T), bool Initialized = default(bool)) : base(__context__, __identity__)
        {
            this.Value = Value;
            this.Initialized = Initialized;
        }
        
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref this.Value), VL.Core.CompilationHelper.GetValueOrExisting<bool>(values, "Initialized", ref this.Initialized));
        }

        internal IIR_LowPass_R<T> __WITH__(T Value, bool Initialized)
        {
            if (this.__GetContext__().IsImmutable)
            {
                if (EqualityComparer<T>.Default.Equals(Value, this.Value) && Initialized == this.Initialized)
                {
                    return this;
                }
                return new IIR_LowPass_R<T>(this.__GetContext__(), this.__GetIdentity__(), Value, Initialized);
            }
            this.Value = Value;
            this.Initialized = Initialized;
            return this;
        }
		
		[VL.Core.CompilerServices.CreateNew]
        public static IIR_LowPass_R<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Forces an immutable context, so Update and __WITH__ return new instances instead of
            // changing this one.
            Node_Context = Node_Context.WithIsImmutable(true);
            var state = new IIR_LowPass_R<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T), false);
            return state.__Create__<TWitness>(Node_Context);;
        }
        
        public IIR_LowPass_R<T> __Create__<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            T CreateDefaultDataType_;
            {
                TWitness _opTmp607;
                _opTmp607 = default(TWitness);
                _opTmp607.CreateDefault(out CreateDefaultDataType_);
            }
            // Initialized starts false, so the first Update seeds the filter with its input
            // instead of blending it with this default.
            return __WITH__(CreateDefaultDataType_, default(bool));
        }
        
        public IIR_LowPass_R<T> Update<TWitness>(T Value_In, float Alpha_In, bool Reset_In, out T Value_Out) where TWitness : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMulitply_Scale<T>
        {
            T output;
            bool initializedNext;
            {
                TWitness witness = default;
                bool initialized = Initialized;
                T previous = Value;
                initializedNext = IIR_LowPass_R<T>.__slot_UpwEACvgGKaQEWmumdHOuV;
                // Non-short-circuit &; with two plain bools it gives the same result as &&.
                if (initialized & !Reset_In)
                {
                    // Weighted average: output = Alpha·previous + (1−Alpha)·input. For example, a
                    // previous value of 10, an input of 20 and Alpha 0.9 give 0.9·10 + 0.1·20 =
                    // 11. Alpha 0 follows the input, and Alpha 1 holds the previous value.
                    float f = 1.0f - Alpha_In;
                    T scaledInput;
                    witness.OperatorMulitply_Scale(Value_In, f, out scaledInput);
                    T scaledPrevious;
                    witness.OperatorMulitply_Scale(previous, Alpha_In, out scaledPrevious);
                    T sum;
                    witness.OperatorPlus(scaledPrevious, scaledInput, out sum);
                    output = sum;
                }
                else
                {
                    // On the first call or after a reset there is no history to blend with, so the
                    // output jumps to the input.
                    output = Value_In;
                }
            }
            // The same output is returned through Value_Out and stored as Value, where the next
            // call reads it as previous.
            Value_Out = output;
            return __WITH__(output, initializedNext);
        }
        

        public IIR_LowPass_R<T> GetValue(out T Value_Out)
        {
            T Identity_Out;
            Identity_Out = this.Value;
            Value_Out = Identity_Out;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static IIR_LowPass_R<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            IIR_LowPass_R<T> __COMPUTE__()
            {
                var state = new IIR_LowPass_R<T>(VL.Core.NodeContext.Current.WithIsImmutable(true), VL.Core.VLObject.NewIdentity(), default(T), false);
                return state.__CreateDefault__<TWitness>();
            }
            
            // Only the first call builds the object; later calls return the cached instance
            // whatever TWitness they use.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }

        public IIR_LowPass_R<T> __CreateDefault__<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            T CreateDefaultDataType_;
            {
                TWitness _opTmp611;
                _opTmp611 = default(TWitness);
                _opTmp611.CreateDefault(out CreateDefaultDataType_);
            }
            return __WITH__(CreateDefaultDataType_, default(bool));
        }

        public void Dispose() {}
        void IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }

    }
}
