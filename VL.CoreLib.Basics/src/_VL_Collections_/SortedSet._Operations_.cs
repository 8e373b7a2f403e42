/*
 * Exposes the ways to build an immutable sorted set. Each method forwards to ImmutableSortedSet's
 * factories or to ToImmutableSortedSet and returns the set through an out parameter. Create
 * overloads take nothing, one item or an array, each optionally with a comparer, while CreateRange
 * and FromSequence fill the set from any sequence. The comparer both orders the elements and
 * decides which ones are duplicates, and a null comparer falls back to the element type's default
 * ordering.
 */
using VL.Core;
using VL.Core.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Lib.Reflection;

namespace _VL_Collections_
{
	namespace Collections
	{
		namespace SortedSet.Advanced
		{
			[VL.Core.Element(TracingId = 364275u, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
			public static class _Operations_
			{
				/// <summary>
				/// The shared Empty instance can serve as the default because it can never be
				/// modified.
				/// </summary>
				[CreateDefault]
				public static ImmutableSortedSet<T> CreateDefault<T>() => ImmutableSortedSet<T>.Empty;

				[CreateNew]
				public static void Create<T>(
					NodeContext Node_Context,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.Create<T>();
				}

				/// <summary>
				/// Duplicates collapse and order follows the comparer, so the array {3, 1, 3}
				/// yields the set 1, 3.
				/// </summary>
				[CreateNew]
				public static void Create<T>(
					NodeContext Node_Context,
					T[] Items_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.Create<T>(Items_In);
				}

				[CreateNew]
				public static void Create<T>(
					NodeContext Node_Context,
					IComparer<T> Comparer_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.Create<T>(Comparer_In);
				}

				[CreateNew]
				public static void Create<T>(
					NodeContext Node_Context,
					T Item_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.Create<T>(Item_In);
				}

				[CreateNew]
				public static void Create<T>(
					NodeContext Node_Context,
					IComparer<T> Comparer_In,
					T[] Items_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.Create<T>(Comparer_In, Items_In);
				}

				/// <summary>
				/// Items that compare as zero count as one element, so with a case-insensitive
				/// string comparer "a" and "A" leave a single entry.
				/// </summary>
				[CreateNew]
				public static void Create<T>(
					NodeContext Node_Context,
					IComparer<T> Comparer_In,
					T Item_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.Create<T>(Comparer_In, Item_In);
				}

				public static void CreateRange<T>(
					IEnumerable<T> Items_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.CreateRange<T>(Items_In);
				}

				public static void CreateRange<T>(
					IComparer<T> Comparer_In,
					IEnumerable<T> Items_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.CreateRange<T>(Comparer_In, Items_In);
				}

				public static void FromSequence<T>(
					IEnumerable<T> Input_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.ToImmutableSortedSet<T>(Input_In);
				}

				public static void FromSequence<T>(
					IEnumerable<T> Input_In,
					IComparer<T> Comparer_In,
					out ImmutableSortedSet<T> Result_Out)
				{
					Result_Out = ImmutableSortedSet.ToImmutableSortedSet<T>(Input_In, Comparer_In);
				}
			}
		}
	}
}
