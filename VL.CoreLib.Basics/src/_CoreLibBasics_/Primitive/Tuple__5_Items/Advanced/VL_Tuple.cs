/*
 * Static generic helpers build, default-initialise, read and deconstruct System.Tuple values of
 * two to five items, with one _Operations_ class per arity in its own namespace. Join wraps its
 * arguments into a new tuple in argument order, Split hands the items back through
 * System.TupleExtensions.Deconstruct, and the ItemN methods read single fields. CreateDefault asks
 * a struct witness for each item's default value, from first to last, and packs the results into a
 * new tuple. Tuples are immutable reference types, so each Join or CreateDefault call allocates a
 * fresh instance.
 */
namespace _CoreLibBasics_.Primitive.Tuple__5_Items.Advanced
{
    using global::System;

	[VL.Core.Element(DocumentId=@"Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		/// <summary>
		/// Type parameters are declared from T5 down to T, so Item_1_In has type T5 and sits first
		/// in the tuple. The names only label positions, and Split uses the same order, so Join
		/// followed by Split returns the inputs unchanged.
		/// </summary>
		public static void Join<T5, T4, T3, T2, T>(T5 Item_1_In, T4 Item_2_In, T3 Item_3_In, T2 Item_4_In, T Item_5_In, out Tuple<T5, T4, T3, T2, T> Output_Out)
			=> Output_Out = new Tuple<T5, T4, T3, T2, T>(Item_1_In, Item_2_In, Item_3_In, Item_4_In, Item_5_In);

		[VL.Core.CompilerServices.CreateDefault]
		public static Tuple<T, T2, T3, T4, T5> CreateDefault<T, T2, T3, T4, T5, TWitness>()
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T5>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
		{
			// default(TWitness) yields an instance without a constructor or allocation because the
			// constraint requires a struct. Its interface methods are then called through the
			// constrained type parameter, so the struct is not boxed.
			var witness = default(TWitness);
			// Each call selects the IAdaptiveCreateDefault overload from the out variable's type.
			// Items are produced in tuple order, starting with item1.
			witness.CreateDefault(out T item1);
			witness.CreateDefault(out T2 item2);
			witness.CreateDefault(out T3 item3);
			witness.CreateDefault(out T4 item4);
			witness.CreateDefault(out T5 item5);
			return new Tuple<T, T2, T3, T4, T5>(item1, item2, item3, item4, item5);
		}

		public static void Item1<T, T2, T3, T4, T5>(Tuple<T, T2, T3, T4, T5> Input_In, out T Item_1_Out)
			=> Item_1_Out = Input_In.Item1;

		public static void Item2<T2, T, T3, T4, T5>(Tuple<T2, T, T3, T4, T5> Input_In, out T Item_2_Out)
			=> Item_2_Out = Input_In.Item2;

		public static void Item3<T2, T3, T, T4, T5>(Tuple<T2, T3, T, T4, T5> Input_In, out T Item_3_Out)
			=> Item_3_Out = Input_In.Item3;

		public static void Item4<T2, T3, T4, T, T5>(Tuple<T2, T3, T4, T, T5> Input_In, out T Item_4_Out)
			=> Item_4_Out = Input_In.Item4;

		public static void Item5<T2, T3, T4, T5, T>(Tuple<T2, T3, T4, T5, T> Input_In, out T Item_5_Out)
			=> Item_5_Out = Input_In.Item5;

		public static void Split<T5, T4, T3, T2, T>(Tuple<T5, T4, T3, T2, T> Input_In, out T5 Item_1_Out, out T4 Item_2_Out, out T3 Item_3_Out, out T2 Item_4_Out, out T Item_5_Out)
			=> TupleExtensions.Deconstruct(Input_In, out Item_1_Out, out Item_2_Out, out Item_3_Out, out Item_4_Out, out Item_5_Out);
	}
}
namespace _CoreLibBasics_.Primitive.Tuple__4_Items.Advanced
{
    using global::System;

