/*
 * Creates empty ImmutableSortedSet<T>.Builder instances for the node system, with the default
 * ordering or a given comparer. Create returns its builder through Result_Out and CreateDefault
 * returns one directly. Every call makes a new builder.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace _VL_Collections_.Collections.Builder.SortedSetBuilder.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {        
        [CreateNew]
        public static void Create<T>( 
            NodeContext Node_Context
            , out ImmutableSortedSet<T>.Builder Result_Out)
        {
            var Result = ImmutableSortedSet.CreateBuilder<T>();
            Result_Out = Result;
        }
        
        [CreateNew]
        public static void Create<T>( 
            NodeContext Node_Context
            , IComparer<T> Comparer_In
            , out ImmutableSortedSet<T>.Builder Result_Out)
        {
            // The comparer fixes the order and also decides duplicates: an element that compares
            // as 0 to one already present is not added. Under OrdinalIgnoreCase, "x" then "X"
            // keeps only "x".
            var Result = ImmutableSortedSet.CreateBuilder<T>(Comparer_In);
            Result_Out = Result;
        }
        
        [CreateDefault]
        public static ImmutableSortedSet<T>.Builder CreateDefault<T>()
        {
            return ImmutableSortedSet.CreateBuilder<T>();
        }
    }
}
