/*
 * Exposes the ways to build an immutable sorted dictionary. Each method passes straight through to
 * ImmutableSortedDictionary's factory or extension methods and hands the result back through an
 * out parameter. The default is the shared empty instance, and the CreateNew-marked Create
 * overloads start empty with optional comparers. CreateRange and FromSequence fill the dictionary
 * from key-value pairs, while the three-type-argument FromSequence overloads first derive keys and
 * values from arbitrary items through selectors. Keys are kept in key-comparer order, and a null
 * key comparer falls back to Comparer<T>.Default.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Lib.Reflection;

namespace _VL_Collections_
{
	namespace Collections
	{
		namespace SortedDictionary.Advanced
		{
			[VL.Core.Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
			public static class _Operations_
			{
				/// <summary>
				/// The library's shared Empty can serve as the default because the dictionary can
				/// never change; adding to it yields new instances.
				/// </summary>
				[CreateDefault]
				public static ImmutableSortedDictionary<T, T2> CreateDefault<T, T2>() => ImmutableSortedDictionary<T, T2>.Empty;

				[CreateNew]
				public static void Create<T, T2>(
					NodeContext Node_Context,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.Create<T, T2>();
				}

				[CreateNew]
				public static void Create<T, T2>(
					NodeContext Node_Context,
					IComparer<T> Key_Comparer_In,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.Create<T, T2>(Key_Comparer_In);
				}

				/// <summary>
				/// The value comparer does not sort anything; it decides whether two values for the
				/// same key count as equal.
				/// </summary>
				[CreateNew]
				public static void Create<T, T2>(
					NodeContext Node_Context,
					IComparer<T> Key_Comparer_In,
					IEqualityComparer<T2> Value_Comparer_In,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.Create<T, T2>(Key_Comparer_In, Value_Comparer_In);
				}

				/// <summary>
				/// A duplicate key with an equal value is merged, but the same key with a differing
				/// value makes the build throw ArgumentException, for example (1,"a") and (1,"b").
				/// </summary>
				public static void CreateRange<T, T2>(
					IEnumerable<KeyValuePair<T, T2>> Items_In,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.CreateRange<T, T2>(Items_In);
				}

				public static void CreateRange<T, T2>(
				IComparer<T> Key_Comparer_In,
				IEnumerable<KeyValuePair<T, T2>> Items_In,
				out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.CreateRange<T, T2>(Key_Comparer_In, Items_In);
				}

				public static void CreateRange<T, T2>(
					IComparer<T> Key_Comparer_In,
					IEqualityComparer<T2> Value_Comparer_In,
					IEnumerable<KeyValuePair<T, T2>> Items_In,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.CreateRange<T, T2>(Key_Comparer_In, Value_Comparer_In, Items_In);
				}

				/// <summary>
				/// Gives the same result as the matching CreateRange overload, with the source
				/// sequence as the first argument.
				/// </summary>
				public static void FromSequence<T, T2>(
					IEnumerable<KeyValuePair<T, T2>> Input_In,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.ToImmutableSortedDictionary<T, T2>(Input_In);
				}

				public static void FromSequence<T, T2>(
					IEnumerable<KeyValuePair<T, T2>> Input_In,
					IComparer<T> Key_Comparer_In,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.ToImmutableSortedDictionary<T, T2>(Input_In, Key_Comparer_In);
				}

				public static void FromSequence<T, T2>(
					IEnumerable<KeyValuePair<T, T2>> Input_In,
					IComparer<T> Key_Comparer_In,
					IEqualityComparer<T2> Value_Comparer_In,
					out ImmutableSortedDictionary<T, T2> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.ToImmutableSortedDictionary<T, T2>(Input_In, Key_Comparer_In, Value_Comparer_In);
				}

				/// <summary>
				/// Each item yields one entry: Key_Selector_In gives its key and
				/// Element_Selector_In gives its value. With strings, key = length and value = the
				/// string itself, "ab" and "cd" collide on key 2 with unequal values, so the build
				/// throws.
				/// </summary>
				public static void FromSequence<T, T2, T3>(
					IEnumerable<T> Input_In,
					Func<T, T2> Key_Selector_In,
					Func<T, T3> Element_Selector_In,
					out ImmutableSortedDictionary<T2, T3> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.ToImmutableSortedDictionary<T, T2, T3>(Input_In, Key_Selector_In, Element_Selector_In);
				}

				public static void FromSequence<T, T2, T3>(
					IEnumerable<T> Input_In,
					Func<T, T2> Key_Selector_In,
					Func<T, T3> Element_Selector_In,
					IComparer<T2> Key_Comparer_In,
					out ImmutableSortedDictionary<T2, T3> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.ToImmutableSortedDictionary<T, T2, T3>(Input_In, Key_Selector_In, Element_Selector_In, Key_Comparer_In);
				}

				public static void FromSequence<T, T2, T3>(
					IEnumerable<T> Input_In,
					Func<T, T2> Key_Selector_In,
					Func<T, T3> Element_Selector_In,
					IComparer<T2> Key_Comparer_In,
					IEqualityComparer<T3> Value_Comparer_In,
					out ImmutableSortedDictionary<T2, T3> Result_Out)
				{
					Result_Out = ImmutableSortedDictionary.ToImmutableSortedDictionary<T, T2, T3>(Input_In, Key_Selector_In, Element_Selector_In, Key_Comparer_In, Value_Comparer_In);
				}
			}
		}
	}
}
