/*
 * Spread operations built on LINQ and the spread builder: each reads its input and yields a new
 * spread through ToSpread or a builder, leaving the input unchanged. The slice operations share
 * Wrap, which maps any integer index, negative ones included, into the range of the count. Their
 * callers keep that count above zero, as Wrap needs. Several operations treat a null spread or a
 * null inner sequence as empty.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Spread
{
    /// <summary>
    /// Operations of the category *Spread*: a spread is immutable, so each operation returns a new spread
    /// and leaves its input as it was. Indices given to the slice operations wrap around the count.
    /// </summary>
    [Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static partial class _Operations_
    {
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;
        public static void Empty<T>(out Spread<T> Result_Out) => Result_Out = Spread<T>.Empty;
        public static void Clear<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Spread<T>.Empty;
        /// <summary>
        /// A null input becomes the empty spread, here and in the next two operations.
        /// </summary>
        public static void Cons<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Input_In ?? Spread<T>.Empty;
        public static void Decons<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Input_In ?? Spread<T>.Empty;
        public static void FromValue<T>(Spread<T> Input_In, out Spread<T> Result_Out) => Result_Out = Input_In ?? Spread<T>.Empty;
        /// <summary>
        /// A spread input is passed on as it is, without copying; any other sequence is copied into
        /// a new spread.
        /// </summary>
        public static void FromSequence<T>(IEnumerable<T> Input_In, out Spread<T> Result_Out) => Result_Out = Input_In as Spread<T> ?? Input_In.ToSpread();
        /// <summary>
        /// A negative count is treated as zero, giving an empty spread.
        /// </summary>
        public static void Repeat<T>(T Input_In, int Count_In, out Spread<T> Output_Out) => Output_Out = Enumerable.Repeat(Input_In, global::System.Math.Max(Count_In, 0)).ToSpread();
        public static void Count<T>(Spread<T> Input_In, out int Count_Out) => Count_Out = Input_In.Count;
        public static void IsEmpty<T>(Spread<T> Input_In, out bool Result_Out) => Result_Out = Input_In.IsEmpty;
        public static void Contains<T>(Spread<T> Input_In, T Item_In, out bool Result_Out) => Result_Out = Input_In.Contains(Item_In);
        public static void IndexOf<T>(Spread<T> Input_In, T Item_In, out int Index_Out) => Index_Out = Input_In.IndexOf(Item_In);

        /// <summary>
        /// The first modulo can be negative, so adding count and taking the modulo again gives 0 to
        /// count-1: index -1 with count 5 gives 4, and index 7 gives 2.
        /// </summary>
        private static int Wrap(int index, int count) => ((index % count) + count) % count;

        /// <summary>
        /// Unlike GetSlice, this does not wrap the index.
        /// </summary>
        public static void GetItem<T>(Spread<T> Input_In, int Index_In, out T Result_Out) => Result_Out = Input_In[Index_In];
        public static void GetSlice<T>(Spread<T> Input_In, T Default_Value_In, int Index_In, out T Result_Out)
            => Result_Out = Input_In.Count == 0 ? Default_Value_In : Input_In[Wrap(Index_In, Input_In.Count)];

        public static void SetSlice<T>(Spread<T> Input_In, T Value_In, int Index_In, out Spread<T> Output_Out)
        {
            // An empty input is returned as it is, because there is no slice to set.
            if (Input_In.Count == 0) { Output_Out = Input_In; return; }
            var builder = Input_In.ToBuilder();
            builder[Wrap(Index_In, Input_In.Count)] = Value_In;
            Output_Out = builder.ToSpread();
        }

        public static void InsertSlice<T>(Spread<T> Input_In, int Index_In, T Item_In, out Spread<T> Output_Out)
        {
            var builder = Input_In.ToBuilder();
            // Wrapping over Count + 1 lets an index equal to Count append: with 3 items, index 3
            // appends, and index -1 wraps to 3 and also appends. An empty input always gets the
            // item at 0.
            builder.Insert(Input_In.Count == 0 ? 0 : Wrap(Index_In, Input_In.Count + 1), Item_In);
            Output_Out = builder.ToSpread();
        }

        public static void RemoveSliceAt<T>(Spread<T> Input_In, int Index_In, out Spread<T> Output_Out)
        {
            if (Input_In.Count == 0) { Output_Out = Input_In; return; }
            var builder = Input_In.ToBuilder();
            builder.RemoveAt(Wrap(Index_In, Input_In.Count));
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// LINQ treats a negative Offset as 0 and a negative Count as taking nothing.
        /// </summary>
        public static void GetSpread<T>(Spread<T> Input_In, int Offset_In, int Count_In, out Spread<T> Output_Out)
            => Output_Out = Input_In.Skip(Offset_In).Take(Count_In).ToSpread();

        public static void Add<T>(Spread<T> Input_In, T Item_In, out Spread<T> Output_Out)
        {
            var builder = Input_In.ToBuilder();
            builder.Add(Item_In);
            Output_Out = builder.ToSpread();
        }

        /// <summary>
        /// A null item sequence appends nothing.
        /// </summary>
        public static void AddRange<T>(Spread<T> Input_In, IEnumerable<T> Items_In, out Spread<T> Output_Out)
            => Output_Out = Input_In.Concat(Items_In ?? Enumerable.Empty<T>()).ToSpread();

        /// <summary>Joins the sequences of the pin group, in order, into one spread.</summary>
        public static void Concat<T>(IEnumerable<IEnumerable<T>> Collections_In, out Spread<T> Output_Out)
            => Output_Out = Collections_In.SelectMany(s => s ?? Enumerable.Empty<T>()).ToSpread();

        /// <summary>
        /// Null inner sequences are skipped.
        /// </summary>
        public static void Flatten<T>(IEnumerable<IEnumerable<T>> Input_In, out Spread<T> Output_Out)
            => Output_Out = Input_In.SelectMany(s => s ?? Enumerable.Empty<T>()).ToSpread();

        /// <summary>
        /// Forwards to the overload above, so any nested sequence type can be flattened.
        /// </summary>
        public static void Flatten<T2, T>(T2 Input_In, out Spread<T> Output_Out) where T2 : IEnumerable<IEnumerable<T>>
            => Flatten<T>(Input_In, out Output_Out);

        /// <summary>
        /// The predicate also receives each item's index.
        /// </summary>
        public static void Where<T>(Spread<T> Input_In, Func<T, int, bool> Predicate_In, out Spread<T> Output_Out)
            => Output_Out = Input_In.Where(Predicate_In).ToSpread();

        /// <summary>Keeps the items whose entry in the selector is true; the selector repeats when it is shorter.</summary>
        public static void Select<T2, T, T3>(T2 Input_In, T3 Selector_In, out Spread<T> Output_Out)
            where T2 : IEnumerable<T>
            where T3 : IEnumerable<bool>
        {
            var selector = Selector_In.ToArray();
            // Example: items a, b, c, d with the selector true, false keep a and c. An empty
            // selector gives an empty spread, since the modulo would otherwise divide by zero.
            Output_Out = selector.Length == 0 ? Spread<T>.Empty : Input_In.Where((item, i) => selector[i % selector.Length]).ToSpread();
        }

        public static void Select_Many<T, T2>(Spread<T> Input_In, Func<T, IEnumerable<T2>> Transformer_In, out Spread<T2> Output_Out)
            => Output_Out = Input_In.SelectMany(Transformer_In).ToSpread();

        /// <summary>
        /// Descending only chooses between OrderByDescending and OrderBy; both keep equal keys in
        /// their order.
        /// </summary>
        public static void OrderBy<T, T2>(Spread<T> Input_In, bool Descending_In, Func<T, T2> Key_Selector_In, out Spread<T> Output_Out)
            => Output_Out = (Descending_In ? Input_In.OrderByDescending(Key_Selector_In) : Input_In.OrderBy(Key_Selector_In)).ToSpread();

        /// <summary>
        /// Uses the default comparer of T; equal items keep their order, as OrderBy is stable.
        /// </summary>
        public static void Sort<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Input_In.OrderBy(x => x).ToSpread();
        public static void Reverse<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Input_In.Reverse().ToSpread();

        /// <summary>The slices of the input that the second input doesn't hold, each once.</summary>
        public static void Except<T>(Spread<T> Input_In, IEnumerable<T> Input_2_In, out Spread<T> Output_Out) => Output_Out = Input_In.Except(Input_2_In).ToSpread();
        public static void Skip<T>(Spread<T> Input_In, int Count_In, out Spread<T> Output_Out) => Output_Out = Input_In.Skip(Count_In).ToSpread();
        /// <summary>
        /// Takes Count minus Count_In items: 5 items with Count_In 2 keep 3. A Count_In above the
        /// count gives an empty spread, and a negative one keeps all items.
        /// </summary>
        public static void SkipLast<T>(Spread<T> Input_In, int Count_In, out Spread<T> Output_Out) => Output_Out = Input_In.Take(Input_In.Count - Count_In).ToSpread();
        public static void Take<T>(Spread<T> Input_In, int Count_In, out Spread<T> Output_Out) => Output_Out = Input_In.Take(Count_In).ToSpread();

        public static void SplitFirst<T>(Spread<T> Input_In, T Default_Value_In, out Spread<T> Output_Out, out T First_Out)
        {
            // An empty input gives the default value and an empty rest.
            First_Out = Input_In.Count > 0 ? Input_In[0] : Default_Value_In;
            Output_Out = Input_In.Skip(1).ToSpread();
        }

        public static void SplitLast<T>(Spread<T> Input_In, T Default_Value_In, out Spread<T> Output_Out, out T Last_Out)
        {
            Last_Out = Input_In.Count > 0 ? Input_In[Input_In.Count - 1] : Default_Value_In;
            // On an empty input, Take(-1) yields nothing, so the rest is empty.
            Output_Out = Input_In.Take(Input_In.Count - 1).ToSpread();
        }

        /// <summary>Applies the function to each item and its successor: n items give n-1 results.</summary>
        public static void Pairwise<T, T2>(Spread<T> Input_In, Func<T, T, T2> Selector_In, out Spread<T2> Output_Out)
            => Output_Out = Input_In.Zip(Input_In.Skip(1), Selector_In).ToSpread();

        /// <summary>Interleaves the two inputs item by item.</summary>
        public static void Zip<T>(Spread<T> Input_In, Spread<T> Input_2_In, bool Use_Min_Count_In, out Spread<T> Output_Out)
            => Output_Out = EnumerableNodes.ZipIt(Input_In, Input_2_In, Use_Min_Count_In).ToSpread();
    }
}
