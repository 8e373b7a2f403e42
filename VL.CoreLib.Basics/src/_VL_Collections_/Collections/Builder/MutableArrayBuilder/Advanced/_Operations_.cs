/*
 * Gets a Memory<T> or a Span<T> from a VL ArrayBuilder and forwards the builder itself through
 * Output_Out. Both methods take the result from the builder first and then pass Input_In on
 * unchanged, so downstream nodes get the builder together with what was taken from it.
 */
using System;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using System.Collections.Immutable;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Builder.MutableArrayBuilder.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        public static void AsMemory_H<T>( 
            VL.Lib.Collections.ArrayBuilder<T> Input_In
            , out VL.Lib.Collections.ArrayBuilder<T> Output_Out
            , out System.Memory<T> Result_Out)
        {
            var Result = Input_In.AsMemory();
            Output_Out = Input_In; //mark output as dirty
            Result_Out = Result;
        }
        
        public static void AsSpan_H<T>( 
            VL.Lib.Collections.ArrayBuilder<T> Input_In
            , out VL.Lib.Collections.ArrayBuilder<T> Output_Out
            , out System.Span<T> Result_Out)
        {
            // Span<T> is a ref struct, so this result cannot be kept in a field or boxed.
            // AsMemory_H serves where the result must outlive the call.
            var Result = Input_In.AsSpan();
            Output_Out = Input_In; //mark output as dirty
            Result_Out = Result;
        }
    }
}
