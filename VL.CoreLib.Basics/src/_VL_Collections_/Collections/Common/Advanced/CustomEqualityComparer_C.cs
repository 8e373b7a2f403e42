/*
 * Adapts two delegates, one for equality and one for hashing, into an IEqualityComparer<T> that
 * hash sets, dictionaries and distinct-style operations accept. The adapter is a VL object that
 * carries a node context and an identity. Create and CreateDefault build it on a mutable context
 * and then fill in both delegates. The interface methods make that context current and run Equals_
 * or GetHashCode_, which invoke the stored delegates. __With__ and __WITH__ update both delegates
 * together, either in place or, under an immutable context, by returning a new instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace _VL_Collections_.Collections.Common.Advanced
{
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 372440u, PersistentId = "IhQaHLIXJ1hLTpwql9lQg0", DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public class CustomEqualityComparer_C<T> : VL.Core.VLObject, System.Collections.Generic.IEqualityComparer<T>, System.IDisposable
    {
        /// <summary>
        /// Decides whether two values count as equal. It should be reflexive, symmetric and
        /// transitive, or lookups in hash-based collections become unreliable.
        /// </summary>
        [VL.Core.ElementAttribute(Name = "Equals Delegate", TracingId = 372449u, PersistentId = "OoOQoc3SOLFPJBkuaqCii3", DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
        public System.Func<T, T, global::System.Boolean> Equals_Delegate;
        /// <summary>
        /// Produces the hash for a value. Any two values that the equality delegate calls equal
        /// must get the same hash, or a hash set or dictionary will miss matches. Unequal values
        /// may share a hash, at the cost of slower lookups.
        /// </summary>
        [VL.Core.ElementAttribute(Name = "HashCode Delegate", TracingId = 372451u, PersistentId = "KLG0uQRh05dO8iJOaTGStg", DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
        public System.Func<T, global::System.Int32> HashCode_Delegate;

        public CustomEqualityComparer_C(VL.Core.NodeContext __context__, uint __identity__, System.Func<T, T, global::System.Boolean> Equals_Delegate = default, System.Func<T, global::System.Int32> HashCode_Delegate = default) : base(__context__, __identity__)
        {
            this.Equals_Delegate = Equals_Delegate;
            this.HashCode_Delegate = HashCode_Delegate;
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Looks up each delegate in values by its field name, with the current delegate passed
            // by ref as the fallback, and applies both at once through __WITH__.
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Func<T, T, global::System.Boolean>>(values, "Equals_Delegate", ref Equals_Delegate), VL.Core.CompilationHelper.GetValueOrExisting<System.Func<T, global::System.Int32>>(values, "HashCode_Delegate", ref HashCode_Delegate));
        }

        internal CustomEqualityComparer_C<T> __WITH__(System.Func<T, T, global::System.Boolean> Equals_Delegate, System.Func<T, global::System.Int32> HashCode_Delegate)
        {
            // Under an immutable context, a change to either delegate yields a new instance with
            // the same context and identity, carrying both new delegates. If neither changed, this
            // is returned and nothing is allocated.
            if (__GetContext__().IsImmutable)
            {
                if (Equals_Delegate != this.Equals_Delegate || HashCode_Delegate != this.HashCode_Delegate)
                    return new CustomEqualityComparer_C<T>(__GetContext__(), __GetIdentity__(), Equals_Delegate, HashCode_Delegate);
                else
                    return this;
            }
            else
            {
                // On a mutable context both delegates are overwritten in place, keeping the pair
                // consistent.
                this.Equals_Delegate = Equals_Delegate;
                this.HashCode_Delegate = HashCode_Delegate;
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static CustomEqualityComparer_C<T> Create(VL.Core.NodeContext Node_Context, System.Func<T, T, global::System.Boolean> Equals_In, System.Func<T, global::System.Int32> HashCode_In)
        {
            // Forces a mutable context so that __Create__ can assign the delegate fields directly.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new CustomEqualityComparer_C<T>(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, Equals_In, HashCode_In);
        }

        public CustomEqualityComparer_C<T> __Create__(VL.Core.NodeContext Node_Context, System.Func<T, T, global::System.Boolean> Equals_In, System.Func<T, global::System.Int32> HashCode_In)
        {
            // Fails early with InsufficientExecutionStackException when the stack is nearly
            // exhausted.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Equals_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<T, T, System.Boolean, CustomEqualityComparer_C<T>.__WITNESS__>();
            HashCode_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<T, System.Int32, CustomEqualityComparer_C<T>.__WITNESS__>();
            Equals_Delegate = Equals_In;
            HashCode_Delegate = HashCode_In;
            return this;
        }

        public CustomEqualityComparer_C<T> Equals_(T X_In, T Y_In, out System.Boolean Result_Out)
        {
            // Runs the equality delegate on the two inputs; returning this keeps the call
            // chainable.
            _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<T, T, System.Boolean>(Equals_Delegate, X_In, Y_In, out System.Boolean __tuple1);
            Result_Out = __tuple1;
            return this;
        }

        public CustomEqualityComparer_C<T> GetHashCode_(T Obj_In, out System.Int32 Result_Out)
        {
            // Runs the hash delegate on Obj_In; returning this keeps the call chainable.
            _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.Invoke<T, System.Int32>(HashCode_Delegate, Obj_In, out System.Int32 __tuple1);
            Result_Out = __tuple1;
            return this;
        }

        public CustomEqualityComparer_C<T> Compare()
        {
            return this;
        }

        /// <summary>
        /// Witness handed to both default-delegate factories. It supplies a Boolean default for the
        /// equality delegate's result and an Int32 default for the hash delegate's result.
        /// </summary>
        struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Boolean>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Int32>
        {
            public void CreateDefault(out global::System.Boolean Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Boolean>(out bool __tuple1);
                Output_Out = __tuple1;
            }

            public void CreateDefault(out global::System.Int32 Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Int32>(out int __tuple1);
                Output_Out = __tuple1;
            }
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static CustomEqualityComparer_C<T> CreateDefault()
        {
            // Built on the current node context made mutable, with a new identity.
            var __result__ = new CustomEqualityComparer_C<T>(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        public CustomEqualityComparer_C<T> __CreateDefault__()
        {
            Equals_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<T, T, System.Boolean, CustomEqualityComparer_C<T>.__WITNESS__>();
            HashCode_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<T, System.Int32, CustomEqualityComparer_C<T>.__WITNESS__>();
            var defaultEquals = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<T, T, System.Boolean, CustomEqualityComparer_C<T>.__WITNESS__>();
            this.Equals_Delegate = defaultEquals;
            var defaultHashCode = _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1.Advanced._Operations_.CreateDefault<T, System.Int32, CustomEqualityComparer_C<T>.__WITNESS__>();
            this.HashCode_Delegate = defaultHashCode;
            return this;
        }

        // IEqualityComparer<TValue>
        bool System.Collections.Generic.IEqualityComparer<T>.Equals(T x, T y)
        {
            // Makes this object's node context current before the delegate runs, because
            // hash-based collections call this method from their own code.
            this.__GetContext__().MakeCurrent();
            Equals_(x, y, out var result);
            return result;
        }

        // IEqualityComparer<TValue>
        int System.Collections.Generic.IEqualityComparer<T>.GetHashCode(T obj)
        {
            // Makes the same context current before the hash delegate runs.
            this.__GetContext__().MakeCurrent();
            GetHashCode_(obj, out var result);
            return result;
        }

        // IDisposable
        void IDisposable.Dispose()
        {
            // Makes the context current before forwarding to the public Dispose.
            this.__GetContext__().MakeCurrent();
            Dispose();
        }

        // IDisposable
        public void Dispose()
        {
        }
    }
}
