/*
 * Default values for the LINQ to XML node types, plus two helpers that reduce an element's
 * attribute or an XPath result to one string and parse it. The parsing goes through a stateless
 * TWitness struct, which also supplies the fallback value. Both helpers give the witness default
 * and false when nothing is found or the parse fails.
 */
using System.Xml.Linq;
using VL.Core;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.System.Conversion.Adaptive;

namespace _VL_Xml_.System.XML.XDocument
{
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        public static global::System.Xml.Linq.XDocument CreateDefault() => new global::System.Xml.Linq.XDocument();
    }
}

namespace _VL_Xml_.System.XML.XElement
{
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        /// <summary>
        /// XElement needs a name, so the default element is called "Element".
        /// </summary>
        public static global::System.Xml.Linq.XElement CreateDefault() => new global::System.Xml.Linq.XElement("Element");

        /// <summary>
        /// The value of the named attribute, parsed; without the attribute (or when it does not parse) the default and
        /// false.
        /// </summary>
        public static void GetAttributeValue<T, TWitness>(global::System.Xml.Linq.XElement Input_In, string Name_In, out T Value_Out, out bool Success_Out)
            where TWitness : struct, IAdaptiveCreateDefault<T>, IAdaptiveTryParse<T>
        {
            // The witness has no state; its methods are called on the default struct value.
            var witness = default(TWitness);
            // A null element gives a null attribute and so the default path.
            var attribute = Input_In?.Attribute(Name_In);
            if (attribute != null)
            {
                witness.TryParse(attribute.Value, out Value_Out, out Success_Out);
                // A failed parse falls through to the default, which replaces whatever TryParse
                // left in Value_Out.
                if (Success_Out)
                    return;
            }
            witness.CreateDefault(out Value_Out);
            Success_Out = false;
        }
    }
}

namespace _VL_Xml_.System.XML.XNode
{
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        /// <summary>
        /// XNode is abstract, so its default is an element.
        /// </summary>
        public static global::System.Xml.Linq.XNode CreateDefault() => new global::System.Xml.Linq.XElement("Element");
    }
}

namespace _VL_Xml_.System.XML.XAttribute
{
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        /// <summary>
        /// An attribute named "Attribute" with an empty value.
        /// </summary>
        public static global::System.Xml.Linq.XAttribute CreateDefault() => new global::System.Xml.Linq.XAttribute("Attribute", "");
    }
}

namespace _VL_Xml_.System.XML.XDeclaration
{
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        /// <summary>
        /// A null standalone leaves the standalone part out of the declaration.
        /// </summary>
        public static global::System.Xml.Linq.XDeclaration CreateDefault() => new global::System.Xml.Linq.XDeclaration("1.0", "utf-8", null);
    }
}

namespace _VL_Xml_.System.XML.XDocumentType
{
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        /// <summary>No document type: a document joined with it has none.</summary>
        public static global::System.Xml.Linq.XDocumentType CreateDefault() => null;
    }
}

namespace _VL_Xml_.System.XML
{
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH")]
    public static class _Operations_
    {
        /// <summary>
        /// Evaluates the XPath on the node and parses the text it selects (the first element, attribute or text
        /// node, or the value of an expression); when nothing is selected or it does not parse, the default and false.
        /// </summary>
        public static void XPathGetValue<TNode, T, TWitness>(TNode Input_In, string XPath_In, out T Value_Out, out bool Success_Out)
            where TNode : global::System.Xml.Linq.XNode
            where TWitness : struct, IAdaptiveCreateDefault<T>, IAdaptiveTryParse<T>
        {
            var witness = default(TWitness);
            string text = null;
            // A null node or an empty XPath leaves text null, giving the default and false.
            if (Input_In != null && !string.IsNullOrEmpty(XPath_In))
            {
                // XPathEvaluate yields a node sequence, or a double, bool or string for
                // expressions.
                var result = global::System.Xml.XPath.Extensions.XPathEvaluate(Input_In, XPath_In);
                // String is excluded here because a string is itself an enumerable of characters.
                if (result is global::System.Collections.IEnumerable items && !(result is string))
                {
                    foreach (var item in items)
                    {
                        // Only the first selected item is used. An element's Value joins the text
                        // of all its descendants, so "<a>1<b>2</b></a>" gives "12".
                        text = item is global::System.Xml.Linq.XElement e ? e.Value
                            : item is global::System.Xml.Linq.XAttribute a ? a.Value
                            : item is global::System.Xml.Linq.XText t ? t.Value
                            : item?.ToString();
                        break;
                    }
                }
                else if (result is double d)
                    text = d.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                else if (result is bool b)
                    text = b ? "True" : "False";
                else
                    text = result as string;
            }
            // An empty node sequence leaves text null. An element with empty content gives "" and
            // is still parsed.
            if (text != null)
            {
                witness.TryParse(text, out Value_Out, out Success_Out);
                if (Success_Out)
                    return;
            }
            witness.CreateDefault(out Value_Out);
            Success_Out = false;
        }
    }
}
