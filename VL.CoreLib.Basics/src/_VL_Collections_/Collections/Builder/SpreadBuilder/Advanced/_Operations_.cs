/*
 * Provides VL node operations over the mutable VL.Lib.Collections.SpreadBuilder<T>: editing and
 * querying items, sorting, turning builders into immutable spreads, 2D and vector helpers, and
 * encoding or decoding primitive values as bytes. Except for the ValuesToVectors operations, whose
 * result comes from another library call, every operation that takes Input_In hands that same
 * value on as Output_Out, so nodes can be chained on one builder. Higher-level operations such as
 * Repeat, RepeatRowsCols and the From*, Set* and To* byte converters are built from the basic ones
 * here (Create, Add, AddRange, AddRange_Array, GetItem, SetItem, SetRange_Array, CopyTo_Count).
 * The byte converters use System.BitConverter in the machine's byte order and ask for reversed
 * order whenever the requested order differs from it. Builders made inside a method get their own
 * sub-context of NodeContext.Current, keyed by fixed identifiers for that call site.
 */
namespace _VL_Collections_.Collections.Builder.SpreadBuilder.Advanced
{
    [global::VL.Core.ElementAttribute(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", TracingId = 364275U)]
    public static partial class _Operations_
    {
        /// <summary>
        /// Empty private marker type; in this file it is used only as the typeof argument that
        /// identifies this class when CreateSubContext builds a sub-context for an inner Create
        /// call.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Appends one item to the end of the builder. Add is also the building block for
        /// RepeatRowsCols, VectorsToValues and the one-byte From* converters, which rely on
        /// Output_Out being the builder they passed in.
        /// </summary>
        public static void Add<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T Item_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            // The change is made through a local that holds Input_In, and no new builder is
            // created, so the result of this call is whatever the builder does on its own Add.
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.Add(Item_In);
            // Output_Out is Input_In itself, not a fresh builder, which lets callers keep chaining
            // calls on the same builder.
            Output_Out = Input_In;
        }

        /// <summary>
        /// Appends every item of Items_In in enumeration order; Repeat and RepeatRowsCols use it to
        /// fill a freshly created builder from a repeated sequence.
        /// </summary>
        public static void AddRange<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, System.Collections.Generic.IEnumerable<T> Items_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.AddRange(Items_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Appends Count_In items taken from Array_In starting at Array_Index_In, with
        /// Reverse_Order_In passed through to the builder's AddRangeArray. The multi-byte From*
        /// converters call it with the whole BitConverter output (count = type size, index 0) and
        /// the reverse flag set when the requested byte order differs from the machine's.
        /// </summary>
        public static void AddRange_Array<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T[] Array_In, int Count_In, int Array_Index_In, bool Reverse_Order_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.AddRangeArray(Array_In, Count_In, Array_Index_In, Reverse_Order_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Removes all items from the builder passed in; Output_Out is that same builder, now
        /// emptied.
        /// </summary>
        public static void Clear<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.Clear();
            Output_Out = Input_In;
        }

        /// <summary>
        /// Read-only query: no local copy is made, and the builder is passed through unchanged with
        /// the search result beside it.
        /// </summary>
        public static void Contains<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T Item_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out bool Result_Out)
        {
            Result_Out = Input_In.Contains(Item_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Copies the builder's items into Array_In starting at Array_Index_In; Result_Out is the
        /// array returned by CopyToVL, so callers should read from Result_Out rather than assume
        /// Array_In was filled.
        /// </summary>
        public static void CopyTo<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T[] Array_In, int Array_Index_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out T[] Result_Out)
        {
            Result_Out = Input_In.CopyToVL(Array_In, Array_Index_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Copies Count_In items starting at Start_Index_In of the builder into Array_In at
        /// Array_Index_In, optionally in reverse order. Every multi-byte To* converter reads its
        /// bytes through this method and then decodes Result_Out.
        /// </summary>
        public static void CopyTo_Count<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T[] Array_In, int Start_Index_In, int Count_In, int Array_Index_In, bool Reverse_Order_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out T[] Result_Out)
        {
            Result_Out = Input_In.CopyTo(Array_In, Start_Index_In, Count_In, Array_Index_In, Reverse_Order_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Reports the current number of items; the builder is handed on unchanged.
        /// </summary>
        public static void Count<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out int Count_Out)
        {
            Count_Out = Input_In.Count;
            Output_Out = Input_In;
        }

        /// <summary>
        /// CreateNewAttribute marks this as the operation that makes a new builder for a node; each
        /// call builds a separate instance with the given initial capacity.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(global::VL.Core.NodeContext Node_Context, int Capacity_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            // Capacity_In only sizes the initial storage; the new builder has no items until
            // something is added.
            Output_Out = new VL.Lib.Collections.SpreadBuilder<T>(Capacity_In);
        }

        /// <summary>
        /// Starts a builder from the contents of Array_In instead of from an empty capacity.
        /// </summary>
        public static void Create_Array<T>(T[] Array_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            Output_Out = new VL.Lib.Collections.SpreadBuilder<T>(Array_In);
        }

        /// <summary>
        /// Default value used where a builder is required but none is supplied: a new builder with
        /// capacity 0, so each default is its own instance.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL.Lib.Collections.SpreadBuilder<T> CreateDefault<T>()
        {
            return new VL.Lib.Collections.SpreadBuilder<T>(0);
        }

        /// <summary>
        /// Returns the type's Empty member instead of constructing a builder with new.
        /// </summary>
        public static void Empty<T>(out VL.Lib.Collections.SpreadBuilder<T> Empty_Out)
        {
            Empty_Out = VL.Lib.Collections.SpreadBuilder<T>.Empty;
        }

        /// <summary>
        /// Reads the item at Index_In through the builder's indexer. ToBoolean, ToInt8 and
        /// SetRowCol read single items through this method.
        /// </summary>
        public static void GetItem<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, int Index_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out T Item_Out)
        {
            Item_Out = Input_In[Index_In];
            Output_Out = Input_In;
        }

        /// <summary>
        /// Looks up the position of Item_In through the builder's own IndexOf; the builder passes
        /// through unchanged.
        /// </summary>
        public static void IndexOf<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T Item_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out int Result_Out)
        {
            Result_Out = Input_In.IndexOf(Item_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Inserts Item_In at Index_In in the builder passed in; items from that position onward
        /// are handled by the builder's Insert.
        /// </summary>
        public static void Insert<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, int Index_In, T Item_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.Insert(Index_In, Item_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Removes Item_In from the builder; Result_Out carries the bool that the builder's Remove
        /// returns, so callers can tell whether anything was removed.
        /// </summary>
        public static void Remove<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T Item_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out bool Result_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            Result_Out = __mutatingIn.Remove(Item_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Removes the item at Index_In from the builder passed in and hands that builder on.
        /// </summary>
        public static void RemoveAt<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, int Index_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.RemoveAt(Index_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Removes Count_In items starting at Index_In in one call to the builder's RemoveRange.
        /// </summary>
        public static void RemoveRange<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, int Index_In, int Count_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.RemoveRange(Index_In, Count_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Builds a new builder from the Sequence Repeat result for Element_In and Count_In; the
        /// builder's initial capacity is set to Count_In.
        /// </summary>
        public static void Repeat<T>(T Element_In, int Count_In, out VL.Lib.Collections.SpreadBuilder<T> Result_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> spreadBuilder;
            // The sub-context is derived from NodeContext.Current with identifiers fixed for this
            // call site, so the inner Create gets a context of its own.
            Create<T>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "RjBc5Bb2FsCOdSQcZuj730", 366328U, typeof(_Operations_.__WITNESS__)), Count_In, out spreadBuilder);
            System.Collections.Generic.IEnumerable<T> sequence;
            // The repeated items come from the Sequence Repeat operation; this method only copies
            // that sequence into the new builder.
            _VL_Collections_.Collections.Sequence._Operations_.Repeat<T>(Element_In, Count_In, out sequence);
            VL.Lib.Collections.SpreadBuilder<T> spreadBuilder_;
            // AddRange hands back the same builder, which becomes Result_Out.
            AddRange<T>(spreadBuilder, sequence, out spreadBuilder_);
            Result_Out = spreadBuilder_;
        }

        /// <summary>
        /// Builds a builder of builders: one outer item per row, each a separate inner builder
        /// filled from Sequence Repeat with Column_Count_In as the count. For Row_Count_In = 2 the
        /// loop runs twice and the outer builder holds two distinct row builders; for Row_Count_In
        /// = 0 the loop does not run and the outer builder is empty.
        /// </summary>
        public static void RepeatRowsCols<T>(T Element_In, int Row_Count_In, int Column_Count_In, out VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<T>> Result_Out)
        {
            VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<T>> spreadBuilder;
            // The outer builder's initial capacity is the row count, matching the number of rows
            // the loop adds.
            Create<VL.Lib.Collections.SpreadBuilder<T>>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "H0CADD1uhaLB8YCMjBnyan", 366356U, typeof(_Operations_.__WITNESS__)), Row_Count_In, out spreadBuilder);
            // Loop variable that carries the outer builder through each Add; since Add outputs its
            // input, it stays the same builder every iteration.
            VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<T>> spreadBuilder_ = spreadBuilder;
            // Each pass makes a new row rather than reusing one, so a later SetRowCol on one row
            // cannot affect another.
            for (int row = 0; row < Row_Count_In; row++)
            {
                System.Collections.Generic.IEnumerable<T> sequence;
                _VL_Collections_.Collections.Sequence._Operations_.Repeat<T>(Element_In, Column_Count_In, out sequence);
                VL.Lib.Collections.SpreadBuilder<T> spreadBuilder1;
                // A fresh inner builder per row, created with its own sub-context and with
                // Column_Count_In as capacity.
                Create<T>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "AB7vzmj9SjFEBdE5NA0bnH", 366369U, typeof(_Operations_.__WITNESS__)), Column_Count_In, out spreadBuilder1);
                VL.Lib.Collections.SpreadBuilder<T> spreadBuilder_1;
                AddRange<T>(spreadBuilder1, sequence, out spreadBuilder_1);
                VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<T>> spreadBuilder_2;
                // Appends the filled row builder as the next outer item, so rows appear in loop
                // order.
                Add<VL.Lib.Collections.SpreadBuilder<T>>(spreadBuilder_, spreadBuilder_1, out spreadBuilder_2);
                // Carry the outer builder into the next iteration.
                spreadBuilder_ = spreadBuilder_2;
            }
            Result_Out = spreadBuilder_;
        }

        /// <summary>
        /// Sets the builder's Count property directly; what happens to items beyond a smaller
        /// count, or the values of new slots for a larger one, is decided by the builder.
        /// </summary>
        public static void SetCount<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, int Value_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.Count = Value_In;
            Output_Out = Input_In;
        }

        /// <summary>
        /// Overwrites the item at Index_In; SetBoolean, SetInt8 and SetRowCol write single values
        /// through this method.
        /// </summary>
        public static void SetItem<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, int Index_In, T Value_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn[Index_In] = Value_In;
            Output_Out = Input_In;
        }

