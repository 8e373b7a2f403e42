/*
 * Adapts a Func<T, T, int> into an IComparer<T> that sorting and searching APIs accept, inside a
 * VL object that carries a node context and an identity. Create and CreateDefault both build the
 * object on a mutable context and then fill in the delegate. IComparer<T>.Compare makes that
 * context current and runs Compare_, which invokes the stored delegate. __With__ and __WITH__
 * replace the delegate, either in place or, under an immutable context, by returning a new
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace _VL_Collections_.Collections.Common.Advanced
{
    [Serializable]
    [VL.Core.ElementAttribute(TracingId = 372495u, PersistentId = "UukD261h7BQMFmNeUcyYb4", DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public class CustomComparer_C<T> : VL.Core.VLObject, System.Collections.Generic.IComparer<T>, IDisposable
    {
        /// <summary>
        /// The comparison to run. By the IComparer&lt;T&gt; contract it must return a negative
        /// number, zero or a positive number when the first argument is less than, equal to or
        /// greater than the second. It must also answer consistently, or sorts and searches give
        /// wrong results.
        /// </summary>
        [VL.Core.ElementAttribute(Name = "Compare Delegate", TracingId = 372502u, PersistentId = "IZRhBk1ZEm3NeU8HFAGMYE", DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
        public System.Func<T, T, global::System.Int32> Compare_Delegate;

        public CustomComparer_C(VL.Core.NodeContext __context__, uint __identity__, System.Func<T, T, global::System.Int32> Compare_Delegate = default) : base(__context__, __identity__)
        {
            this.Compare_Delegate = Compare_Delegate;
        }

        /// <summary>
        /// Looks up the "Compare_Delegate" entry in values, with the current delegate passed by ref
        /// as the fallback, and applies the result through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<System.Func<T, T, global::System.Int32>>(values, "Compare_Delegate", ref Compare_Delegate));
        }

        internal CustomComparer_C<T> __WITH__(System.Func<T, T, global::System.Int32> Compare_Delegate)
        {
            // Under an immutable context the object itself is never changed. A different delegate
            // gives a new instance with the same context and identity, while an equal delegate
            // returns this, so an unchanged update allocates nothing.
            if (__GetContext__().IsImmutable)
            {
                if (Compare_Delegate != this.Compare_Delegate)
                    return new CustomComparer_C<T>(__GetContext__(), __GetIdentity__(), Compare_Delegate);
                else
                    return this;
            }
            else
            {
                // On a mutable context the delegate is replaced in place and the same instance is
                // returned.
                this.Compare_Delegate = Compare_Delegate;
                return this;
            }
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static CustomComparer_C<T> Create(VL.Core.NodeContext Node_Context, System.Func<T, T, global::System.Int32> Compare_In)
        {
            // Forces a mutable context so that __Create__ can assign the delegate field directly;
            // a fresh identity comes from NewIdentity.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new CustomComparer_C<T>(Node_Context, VL.Core.VLObject.NewIdentity());
            return __result__.__Create__(Node_Context, Compare_In);
        }

        public CustomComparer_C<T> __Create__(VL.Core.NodeContext Node_Context, System.Func<T, T, global::System.Int32> Compare_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deep recursive construction fails early with a catchable error instead of a stack
            // overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Compare_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<T, T, System.Int32, CustomComparer_C<T>.__WITNESS__>();
            Compare_Delegate = Compare_In;
            return this;
        }

        public CustomComparer_C<T> Compare_(T X_In, T Y_In, out System.Int32 Result_Out)
        {
            // Runs the stored delegate on the two inputs; returning this lets calls be chained on
            // the same instance.
            _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.Invoke<T, T, System.Int32>(Compare_Delegate, X_In, Y_In, out System.Int32 __tuple1);
            Result_Out = __tuple1;
            return this;
        }

        /// <summary>
        /// Witness type handed to the default-delegate factory so it can obtain an Int32 default
        /// through IAdaptiveCreateDefault&lt;int&gt;.
        /// </summary>
        struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Int32>
        {
            public void CreateDefault(out global::System.Int32 Output_Out)
            {
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<System.Int32>(out int __tuple1);
                Output_Out = __tuple1;
            }
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static CustomComparer_C<T> CreateDefault()
        {
            // Built on the current node context made mutable, with a new identity.
            var __result__ = new CustomComparer_C<T>(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        public CustomComparer_C<T> __CreateDefault__()
        {
            Compare_Delegate = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<T, T, System.Int32, CustomComparer_C<T>.__WITNESS__>();
            var defaultCompare = _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1.Advanced._Operations_.CreateDefault<T, T, System.Int32, CustomComparer_C<T>.__WITNESS__>();
            this.Compare_Delegate = defaultCompare;
            return this;
        }

        // IComparer<TValue>
        int IComparer<T>.Compare(T x, T y)
        {
            // Makes this object's node context current before the delegate runs, because library
            // code such as a sort calls this method from outside the node.
            this.__GetContext__().MakeCurrent();
            Compare_(x, y, out var result);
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
