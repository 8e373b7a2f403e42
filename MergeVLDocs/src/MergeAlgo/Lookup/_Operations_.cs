/*
 * Finds the counterpart of an XML element or attribute in another branch's sequence of siblings
 * and returns the match with a success flag. Lookup_Element is the entry point for elements. It
 * tests the reference with ElementIsProperty and tries LookupElementViaPropertyName when the
 * element sits in the "property" namespace. LookupElementViaId then overrides that result whenever
 * the reference carries an Id attribute. Lookup_Attribute matches attributes by their full name.
 * Each search runs FirstOrDefault_Predicate with the caller's NodeContext made current inside the
 * predicate, and takes success from IsAssigned on what comes back.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Lookup
{
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Returns the first element in Input_In whose Id attribute equals Id_In under ordinal
        /// string equality. For example, Id_In "A1" skips an element with Id "a1" and stops at one
        /// with Id "A1". When nothing matches, the Default made by NULL is returned, and
        /// Success_Out is whatever IsAssigned reports for it.
        /// </summary>
        public static void LookupElementViaId(string Id_In, System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Input_In, out System.Xml.Linq.XElement Result_Out, out bool Success_Out)
        {
            System.Xml.Linq.XElement Default;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.NULL<System.Xml.Linq.XElement>(out Default);
            // The context is captured outside the lambda so that each predicate call made from
            // inside FirstOrDefault_Predicate runs under the caller's node context. The using
            // block ends it again after every call.
            VL.Core.NodeContext nodeContext1 = VL.Core.NodeContext.Current;
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Sequence1;
            System.Xml.Linq.XElement FirstAppendix1;
            _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault_Predicate
				    <System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement>, System.Xml.Linq.XElement>
				    (
				    Input_In, 
				    Default,new System.Func<System.Xml.Linq.XElement, bool>(Input_In_In =>
				    {
				        using (VL.Core.NodeContext.CurrentSubscription nodeContextCurrent = nodeContext1.MakeCurrent())
				        {
				            string Value1;
				            bool Success;
				            // Only the string in Value1 takes part in the comparison; the Success
				            // flag of the attribute read is not consulted.
				            _VL_Xml_.System.XML.XElement._Operations_.GetAttributeValue<string, _Operations_.__WITNESS__>(Input_In_In,"Id",out Value1,out Success);
				            return Id_In == Value1;
				        }
				    }),
				    
				    out Sequence1, out FirstAppendix1);
			bool IsAssigned;
			bool Cardinality;
			VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(FirstAppendix1,out IsAssigned,out Cardinality);
			Result_Out = FirstAppendix1;
			Success_Out = IsAssigned;
        }
        
        /// <summary>
        /// Classifies an element by its XML namespace, not its local name. "{property}Color" yields
        /// true with Local_Name_Out "Color". An element without a namespace has an empty namespace
        /// string and yields false. The local name is returned in both cases.
        /// </summary>
        public static void ElementIsProperty(System.Xml.Linq.XElement Input_In, out bool Result_Out, out string Local_Name_Out)
        {
            string Default = "property";
            System.Xml.Linq.XName name = Input_In.Name;
            bool ResultValue1 = name.Namespace.ToString() == Default;
			string LocalName = name.LocalName;
			Result_Out = ResultValue1;
			Local_Name_Out = LocalName;
        }
        
        /// <summary>
        /// Same search shape as LookupElementViaId, but it compares local names only. A
        /// "{property}Color" element and a plain "Color" element both match PropertyName_In
        /// "Color", and the first one in sequence order wins.
        /// </summary>
        public static void LookupElementViaPropertyName(string PropertyName_In, System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Input_In, out System.Xml.Linq.XElement Result_Out, out bool Success_Out)
        {
            System.Xml.Linq.XElement Default;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.NULL<System.Xml.Linq.XElement>(out Default);
            VL.Core.NodeContext nodeContext1 = VL.Core.NodeContext.Current;
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Sequence1;
            System.Xml.Linq.XElement FirstAppendix1;
            _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault_Predicate
				    <System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement>, System.Xml.Linq.XElement>
				    (
				    Input_In, 
				    Default,new System.Func<System.Xml.Linq.XElement, bool>(element_In_In =>
				    {
				        using (VL.Core.NodeContext.CurrentSubscription nodeContextCurrent = nodeContext1.MakeCurrent())
				        {
				            string LocalName = element_In_In.Name.LocalName;
				            return PropertyName_In == LocalName;
				        }
				    }),
				    
				    out Sequence1, out FirstAppendix1);
			bool IsAssigned;
			bool Cardinality;
			VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(FirstAppendix1,out IsAssigned,out Cardinality);
			Result_Out = FirstAppendix1;
			Success_Out = IsAssigned;
        }
        
        /// <summary>
        /// Resolves Reference_In within Input_In with a fixed precedence. The property-name result
        /// is computed first and is then replaced whenever the reference has an Id attribute.
        /// </summary>
        public static void Lookup_Element(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Input_In, System.Xml.Linq.XElement Reference_In, out System.Xml.Linq.XElement Output_Out, out bool Success_Out)
        {
            bool Result;
            string Local_Name;
            ElementIsProperty(Reference_In,out Result,out Local_Name);
            System.Xml.Linq.XElement Result1;
            bool Success1;
            if (Result)
            {
                System.Xml.Linq.XElement Result2;
                bool Success2;
                LookupElementViaPropertyName(Local_Name,Input_In,out Result2,out Success2);
                Result1 = Result2;
                Success1 = Success2;
            }
            else
            {
                // A reference that is neither a property nor Id-bearing (checked below) ends with
                // this fresh default element and Success_Out false.
                Result1 = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
                Success1 = false;
            };
            string Default;
            string Value = "Id";
            _VL_Xml_.System.XML.XElement._Operations_.GetAttributeValue<string, _Operations_.__WITNESS__>(Reference_In,Value,out Default,out bool GetAttributeValue);
				    
            System.Xml.Linq.XElement Result0;
            bool Success0;
            // When an Id is present, the Id lookup decides alone. If it fails, that failure is
            // reported and Result1 is not used.
            if (GetAttributeValue)
            {
                System.Xml.Linq.XElement Result3;
                bool Success3;
                LookupElementViaId(Default,Input_In,out Result3,out Success3);
                Result0 = Result3;
                Success0 = Success3;
            }
            else
            {
                Result0 = Result1;
                Success0 = Success1;
            };
            Output_Out = Result0;
            Success_Out = Success0;
        }
        
        /// <summary>
        /// An element counts as a real child exactly when reading its Id attribute succeeds, and
        /// the Id text is handed back as Value_Out.
        /// </summary>
        public static void ElementIsRealChild(System.Xml.Linq.XElement Input_In, out bool Result_Out, out string Value_Out)
        {
            string Value = "Id";
            string Value0;
			bool Success;
            _VL_Xml_.System.XML.XElement._Operations_.GetAttributeValue<string, _Operations_.__WITNESS__>(Input_In,Value,out Value0,out Success);
				    
			Result_Out = Success;
			Value_Out = Value0;
        }
        
        /// <summary>
        /// Matches attributes by full XName, so the namespace and the local name must both agree.
        /// </summary>
        public static void Lookup_Attribute(System.Collections.Generic.IEnumerable<System.Xml.Linq.XAttribute> Input_In, System.Xml.Linq.XAttribute Reference_In, out System.Xml.Linq.XAttribute Output_Out, out bool Success_Out)
        {
            System.Xml.Linq.XName Name_0 = Reference_In.Name;
            System.Xml.Linq.XAttribute Default = _VL_Xml_.System.XML.XAttribute._Operations_.CreateDefault();
            VL.Core.NodeContext nodeContext1 = VL.Core.NodeContext.Current;
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XAttribute> Sequence1;
            System.Xml.Linq.XAttribute FirstAppendix1;
            _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault_Predicate
				    <System.Collections.Generic.IEnumerable<System.Xml.Linq.XAttribute>, System.Xml.Linq.XAttribute>
				    (
				    Input_In, 
				    Default,new System.Func<System.Xml.Linq.XAttribute, bool>(Input_In_In =>
				    {
				        using (VL.Core.NodeContext.CurrentSubscription nodeContextCurrent = nodeContext1.MakeCurrent())
				        {
				            return Input_In_In.Name == Name_0;
				        }
				    }),
				    
				    out Sequence1, out FirstAppendix1);
			bool IsAssigned;
			bool Cardinality;
			VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(FirstAppendix1,out IsAssigned,out Cardinality);
			Output_Out = FirstAppendix1;
			// Comparing by reference against this call's Default tells a real match apart from the
			// fallback that FirstOrDefault_Predicate returns when no attribute matches.
			Success_Out = IsAssigned && !ReferenceEquals(FirstAppendix1, Default);
        }
        /// <summary>
        /// Supplies the string default and string parsing that GetAttributeValue needs to read the
        /// Id attribute as text. TryParse delegates to the string primitive's own TryParse.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveTryParse<string>
        {
            
            public void CreateDefault(out string Output_Out)
            {
                string Default = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
                Output_Out = Default;
            }
            
            public void TryParse(string String_In, out string Value_Out, out bool Success_Out)
            {
                string Value;
                bool Success;
                _CoreLibBasics_.Primitive.String._Operations_.TryParse(String_In,out Value,out Success);
                Value_Out = Value;
                Success_Out = Success;
            }
        }
    }
}
