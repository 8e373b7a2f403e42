/*
 * Creates empty, mutable ImmutableArray<T>.Builder instances for the node system. CreateDefault
 * returns its builder directly as the default value, and each Create overload hands back a new
 * builder through Result_Out. Every call makes a separate builder, so no two callers share
 * contents.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using System.Collections.Immutable;

namespace _VL_Collections_.Collections.Builder.ArrayBuilder.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// A capacity of 0 reserves no slots up front, and the builder still grows when items are
        /// added.
        /// </summary>
        [CreateDefault]
        public static ImmutableArray<T>.Builder CreateDefault<T>()
        {
            return ImmutableArray.CreateBuilder<T>(0);
        }

        [CreateNew]
        public static void Create<T>( 
            NodeContext Node_Context
            , out ImmutableArray<T>.Builder Result_Out)
        {
            var Result = ImmutableArray.CreateBuilder<T>();
            Result_Out = Result;
        }
        
        [CreateNew]
        public static void Create<T>( 
            NodeContext Node_Context
            , int Initial_Capacity_In
            , out ImmutableArray<T>.Builder Result_Out)
        {
            // The capacity only presizes storage: Count still starts at 0, and adding more items
            // than Initial_Capacity_In makes the builder grow rather than fail.
            var Result = ImmutableArray.CreateBuilder<T>(Initial_Capacity_In);
            Result_Out = Result;
        }
    }
}
