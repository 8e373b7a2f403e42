/*
 * Settles an attribute whose merge left messages on its merged item. When the item has messages
 * and the base attribute is named LanguageVersion, the choice passes to PickLanguageVersion, with
 * the messages cleared first. In every other case, the input attribute and the item go out
 * unchanged. The nested witness gives PickLanguageVersion an attribute's value as its string form.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Merge_Attribute
{
    using VL.Core;

    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        public static void fallback(global::System.Xml.Linq.XAttribute Input_In, MergedItem_C Merged_Item_In, global::System.Xml.Linq.XAttribute Base_In, global::System.Xml.Linq.XAttribute Local_In, global::System.Xml.Linq.XAttribute Remote_In, out global::System.Xml.Linq.XAttribute Output_Out, out MergedItem_C Merged_Item_Out)
        {
            MergedItem_C item;
            global::System.Collections.Generic.List<global::VL.Lang.Message> messages;
            // Messages_ returns the item together with its message list, and the list's emptiness
            // picks the branch below.
            item = Merged_Item_In.Messages_(out messages);
            bool hasMessages;
            _VL_Collections_.Collections.Sequence._Operations_.Any<global::VL.Lang.Message>((global::System.Collections.Generic.IEnumerable<global::VL.Lang.Message>)messages, out hasMessages);
            MergedItem_C resultItem;
            global::System.Xml.Linq.XAttribute resultAttribute;
            if (hasMessages)
            {
                string languageVersionName = "LanguageVersion";
                string baseName;
                string baseValue;
                global::VL.Lib.Xml.XmlNodes.SplitXAttribute(Base_In, out baseName, out baseValue);
                MergedItem_C branchItem;
                global::System.Xml.Linq.XAttribute branchAttribute;
                // Only the base attribute's name is compared. For example, a base attribute
                // LanguageVersion="x" takes the picking branch whatever the local and remote
                // attributes are called.
                if (baseName == languageVersionName)
                {
                    MergedItem_C pickedItem;
                    global::System.Xml.Linq.XAttribute pickedAttribute;
                    // The picked item starts from a copy of the item with its messages removed, so
                    // the messages that led here are not carried into the picked result.
                    _MergeVLDocs_.Main.MergeAlgo._Operations_.PickLanguageVersion<global::System.Xml.Linq.XAttribute, _Operations_.__WITNESS__>(item.RemoveMessages(), Base_In, Local_In, Remote_In, out pickedItem, out pickedAttribute);
                    branchItem = pickedItem;
                    branchAttribute = pickedAttribute;
                }
                else
                {
                    // Messages on any other attribute leave both the attribute and its messages as
                    // they were.
                    branchItem = item;
                    branchAttribute = Input_In;
                }

                resultItem = branchItem;
                resultAttribute = branchAttribute;
            }
            else
            {
                resultItem = item;
                resultAttribute = Input_In;
            }

            Output_Out = resultAttribute;
            Merged_Item_Out = resultItem;
        }

        private struct __WITNESS__
        : global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<global::System.Xml.Linq.XAttribute>
        {
            /// <summary>
            /// The name part is dropped, so an attribute Version="2" is rendered as "2".
            /// </summary>
            public void ValueAsString(global::System.Xml.Linq.XAttribute Input_In, out string Output_Out)
            {
                string name;
                string value;
                global::VL.Lib.Xml.XmlNodes.SplitXAttribute(Input_In, out name, out value);
                Output_Out = value;
            }
        }
    }
}
