/*
 * Turns a string into a spread of lines, replacing each tab with four spaces and optionally
 * dropping empty lines. The last inputs and output are kept in a cache-region manager, so Update
 * recomputes only when the text or the flag changes and otherwise returns the cached spread.
 * Create and CreateDefault each install a fresh cache. Under an immutable context, WithCache
 * returns a new instance instead of mutating, so callers must keep the instance that Update
 * returns. Dispose releases the cache.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using CacheManager = VL.Lib.Primitive.CacheRegion.Manager<System.ValueTuple<string, bool>, System.ValueTuple<VL.Lib.Collections.Spread<string>>>;

namespace _VL_Skia_.Graphics.Skia.Layers.Text.Internal
{
    [Serializable]
    public class PreProcessText : VLObject, IDisposable
    {
        public static string RemoveTabs;

        /// <summary>
        /// Null until __Create__ or __CreateDefault__ assigns a manager. Update reads it without a
        /// null check, so one of those must run first.
        /// </summary>
        public CacheManager __cache_Tn3Je8o0EkbNhu5s3qhkOd;

        static PreProcessText()
        {
            RemoveTabs = "remove tabs";
        }

        public PreProcessText(NodeContext context, uint identity, CacheManager cache = null) : base(context, identity)
        {
            __cache_Tn3Je8o0EkbNhu5s3qhkOd = cache;
        }

        /// <summary>
        /// Takes the cache from the dictionary entry of the same name when present and otherwise
        /// keeps the current one. The result then goes through WithCache, so the immutability rule
        /// still applies.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return WithCache(CompilationHelper.GetValueOrExisting<CacheManager>(values, "__cache_Tn3Je8o0EkbNhu5s3qhkOd", ref __cache_Tn3Je8o0EkbNhu5s3qhkOd));
        }

        internal PreProcessText WithCache(CacheManager cache)
        {
            // An immutable context never mutates this instance: passing the same cache reference
            // returns this, and a different one yields a new instance with the same context and
            // identity. A mutable context simply overwrites the field.
            if (__GetContext__().IsImmutable)
            {
                if ((object)cache == (object)__cache_Tn3Je8o0EkbNhu5s3qhkOd)
                    return this;
                return new PreProcessText(__GetContext__(), __GetIdentity__(), cache);
            }
            __cache_Tn3Je8o0EkbNhu5s3qhkOd = cache;
            return this;
        }

        [CreateNew]
        public static PreProcessText Create(NodeContext Node_Context)
        {
            var instance = new PreProcessText(Node_Context, NewIdentity(), null);
            return instance.__Create__(Node_Context);
        }

        public PreProcessText __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, before any
            // creation work runs.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return WithCache(_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<string, bool>, ValueTuple<Spread<string>>, DefaultWitness>());
        }

        public PreProcessText Update(string Input_In, bool Remove_Empty_Lines_In, out Spread<string> Output_Out)
        {
            var cache = __cache_Tn3Je8o0EkbNhu5s3qhkOd;
            var inputs = new ValueTuple<string, bool>(Input_In, Remove_Empty_Lines_In);
            var outputs = cache.Outputs;

            // The (text, flag) pair is compared with the stored pair, and tabs are replaced and
            // lines split only when it differs. For example, "a\tb" becomes "a    b" before
            // splitting.
            if (cache.InputsChanged(inputs))
            {
                // Reuses the cache's state object when there is one; otherwise a new placeholder
                // object is stored alongside the outputs.
                var state = cache.State ?? new object();

                _CoreLibBasics_.Primitive.String._Operations_.Replace(Input_In, "\t", "    ", out var adjustedText);
                _CoreLibBasics_.Primitive.String._Operations_.SplitToLines(adjustedText, Remove_Empty_Lines_In, out var adjustedLines);

                outputs = ValueTuple.Create(adjustedLines);
                // The manager returned by Update replaces the local one and is handed to WithCache
                // at the end.
                cache = cache.Update(inputs, __GetContext__().IsImmutable, false, state, outputs);
            }
            else
            {
                // On unchanged input, outputs still holds the cached value read before the check,
                // and this Update's return value is not kept.
                cache.Update(inputs, __GetContext__().IsImmutable, false);
            }

            Output_Out = outputs.Item1;
            return WithCache(cache);
        }

        [CreateDefault]
        public static PreProcessText CreateDefault()
        {
            var instance = new PreProcessText(NodeContext.Current, NewIdentity(), null);
            return instance.__CreateDefault__();
        }

        public PreProcessText __CreateDefault__()
        {
            return WithCache(_CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<string, bool>, ValueTuple<Spread<string>>, DefaultWitness>());
        }

        public void Dispose()
        {
            CompilationHelper.SafeDispose((object)__cache_Tn3Je8o0EkbNhu5s3qhkOd);
        }

        void IDisposable.Dispose()
        {
            // The explicit interface entry makes the node's context current before running the
            // public Dispose.
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Supplies defaults for the cache's output: a one-item tuple whose item comes from the
        /// spread CreateDefault below.
        /// </summary>
        private struct DefaultWitness :
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<Spread<string>>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Spread<string>>
        {
            public void CreateDefault(out ValueTuple<Spread<string>> Output_Out)
            {
                Output_Out = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<Spread<string>, DefaultWitness>();
            }

            public void CreateDefault(out Spread<string> Output_Out)
            {
                Output_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<string>();
            }
        }
    }
}