	[VL.Core.Element(DocumentId=@"Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		public static void Join<T4, T3, T2, T>(T4 Item_1_In, T3 Item_2_In, T2 Item_3_In, T Item_4_In, out Tuple<T4, T3, T2, T> Output_Out)
			=> Output_Out = new Tuple<T4, T3, T2, T>(Item_1_In, Item_2_In, Item_3_In, Item_4_In);

		[VL.Core.CompilerServices.CreateDefault]
		public static Tuple<T, T2, T3, T4> CreateDefault<T, T2, T3, T4, TWitness>()
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T4>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
		{
			// Uses the same struct-witness pattern as the five-item version, with one overload
			// resolved per item type.
			var witness = default(TWitness);
			witness.CreateDefault(out T item1);
			witness.CreateDefault(out T2 item2);
			witness.CreateDefault(out T3 item3);
			witness.CreateDefault(out T4 item4);
			// Item order follows the type list, so T's default becomes Item1 and T4's becomes
			// Item4.
			return new Tuple<T, T2, T3, T4>(item1, item2, item3, item4);
		}

		public static void Item1<T, T2, T3, T4>(Tuple<T, T2, T3, T4> Input_In, out T Item_1_Out)
			=> Item_1_Out = Input_In.Item1;

		public static void Item2<T2, T, T3, T4>(Tuple<T2, T, T3, T4> Input_In, out T Item_2_Out)
			=> Item_2_Out = Input_In.Item2;

		public static void Item3<T2, T3, T, T4>(Tuple<T2, T3, T, T4> Input_In, out T Item_3_Out)
			=> Item_3_Out = Input_In.Item3;

		public static void Item4<T2, T3, T4, T>(Tuple<T2, T3, T4, T> Input_In, out T Item_4_Out)
			=> Item_4_Out = Input_In.Item4;

		public static void Split<T4, T3, T2, T>(Tuple<T4, T3, T2, T> Input_In, out T4 Item_1_Out, out T3 Item_2_Out, out T2 Item_3_Out, out T Item_4_Out)
			=> TupleExtensions.Deconstruct(Input_In, out Item_1_Out, out Item_2_Out, out Item_3_Out, out Item_4_Out);
	}
}
namespace _CoreLibBasics_.Primitive.Tuple__3_Items.Advanced
{
    using global::System;

	[VL.Core.Element(DocumentId=@"Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		[VL.Core.CompilerServices.CreateDefault]
		public static Tuple<T, T2, T3> CreateDefault<T, T2, T3, TWitness>()
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T3>
		{
			// The three-item version follows the same witness pattern; the defaults are requested
			// for T, T2 and T3 in that order.
			var witness = default(TWitness);
			witness.CreateDefault(out T item1);
			witness.CreateDefault(out T2 item2);
			witness.CreateDefault(out T3 item3);
			return new Tuple<T, T2, T3>(item1, item2, item3);
		}

		public static void Item1<T, T2, T3>(Tuple<T, T2, T3> Input_In, out T Item_1_Out)
			=> Item_1_Out = Input_In.Item1;

		public static void Item2<T2, T, T3>(Tuple<T2, T, T3> Input_In, out T Item_2_Out)
			=> Item_2_Out = Input_In.Item2;

		public static void Item3<T2, T3, T>(Tuple<T2, T3, T> Input_In, out T Item_3_Out)
			=> Item_3_Out = Input_In.Item3;

		public static void Join<T3, T2, T>(T3 Item_1_In, T2 Item_2_In, T Item_3_In, out Tuple<T3, T2, T> Output_Out)
			=> Output_Out = new Tuple<T3, T2, T>(Item_1_In, Item_2_In, Item_3_In);

		public static void Split<T3, T2, T>(Tuple<T3, T2, T> Input_In, out T3 Item_1_Out, out T2 Item_2_Out, out T Item_3_Out)
			=> TupleExtensions.Deconstruct(Input_In, out Item_1_Out, out Item_2_Out, out Item_3_Out);
	}
}
namespace _CoreLibBasics_.Primitive.Tuple__2_Items.Advanced
{
    using global::System;

	[VL.Core.Element(DocumentId=@"Of1O6bGyfkeP2GcHemIYTM")]
	public static class _Operations_
	{
		[VL.Core.CompilerServices.CreateDefault]
		public static Tuple<T, T2> CreateDefault<T, T2, TWitness>()
			where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T2>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
		{
			// The two-item version follows the same witness pattern: T's default becomes Item1 and
			// T2's becomes Item2.
			var witness = default(TWitness);
			witness.CreateDefault(out T item1);
			witness.CreateDefault(out T2 item2);
			return new Tuple<T, T2>(item1, item2);
		}

		public static void Item1<T, T2>(Tuple<T, T2> Input_In, out T Item_1_Out)
			=> Item_1_Out = Input_In.Item1;

		public static void Item2<T2, T>(Tuple<T2, T> Input_In, out T Item_2_Out)
			=> Item_2_Out = Input_In.Item2;

		public static void Join<T2, T>(T2 Item_1_In, T Item_2_In, out Tuple<T2, T> Output_Out)
			=> Output_Out = new Tuple<T2, T>(Item_1_In, Item_2_In);

		public static void Split<T2, T>(Tuple<T2, T> Input_In, out T2 Item_1_Out, out T Item_2_Out)
			=> TupleExtensions.Deconstruct(Input_In, out Item_1_Out, out Item_2_Out);
	}
}
