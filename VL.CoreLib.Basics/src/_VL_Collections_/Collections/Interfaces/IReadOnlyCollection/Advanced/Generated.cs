/*
 * Supplies default values and factory operations for collection types, plus a Bezier patch type
 * whose single field holds four control segments. For each collection interface, CreateDefault
 * returns an empty concrete collection: a Spread, List, Dictionary, ImmutableDictionary or object
 * array. The HashSet and Dictionary operation classes are thin wrappers over
 * System.Collections.Immutable factories and extensions; each one hands the library's return value
 * back through an out parameter. BezierPatch_R routes every change of its Curves field through
 * __WITH__. That method returns a new instance when the object's context is immutable and updates
 * the field in place otherwise. Its default instance is built once and then reused from a static
 * field.
 */
using VL.Core.CompilerServices;
using VL.Core;
using VL.Lang;
using VL.Lib.Basics;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows.Forms;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Lib.IO;
using VL.Lib;
using VL.Lib.Animation;
using VL.Lib.Mathematics;
using Color = Stride.Core.Mathematics.Color;
using Math = System.Math;
#pragma warning disable 109
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 618
#pragma warning disable 1634, 1691
namespace _VL_Collections_.Collections.Interfaces.IReadOnlyCollection.Advanced
{
    /// <summary>
    /// Operations for the read-only collection interface; its only member supplies that interface's
    /// default value.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Produces an empty Spread through Spread's Empty operation, which writes its result to an
        /// out variable, so the value is read back from the local c.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::VL.Lib.Collections.Spread<T> CreateDefault<T>()
        {
            global::VL.Lib.Collections.Spread<T> c;
            global::_VL_Collections_.Collections.Spread._Operations_.Empty(out c);
            return c;
        }
        
    }
}
namespace _VL_Collections_.Collections.Interfaces.ICollection.Advanced
{
    /// <summary>
    /// Operations for the mutable collection interface; its default is a concrete List.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Each call builds a new list, so a caller that adds to its default cannot change the
        /// default another caller receives.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::System.Collections.Generic.List<T> CreateDefault<T>()
        {
            global::System.Collections.Generic.List<T> s;
            // Capacity 0 allocates no element storage; the list grows on the first Add.
            s = new global::System.Collections.Generic.List<T>(0);
            return s;
        }
        
    }
}
namespace _VL_Collections_.Collections.Interfaces.IReadOnlyDictionary.Advanced
{
    /// <summary>
    /// Operations for the read-only dictionary interface; its default is an immutable dictionary.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// ImmutableDictionary&lt;T, T2&gt;.Empty is one shared instance per type pair. Sharing it
        /// is harmless because adding to it returns a new dictionary and leaves Empty unchanged.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::System.Collections.Immutable.ImmutableDictionary<T, T2> CreateDefault<T, T2>()
        {
            return global::System.Collections.Immutable.ImmutableDictionary<T, T2>.Empty;
        }
        
    }
}
namespace _VL_Collections_.Collections.Interfaces.IMutableDictionary.Advanced
{
    /// <summary>
    /// Operations for the mutable dictionary interface; its default is a concrete Dictionary.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// A new Dictionary is created on every call with capacity 0, so defaults handed to
        /// different callers never share entries.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::System.Collections.Generic.Dictionary<T, T2> CreateDefault<T, T2>()
        {
            return new global::System.Collections.Generic.Dictionary<T, T2>(0);
        }
        
    }
}
namespace _VL_Collections_.Collections.Interfaces.IMutableList.Advanced
{
    /// <summary>
    /// Operations for the mutable list interface.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Delegates to MutableList's default, so the mutable list interface always yields the same
        /// default as that concrete type.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::System.Collections.Generic.List<T> CreateDefault<T>()
        {
            return global::_VL_Collections_.Collections.Mutable.MutableList.Advanced._Operations_.CreateDefault<T>();
        }
        
    }
}
namespace _VL_Collections_.Collections.Interfaces.ICollection_NonGeneric.Advanced
{
    /// <summary>
    /// Operations for the non-generic collection interface; the element type is fixed to object.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Same route as the generic read-only default: an empty Spread from Spread's Empty
        /// operation, here with object elements.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::VL.Lib.Collections.Spread<object> CreateDefault()
        {
            global::VL.Lib.Collections.Spread<object> c;
            global::_VL_Collections_.Collections.Spread._Operations_.Empty(out c);
            return c;
        }
    }
}
namespace _VL_Collections_.Collections.Interfaces.Sequence_NonGeneric.Advanced
{
    /// <summary>
    /// Operations for the non-generic sequence interface.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Array.Empty&lt;object&gt;() returns a cached zero-length array. No element can ever be
        /// written into it, so handing the same array to every caller is harmless.
        /// </summary>
        [CreateDefaultAttribute]
        public static object[] CreateDefault()
        {
            return global::System.Array.Empty<object>();
        }
        
    }
}
namespace _VL_Collections_.Collections.Interfaces.IDictionary.Advanced
{
    /// <summary>
    /// Operations for the dictionary interface. Its default is an immutable dictionary, the same
    /// choice as for the read-only dictionary interface.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        [CreateDefaultAttribute]
        public static global::System.Collections.Immutable.ImmutableDictionary<T, T2> CreateDefault<T, T2>()
        {
            return global::System.Collections.Immutable.ImmutableDictionary<T, T2>.Empty;
        }
        
    }
}
namespace _VL_Collections_.Collections.Interfaces.IReadOnlyList.Advanced
{
    /// <summary>
    /// Operations for the read-only list interface: a default value, a count, and conversion of the
    /// elements to an image.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Empty Spread through Spread's Empty operation, as for the read-only collection
        /// interface.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::VL.Lib.Collections.Spread<T> CreateDefault<T>()
        {
            global::VL.Lib.Collections.Spread<T> c;
            global::_VL_Collections_.Collections.Spread._Operations_.Empty(out c);
            return c;
        }
        
