/*
 * Merges one XML element three ways. It splits the base, local and remote versions into their
 * child elements and attributes. It merges attributes and children separately through the generic
 * MergeChildren, then rebuilds an element from the base name and the merged parts. The incoming
 * MergedItem_C gets the new element and a child list of attribute items followed by child element
 * items. The nested witness struct gives MergeChildren every per-type operation for both
 * XAttribute and XElement: merging, lookup, ordering keys, defaults, headlines and string forms.
 * Its merge members forward to Merge_Attribute and Merge_Element.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Merge_Element
{
    using VL.Core;

    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Input_In serves as the parent item for both MergeChildren calls and is also the item
        /// that receives the final result.
        /// </summary>
        public static void merge(global::System.Xml.Linq.XElement Base_In, global::System.Xml.Linq.XElement Local_In, global::System.Xml.Linq.XElement Remote_In, MergedItem_C Input_In, out global::System.Xml.Linq.XElement Result_Out, out MergedItem_C Output_Out)
        {
            string baseName;
            string baseValue;
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement> baseChildren;
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute> baseAttributes;
            // Each of the three inputs is split the same way, so the matching children and
            // attributes line up when they reach MergeChildren.
            global::VL.Lib.Xml.XmlNodes.SplitXElement(Base_In, out baseName, out baseValue, out baseChildren, out baseAttributes);
            string localName;
            string localValue;
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement> localChildren;
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute> localAttributes;
            global::VL.Lib.Xml.XmlNodes.SplitXElement(Local_In, out localName, out localValue, out localChildren, out localAttributes);
            string remoteName;
            string remoteValue;
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement> remoteChildren;
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute> remoteAttributes;
            global::VL.Lib.Xml.XmlNodes.SplitXElement(Remote_In, out remoteName, out remoteValue, out remoteChildren, out remoteAttributes);
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute> mergedAttributes;
            global::VL.Lib.Collections.Spread<MergedItem_C> attributeItems;
            // Attributes are merged as one group across the three branches, with the witness
            // choosing XAttribute lookup, ordering and merge. The output is the merged attributes
            // plus one merged item per attribute.
            _MergeVLDocs_.Main.MergeAlgo._Operations_.MergeChildren<global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute>, global::System.Xml.Linq.XAttribute, _Operations_.__WITNESS__>(Input_In, baseAttributes, localAttributes, remoteAttributes, out mergedAttributes, out attributeItems);
            global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement> mergedChildren;
            global::VL.Lib.Collections.Spread<MergedItem_C> childItems;
            // Child elements go through the same generic routine with the XElement members of the
            // witness.
            _MergeVLDocs_.Main.MergeAlgo._Operations_.MergeChildren<global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement>, global::System.Xml.Linq.XElement, _Operations_.__WITNESS__>(Input_In, baseChildren, localChildren, remoteChildren, out mergedChildren, out childItems);
            global::System.Xml.Linq.XElement merged;
            // The result's name comes from base alone, so a name that differs in local or remote
            // does not appear in the rebuilt element.
            _MergeVLDocs_.Main.MergeAlgo._Operations_.MergeXElementWithoutClone(baseName, mergedAttributes, mergedChildren, out merged);
            global::System.Collections.Generic.IEnumerable<MergedItem_C> childItemSequence = childItems;
            global::System.Collections.Generic.IEnumerable<MergedItem_C> attributeItemSequence = attributeItems;
            // The builder holds two sequences, and the add order fixes the item order. For
            // example, two attribute items and three child items concatenate to five items:
            // indices 0 and 1 are attributes, and 2 to 4 are elements.
            global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::System.Collections.Generic.IEnumerable<MergedItem_C>> builder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::System.Collections.Generic.IEnumerable<MergedItem_C>>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.Collections.Generic.IEnumerable<MergedItem_C>>(), 2);
            builder.Add(attributeItemSequence);
            builder.Add(childItemSequence);
            global::VL.Lib.Collections.Spread<MergedItem_C> allItems;
            _VL_Collections_.Collections.Spread._Operations_.Concat<MergedItem_C>(builder.Commit(), out allItems);
            // SetMerged runs before SetChildren on the input item, and the item returned by that
            // chain is the one passed out.
            MergedItem_C output = Input_In.SetMerged(merged).SetChildren(allItems);
            Result_Out = merged;
            Output_Out = output;
        }

        /// <summary>
        /// A stateless struct that implements each adaptive interface for XAttribute and XElement,
        /// so that one type argument supplies every operation MergeChildren needs for either kind
        /// of node.
        /// </summary>
        private struct __WITNESS__
        : global::_MergeVLDocs_.Main.MergeAlgo.IAdaptiveMerge<global::System.Xml.Linq.XAttribute>,
            global::_MergeVLDocs_.Main.MergeAlgo.Lookup.IAdaptiveLookup<global::System.Xml.Linq.XAttribute>,
            global::_MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch.IAdaptiveGetOrdering<global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute>, global::System.Xml.Linq.XAttribute>,
            global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Xml.Linq.XAttribute>,
            global::_MergeVLDocs_.Main.LanguageLevel.IAdaptiveHeadliner<global::System.Xml.Linq.XAttribute>,
            global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute>>,
            global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<global::System.Xml.Linq.XAttribute>,
            global::_MergeVLDocs_.Main.MergeAlgo.IAdaptiveMerge<global::System.Xml.Linq.XElement>,
            global::_MergeVLDocs_.Main.MergeAlgo.Lookup.IAdaptiveLookup<global::System.Xml.Linq.XElement>,
            global::_MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch.IAdaptiveGetOrdering<global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement>, global::System.Xml.Linq.XElement>,
            global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::System.Xml.Linq.XElement>,
            global::_MergeVLDocs_.Main.LanguageLevel.IAdaptiveHeadliner<global::System.Xml.Linq.XElement>,
            global::_CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement>>,
            global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<global::System.Xml.Linq.XElement>
        {
            // Attribute merging goes to Merge_Attribute with the same parent item.
            public void Merge(global::System.Xml.Linq.XAttribute Base_In, global::System.Xml.Linq.XAttribute Local_In, global::System.Xml.Linq.XAttribute Remote_In, MergedItem_C Parent_In, out global::System.Xml.Linq.XAttribute Result_Out, out MergedItem_C Merged_Item_Out)
            {
                global::System.Xml.Linq.XAttribute result;
                MergedItem_C mergedItem;
                _MergeVLDocs_.Main.MergeAlgo._Operations_.Merge_Attribute(Base_In, Local_In, Remote_In, Parent_In, out result, out mergedItem);
                Result_Out = result;
                Merged_Item_Out = mergedItem;
            }

            // MergeChildren uses this to find the counterpart of an attribute in another branch.
            // Success_Out reports whether one was found.
            public void Lookup(global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XAttribute> Input_In, global::System.Xml.Linq.XAttribute Reference_In, out global::System.Xml.Linq.XAttribute Output_Out, out bool Success_Out)
            {
                global::System.Xml.Linq.XAttribute found;
                bool success;
                _MergeVLDocs_.Main.MergeAlgo.Lookup._Operations_.Lookup_Attribute(Input_In, Reference_In, out found, out success);
                Output_Out = found;
                Success_Out = success;
            }

            // Gives the string keys and the ordering text for a set of attributes, as computed by
            // GetOrdering_Attributes.
            public void GetOrdering(global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute> Input_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out string Ordering_Out)
            {
                global::VL.Lib.Collections.Spread<string> keys;
                string ordering;
                _MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch._Operations_.GetOrdering_Attributes(Input_In, out keys, out ordering);
                Output_Out = keys;
                Ordering_Out = ordering;
            }

            // The default XAttribute from the Xml library, used where a value has to be created.
            public void CreateDefault(out global::System.Xml.Linq.XAttribute Output_Out)
            {
                var defaultAttribute = global::_VL_Xml_.System.XML.XAttribute._Operations_.CreateDefault();
                Output_Out = defaultAttribute;
            }

            // The headline text for an attribute comes from Headliner_XAttribute, given the whole
            // merge result.
            public void Headliner(global::System.Xml.Linq.XAttribute Input_In, MergeResult_C Merge_Result_In, out string Output_Out)
            {
                string headline;
                _MergeVLDocs_.Main.LanguageLevel._Operations_.Headliner_XAttribute(Input_In, Merge_Result_In, out headline);
                Output_Out = headline;
            }

            // The default attribute collection, taken from the library's default spread.
            public void CreateDefault(out global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XAttribute> Output_Out)
            {
                var defaultAttributes = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.Xml.Linq.XAttribute>();
                Output_Out = defaultAttributes;
            }

            // As in the Merge_Attribute witness, only the value is kept. For example, Id="5"
            // becomes "5".
            public void ValueAsString(global::System.Xml.Linq.XAttribute Input_In, out string Output_Out)
            {
                string name;
                string value;
                global::VL.Lib.Xml.XmlNodes.SplitXAttribute(Input_In, out name, out value);
                Output_Out = value;
            }

            // Child element merging goes to Merge_Element with the given parent item.
            public void Merge(global::System.Xml.Linq.XElement Base_In, global::System.Xml.Linq.XElement Local_In, global::System.Xml.Linq.XElement Remote_In, MergedItem_C Parent_In, out global::System.Xml.Linq.XElement Result_Out, out MergedItem_C Merged_Item_Out)
            {
                global::System.Xml.Linq.XElement result;
                MergedItem_C mergedItem;
                _MergeVLDocs_.Main.MergeAlgo._Operations_.Merge_Element(Base_In, Local_In, Remote_In, Parent_In, out result, out mergedItem);
                Result_Out = result;
                Merged_Item_Out = mergedItem;
            }

            // Element counterparts are found by Lookup_Element. Success_Out is false when there is
            // no match.
            public void Lookup(global::System.Collections.Generic.IEnumerable<global::System.Xml.Linq.XElement> Input_In, global::System.Xml.Linq.XElement Reference_In, out global::System.Xml.Linq.XElement Output_Out, out bool Success_Out)
            {
                global::System.Xml.Linq.XElement found;
                bool success;
                _MergeVLDocs_.Main.MergeAlgo.Lookup._Operations_.Lookup_Element(Input_In, Reference_In, out found, out success);
                Output_Out = found;
                Success_Out = success;
            }

            // The ordering keys for child elements come from GetOrdering_Elements.
            public void GetOrdering(global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement> Input_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out string Ordering_Out)
            {
                global::VL.Lib.Collections.Spread<string> keys;
                string ordering;
                _MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch._Operations_.GetOrdering_Elements(Input_In, out keys, out ordering);
                Output_Out = keys;
                Ordering_Out = ordering;
            }

            public void CreateDefault(out global::System.Xml.Linq.XElement Output_Out)
            {
                var defaultElement = global::_VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
                Output_Out = defaultElement;
            }

            // The element headline comes from Headliner_XElement.
            public void Headliner(global::System.Xml.Linq.XElement Input_In, MergeResult_C Merge_Result_In, out string Output_Out)
            {
                string headline;
                _MergeVLDocs_.Main.LanguageLevel._Operations_.Headliner_XElement(Input_In, Merge_Result_In, out headline);
                Output_Out = headline;
            }

            public void CreateDefault(out global::VL.Lib.Collections.Spread<global::System.Xml.Linq.XElement> Output_Out)
            {
                var defaultElements = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.Xml.Linq.XElement>();
                Output_Out = defaultElements;
            }

            // Unlike attributes, an element is rendered by the general object-to-string helper
            // applied to the whole element, not by picking out a single value.
            public void ValueAsString(global::System.Xml.Linq.XElement Input_In, out string Output_Out)
            {
                var text = global::VL.Lib.Primitive.Object.ObjectHelpers.ToString((object)Input_In);
                Output_Out = text;
            }
        }
    }
}
