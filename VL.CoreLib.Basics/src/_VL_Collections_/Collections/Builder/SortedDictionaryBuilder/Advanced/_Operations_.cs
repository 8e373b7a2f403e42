/*
 * Creates empty ImmutableSortedDictionary<T, T2>.Builder instances for the node system, with
 * default ordering or with given key and value comparers. The Create overloads return their
 * builder through Result_Out, and CreateDefault returns one directly as a default value.
 * CreateDefault makes the same kind of builder as the parameterless Create. Each call makes a
 * separate builder.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace _VL_Collections_.Collections.Builder.SortedDictionaryBuilder.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        [CreateNew]
        public static void Create<T, T2>( 
            NodeContext Node_Context
            , out ImmutableSortedDictionary<T, T2>.Builder Result_Out)
        {
            var Result = ImmutableSortedDictionary.CreateBuilder<T, T2>();
            Result_Out = Result;
        }
        
        [CreateNew]
        public static void Create<T, T2>( 
            NodeContext Node_Context
            , IComparer<T> Key_Comparer_In
            , out ImmutableSortedDictionary<T, T2>.Builder Result_Out)
        {
            // The key comparer both orders the keys and decides equality: keys for which Compare
            // returns 0 are one key. With StringComparer.OrdinalIgnoreCase, "b" and "B" share one
            // entry, and enumeration runs a, B, c whatever the order of insertion.
            var Result = ImmutableSortedDictionary.CreateBuilder<T, T2>(Key_Comparer_In);
            Result_Out = Result;
        }
        
        [CreateNew]
        public static void Create<T, T2>( 
            NodeContext Node_Context
            , IComparer<T> Key_Comparer_In
            , IEqualityComparer<T2> Value_Comparer_In
            , out ImmutableSortedDictionary<T, T2>.Builder Result_Out)
        {
            // The value comparer affects only value comparisons such as ContainsValue, never the
            // ordering.
            var Result = ImmutableSortedDictionary.CreateBuilder<T, T2>(Key_Comparer_In, Value_Comparer_In);
            Result_Out = Result;
        }
        
        [CreateDefault]
        public static ImmutableSortedDictionary<T, T2>.Builder CreateDefault<T, T2>()
        {
            return ImmutableSortedDictionary.CreateBuilder<T, T2>();
        }
    }
}
