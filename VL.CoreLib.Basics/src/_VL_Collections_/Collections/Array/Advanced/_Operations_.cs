/*
 * Wraps System.Collections.Immutable array operations as static node methods. Most of them forward
 * their inputs to one library call and hand the answer back through out parameters instead of a
 * return value. No state is shared, so the calls need no particular order, and an array built by
 * one method is simply passed into the next. Methods that only read an array pass it back out
 * unchanged, so a caller can keep threading the same value along a chain.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;

namespace _VL_Collections_.Collections.Array.Advanced
{
    [VL.Core.ElementAttribute(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Returns Empty rather than default(ImmutableArray&lt;T&gt;). A default ImmutableArray has
        /// IsDefault set and most of its members throw, while Empty is a usable array of length
        /// zero.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static ImmutableArray<T> CreateDefault<T>()
        {
            return ImmutableArray<T>.Empty;
        }

        /// <summary>
        /// Searches the whole array with the default comparer for T, so the array must already be
        /// sorted in that order or the result means nothing. A found value yields its index. A
        /// missing value yields a negative number whose bitwise complement is the insertion point;
        /// for example, searching 4 in [1, 3, 5] gives ~2 = -3.
        /// </summary>
        public static void BinarySearch<T>(ImmutableArray<T> Input_In, T Value_In, out System.Int32 Result_Out)
        {
            System.Int32 __tuple1 = System.Collections.Immutable.ImmutableArray.BinarySearch(Input_In, Value_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Same search, but the ordering comes from Comparer_In, which must match the order the
        /// array was sorted in.
        /// </summary>
        public static void BinarySearch<T>(ImmutableArray<T> Input_In, T Value_In, IComparer<T> Comparer_In, out System.Int32 Result_Out)
        {
            System.Int32 __tuple1 = System.Collections.Immutable.ImmutableArray.BinarySearch(Input_In, Value_In, Comparer_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Restricts the search to Length_In elements starting at Index_In, and that range must lie
        /// inside the array. A returned index, or the complement of an insertion point, still
        /// counts from the start of the whole array, not from Index_In.
        /// </summary>
        public static void BinarySearch<T>(ImmutableArray<T> Input_In, System.Int32 Index_In, System.Int32 Length_In, T Value_In, out System.Int32 Result_Out)
        {
            System.Int32 __tuple1 = System.Collections.Immutable.ImmutableArray.BinarySearch(Input_In, Index_In, Length_In, Value_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Combines the range restriction with a custom comparer; the same sorting and range rules
        /// apply.
        /// </summary>
        public static void BinarySearch<T>(ImmutableArray<T> Input_In, System.Int32 Index_In, System.Int32 Length_In, T Value_In, IComparer<T> Comparer_In, out System.Int32 Result_Out)
        {
            System.Int32 __tuple1 = System.Collections.Immutable.ImmutableArray.BinarySearch(Input_In, Index_In, Length_In, Value_In, Comparer_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Produces a fresh empty array each time the node is created.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>();
            Result_Out = __tuple1;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T Item_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>(Item_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// The elements of Items_In are copied into the new array, so later writes to Items_In do
        /// not show up in the result.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T[] Items_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>(Items_In);
            Result_Out = __tuple1;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T Item_1_In, T Item_2_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>(Item_1_In, Item_2_In);
            Result_Out = __tuple1;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T Item_1_In, T Item_2_In, T Item_3_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>(Item_1_In, Item_2_In, Item_3_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Copies Length_In elements of Items_In starting at Start_In; for example, Start_In 1 and
        /// Length_In 2 over [a, b, c, d] gives [b, c]. A range reaching past the end of Items_In
        /// throws.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T[] Items_In, System.Int32 Start_In, System.Int32 Length_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>(Items_In, Start_In, Length_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Same slicing over an existing immutable array, giving a new array that holds just that
        /// range.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, ImmutableArray<T> Items_In, System.Int32 Start_In, System.Int32 Length_In, out ImmutableArray<T> Output_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>(Items_In, Start_In, Length_In);
            Output_Out = __tuple1;
        }

        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T Item_1_In, T Item_2_In, T Item_3_In, T Item_4_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.Create<T>(Item_1_In, Item_2_In, Item_3_In, Item_4_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Enumerates Items_In and stores its elements in the order they come.
        /// </summary>
        public static void CreateRange<T>(IEnumerable<T> Items_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.CreateRange(Items_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Applies Selector_In to each element in order, so the result has the same length as
        /// Items_In; for example, [1, 2, 3] with x =&gt; x * 2 gives [2, 4, 6].
        /// </summary>
        public static void CreateRange<T, T2>(ImmutableArray<T> Items_In, Func<T, T2> Selector_In, out ImmutableArray<T2> Output_Out)
        {
            ImmutableArray<T2> __tuple1 = System.Collections.Immutable.ImmutableArray.CreateRange(Items_In, Selector_In);
            Output_Out = __tuple1;
        }

        /// <summary>
        /// Like the projection above, but Arg_In is passed as the second argument on every call, so
        /// the selector can use an extra value without capturing it. For example, [1, 2] with (x,
        /// a) =&gt; x + a and Arg_In 10 gives [11, 12].
        /// </summary>
        public static void CreateRange<T2, T, T3>(ImmutableArray<T2> Items_In, Func<T2, T, T3> Selector_In, T Arg_In, out ImmutableArray<T3> Output_Out)
        {
            ImmutableArray<T3> __tuple1 = System.Collections.Immutable.ImmutableArray.CreateRange(Items_In, Selector_In, Arg_In);
            Output_Out = __tuple1;
        }

        /// <summary>
        /// Projects only the Length_In elements that start at Start_In, so the result has exactly
        /// Length_In elements.
        /// </summary>
        public static void CreateRange<T, T2>(ImmutableArray<T> Items_In, System.Int32 Start_In, System.Int32 Length_In, Func<T, T2> Selector_In, out ImmutableArray<T2> Output_Out)
        {
            ImmutableArray<T2> __tuple1 = System.Collections.Immutable.ImmutableArray.CreateRange(Items_In, Start_In, Length_In, Selector_In);
            Output_Out = __tuple1;
        }

        /// <summary>
        /// Ranged projection that also hands the extra argument to every selector call.
        /// </summary>
        public static void CreateRange<T2, T, T3>(ImmutableArray<T2> Items_In, System.Int32 Start_In, System.Int32 Length_In, Func<T2, T, T3> Selector_In, T Arg_In, out ImmutableArray<T3> Output_Out)
        {
            ImmutableArray<T3> __tuple1 = System.Collections.Immutable.ImmutableArray.CreateRange(Items_In, Start_In, Length_In, Selector_In, Arg_In);
            Output_Out = __tuple1;
        }

        /// <summary>
        /// Materializes any sequence into an immutable array through the ToImmutableArray
        /// extension.
        /// </summary>
        public static void FromSequence<T>(IEnumerable<T> Input_In, out ImmutableArray<T> Result_Out)
        {
            ImmutableArray<T> __tuple1 = System.Collections.Immutable.ImmutableArray.ToImmutableArray(Input_In);
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Hands the input straight back, so the output refers to the same elements.
        /// </summary>
        public static void Cons<T>(ImmutableArray<T> Input_In, out ImmutableArray<T> Result_Out)
        {
            Result_Out = Input_In;
        }

        /// <summary>
        /// Identity pass-through, the same as Cons.
        /// </summary>
        public static void Decons<T>(ImmutableArray<T> Input_In, out ImmutableArray<T> Result_Out)
        {
            Result_Out = Input_In;
        }

        /// <summary>
        /// Returns the input unchanged next to a ReadOnlyMemory view of its elements. The view can
        /// be stored and sliced without changing the array.
        /// </summary>
        public static void AsMemory_H<T>(ImmutableArray<T> Input_In, out ImmutableArray<T> Output_Out, out ReadOnlyMemory<T> Result_Out)
        {
            ReadOnlyMemory<T> __tuple1 = Input_In.AsMemory();
            Output_Out = Input_In;
            Result_Out = __tuple1;
        }

        /// <summary>
        /// Same pass-through with a ReadOnlySpan view. A span can only live on the stack, so it
        /// cannot be kept in a field or held across an await.
        /// </summary>
        public static void AsSpan_H<T>(ImmutableArray<T> Input_In, out ImmutableArray<T> Output_Out, out ReadOnlySpan<T> Result_Out)
        {
            ReadOnlySpan<T> __tuple1 = Input_In.AsSpan();
            Output_Out = Input_In;
            Result_Out = __tuple1;
        }
    }
}
