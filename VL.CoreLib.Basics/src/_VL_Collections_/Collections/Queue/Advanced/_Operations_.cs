/*
 * Builds ImmutableQueue values from nothing, a sequence, an array or a single value, and dequeues
 * from them. Every operation returns a new queue and leaves its input unchanged.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;

namespace _VL_Collections_.Collections.Queue.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, out ImmutableQueue<T> Result_Out)
        {
            ImmutableQueue<T> __tuple1 = ImmutableQueue.Create<T>();
            Result_Out = __tuple1;
        }

        public static void FromSequence<T>(IEnumerable<T> Items_In, out ImmutableQueue<T> Result_Out)
        {
            ImmutableQueue<T> __tuple1 = ImmutableQueue.CreateRange(Items_In);
            Result_Out = __tuple1;
        }

        public static void FromArray<T>(T[] Items_In, out ImmutableQueue<T> Result_Out)
        {
            // Elements enter in array order, so the first array element leaves first; for example,
            // [a, b, c] dequeues a.
            ImmutableQueue<T> __tuple1 = ImmutableQueue.Create(Items_In);
            Result_Out = __tuple1;
        }

        public static void FromValue<T>(T Input_In, out ImmutableQueue<T> Result_Out)
        {
            ImmutableQueue<T> __tuple1 = ImmutableQueue.Create(Input_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Empty is a shared instance, so asking for a default queue allocates nothing.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static ImmutableQueue<T> CreateDefault<T>()
        {
            return ImmutableQueue<T>.Empty;
        }

        public static void Dequeue<T>(ImmutableQueue<T> Input_In, out ImmutableQueue<T> Output_Out, out T Value_Out)
        {
            // Returns the queue minus its front element, together with that element; the input
            // queue keeps all its items. Dequeuing an empty queue throws
            // InvalidOperationException, so check IsEmpty first.
            ImmutableQueue<T> __tuple1 = Input_In.Dequeue(out T __tuple2);
            Output_Out = __tuple1;
            Value_Out = __tuple2;
        }
    }
}
