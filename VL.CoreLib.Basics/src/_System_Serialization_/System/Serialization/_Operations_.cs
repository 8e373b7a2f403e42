/*
 * Turns values into nested XML elements and back through one recursive pair, XmlValues.Write and
 * XmlValues.Read, which all four public nodes share; the XML text nodes only add printing and
 * parsing around them. Each element goes to the first matching case, checked in the same order on
 * both sides: null marker, scalar, text-convertible, sequence, then public fields. Write and Read
 * must agree on the Null and Type attributes, the Item child name and the field filter, or written
 * data will not read back. Read builds objects through Create, which hands the node context to
 * node and record constructors.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Globalization;
using global::System.Linq;
using global::System.Reflection;
using global::System.Xml.Linq;
using VL.Core;

namespace _System_Serialization_.System.Serialization
{
    /// <summary>
    /// Writes a value to an XML element and reads it back: numbers, text, enums and text-convertible values (such as
    /// paths) as the element's text, sequences as Item children, and other objects by their public fields, one child
    /// each. The type is written where it is not the declared one, so interface-typed fields come back as they were.
    /// </summary>
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>
        /// The root is always named Value and declared as T, so a value whose runtime type is
        /// exactly T carries no Type attribute.
        /// </summary>
        public static void Serialize<T>(T Input_In, NodeContext Node_Context, bool Include_Defaults_In, out XElement Output_Out)
        {
            Output_Out = XmlValues.Write("Value", Input_In, typeof(T), Include_Defaults_In);
        }

        public static void Deserialize<T>(XElement Input_In, NodeContext Node_Context, out T Output_Out)
        {
            // A null element gives default(T); without a node context the current one is used,
            // since Create needs it for nodes and records.
            Output_Out = Input_In == null ? default(T) : (T)XmlValues.Read(Input_In, typeof(T), Node_Context ?? NodeContext.Current);
        }
    }

    static class XmlValues
    {
        static bool IsScalar(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid);

        static MethodInfo ToText(Type t) => t.GetMethods(BindingFlags.Public | BindingFlags.Static)
            .FirstOrDefault(m => (m.Name == "op_Explicit" || m.Name == "op_Implicit") && m.ReturnType == typeof(string) && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == t);

        static bool IsTextConvertible(Type t) => ToText(t) != null && t.GetConstructor(new[] { typeof(string) }) != null;

        /// <summary>
        /// Arrays give their element type; otherwise the first IEnumerable&lt;&gt; among the
        /// interfaces, then the type itself, is used, e.g. int for List&lt;int&gt;. A type with
        /// only the non-generic IEnumerable gives null and is written by its fields instead.
        /// </summary>
        static Type ItemType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            var e = t.GetInterfaces().Concat(new[] { t }).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return e?.GetGenericArguments()[0];
        }

        public static XElement Write(string name, object value, Type declared, bool includeDefaults)
        {
            var element = new XElement(name);
            if (value == null)
            {
                element.SetAttributeValue("Null", "true");
                return element;
            }
            var type = value.GetType();
            // For a field declared IList<int> that holds a List<int>, the Type attribute keeps the
            // assembly-qualified name of List<int> so Read can rebuild that exact type.
            if (type != declared)
                element.SetAttributeValue("Type", type.AssemblyQualifiedName);
            // Enums are written by name and other scalars with the invariant culture, so 1.5 is
            // written as 1.5 whatever the machine's locale.
            if (IsScalar(type))
                element.Value = type.IsEnum ? value.ToString() : Convert.ToString(value, CultureInfo.InvariantCulture);
            else if (IsTextConvertible(type))
                element.Value = (string)ToText(type).Invoke(null, new[] { value }) ?? "";
            else if (value is IEnumerable sequence && ItemType(type) is Type itemType)
            {
                // Each item is declared as the item type, so only items of another runtime type
                // get a Type attribute.
                foreach (var item in sequence)
                    element.Add(Write("Item", item, itemType, includeDefaults));
            }
            else
            {
                // Only public instance fields count, without [NonSerialized] and readonly ones;
                // Read uses the same filter and both must stay alike.
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsNotSerialized && !f.IsInitOnly))
                {
                    var fieldValue = field.GetValue(value);
                    // With defaults left out, a field equal to zero or null is not written, and
                    // Read leaves it as Create made it.
                    if (!includeDefaults && Equals(fieldValue, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null))
                        continue;
                    element.Add(Write(field.Name, fieldValue, field.FieldType, includeDefaults));
                }
            }
            return element;
        }

        public static object Read(XElement element, Type declared, NodeContext context)
        {
            // A value type gets its zero value rather than null, so the cast to a value-type T
            // still succeeds.
            if ((string)element.Attribute("Null") == "true")
                return declared.IsValueType ? Activator.CreateInstance(declared) : null;
            var typeName = (string)element.Attribute("Type");
            // An unknown type name throws instead of falling back to the declared type.
            var type = typeName != null ? Type.GetType(typeName, true) : declared;
            if (IsScalar(type))
            {
                if (type.IsEnum) return Enum.Parse(type, element.Value);
                return Convert.ChangeType(element.Value, type, CultureInfo.InvariantCulture);
            }
            if (IsTextConvertible(type))
                return Activator.CreateInstance(type, element.Value);
            var itemType = type.IsArray || typeof(IEnumerable).IsAssignableFrom(type) ? ItemType(type) : null;
            if (itemType != null)
            {
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                foreach (var item in element.Elements("Item"))
                    list.Add(Read(item, itemType, context));
                if (type.IsArray)
                {
                    var array = Array.CreateInstance(itemType, list.Count);
                    list.CopyTo(array, 0);
                    return array;
                }
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(VL.Lib.Collections.Spread<>))
                    return typeof(VL.Lib.Collections.Spread).GetMethod(nameof(VL.Lib.Collections.Spread.ToSpread)).MakeGenericMethod(itemType).Invoke(null, new object[] { list });
                // Declared types such as IEnumerable<int>, IList<int> or List<int> take the
                // gathered list as it is.
                if (type.IsAssignableFrom(list.GetType()))
                    return list;
                // Any other collection needs a constructor that takes the list, as HashSet<int>
                // has; without one this throws.
                return Activator.CreateInstance(type, list);
            }
            var instance = Create(type, context);
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsNotSerialized && !f.IsInitOnly))
            {
                var child = element.Element(field.Name);
                if (child != null)
                    field.SetValue(instance, Read(child, field.FieldType, context));
            }
            return instance;
        }

        // Nodes and records are made through their constructor (context, identity, fields ...) with the fields left at
        // their defaults; other types through a parameterless constructor.
        static object Create(Type type, NodeContext context)
        {
            foreach (var ctor in type.GetConstructors())
            {
                var ps = ctor.GetParameters();
                if (ps.Length >= 2 && ps[0].ParameterType == typeof(NodeContext) && ps[1].ParameterType == typeof(uint))
                {
                    // Each object read gets a fresh identity, and every further parameter gets its
                    // declared default, else zero or null.
                    var args = ps.Select((p, i) => i == 0 ? context : i == 1 ? (object)VLObject.NewIdentity()
                        : p.HasDefaultValue ? p.DefaultValue : (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)).ToArray();
                    return ctor.Invoke(args);
                }
            }
            if (type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null)
                return Activator.CreateInstance(type);
            // No constructor runs here, so all fields start as zero or null until the field loop
            // in Read fills them.
            return global::System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
        }
    }
}

namespace _System_Serialization_.System.Serialization.Volatile.Advanced
{
    /// <summary>The same serialization, to and from XML text.</summary>
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        public static void Serialize_Xml<T>(T Input_In, bool Include_Defaults_In, out string Output_Out)
        {
            Output_Out = XmlValues.Write("Value", Input_In, typeof(T), Include_Defaults_In).ToString();
        }

        public static void Deserialize_Xml<T>(string Input_In, bool Throw_On_Error_In, out T Output_Out)
        {
            try
            {
                Output_Out = string.IsNullOrEmpty(Input_In) ? default(T) : (T)XmlValues.Read(XElement.Parse(Input_In), typeof(T), NodeContext.Current);
            }
            catch (Exception) when (!Throw_On_Error_In)
            {
                // Reached only when Throw_On_Error_In is false; otherwise the exception filter
                // lets the exception leave the node.
                Output_Out = default(T);
            }
        }
    }
}
