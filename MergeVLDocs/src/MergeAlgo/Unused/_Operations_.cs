/*
 * Reduces XML nodes to their local names, discarding the namespace and the other parts the
 * XmlNodes splitters produce. NameAsString_Dynamic takes an untyped object and routes it by
 * runtime type to element or attribute handling. Each route mirrors the matching typed method.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Unused
{
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// SplitXElement also yields the namespace, children and attributes; only LocalName is
        /// kept, so "{ns}Color" gives "Color".
        /// </summary>
        public static void NameAsString_Element(System.Xml.Linq.XElement Input_In, out string Output_Out)
        {
            string LocalName;
            string NamespaceName;
            VL.Lib.Collections.Spread<System.Xml.Linq.XElement> Children;
            VL.Lib.Collections.Spread<System.Xml.Linq.XAttribute> Attributes;
            VL.Lib.Xml.XmlNodes.SplitXElement(Input_In,out LocalName,out NamespaceName,out Children,out Attributes);
            Output_Out = LocalName;
        }
        
        /// <summary>
        /// Attribute counterpart of the element version; the namespace output is dropped and
        /// "{ns}Size" gives "Size".
        /// </summary>
        public static void NameAsString_Attribute(System.Xml.Linq.XAttribute Input_In, out string Output_Out)
        {
            string LocalName;
            string NamespaceName;
            VL.Lib.Xml.XmlNodes.SplitXAttribute(Input_In,out LocalName,out NamespaceName);
            Output_Out = LocalName;
        }
        
        /// <summary>
        /// TypeSwitch2 receives one handler for XElement and one for XAttribute, plus def as the
        /// remaining argument for inputs of any other type.
        /// </summary>
        public static void NameAsString_Dynamic(object Input_In, out string Output_Out)
        {
            string def = "";
            // Captured once, so each handler runs under the caller's node context through
            // MakeCurrent.
            VL.Core.NodeContext nodeContext1 = VL.Core.NodeContext.Current;
            string ResultValue;
            _CoreLibBasics_.Control.Advanced._Operations_.TypeSwitch2
				    <System.Xml.Linq.XElement, string, System.Xml.Linq.XAttribute>
				    (
				    Input_In, 
				    ((System.Func<System.Xml.Linq.XElement, string>)(Input_In_Lambda =>
				    {
				        using (VL.Core.NodeContext.CurrentSubscription nodeContextCurrent = nodeContext1.MakeCurrent())
				        {
				            string LocalName;
				            string NamespaceName;
				            VL.Lib.Collections.Spread<System.Xml.Linq.XElement> Children;
				            VL.Lib.Collections.Spread<System.Xml.Linq.XAttribute> Attributes;
				            VL.Lib.Xml.XmlNodes.SplitXElement(Input_In_Lambda,out LocalName,out NamespaceName,out Children,out Attributes);
				            return LocalName;
				        }
				    })), 
				    ((System.Func<System.Xml.Linq.XAttribute, string>)(Input_In_Lambda =>
				    {
				        using (VL.Core.NodeContext.CurrentSubscription nodeContextCurrent = nodeContext1.MakeCurrent())
				        {
				            string LocalName;
				            string NamespaceName;
				            VL.Lib.Xml.XmlNodes.SplitXAttribute(Input_In_Lambda,out LocalName,out NamespaceName);
				            return LocalName;
				        }
				    })), 
				    def,out ResultValue);
				Output_Out = ResultValue;
        }
    }
}