        /// <summary>
        /// Returns the input unchanged next to its Count, so a caller can read the count and keep
        /// passing the same list on. A null input fails at the Count access.
        /// </summary>
        public static void Count<T>(global::System.Collections.Generic.IReadOnlyList<T> Input_In, out global::System.Collections.Generic.IReadOnlyList<T> Output_Out, out global::System.Int32 Count_Out)
        {
            global::System.Int32 c;
            c = Input_In.Count;
            Output_Out = Input_In;
            Count_Out = c;
        }
        
        /// <summary>
        /// Forwards the list, the dimensions, the format, the original-format string and the
        /// volatility flag to ImageExtensions.ToImage. The unmanaged constraint limits T to types
        /// that contain no object references.
        /// </summary>
        public static void ToImage<T>(global::System.Collections.Generic.IReadOnlyList<T> Input_In, global::System.Int32 Width_In, global::System.Int32 Height_In, global::VL.Lib.Basics.Imaging.PixelFormat Format_In, [SerializedDefaultValueAttribute((string)null, false)] global::System.String Original_Format_In, [SerializedDefaultValueAttribute("False", false)] global::System.Boolean Is_Volatile_In, out global::VL.Lib.Basics.Imaging.IImage Result_Out) where T: unmanaged
        {
            global::System.Boolean c;
            // This flag is always false, and it is passed to ToImage in the position right after
            // Format_In.
            c = false;
            global::VL.Lib.Basics.Imaging.IImage s;
            s = global::VL.Lib.Basics.Imaging.ImageExtensions.ToImage<T>(Input_In, Width_In, Height_In, Format_In, c, Original_Format_In, Is_Volatile_In);
            Result_Out = s;
        }
    }
}
namespace _VL_Collections_.Collections.HashSet
{
    /// <summary>
    /// Factories for ImmutableHashSet&lt;T&gt;. Each wraps a System.Collections.Immutable call, and
    /// items that the comparer treats as equal collapse into one entry.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// ImmutableHashSet&lt;T&gt;.Empty is a shared empty set; adding to it returns a new set,
        /// so the shared instance never changes.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::System.Collections.Immutable.ImmutableHashSet<T> CreateDefault<T>()
        {
            return global::System.Collections.Immutable.ImmutableHashSet<T>.Empty;
        }
        
