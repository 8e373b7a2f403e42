using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Globalization;
using global::System.Linq;
using global::System.Reflection;
using global::System.Xml.Linq;

namespace _System_Serialization_.System.Serialization
{
    /// <summary>
    /// Turns a value into an XElement and back. Numbers, text, enums and paths become the element's text; a
    /// spread, array or list becomes one Item child per entry; any other object or struct becomes one child per
    /// public field, named like the field. Where the value's type is not the declared one (an interface field
    /// holding a record, for example) the element says it in its Type attribute, so the same type is created
    /// again on the way back. Generated objects are created in the given node context.
    /// </summary>
    [VL.Core.Element(DocumentId = "System.Serialization", Name = "Serialization")]
    public static class _Operations_
    {
        const string TypeAttribute = "Type";
        const string NullAttribute = "Null";
        const int MaxDepth = 64;

        /// <summary>
        /// With Include Defaults off, fields that hold their type's default value are left out.
        /// </summary>
        public static void Serialize<T>(T Input_In, VL.Core.NodeContext Node_Context, bool Include_Defaults_In, out XElement Result_Out)
        {
            Result_Out = Write(typeof(T).IsGenericType ? "Value" : typeof(T).Name, Input_In, typeof(T), Include_Defaults_In, 0);
        }

        public static void Deserialize<T>(XElement Input_In, VL.Core.NodeContext Node_Context, out T Result_Out)
        {
            Result_Out = Input_In == null ? default(T) : (T)Read(Input_In, typeof(T), Node_Context ?? VL.Core.NodeContext.Current, 0);
        }

        static XElement Write(string name, object value, global::System.Type declared, bool includeDefaults, int depth)
        {
            var element = new XElement(XmlConvert(name));
            if (value == null)
            {
                element.SetAttributeValue(NullAttribute, true);
                return element;
            }
            var type = value.GetType();
            if (type != declared)
                element.SetAttributeValue(TypeAttribute, TypeName(type));
            if (depth > MaxDepth)
                return element;
            if (TryToText(value, out var text))
            {
                element.Value = text;
                return element;
            }
            if (value is XElement xml)
            {
                element.Add(new XElement(xml));
                return element;
            }
            var itemType = ItemType(type);
            if (itemType != null)
            {
                foreach (var item in (IEnumerable)value)
                    element.Add(Write("Item", item, itemType, includeDefaults, depth + 1));
                return element;
            }
            foreach (var field in Fields(type))
            {
                var fieldValue = field.GetValue(value);
                if (!includeDefaults && IsDefault(fieldValue, field.FieldType))
                    continue;
                element.Add(Write(field.Name, fieldValue, field.FieldType, includeDefaults, depth + 1));
            }
            return element;
        }

        static object Read(XElement element, global::System.Type declared, VL.Core.NodeContext context, int depth)
        {
            if ((bool?)element.Attribute(NullAttribute) == true)
                return null;
            var typeName = (string)element.Attribute(TypeAttribute);
            var type = typeName != null ? FindType(typeName) ?? declared : declared;
            if (TryFromText(element.Value, type, out var value))
                return value;
            if (type == typeof(XElement))
                return element.Elements().Select(e => new XElement(e)).FirstOrDefault();
            var itemType = ItemType(type);
            if (itemType != null)
                return ToCollection(type, itemType, element.Elements().Select(e => Read(e, itemType, context, depth + 1)));
            var instance = Create(type, context);
            if (instance == null || depth > MaxDepth)
                return instance;
            var fields = Fields(instance.GetType()).ToDictionary(f => XmlConvert(f.Name));
            foreach (var child in element.Elements())
                if (fields.TryGetValue(child.Name.LocalName, out var field))
                    field.SetValue(instance, Read(child, field.FieldType, context, depth + 1));
            return instance;
        }

        /// <summary>
        /// A generated object is made by its constructor in the given context and then given its defaults
        /// (__CreateDefault__), as the generated CreateDefault does, but never as the shared cached default.
        /// </summary>
        static object Create(global::System.Type type, VL.Core.NodeContext context)
        {
            if (type.IsAbstract || type.IsInterface)
                return null;
            if (typeof(VL.Core.VLObject).IsAssignableFrom(type))
            {
                using (context.MakeCurrent())
                {
                    var constructor = type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length >= 2
                        && c.GetParameters()[0].ParameterType == typeof(VL.Core.NodeContext) && c.GetParameters()[1].ParameterType == typeof(uint)
                        && c.GetParameters().Skip(2).All(p => p.IsOptional));
                    if (constructor == null)
                        return null;
                    var arguments = new object[] { context, VL.Core.VLObject.NewIdentity() }
                        .Concat(constructor.GetParameters().Skip(2).Select(p => p.DefaultValue is global::System.DBNull ? null : p.DefaultValue)).ToArray();
                    var instance = constructor.Invoke(arguments);
                    var createDefault = type.GetMethod("__CreateDefault__", BindingFlags.Public | BindingFlags.Instance, null, global::System.Type.EmptyTypes, null);
                    return createDefault?.Invoke(instance, null) ?? instance;
                }
            }
            if (type.IsValueType || type.GetConstructor(global::System.Type.EmptyTypes) != null)
                return global::System.Activator.CreateInstance(type);
            return null;
        }

