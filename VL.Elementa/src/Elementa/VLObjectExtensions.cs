// Paths into a tree of VL objects: find where a descendant sits, read the value at a path, and build a
// copy with one value replaced. A path names the public fields from the root down, joined by '.', with
// "[i]" for the i-th item of a list, e.g. "Children[2].Value".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using VL.Core;

namespace Elementa;

/// <summary>
/// Walks a tree of VL objects and lists by reflection to find where a descendant sits, read the
/// value at a path, or build a copy with one value replaced. Children exposes the public instance
/// fields of an IVLObject and the "[i]" items of a non-string list. Find and FindByIdentity descend
/// depth-first from there, building the path with Join and keeping a reference-keyed visited set so
/// a node reached twice is searched only once. Segments splits a path string back into field names
/// and index segments, and TryStep follows one segment. TryGetValueByPath walks the segments
/// forward, while Replace recurses to the end and rebuilds each level on the way back up.
/// TryReplaceDescendant chains an identity search with WithValueByPath.
/// </summary>
public static class VLObjectExtensions
{
    /// <summary>
    /// Any object that is neither an IVLObject nor a non-string list has no children, so every walk
    /// stops there; list items are named "[0]", "[1]" and so on.
    /// </summary>
    static IEnumerable<(string Name, object Value)> Children(object o)
    {
        if (o is IVLObject)
        {
            foreach (var f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                yield return (f.Name, f.GetValue(o));
        }
        else if (o is IList list && !(o is string))
        {
            for (int i = 0; i < list.Count; i++)
                yield return ($"[{i}]", list[i]);
        }
    }

    /// <summary>
    /// Examples: Join("", "Children") gives "Children", Join("Children", "[2]") gives
    /// "Children[2]", and Join("Children[2]", "Value") gives "Children[2].Value"; an index segment
    /// is never preceded by a dot.
    /// </summary>
    static string Join(string path, string name) => path.Length == 0 || name.StartsWith("[") ? path + name : path + "." + name;

    /// <summary>
    /// The first match in field and item order wins; lastSegment filters on the name of the field
    /// or index under which the descendant itself is stored, and found is null whenever false is
    /// returned.
    /// </summary>
    static bool Find(object node, object descendant, Func<string, bool> lastSegment, string path, HashSet<object> visited, out string found)
    {
        found = null;
        // The root is added too, so a cycle or a subtree shared by two fields is walked only once.
        if (node == null || !visited.Add(node))
            return false;
        foreach (var (name, value) in Children(node))
        {
            var p = Join(path, name);
            // Compares references, not Equals, so an equal but distinct object does not count as
            // the descendant.
            if (ReferenceEquals(value, descendant) && lastSegment(name))
            {
                found = p;
                return true;
            }
            // Plain values are leaves; only objects and lists can contain the descendant further
            // down.
            if (value is IVLObject || value is IList)
                if (Find(value, descendant, lastSegment, p, visited, out found))
                    return true;
        }
        return false;
    }

    /// <summary>
    /// Keyed by reference, so distinct objects that compare equal are each visited and no Equals or
    /// GetHashCode override is consulted.
    /// </summary>
    static HashSet<object> NewVisited() => new HashSet<object>(ReferenceEqualityComparer.Instance);

    /// <summary>
    /// Accepts the descendant under any field name or list index.
    /// </summary>
    public static bool TryGetPath(this IVLObject input, IVLObject descendant, out string path)
        => Find(input, descendant, _ => true, "", NewVisited(), out path);

    /// <summary>As above, but only a place whose own field is named <paramref name="propertyName"/> counts.</summary>
    public static bool TryGetPath(this IVLObject input, IVLObject descendant, string propertyName, out string path)
        => Find(input, descendant, n => n == propertyName, "", NewVisited(), out path);

    /// <summary>
    /// A null property gives a null name, and since no field name or "[i]" is null, nothing matches
    /// and the result is false.
    /// </summary>
    public static bool TryGetPath(this IVLObject input, IVLObject descendant, IVLPropertyInfo property, out string path)
        => TryGetPath(input, descendant, property?.OriginalName, out path);

    /// <summary>
    /// Example: "Children[2].Value" yields "Children", "[2]", "Value"; "Items[0][1]" yields
    /// "Items", "[0]", "[1]"; a null or empty path yields nothing and so refers to the root, and
    /// empty parts from ".." are dropped.
    /// </summary>
    static IEnumerable<string> Segments(string path)
    {
        foreach (var part in (path ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
        {
            var i = part.IndexOf('[');
            // i == 0 means the part starts with an index and has no field name in front of it.
            if (i != 0)
                yield return i < 0 ? part : part.Substring(0, i);
            for (; i >= 0; i = part.IndexOf('[', i + 1))
                yield return part.Substring(i, part.IndexOf(']', i) - i + 1);
        }
    }

    /// <summary>
    /// An index segment needs a list and an index within 0..Count-1; any other segment must name a
    /// public instance field exactly, so a path that passes through null fails at the next step.
    /// </summary>
    static bool TryStep(object node, string segment, out object value)
    {
        value = null;
        if (segment.StartsWith("["))
        {
            if (node is IList list && int.TryParse(segment.Trim('[', ']'), out var index) && index >= 0 && index < list.Count)
            {
                value = list[index];
                return true;
            }
            return false;
        }
        var field = node?.GetType().GetField(segment, BindingFlags.Public | BindingFlags.Instance);
        if (field == null)
            return false;
        value = field.GetValue(node);
        return true;
    }

    /// <summary>The value at the path; false and the default value when the path leads nowhere or to another type.</summary>
    public static bool TryGetValueByPath<T>(this IVLObject input, string path, T defaultValue, out T value)
    {
        object node = input;
        foreach (var segment in Segments(path))
            if (!TryStep(node, segment, out node))
            {
                value = defaultValue;
                return false;
            }
        // A path ending at null fails this test even for a reference T, so it gives false and the
        // default value.
        if (node is T t)
        {
            value = t;
            return true;
        }
        value = defaultValue;
        return false;
    }

    /// <summary>A copy of the input with the value at the path replaced; the input itself when the path leads nowhere.</summary>
    public static T2 WithValueByPath<T2, T>(this T2 input, string path, T value) where T2 : class, IVLObject
        => Replace(input, Segments(path).ToList(), 0, value, out var replaced) && replaced is T2 result ? result : input;

    /// <summary>
    /// Recurses to the last segment, returns the new value there, and rebuilds each level on the
    /// way back up. For "Children[2].Value", item 2 is rebuilt through With on its Value field,
    /// item 2 of the list is then set in place, and the root's With receives that same list object.
    /// On false, replaced is left as the node itself.
    /// </summary>
    static bool Replace(object node, List<string> segments, int index, object value, out object replaced)
    {
        replaced = node;
        if (index == segments.Count)
        {
            replaced = value;
            return true;
        }
        var segment = segments[index];
        // If a step does not exist or a deeper level cannot be rebuilt, this level is left
        // untouched.
        if (!TryStep(node, segment, out var child) || !Replace(child, segments, index + 1, value, out var newChild))
            return false;
        // Field segments on an IVLObject are rebuilt through With with a one-entry dictionary.
        if (node is IVLObject o && !segment.StartsWith("["))
        {
            replaced = o.With(new Dictionary<string, object> { [segment] = newChild });
            return true;
        }
        // Arrays (fixed size) and read-only lists make the replacement fail; the index was already
        // checked by TryStep, so the parse cannot fail here.
        if (node is IList list && !list.IsReadOnly && !list.IsFixedSize)
        {
            list[int.Parse(segment.Trim('[', ']'))] = newChild;
            return true;
        }
        return false;
    }

    /// <summary>Finds where a descendant of the same identity sits and puts the given one in its place.</summary>
    public static bool TryReplaceDescendant<T, T2>(this T input, T2 descendant, out T updatedInstance)
        where T : class, IVLObject
        where T2 : class, IVLObject
    {
        // With a null input or descendant the result is false and the input itself.
        updatedInstance = input;
        if (input == null || descendant == null)
            return false;
        // Matches by type and Identity rather than by reference, so a newer copy of an element can
        // take the place of the older copy that the tree still holds.
        if (!FindByIdentity(input, descendant, "", NewVisited(), out var path))
            return false;
        // True means a place was found; if the path cannot be rebuilt, WithValueByPath hands back
        // the input itself.
        updatedInstance = WithValueByPath(input, path, descendant);
        return true;
    }

    /// <summary>
    /// Same walk as Find, but the root itself is never compared, only what lies below it.
    /// </summary>
    static bool FindByIdentity(object node, IVLObject descendant, string path, HashSet<object> visited, out string found)
    {
        found = null;
        if (node == null || !visited.Add(node))
            return false;
        foreach (var (name, value) in Children(node))
        {
            var p = Join(path, name);
            // Exact runtime type equality, so an instance of a derived type with the same Identity
            // does not match.
            if (value is IVLObject v && v.GetType() == descendant.GetType() && v.Identity == descendant.Identity)
            {
                found = p;
                return true;
            }
            if ((value is IVLObject || value is IList) && FindByIdentity(value, descendant, p, visited, out found))
                return true;
        }
        return false;
    }

    sealed class ReferenceEqualityComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
        public new bool Equals(object x, object y) => ReferenceEquals(x, y);
        /// <summary>
        /// The object-based hash, so no override of GetHashCode is consulted.
        /// </summary>
        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }
}
