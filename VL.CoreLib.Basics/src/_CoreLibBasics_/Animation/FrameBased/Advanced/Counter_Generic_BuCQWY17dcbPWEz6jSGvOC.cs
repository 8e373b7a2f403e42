/*
 * Keeps a counter of any type T that steps up or down by a stored increment and can jump back to a
 * stored reset value. Update stores the increment and reset value without touching Value. Up and
 * Down combine Value with the increment through the operator witness. Reset copies the reset value
 * into Value, and GetValue reads Value out. Every change goes through __WITH__, which either
 * writes this object or, when the node context is immutable, returns a copy with the same
 * identity, so callers must continue with the returned instance. Create and CreateDefault fill all
 * three fields from the witness's default for T.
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

namespace _CoreLibBasics_.Animation.FrameBased.Advanced
{
    [Serializable]
    [Element(TracingId = 193400U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BuCQWY17dcbPWEz6jSGvOC")]
    public class Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T>
        : VL.Core.VLObject, IDisposable
    {
        
        /// <summary>
        /// Current count, replaced by Up, Down, Reset, the factory methods and __With__; Update
        /// passes it through unchanged.
        /// </summary>
        [Element(TracingId = 193405U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FNFcwqowKJzOF51GuL02Mc")]
        public T Value;
        
        /// <summary>
        /// Step that Up adds to Value and Down subtracts from it; Update sets it from Increment_In.
        /// </summary>
        [Element(TracingId = 193645U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EYV5aMs0v9lMVzEs9t5tJi")]
        public T __slot_EYV5aMs0v9lMVzEs9t5tJi;
        
        /// <summary>
        /// Value that Reset copies into Value; Update sets it from Default_In.
        /// </summary>
        [Element(TracingId = 193657U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CNHxBgAEnQnMZVUOdsI5HO")]
        public T __slot_CNHxBgAEnQnMZVUOdsI5HO;
        
        [Element(TracingId = 193689U, DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PPyMZWXP8L1QDftVaKh6f2")]
        public static string __slot_PPyMZWXP8L1QDftVaKh6f2 = "Reset";
		
        /// <summary>
        /// Stores the given values without any witness call; the factories pass default(T) here and
        /// then overwrite all three fields through __Create__ or __CreateDefault__.
        /// </summary>
        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC(global::VL.Core.NodeContext __context__, uint __identity__, T Value = default(T), T __slot_EYV5aMs0v9lMVzEs9t5tJi = default(T), T __slot_CNHxBgAEnQnMZVUOdsI5HO = default(T)) : base(__context__, __identity__)
        {
            this.Value = Value;
            this.__slot_EYV5aMs0v9lMVzEs9t5tJi = __slot_EYV5aMs0v9lMVzEs9t5tJi;
            this.__slot_CNHxBgAEnQnMZVUOdsI5HO = __slot_CNHxBgAEnQnMZVUOdsI5HO;
        }
        
        /// <summary>
        /// The keys must match the field names exactly, so renaming a field means changing its
        /// string here too.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref this.Value), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "__slot_EYV5aMs0v9lMVzEs9t5tJi", ref this.__slot_EYV5aMs0v9lMVzEs9t5tJi), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "__slot_CNHxBgAEnQnMZVUOdsI5HO", ref this.__slot_CNHxBgAEnQnMZVUOdsI5HO));
        }

        internal Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> __WITH__(T Value, T __slot_EYV5aMs0v9lMVzEs9t5tJi, T __slot_CNHxBgAEnQnMZVUOdsI5HO)
        {
            // In an immutable context the object is never written: if all three values are equal
            // it returns this, and if any differs it returns a new instance that keeps the same
            // context and identity.
            if (this.__GetContext__().IsImmutable)
            {
                if (EqualityComparer<T>.Default.Equals(Value, this.Value) && EqualityComparer<T>.Default.Equals(__slot_EYV5aMs0v9lMVzEs9t5tJi, this.__slot_EYV5aMs0v9lMVzEs9t5tJi) && EqualityComparer<T>.Default.Equals(__slot_CNHxBgAEnQnMZVUOdsI5HO, this.__slot_CNHxBgAEnQnMZVUOdsI5HO))
                {
                    return this;
                }
                return new Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T>(this.__GetContext__(), this.__GetIdentity__(), Value, __slot_EYV5aMs0v9lMVzEs9t5tJi, __slot_CNHxBgAEnQnMZVUOdsI5HO);
            }
            // In a mutable context the fields are overwritten in place and the same object is
            // returned.
            this.Value = Value;
            this.__slot_EYV5aMs0v9lMVzEs9t5tJi = __slot_EYV5aMs0v9lMVzEs9t5tJi;
            this.__slot_CNHxBgAEnQnMZVUOdsI5HO = __slot_CNHxBgAEnQnMZVUOdsI5HO;
            return this;
        }
		
		[VL.Core.CompilerServices.CreateNew]
        public static Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // The context is used as given, so __WITH__ mutates this object unless Node_Context
            // already reports IsImmutable.
            var state = new Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T>(Node_Context, VL.Core.VLObject.NewIdentity(), default(T), default(T), default(T));
            return state.__Create__<TWitness>(Node_Context);;
        }
        
        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> __Create__<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // rather than risking a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            T CreateDefaultDataType_;
            {
                // The witness supplies T's default, and Value, the increment and the reset value
                // all start from it.
                TWitness _opTmp704;
                _opTmp704 = default(TWitness);
                _opTmp704.CreateDefault(out CreateDefaultDataType_);
            }
            T CreateDefaultDataType__1;
            {
                TWitness _opTmp706;
                _opTmp706 = default(TWitness);
                _opTmp706.CreateDefault(out CreateDefaultDataType__1);
            }
            T CreateDefaultDataType__2;
            {
                TWitness _opTmp705;
                _opTmp705 = default(TWitness);
                _opTmp705.CreateDefault(out CreateDefaultDataType__2);
            }
            return __WITH__(CreateDefaultDataType_, CreateDefaultDataType__1, CreateDefaultDataType__2);
        }
        
        /// <summary>
        /// Sets only the increment and the reset value and passes Value back unchanged, so a new
        /// Default_In takes effect only at the next Reset.
        /// </summary>
        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> Update(T Increment_In, T Default_In)
        {
            return __WITH__(Value, Increment_In, Default_In);
        }
        
        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> Up<TWitness>() where TWitness : struct, IAdaptiveOperatorPlus<T>
        {
            T sum;
            {
                TWitness witness = default;
                T current = Value;
                T increment = __slot_EYV5aMs0v9lMVzEs9t5tJi;
                // For example, with int, a Value of 5 and an increment of 2 give 7. A zero
                // increment leaves Value equal, and in an immutable context __WITH__ then returns
                // this.
                witness.OperatorPlus(current, increment, out sum);
            }
            return __WITH__(sum, __slot_EYV5aMs0v9lMVzEs9t5tJi, __slot_CNHxBgAEnQnMZVUOdsI5HO);
        }
        
        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> Down<TWitness>() where TWitness : struct, IAdaptiveOperatorMinus<T>
        {
            T difference;
            {
                TWitness witness = default;
                T current = Value;
                T increment = __slot_EYV5aMs0v9lMVzEs9t5tJi;
                // Uses the same increment that Up adds: a Value of 5 and an increment of 2 give 3.
                // The sign of the increment is not checked, so a negative increment makes Down
                // count upward.
                witness.OperatorMinus(current, increment, out difference);
            }
            return __WITH__(difference, __slot_EYV5aMs0v9lMVzEs9t5tJi, __slot_CNHxBgAEnQnMZVUOdsI5HO);
        }
        
        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> Reset()
        {
            // For example, after Update(2, 10), Reset sets Value to 10 and leaves the increment at
            // 2.
            T v0 = __slot_CNHxBgAEnQnMZVUOdsI5HO;
            return __WITH__(v0, __slot_EYV5aMs0v9lMVzEs9t5tJi, __slot_CNHxBgAEnQnMZVUOdsI5HO);
        }
        
        /// <summary>
        /// Reads Value without changing state and returns this, so calls can be chained.
        /// </summary>
        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> GetValue(out T Value_Out)
        {
            T Identity_1_Out;
            Identity_1_Out = this.Value;
            Value_Out = Identity_1_Out;
            return this;
        }
        
        [VL.Core.CompilerServices.CreateDefault]
        public static Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            // No context is passed in, so NodeContext.Current is used. Each call creates a new
            // identity and a new object, and nothing is cached.
            var state = new Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(T), default(T), default(T));
            return state.__CreateDefault__<TWitness>();;
        }

        public Counter_Generic_BuCQWY17dcbPWEz6jSGvOC<T> __CreateDefault__<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            T CreateDefaultDataType_;
            {
                TWitness _opTmp701;
                _opTmp701 = default(TWitness);
                _opTmp701.CreateDefault(out CreateDefaultDataType_);
            }
            T CreateDefaultDataType__1;
            {
                TWitness _opTmp703;
                _opTmp703 = default(TWitness);
                _opTmp703.CreateDefault(out CreateDefaultDataType__1);
            }
            T CreateDefaultDataType__2;
            {
                TWitness _opTmp702;
                _opTmp702 = default(TWitness);
                _opTmp702.CreateDefault(out CreateDefaultDataType__2);
            }
            return __WITH__(CreateDefaultDataType_, CreateDefaultDataType__1, CreateDefaultDataType__2);
        }

        public void Dispose() {}
        void IDisposable.Dispose()
        {
            // Makes this object's context current before the public Dispose runs, so that
            // NodeContext.Current matches this object during disposal.
            __GetContext__().MakeCurrent();
            Dispose();
        }

    }
}
