/*
 * Builds ImmutableStack values and pops from them. Every operation returns a new stack and leaves
 * its input as it was.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;

namespace _VL_Collections_.Collections.Stack.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static ImmutableStack<T> CreateDefault<T>()
        {
            // Empty is a shared instance, so a default stack costs no allocation.
            return ImmutableStack<T>.Empty;
        }

        public static void Pop<T>(ImmutableStack<T> Input_In, out ImmutableStack<T> Output_Out, out T Value_Out)
        {
            // Returns the stack without its top, together with the top value; the input stack is
            // unchanged. Popping an empty stack throws InvalidOperationException.
            ImmutableStack<T> __tuple1 = Input_In.Pop(out T __tuple2);
            Output_Out = __tuple1;
            Value_Out = __tuple2;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, out ImmutableStack<T> Result_Out)
        {
            ImmutableStack<T> __tuple1 = System.Collections.Immutable.ImmutableStack.Create<T>();
            Result_Out = __tuple1;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T[] Items_In, out ImmutableStack<T> Result_Out)
        {
            // Items are pushed in array order, so the last one ends up on top; for example, [1, 2,
            // 3] pops 3 first.
            ImmutableStack<T> __tuple1 = System.Collections.Immutable.ImmutableStack.Create<T>(Items_In);
            Result_Out = __tuple1;
        }

        public static void FromValue<T>(T Input_In, out ImmutableStack<T> Result_Out)
        {
            ImmutableStack<T> __tuple1 = System.Collections.Immutable.ImmutableStack.Create<T>(Input_In);
            Result_Out = __tuple1;
        }

        public static void CreateRange<T>(IEnumerable<T> Items_In, out ImmutableStack<T> Result_Out)
        {
            // The same order rule holds for any sequence: the last item enumerated ends up on top
            // and is popped first.
            ImmutableStack<T> __tuple1 = System.Collections.Immutable.ImmutableStack.CreateRange(Items_In);
            Result_Out = __tuple1;
        }
    }
}