        #region Create[T]
        /// <summary>
        /// Empty set that uses the default equality comparer for T.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<T>(NodeContext Node_Context, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.Create<T>();
            Result_Out = c;
        }
        #endregion
        
        #region Create[T]
        /// <summary>
        /// Set built from an array. Duplicates are stored once, so the items {1, 2, 2, 3} yield a
        /// set of three elements.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<T>(NodeContext Node_Context, T[] Items_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.Create<T>(Items_In);
            Result_Out = c;
        }
        #endregion
        
        #region Create[T]
        /// <summary>
        /// Empty set whose later membership tests and additions use the given comparer. A null
        /// comparer falls back to the default comparer for T.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<T>(NodeContext Node_Context, global::System.Collections.Generic.IEqualityComparer<T> Equality_Comparer_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.Create<T>(Equality_Comparer_In);
            Result_Out = c;
        }
        #endregion
        
        /// <summary>
        /// One-element set from a single value. It has the same result as the single-item Create
        /// below, but takes no node context.
        /// </summary>
        public static void FromValue<T>(T Input_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.Create<T>(Input_In);
            Result_Out = c;
        }
        
        #region Create[T]
        /// <summary>
        /// Set from an array, with duplicates judged by the given comparer. With a case-insensitive
        /// string comparer, the items "a" and "A" produce one element.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<T>(NodeContext Node_Context, global::System.Collections.Generic.IEqualityComparer<T> Equality_Comparer_In, T[] Items_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.Create<T>(Equality_Comparer_In, Items_In);
            Result_Out = c;
        }
        #endregion
        
        #region Create[T]
        /// <summary>
        /// One-element set that keeps the given comparer for later additions.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<T>(NodeContext Node_Context, global::System.Collections.Generic.IEqualityComparer<T> Equality_Comparer_In, T Item_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.Create<T>(Equality_Comparer_In, Item_In);
            Result_Out = c;
        }
        #endregion
        
        /// <summary>
        /// Returns a mutable builder with the default comparer. Items can be added to it in place,
        /// and ToImmutable then turns its contents into a set.
        /// </summary>
        public static void CreateBuilder<T>(out global::System.Collections.Immutable.ImmutableHashSet<T>.Builder Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T>.Builder c;
            c = global::System.Collections.Immutable.ImmutableHashSet.CreateBuilder<T>();
            Result_Out = c;
        }
        
        /// <summary>
        /// Builder whose contents are compared with the given comparer, both while items are added
        /// and in the set that ToImmutable produces.
        /// </summary>
        public static void CreateBuilder<T>(global::System.Collections.Generic.IEqualityComparer<T> Equality_Comparer_In, out global::System.Collections.Immutable.ImmutableHashSet<T>.Builder Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T>.Builder c;
            c = global::System.Collections.Immutable.ImmutableHashSet.CreateBuilder<T>(Equality_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Set from any sequence, with duplicates removed by the default comparer.
        /// </summary>
        public static void CreateRange<T>(global::System.Collections.Generic.IEnumerable<T> Items_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.CreateRange<T>(Items_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Same as the CreateRange above, but duplicates are judged by the given comparer.
        /// </summary>
        public static void CreateRange<T>(global::System.Collections.Generic.IEqualityComparer<T> Equality_Comparer_In, global::System.Collections.Generic.IEnumerable<T> Items_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.CreateRange<T>(Equality_Comparer_In, Items_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Uses the ToImmutableHashSet extension. The sequence comes first here, unlike CreateRange
        /// where it comes last, so this form suits a chain that starts from the sequence.
        /// </summary>
        public static void FromSequence<T>(global::System.Collections.Generic.IEnumerable<T> Input_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.ToImmutableHashSet<T>(Input_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Sequence first, then comparer: the reverse argument order of the CreateRange overload
        /// that takes a comparer.
        /// </summary>
        public static void FromSequence<T>(global::System.Collections.Generic.IEnumerable<T> Input_In, global::System.Collections.Generic.IEqualityComparer<T> Equality_Comparer_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.ToImmutableHashSet<T>(Input_In, Equality_Comparer_In);
            Result_Out = c;
        }

        #region Create[T]
        /// <summary>
        /// One-element set with the default comparer, as FromValue, but carrying a node context.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<T>(NodeContext Node_Context, T Item_In, out global::System.Collections.Immutable.ImmutableHashSet<T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableHashSet<T> c;
            c = global::System.Collections.Immutable.ImmutableHashSet.Create<T>(Item_In);
            Result_Out = c;
        }
        #endregion
    }
}
namespace _VL_Collections_.Collections.Dictionary
{
    /// <summary>
    /// Factories and lookups for ImmutableDictionary. Each wraps a System.Collections.Immutable
    /// call and hands its result back through an out parameter.
    /// </summary>
    [ElementAttribute(TracingId = 364275, DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>
        /// Shared empty dictionary for the key and value types. Additions return new dictionaries,
        /// so the shared instance never changes.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::System.Collections.Immutable.ImmutableDictionary<T, T2> CreateDefault<T, T2>()
        {
            return global::System.Collections.Immutable.ImmutableDictionary<T, T2>.Empty;
        }
        
        /// <summary>
        /// Empty dictionary whose keys are compared with the given comparer. Value comparison stays
        /// at the default comparer.
        /// </summary>
        public static void Create_KeyComparer<T, T2>(global::System.Collections.Generic.IEqualityComparer<T> Key_Comparer_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.Create<T, T2>(Key_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Empty dictionary that also takes a value comparer; the dictionary uses it when it
        /// compares the values stored under keys.
        /// </summary>
        public static void Create_KeyComparer_ValueComparer<T, T2>(global::System.Collections.Generic.IEqualityComparer<T> Key_Comparer_In, global::System.Collections.Generic.IEqualityComparer<T2> Value_Comparer_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.Create<T, T2>(Key_Comparer_In, Value_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// The key selector produces keys of type T2, and each input element itself becomes the
        /// value, so the result is typed ImmutableDictionary&lt;T2, T&gt; with the type parameters
        /// in swapped order.
        /// </summary>
        public static void FromSequence<T, T2>(global::System.Collections.Generic.IEnumerable<T> Input_In, global::System.Func<T, T2> Key_Selector_In, out global::System.Collections.Immutable.ImmutableDictionary<T2, T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T2, T> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2>(Input_In, Key_Selector_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// The key selector and element selector are each applied to every input element. For
        /// example, with the strings "ab" and "xyz", the key s =&gt; s.Length and the element s
        /// =&gt; s[0], the result is {2: 'a', 3: 'x'}.
        /// </summary>
        public static void FromSequence_ElementSelector<T, T2, T3>(global::System.Collections.Generic.IEnumerable<T> Input_In, global::System.Func<T, T2> Key_Selector_In, global::System.Func<T, T3> Element_Selector_In, out global::System.Collections.Immutable.ImmutableDictionary<T2, T3> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T2, T3> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2, T3>(Input_In, Key_Selector_In, Element_Selector_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Builds the dictionary directly from key/value pairs, with default comparers for keys and
        /// values.
        /// </summary>
        public static void FromSequence_KeyValuePair<T, T2>(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<T, T2>> Input_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2>(Input_In);
            Result_Out = c;
        }

        #region Create[T, T2]
        /// <summary>
        /// Empty dictionary with default comparers. Like every Create marked for node creation
        /// here, it takes a node context.
        /// </summary>
        [CreateNewAttribute]
        public static void Create<T, T2>(NodeContext Node_Context, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.Create<T, T2>();
            Result_Out = c;
        }
        #endregion
        
        /// <summary>
        /// True only when the key is present and its stored value equals Value_In. For {"a": 1},
        /// the key "a" with value 1 gives true, but the key "a" with value 2 gives false.
        /// </summary>
        public static void Contains<T2, T>(global::System.Collections.Immutable.IImmutableDictionary<T2, T> Input_In, T2 Key_In, T Value_In, out global::System.Boolean Result_Out)
        {
            global::System.Boolean c;
            c = global::System.Collections.Immutable.ImmutableDictionary.Contains<T2, T>(Input_In, Key_In, Value_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Dictionary from key/value pairs with default comparers. It produces the same result as
        /// FromSequence_KeyValuePair, but the pairs are passed as Items_In.
        /// </summary>
        public static void CreateRange<T, T2>(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<T, T2>> Items_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.CreateRange<T, T2>(Items_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Dictionary from pairs, with keys compared by the given comparer.
        /// </summary>
        public static void CreateRange<T, T2>(global::System.Collections.Generic.IEqualityComparer<T> Key_Comparer_In, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<T, T2>> Items_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.CreateRange<T, T2>(Key_Comparer_In, Items_In);
            Result_Out = c;
        }

        /// <summary>
        /// Dictionary from pairs, with both the key comparer and the value comparer supplied.
        /// </summary>
        public static void CreateRange<T, T2>(global::System.Collections.Generic.IEqualityComparer<T> Key_Comparer_In, global::System.Collections.Generic.IEqualityComparer<T2> Value_Comparer_In, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<T, T2>> Items_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.CreateRange<T, T2>(Key_Comparer_In, Value_Comparer_In, Items_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// A missing key yields default(T): 0 for int, null for reference types. This means a
        /// stored default value looks the same as a missing key.
        /// </summary>
        public static void GetValueOrDefault<T2, T>(global::System.Collections.Immutable.IImmutableDictionary<T2, T> Input_In, T2 Key_In, out T Result_Out)
        {
            T c;
            c = global::System.Collections.Immutable.ImmutableDictionary.GetValueOrDefault<T2, T>(Input_In, Key_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// A missing key yields Default_Value_In instead. Looking up "b" in {"a": 1} with the
        /// default 5 gives 5.
        /// </summary>
        public static void GetValueOrDefault<T2, T>(global::System.Collections.Immutable.IImmutableDictionary<T2, T> Input_In, T2 Key_In, T Default_Value_In, out T Result_Out)
        {
            T c;
            c = global::System.Collections.Immutable.ImmutableDictionary.GetValueOrDefault<T2, T>(Input_In, Key_In, Default_Value_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Dictionary from pairs using the given key comparer. The sequence comes first, the
        /// reverse of CreateRange's argument order.
        /// </summary>
        public static void FromSequence<T, T2>(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<T, T2>> Input_In, global::System.Collections.Generic.IEqualityComparer<T> Key_Comparer_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2>(Input_In, Key_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Key selector overload with a key comparer. As in the overload without a comparer, each
        /// element becomes the value and the result is typed ImmutableDictionary&lt;T2, T&gt;.
        /// </summary>
        public static void FromSequence<T, T2>(global::System.Collections.Generic.IEnumerable<T> Input_In, global::System.Func<T, T2> Key_Selector_In, global::System.Collections.Generic.IEqualityComparer<T2> Key_Comparer_In, out global::System.Collections.Immutable.ImmutableDictionary<T2, T> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T2, T> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2>(Input_In, Key_Selector_In, Key_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Dictionary from pairs, with both the key comparer and the value comparer supplied,
        /// sequence first.
        /// </summary>
        public static void FromSequence<T, T2>(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<T, T2>> Input_In, global::System.Collections.Generic.IEqualityComparer<T> Key_Comparer_In, global::System.Collections.Generic.IEqualityComparer<T2> Value_Comparer_In, out global::System.Collections.Immutable.ImmutableDictionary<T, T2> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T, T2> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2>(Input_In, Key_Comparer_In, Value_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Selector overload that takes a key comparer; values come from Element_Selector_In.
        /// </summary>
        public static void FromSequence<T, T2, T3>(global::System.Collections.Generic.IEnumerable<T> Input_In, global::System.Func<T, T2> Key_Selector_In, global::System.Func<T, T3> Element_Selector_In, global::System.Collections.Generic.IEqualityComparer<T2> Key_Comparer_In, out global::System.Collections.Immutable.ImmutableDictionary<T2, T3> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T2, T3> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2, T3>(Input_In, Key_Selector_In, Element_Selector_In, Key_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// The most complete selector overload: key selector, element selector, key comparer and
        /// value comparer.
        /// </summary>
        public static void FromSequence<T, T2, T3>(global::System.Collections.Generic.IEnumerable<T> Input_In, global::System.Func<T, T2> Key_Selector_In, global::System.Func<T, T3> Element_Selector_In, global::System.Collections.Generic.IEqualityComparer<T2> Key_Comparer_In, global::System.Collections.Generic.IEqualityComparer<T3> Value_Comparer_In, out global::System.Collections.Immutable.ImmutableDictionary<T2, T3> Result_Out)
        {
            global::System.Collections.Immutable.ImmutableDictionary<T2, T3> c;
            c = global::System.Collections.Immutable.ImmutableDictionary.ToImmutableDictionary<T, T2, T3>(Input_In, Key_Selector_In, Element_Selector_In, Key_Comparer_In, Value_Comparer_In);
            Result_Out = c;
        }
        
        /// <summary>
        /// Hands back the same dictionary reference. It accepts only dictionaries with string keys.
        /// </summary>
        public static void Cons<T>(global::System.Collections.Immutable.ImmutableDictionary<global::System.String, T> Input_In, out global::System.Collections.Immutable.ImmutableDictionary<global::System.String, T> Output_Out)
        {
            Output_Out = Input_In;
        }
        
        /// <summary>
        /// Passes the dictionary through unchanged, exactly as Cons does.
        /// </summary>
        public static void Decons<T>(global::System.Collections.Immutable.ImmutableDictionary<global::System.String, T> Input_In, out global::System.Collections.Immutable.ImmutableDictionary<global::System.String, T> Output_Out)
        {
            Output_Out = Input_In;
        }
    }
}
namespace _VL_Bezier_Cubic_.Math
{
    /// <summary>
    /// Holds one field, Curves: a Bezier segment whose four control points are themselves segments
    /// of T. Every update goes through __WITH__.
    /// </summary>
    [Serializable, ElementAttribute(TracingId = 23141, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "VJ0ebNQjX1JPZm7iSrup8l")]
    public class BezierPatch_R<T> : VLObject, IDisposable
    {
        /// <summary>
        /// One slot per closed type BezierPatch_R&lt;T&gt;, filled on the first CreateDefault call
        /// and reused after that.
        /// </summary>
        private static global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> __DEFAULT__;
        
        /// <summary>
        /// The outer segment. Split and Join read and write it as four inner segments.
        /// </summary>
        [ElementAttribute(TracingId = 24352, DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "KKcEpify0IpQNVgIhFnN5t")]
        public global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Curves;
        
        /// <summary>
        /// Stores the given Curves under the given context and identity; when Curves is omitted it
        /// is left at the type's default.
        /// </summary>
        public BezierPatch_R(NodeContext __context__, uint __identity__, global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Curves = default(global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>)) : base(__context__, __identity__)
        {
            this.Curves = Curves;
        }
        
        /// <summary>
        /// GetValueOrExisting returns the "Curves" entry from values when it is present, and the
        /// current field otherwise. The result then goes through __WITH__, so immutable objects are
        /// copied rather than changed.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting(values, "Curves", ref this.Curves));
        }
        
        /// <summary>
        /// Central update path: SetCurves, Join, __Create__, __CreateDefault__ and __With__ all
        /// call it.
        /// </summary>
        internal global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> __WITH__(global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Curves)
        {
            if (this.__GetContext__().IsImmutable)
            {
                // When the new value is the same reference as the current field, the object is
                // returned as is, so no needless copy is made.
                if (object.ReferenceEquals(Curves, this.Curves))
                {
                    return this;
                }
                else
                {
                    // The copy keeps this object's context and identity, so it stands for the same
                    // logical object with a new Curves value.
                    return new global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T>(this.__GetContext__(), this.__GetIdentity__(), Curves);
                }
            }
            else
            {
                // In a mutable context the field is overwritten and this same object is returned,
                // so every other holder of the reference sees the change.
                this.Curves = Curves;
                return this;
            }
        }
        
        #region Create
        /// <summary>
        /// Builds a new patch in an immutable context, then fills Curves through __Create__.
        /// </summary>
        [CreateNewAttribute]
        public static global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Create<TWitness>(NodeContext Node_Context)
            where TWitness: struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            // The context is forced to immutable, so __WITH__ in __Create__ and in every later
            // setter returns copies instead of changing this instance.
            Node_Context = Node_Context.WithIsImmutable(true);
            // A fresh identity is drawn for the new instance. Curves starts at the type's default
            // until __Create__ replaces it.
            global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> s = new global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T>(Node_Context, VLObject.NewIdentity(), default(global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>));
            return s.__Create__<TWitness>(Node_Context);
        }

        public global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> __Create__<TWitness>(NodeContext Node_Context)
            where TWitness: struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            // Throws InsufficientExecutionStackException when too little stack remains, rather
            // than letting nested default creation overflow the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The witness type supplies the default for the inner segment type, which the outer
            // segment needs in order to build its own default.
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> c = global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>.CreateDefault<TWitness>();
            return __WITH__(c);
        }
        
        /// <summary>
        /// Builds the outer segment from four control segments by calling Join on a default outer
        /// segment, then stores the result through __WITH__.
        /// </summary>
        public global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Join<TWitness>(
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_1_In, 
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_2_In, 
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_3_In, 
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_4_In)
            where TWitness: struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            // Starting from CreateDefault means Join works on a fully initialised outer segment
            // before the four controls are put in.
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> c = global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>.CreateDefault<TWitness>().Join(Control_1_In, Control_2_In, Control_3_In, Control_4_In);
            return __WITH__(c);
        }
        
        /// <summary>
        /// Reverse of Join: the outer segment's four controls come back as out values. It returns
        /// this unchanged, since nothing is written.
        /// </summary>
        public global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> Split(
            out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_1_Out, 
            out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_2_Out, 
            out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_3_Out, 
            out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> Control_4_Out)
        {
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> control_1;
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> control_2;
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> control_3;
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T> control_4;
            this.Curves.Split(out control_1, out control_2, out control_3, out control_4);
            Control_1_Out = control_1;
            Control_2_Out = control_2;
            Control_3_Out = control_3;
            Control_4_Out = control_4;
            return this;
        }
        
        /// <summary>
        /// Reads Curves and returns this unchanged, so calls can be chained.
        /// </summary>
        public global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> GetCurves(out global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Curves_Out)
        {
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> c = this.Curves;
            Curves_Out = c;
            return this;
        }
        
        /// <summary>
        /// Routes the new value through __WITH__. In an immutable context the caller must use the
        /// returned instance, because this one is not changed.
        /// </summary>
        public global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> SetCurves(global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> Curves_In)
        {
            return __WITH__(Curves_In);
        }
        
        
        /// <summary>
        /// Cached default instance. The first call computes it and stores it in __DEFAULT__, and
        /// every later call returns that stored object.
        /// </summary>
        [CreateDefaultAttribute]
        public static global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> CreateDefault<TWitness>()
            where TWitness: struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> __COMPUTE__()
            {
                // The default is created in the current node context, switched to immutable, so
                // later setters on the shared default copy it rather than changing it.
                var s = new _VL_Bezier_Cubic_.Math.BezierPatch_R<T>(NodeContext.Current.WithIsImmutable(true), VLObject.NewIdentity(), default(global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>));
                return s.__CreateDefault__<TWitness>();
            }
            
            // When __DEFAULT__ is still null, __COMPUTE__ runs and its result is both stored and
            // returned.
            return BezierPatch_R<T>.__DEFAULT__ 
               ?? (BezierPatch_R<T>.__DEFAULT__ = __COMPUTE__());
        }
        #endregion



        /// <summary>
        /// Same as __Create__ without the stack check: it fills Curves with the witness-built
        /// default and returns the result of __WITH__.
        /// </summary>
        public global::_VL_Bezier_Cubic_.Math.BezierPatch_R<T> __CreateDefault__<TWitness>()
            where TWitness: struct, global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>
        {
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>> c = global::_VL_Bezier_Cubic_.Math.BezierSegment_R<global::_VL_Bezier_Cubic_.Math.BezierSegment_R<T>>.CreateDefault<TWitness>();
            return __WITH__(c);
        }

        /// <summary>
        /// The public Dispose has an empty body, so disposing the patch releases nothing.
        /// </summary>
        public void Dispose() {}

        /// <summary>
        /// Disposal through the IDisposable interface first makes the object's own context current,
        /// then calls the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
#pragma warning restore 109
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 618
#pragma warning restore 1634, 1691