        /// <summary>
        /// Writes the items of Items_In into the builder starting at Index_In, through the
        /// builder's SetRange.
        /// </summary>
        public static void SetRange<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, System.Collections.Generic.IEnumerable<T> Items_In, int Index_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.SetRange(Items_In, Index_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Writes Count_In items from Array_In into the builder, with Start_Index_In,
        /// Array_Index_In and Reverse_Order_In passed through to SetRangeArray. The multi-byte Set*
        /// converters call it with their BitConverter bytes, array index 0 and the byte-order
        /// reverse flag.
        /// </summary>
        public static void SetRange_Array<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, T[] Array_In, int Start_Index_In, int Count_In, int Array_Index_In, bool Reverse_Order_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.SetRangeArray(Array_In, Start_Index_In, Count_In, Array_Index_In, Reverse_Order_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Writes Value_In at Column_In of the row builder stored at Row_In. The outer builder
        /// itself is not edited; the change is made on the row builder read out of it, and
        /// Output_Out is the outer builder as returned by GetItem.
        /// </summary>
        public static void SetRowCol<T>(VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<T>> Input_In, int Row_In, int Column_In, T Value_In, out VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.SpreadBuilder<T>> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> spreadBuilder;
            // GetItem supplies both the row builder and Output_Out, which is Input_In passed
            // through.
            GetItem<VL.Lib.Collections.SpreadBuilder<T>>(Input_In, Row_In, out Output_Out, out spreadBuilder);
            VL.Lib.Collections.SpreadBuilder<T> mutatingIn = spreadBuilder;
            VL.Lib.Collections.SpreadBuilder<T> spreadBuilder_;
            // The row builder is changed in place; the SetItem output is not used further because
            // the row is already stored in the outer builder.
            SetItem<T>(mutatingIn, Column_In, Value_In, out spreadBuilder_);
        }

        /// <summary>
        /// Sorts the items with the builder's parameterless Sort, that is, its default ordering for
        /// T.
        /// </summary>
        public static void Sort<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.Sort();
            Output_Out = Input_In;
        }

        /// <summary>
        /// Sorts using Comparer_In, which returns a negative, zero or positive int for each pair in
        /// the usual comparer convention.
        /// </summary>
        public static void Sort_Comparer<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, global::System.Func<T, T, int> Comparer_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.Sort(Comparer_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Produces an immutable Spread from the current items while handing the builder itself on,
        /// so it can keep being edited after the snapshot.
        /// </summary>
        public static void ToSpread<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out, out VL.Lib.Collections.Spread<T> Result_Out)
        {
            Result_Out = Input_In.ToSpread();
            Output_Out = Input_In;
        }

        /// <summary>
        /// Creates a builder holding the single value Input_In through
        /// SpreadGenerators.ToSpreadBuilder.
        /// </summary>
        public static void FromValue<T>(T Input_In, out VL.Lib.Collections.SpreadBuilder<T> Result_Out)
        {
            Result_Out = VL.Lib.Collections.Spread.SpreadGenerators.ToSpreadBuilder<T>(Input_In);
        }

        /// <summary>
        /// Turns a sequence of builders into a spread of spreads: each builder is converted with
        /// ToSpread, in enumeration order, and collected in a compiler-services collection builder
        /// that is committed at the end. An empty sequence leads to an empty outer spread.
        /// </summary>
        public static void ToSpreadOfSpread<T2, T>(T2 Builders_In, out VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<T>> Result_Out)
            where T2 : System.Collections.Generic.IEnumerable<VL.Lib.Collections.SpreadBuilder<T>>
        {
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<T>> spread = default(VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<T>>);
            // Collection builder for the outer spread, obtained from CollectionBuilders.GetBuilder
            // with a null existing spread and the given size argument.
            VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<VL.Lib.Collections.Spread<T>> spreadBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.Collections.Spread<T>>((VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<T>>)null, 16);
            try
            {
                int idx = default(int);
                // The enumerator is disposed by the using block even if ToSpread or Add throws
                // part-way.
                using (System.Collections.Generic.IEnumerator<VL.Lib.Collections.SpreadBuilder<T>> enumerator = Builders_In.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        VL.Lib.Collections.SpreadBuilder<T> spreadBuilder1;
                        // Each inner builder is snapshotted as an immutable Spread; the inner
                        // builders themselves are left as they were.
                        ToSpread<T>(enumerator.Current, out spreadBuilder1, out var spread_);
                        spreadBuilder.Add(spread_);
                        idx += 1;
                    }
                }
            }
            finally
            {
                // Commit runs in finally, so the collection builder is always committed, including
                // when enumeration throws; in that case the exception still propagates and
                // Result_Out is not assigned.
                spread = spreadBuilder.Commit();
            }
            Result_Out = spread;
        }

