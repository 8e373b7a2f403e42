/*
 * Creates empty ImmutableHashSet<T>.Builder instances for the node system, with the default
 * equality or with a given comparer. CreateDefault returns its builder directly as a default
 * value, and each Create delivers a new builder through Result_Out.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace _VL_Collections_.Collections.Builder.HashSetBuilder.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {        
        [CreateDefault]
        public static ImmutableHashSet<T>.Builder CreateDefault<T>()
        {
            return ImmutableHashSet.CreateBuilder<T>();
        }

        [CreateNew]
        public static void Create<T>( 
            NodeContext Node_Context
            , out ImmutableHashSet<T>.Builder Result_Out)
        {
            var Result = ImmutableHashSet.CreateBuilder<T>();
            Result_Out = Result;
        }

        [CreateNew]
        public static void Create<T>( 
            NodeContext Node_Context
            , IEqualityComparer<T> Equality_Comparer_In
            , out ImmutableHashSet<T>.Builder Result_Out)
        {
            // The comparer decides what counts as a duplicate. With
            // StringComparer.OrdinalIgnoreCase, adding "a" and then "A" leaves Count at 1, and the
            // second Add returns false.
            var Result = ImmutableHashSet.CreateBuilder<T>(Equality_Comparer_In);
            Result_Out = Result;
        }
    }
}