        static IEnumerable<FieldInfo> Fields(global::System.Type type) =>
            type.GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => !f.IsInitOnly || type.IsValueType)
                .Where(f => f.DeclaringType != typeof(VL.Core.VLObject) && !typeof(global::System.Delegate).IsAssignableFrom(f.FieldType)
                    && f.FieldType != typeof(VL.Core.NodeContext));

        static global::System.Type ItemType(global::System.Type type)
        {
            if (type == typeof(string))
                return null;
            if (type.IsArray)
                return type.GetElementType();
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(VL.Lib.Collections.Spread<>) || type.GetGenericTypeDefinition() == typeof(List<>)
                || type.GetGenericTypeDefinition() == typeof(IEnumerable<>) || type.GetGenericTypeDefinition() == typeof(IReadOnlyList<>)))
                return type.GetGenericArguments()[0];
            return null;
        }

        static object ToCollection(global::System.Type type, global::System.Type itemType, IEnumerable<object> items)
        {
            var list = (IList)global::System.Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (var item in items)
                list.Add(item);
            if (type.IsArray)
            {
                var array = global::System.Array.CreateInstance(itemType, list.Count);
                list.CopyTo(array, 0);
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                return list;
            return typeof(VL.Lib.Collections.Spread).GetMethod(nameof(VL.Lib.Collections.Spread.ToSpread)).MakeGenericMethod(itemType).Invoke(null, new object[] { list });
        }

        static bool TryToText(object value, out string text)
        {
            switch (value)
            {
                case string s: text = s; return true;
                case VL.Lib.IO.Path path: text = (string)path; return true;
                case global::System.Enum e: text = e.ToString(); return true;
                case global::System.Version version: text = version.ToString(); return true;
                case global::System.TimeSpan span: text = span.ToString("c", CultureInfo.InvariantCulture); return true;
                case global::System.IConvertible convertible when value.GetType().IsPrimitive || value is decimal || value is global::System.DateTime:
                    text = convertible.ToString(CultureInfo.InvariantCulture); return true;
            }
            text = null;
            return false;
        }

        static bool TryFromText(string text, global::System.Type type, out object value)
        {
            value = null;
            if (type == typeof(string))
                value = text;
            else if (type == typeof(VL.Lib.IO.Path))
                value = new VL.Lib.IO.Path(text);
            else if (type.IsEnum)
                value = global::System.Enum.Parse(type, text);
            else if (type == typeof(global::System.Version))
                value = global::System.Version.Parse(text);
            else if (type == typeof(global::System.TimeSpan))
                value = global::System.TimeSpan.ParseExact(text, "c", CultureInfo.InvariantCulture);
            else if (type.IsPrimitive || type == typeof(decimal) || type == typeof(global::System.DateTime))
                value = global::System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            else
                return false;
            return true;
        }

        static bool IsDefault(object value, global::System.Type declared)
        {
            if (value == null)
                return true;
            var type = value.GetType();
            return type == declared && type.IsValueType && value.Equals(global::System.Activator.CreateInstance(type));
        }

        static string TypeName(global::System.Type type) => type.FullName + ", " + type.Assembly.GetName().Name;

        static global::System.Type FindType(string name)
        {
            var type = global::System.Type.GetType(name, false);
            if (type != null)
                return type;
            var fullName = name.Split(',')[0].Trim();
            return global::System.AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName, false)).FirstOrDefault(t => t != null);
        }

        // Field names of generated code are valid XML names except where they start with "__", which XML allows too;
        // the pin group names can hold characters XML doesn't, so they are encoded.
        static string XmlConvert(string name) => global::System.Xml.XmlConvert.EncodeLocalName(name);
    }
}

namespace _System_Serialization_.System.Serialization.Volatile.Advanced
{
    /// <summary>
    /// The same serialization, as XML text.
    /// </summary>
    [VL.Core.Element(DocumentId = "System.Serialization", Name = "Serialization.Volatile")]
    public static class _Operations_
    {
        public static void Serialize_Xml<T>(T Input_In, bool Include_Defaults_In, out string Result_Out)
        {
            Serialization._Operations_.Serialize(Input_In, VL.Core.NodeContext.Current, Include_Defaults_In, out XElement element);
            Result_Out = element.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Text that is no XML gives the default value, unless Throw On Error is set.
        /// </summary>
        public static void Deserialize_Xml<T>(string Input_In, bool Throw_On_Error_In, out T Result_Out)
        {
            XElement element;
            try
            {
                element = XElement.Parse(Input_In ?? "");
            }
            catch (global::System.Xml.XmlException) when (!Throw_On_Error_In)
            {
                Result_Out = default(T);
                return;
            }
            Serialization._Operations_.Deserialize(element, VL.Core.NodeContext.Current, out Result_Out);
        }
    }
}