        /// <summary>
        /// Packs floats into 2D vectors by delegating to ValuesToVectorsNodes.ValuesToVectors2D;
        /// unlike the other operations, Output_Out is whatever that call returns.
        /// </summary>
        public static void ValuesToVectors__2D(VL.Lib.Collections.SpreadBuilder<global::Stride.Core.Mathematics.Vector2> Input_In, System.Collections.Generic.IEnumerable<float> Values_In, out VL.Lib.Collections.SpreadBuilder<global::Stride.Core.Mathematics.Vector2> Output_Out)
        {
            Output_Out = VL.Lib.Collections.Spread.ValuesToVectorsNodes.ValuesToVectors2D(Input_In, Values_In);
        }

        /// <summary>
        /// 3D counterpart of ValuesToVectors__2D, delegating to ValuesToVectors3D.
        /// </summary>
        public static void ValuesToVectors__3D(VL.Lib.Collections.SpreadBuilder<global::Stride.Core.Mathematics.Vector3> Input_In, System.Collections.Generic.IEnumerable<float> Values_In, out VL.Lib.Collections.SpreadBuilder<global::Stride.Core.Mathematics.Vector3> Output_Out)
        {
            Output_Out = VL.Lib.Collections.Spread.ValuesToVectorsNodes.ValuesToVectors3D(Input_In, Values_In);
        }

