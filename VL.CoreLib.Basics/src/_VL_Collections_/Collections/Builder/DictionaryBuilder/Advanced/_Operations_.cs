/*
 * Creates empty ImmutableDictionary<T, T2>.Builder instances for the node system. The overloads
 * differ only in which comparers they pass on. CreateDefault returns its builder directly as a
 * default value, and each Create overload delivers a new one through Result_Out. Each call yields
 * a separate builder, so edits to one never show in another.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace _VL_Collections_.Collections.Builder.DictionaryBuilder.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {        
        [CreateDefault]
        public static ImmutableDictionary<T, T2>.Builder CreateDefault<T, T2>()
        {
            return ImmutableDictionary.CreateBuilder<T, T2>();
        }

        [CreateNew]
        public static void Create<T, T2>( 
            NodeContext Node_Context
            , out ImmutableDictionary<T, T2>.Builder Result_Out)
        {
            var Result = ImmutableDictionary.CreateBuilder<T, T2>();
            Result_Out = Result;
        }
        
        [CreateNew]
        public static void Create<T, T2>( 
            NodeContext Node_Context
            , IEqualityComparer<T> Key_Comparer_In
            , out ImmutableDictionary<T, T2>.Builder Result_Out)
        {
            // The key comparer decides which keys count as the same. With
            // StringComparer.OrdinalIgnoreCase, assigning builder["A"] after builder["a"] replaces
            // the stored value instead of adding a second entry.
            var Result = ImmutableDictionary.CreateBuilder<T, T2>(Key_Comparer_In);
            Result_Out = Result;
        }
        
        [CreateNew]
        public static void Create<T, T2>( 
            NodeContext Node_Context
            , IEqualityComparer<T> Key_Comparer_In
            , IEqualityComparer<T2> Value_Comparer_In
            , out ImmutableDictionary<T, T2>.Builder Result_Out)
        {
            // The value comparer is used wherever values are compared, for example by
            // ContainsValue.
            var Result = ImmutableDictionary.CreateBuilder<T, T2>(Key_Comparer_In, Value_Comparer_In);
            Result_Out = Result;
        }
    }
}