        /// <summary>
        /// 4D counterpart of ValuesToVectors__2D, delegating to ValuesToVectors4D.
        /// </summary>
        public static void ValuesToVectors__4D(VL.Lib.Collections.SpreadBuilder<global::Stride.Core.Mathematics.Vector4> Input_In, System.Collections.Generic.IEnumerable<float> Values_In, out VL.Lib.Collections.SpreadBuilder<global::Stride.Core.Mathematics.Vector4> Output_Out)
        {
            Output_Out = VL.Lib.Collections.Spread.ValuesToVectorsNodes.ValuesToVectors4D(Input_In, Values_In);
        }

        /// <summary>
        /// Unpacks each Vector2 into its x and y components and appends them to Input_In, keeping
        /// any items already there. Vectors (1, 2) and (3, 4) append 1, 2, 3, 4 in that order; an
        /// empty sequence leaves the builder unchanged.
        /// </summary>
        public static void VectorsToValues__2D<T>(VL.Lib.Collections.SpreadBuilder<float> Input_In, T Vectors_In, out VL.Lib.Collections.SpreadBuilder<float> Output_Out)
            where T : System.Collections.Generic.IEnumerable<global::Stride.Core.Mathematics.Vector2>
        {
            // Start from the caller's builder; each Add returns the builder it was given, so this
            // variable keeps referring to Input_In throughout the loop.
            VL.Lib.Collections.SpreadBuilder<float> spreadBuilder = Input_In;
            int idx = 0;
            using (System.Collections.Generic.IEnumerator<global::Stride.Core.Mathematics.Vector2> enumerator = Vectors_In.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::Stride.Core.Mathematics.Vector2 vector = enumerator.Current;
                    // Vector2Nodes.Vector splits the vector into its two components; x must be
                    // appended before y to keep the interleaved x, y layout.
                    VL.Lib.Mathematics.Vector2Nodes.Vector(ref vector, out var x, out var y);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn = spreadBuilder;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_;
                    // Two chained Add calls per vector, each feeding its output into the next,
                    // produce two floats per input vector.
                    Add<float>(mutatingIn, x, out spreadBuilder_);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn1 = spreadBuilder_;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_1;
                    Add<float>(mutatingIn1, y, out spreadBuilder_1);
                    // Carry the builder into the next iteration so later vectors append after
                    // earlier ones.
                    spreadBuilder = spreadBuilder_1;
                    idx += 1;
                }
            }
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Same as VectorsToValues__2D with three components per vector: (1, 2, 3) and (4, 5, 6)
        /// append 1, 2, 3, 4, 5, 6.
        /// </summary>
        public static void VectorsToValues__3D<T>(VL.Lib.Collections.SpreadBuilder<float> Input_In, T Vectors_In, out VL.Lib.Collections.SpreadBuilder<float> Output_Out)
            where T : System.Collections.Generic.IEnumerable<global::Stride.Core.Mathematics.Vector3>
        {
            VL.Lib.Collections.SpreadBuilder<float> spreadBuilder = Input_In;
            int idx = 0;
            using (System.Collections.Generic.IEnumerator<global::Stride.Core.Mathematics.Vector3> enumerator = Vectors_In.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::Stride.Core.Mathematics.Vector3 vector = enumerator.Current;
                    // Splits each Vector3 into x, y and z, which are appended in that order by
                    // three chained Add calls.
                    VL.Lib.Mathematics.Vector3Nodes.Vector(ref vector, out var x, out var y, out var z);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn = spreadBuilder;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_;
                    Add<float>(mutatingIn, x, out spreadBuilder_);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn1 = spreadBuilder_;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_1;
                    Add<float>(mutatingIn1, y, out spreadBuilder_1);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn2 = spreadBuilder_1;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_2;
                    Add<float>(mutatingIn2, z, out spreadBuilder_2);
                    spreadBuilder = spreadBuilder_2;
                    idx += 1;
                }
            }
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Same as VectorsToValues__2D with four components per vector, appended in x, y, z, w
        /// order, so n vectors add 4n floats.
        /// </summary>
        public static void VectorsToValues__4D<T>(VL.Lib.Collections.SpreadBuilder<float> Input_In, T Vectors_In, out VL.Lib.Collections.SpreadBuilder<float> Output_Out)
            where T : System.Collections.Generic.IEnumerable<global::Stride.Core.Mathematics.Vector4>
        {
            VL.Lib.Collections.SpreadBuilder<float> spreadBuilder = Input_In;
            int idx = 0;
            using (System.Collections.Generic.IEnumerator<global::Stride.Core.Mathematics.Vector4> enumerator = Vectors_In.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::Stride.Core.Mathematics.Vector4 vector = enumerator.Current;
                    // Splits each Vector4 into x, y, z and w before the four chained Add calls.
                    VL.Lib.Mathematics.Vector4Nodes.Vector(ref vector, out var x, out var y, out var z, out var w);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn = spreadBuilder;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_;
                    Add<float>(mutatingIn, x, out spreadBuilder_);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn1 = spreadBuilder_;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_1;
                    Add<float>(mutatingIn1, y, out spreadBuilder_1);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn2 = spreadBuilder_1;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_2;
                    Add<float>(mutatingIn2, z, out spreadBuilder_2);
                    VL.Lib.Collections.SpreadBuilder<float> mutatingIn3 = spreadBuilder_2;
                    VL.Lib.Collections.SpreadBuilder<float> spreadBuilder_3;
                    Add<float>(mutatingIn3, w, out spreadBuilder_3);
                    spreadBuilder = spreadBuilder_3;
                    idx += 1;
                }
            }
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Removes every item for which Match_In returns true, through the builder's RemoveAll.
        /// </summary>
        public static void RemoveAll<T>(VL.Lib.Collections.SpreadBuilder<T> Input_In, global::System.Func<T, bool> Match_In, out VL.Lib.Collections.SpreadBuilder<T> Output_Out)
        {
            VL.Lib.Collections.SpreadBuilder<T> __mutatingIn = Input_In;
            __mutatingIn.RemoveAll(Match_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Encodes a bool as a new one-byte builder: true becomes 1 and false becomes 0. Byte order
        /// does not matter for a single byte, so there is no endianness input.
        /// </summary>
        public static void FromBoolean(bool Value_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            byte zero = 0;
            int size = 1;
            // Only the values 0 and 1 are ever produced here; ToBoolean reads any nonzero byte
            // back as true.
            var value = (Value_In ? (byte)1 : zero);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            // The new builder has capacity 1 because exactly one byte is added.
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "Ny6ZFEWJ2xYJpG4akSgdTB", 366832U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            // Add hands its builder straight to Output_Out, so the result holds exactly one byte.
            Add<byte>(mutableArray, value, out Output_Out);
        }

        /// <summary>
        /// Encodes a char as two bytes in the requested byte order. The multi-byte From* methods
        /// below share this shape: BitConverter.GetBytes yields bytes in machine order, a builder
        /// with capacity size is created, and AddRange_Array copies all size bytes, reversed when
        /// the requested order differs from the machine's.
        /// </summary>
        public static void FromChar(char Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 2;
            // BitConverter.GetBytes returns the char's two bytes in the machine's own byte order.
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "DRi5C13lUGoFUTNerHZzIM", 366873U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            // Reverse exactly when the requested order differs from the machine's. On a
            // little-endian machine asking for big-endian gives true == true, so the bytes are
            // reversed; asking for little-endian gives false == true, so they are copied as is. On
            // a big-endian machine the outcomes are swapped.
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            // All size bytes are copied from index 0 of the GetBytes array into the new builder.
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Four-byte single-precision encoding of Value_In, following the same pattern as FromChar.
        /// </summary>
        public static void FromFloat32(float Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 4;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "C0SUBrXSVi9NcJCNbyFGv0", 366913U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Eight-byte double-precision encoding of Value_In, following the same pattern as
        /// FromChar.
        /// </summary>
        public static void FromFloat64(double Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 8;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "LcaeRwculVIOdXchk5j2SJ", 366953U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Two-byte encoding of a short in the requested byte order, as in FromChar.
        /// </summary>
        public static void FromInt16(short Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 2;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "SVFRwnnU9clNvAHpE0sdGJ", 366993U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Four-byte encoding of an int. For Value_In = 1 on a little-endian machine GetBytes gives
        /// 1, 0, 0, 0; with As_Big_Endian_In true the reverse flag is set and the builder receives
        /// 0, 0, 0, 1.
        /// </summary>
        public static void FromInt32(int Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 4;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "IevL8jHYiv1OgOsUgZEpYi", 367033U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Eight-byte encoding of a long in the requested byte order, as in FromChar.
        /// </summary>
        public static void FromInt64(long Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 8;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "E1Vfdl9XpjZDJGYyVWW5U1", 367073U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Encodes an sbyte as one byte obtained through IntegerConversions.ToByte; with a single
        /// byte there is no byte-order input.
        /// </summary>
        public static void FromInt8(sbyte Value_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 1;
            var value = VL.Lib.Primitive.IntegerConversions.ToByte(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "VP7FTXdakzENgKHNHUAJgz", 367097U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            Add<byte>(mutableArray, value, out Output_Out);
        }

        /// <summary>
        /// Two-byte encoding of a ushort in the requested byte order, as in FromChar.
        /// </summary>
        public static void FromUInt16(ushort Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 2;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "PraWv6EWWJkRVtyqdV2O4b", 367138U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Four-byte encoding of a uint in the requested byte order, as in FromChar.
        /// </summary>
        public static void FromUInt32(uint Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 4;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "Jlgecv3iKEgXzwQ3i4zMQD", 367178U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Eight-byte encoding of a ulong in the requested byte order, as in FromChar.
        /// </summary>
        public static void FromUInt64(ulong Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 8;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            VL.Lib.Collections.SpreadBuilder<byte> mutableArray;
            Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "IZGK2QAX00pJCFHG8xG49F", 367218U, typeof(_Operations_.__WITNESS__)), size, out mutableArray);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            AddRange_Array<byte>(mutableArray, bytes, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Overwrites the byte at Index_In with 1 for true or 0 for false. The serialized default
        /// for Input_In is a single zero byte, matching the one byte this method writes.
        /// </summary>
        public static void SetBoolean([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Index_In, bool Value_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            byte zero = 0;
            // Same 1 / 0 mapping as FromBoolean, so the two stay consistent with ToBoolean.
            var value = (Value_In ? (byte)1 : zero);
            SetItem<byte>(Input_In, Index_In, value, out Output_Out);
        }

        /// <summary>
        /// Overwrites two bytes of an existing builder with the char's bytes in the requested byte
        /// order, starting at Start_Index_In. The multi-byte Set* methods below share this shape,
        /// and each serialized default holds as many zeros as the type has bytes.
        /// </summary>
        public static void SetChar([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, char Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 2;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            // Copies all size bytes from index 0 of the GetBytes array into the builder at
            // Start_Index_In, reversed when the requested order differs from the machine's.
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Writes the four bytes of a float at Start_Index_In, following the SetChar pattern.
        /// </summary>
        public static void SetFloat32([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, float Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 4;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Writes the eight bytes of a double at Start_Index_In, following the SetChar pattern.
        /// </summary>
        public static void SetFloat64([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0, 0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, double Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 8;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Writes the two bytes of a short at Start_Index_In, following the SetChar pattern.
        /// </summary>
        public static void SetInt16([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, short Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 2;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Writes the four bytes of an int at Start_Index_In. For Value_In = 1, big-endian, on a
        /// little-endian machine, the bytes 0, 0, 0, 1 land at Start_Index_In through
        /// Start_Index_In + 3.
        /// </summary>
        public static void SetInt32([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, int Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 4;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Writes the eight bytes of a long at Start_Index_In, following the SetChar pattern.
        /// </summary>
        public static void SetInt64([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0, 0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, long Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 8;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Overwrites one byte at Index_In with the byte that IntegerConversions.ToByte gives for
        /// Value_In.
        /// </summary>
        public static void SetInt8([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Index_In, sbyte Value_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            var value = VL.Lib.Primitive.IntegerConversions.ToByte(Value_In);
            SetItem<byte>(Input_In, Index_In, value, out Output_Out);
        }

        /// <summary>
        /// Writes the two bytes of a ushort at Start_Index_In, following the SetChar pattern.
        /// </summary>
        public static void SetUInt16([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, ushort Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 2;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Writes the four bytes of a uint at Start_Index_In, following the SetChar pattern.
        /// </summary>
        public static void SetUInt32([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, uint Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 4;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Writes the eight bytes of a ulong at Start_Index_In, following the SetChar pattern.
        /// </summary>
        public static void SetUInt64(VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, ulong Value_In, bool As_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out)
        {
            int size = 8;
            byte[] bytes = System.BitConverter.GetBytes(Value_In);
            bool swapToBE = (As_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            SetRange_Array<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out Output_Out);
        }

        /// <summary>
        /// Reads the byte at Index_In as a bool: 0 gives false and any other value, for example 2,
        /// gives true.
        /// </summary>
        public static void ToBoolean([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Index_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out bool Result_Out)
        {
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            GetItem<byte>(Input_In, Index_In, out spreadBuilder, out var value);
            byte zero = 0;
            // Compared against zero rather than against 1, so any nonzero byte counts as true.
            Result_Out = (value != zero);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a char from two bytes starting at Start_Index_In. The multi-byte To* methods
        /// below share this shape: a temporary byte array of the type's size is made, CopyTo_Count
        /// fills it from the builder, reversed when the stated input order differs from the
        /// machine's, and BitConverter decodes it from index 0 in machine order.
        /// </summary>
        public static void ToChar([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out char Result_Out)
        {
            int size = 2;
            byte[] bytes;
            // Temporary array of exactly size bytes, created through the MutableArray Create
            // operation with its own sub-context.
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "CmWtbcufxsxPzcYlRBw9b9", 367737U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            // Same rule as the encoders: reverse when the input's byte order differs from the
            // machine's, so BitConverter always sees machine-order bytes.
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            // Copies size bytes starting at Start_Index_In into the temporary array at index 0;
            // bytes_ is the array CopyTo_Count returns and is the one decoded.
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            // BitConverter reads the char from index 0 of the copied bytes, which are now in
            // machine order.
            Result_Out = System.BitConverter.ToChar(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a float from four bytes at Start_Index_In, following the ToChar pattern.
        /// </summary>
        public static void ToFloat32([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out float Result_Out)
        {
            int size = 4;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "TAtrQEnNDC8W5W9FGF3bJZ", 367788U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToSingle(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a double from eight bytes at Start_Index_In, following the ToChar pattern.
        /// </summary>
        public static void ToFloat64([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0, 0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out double Result_Out)
        {
            int size = 8;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "S5LBKyU3G2kIsMG2jSJf6t", 367839U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToDouble(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a short from two bytes at Start_Index_In, following the ToChar pattern.
        /// </summary>
        public static void ToInt16([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out short Result_Out)
        {
            int size = 2;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "U9Jyo5er6ZOSrtGtrm1vSm", 367890U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToInt16(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes an int from four bytes. For bytes 0, 0, 0, 1 read as big-endian on a
        /// little-endian machine, the copy is reversed to 1, 0, 0, 0 and ToInt32 returns 1.
        /// </summary>
        public static void ToInt32([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out int Result_Out)
        {
            int size = 4;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "LCxSbQODalhA7ZPaJabsJY", 367941U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToInt32(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a long from eight bytes at Start_Index_In, following the ToChar pattern.
        /// </summary>
        public static void ToInt64([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0, 0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out long Result_Out)
        {
            int size = 8;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "NgLhaBQTq6OYyEAA0mNzf0", 367992U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToInt64(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Reads the byte at Index_In and converts it to an sbyte through
        /// IntegerConversions.ToInt8.
        /// </summary>
        public static void ToInt8([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Index_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out sbyte Result_Out)
        {
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            GetItem<byte>(Input_In, Index_In, out spreadBuilder, out var value);
            Result_Out = VL.Lib.Primitive.IntegerConversions.ToInt8(value);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a ushort from two bytes at Start_Index_In, following the ToChar pattern.
        /// </summary>
        public static void ToUInt16([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out ushort Result_Out)
        {
            int size = 2;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "MvN43oPguZTLrkgyzaxCtF", 368070U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToUInt16(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a uint from four bytes at Start_Index_In, following the ToChar pattern.
        /// </summary>
        public static void ToUInt32([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out uint Result_Out)
        {
            int size = 4;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "S4ZYGj9ua3xZ93OnuOvvVF", 368121U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToUInt32(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }

        /// <summary>
        /// Decodes a ulong from eight bytes at Start_Index_In, following the ToChar pattern.
        /// </summary>
        public static void ToUInt64([global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("0, 0, 0, 0, 0, 0, 0, 0", false)] VL.Lib.Collections.SpreadBuilder<byte> Input_In, int Start_Index_In, bool Input_Is_Big_Endian_In, out VL.Lib.Collections.SpreadBuilder<byte> Output_Out, out ulong Result_Out)
        {
            int size = 8;
            byte[] bytes;
            _VL_Collections_.Collections.Mutable.MutableArray.Advanced._Operations_.Create<byte>(global::VL.Core.NodeContext.Current.CreateSubContext("CsYvmiCXzFgMbCg5YvFjkW", "Q50Znx8bdovIekfgAqdxad", 368172U, typeof(_Operations_.__WITNESS__)), size, out bytes);
            bool swapToBE = (Input_Is_Big_Endian_In == System.BitConverter.IsLittleEndian);
            int start_In = 0;
            VL.Lib.Collections.SpreadBuilder<byte> spreadBuilder;
            byte[] bytes_;
            CopyTo_Count<byte>(Input_In, bytes, Start_Index_In, size, start_In, swapToBE, out spreadBuilder, out bytes_);
            int startIndex = 0;
            Result_Out = System.BitConverter.ToUInt64(bytes_, startIndex);
            Output_Out = spreadBuilder;
        }
    }
}
