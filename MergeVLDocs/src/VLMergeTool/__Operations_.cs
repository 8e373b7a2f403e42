/*
 * Inserts a banner XML comment before every named element in a merge result, changing the XML tree
 * in place. It walks all descendant items of the result's root item and keeps the merged parts
 * that are XElements and that IsNodeWithName accepts. For each of those, it writes console
 * diagnostics and adds a comment right before the element. The same MergeResult_C instance is
 * returned. The nested witness supplies the document equality used in the diagnostic check.
 */
namespace _MergeVLDocs_.Main.VLMergeTool
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Lib.Collections;
    using VL.Lib.Basics.VMs;
    using VL.Lang.PublicAPI;

    #pragma warning disable 162, 219, 414
    using System.Xml.Linq;

    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        public static void AddComments(MergeResult_C Merge_Result_In, out MergeResult_C Merge_Result_Out)
        {
            global::VL.Lib.IO.Path file;
            MergedItem_C rootItem;
            bool flag1;
            bool flag2;
            bool flag3;
            bool flag4;
            bool flag5;
            // Of the split parts, only the root item is used to find the elements.
            Merge_Result_In.Split(out file, out rootItem, out flag1, out flag2, out flag3, out flag4, out flag5);
            global::System.Collections.Generic.IEnumerable<MergedItem_C> descendents;
            rootItem.Descendents(out descendents);
            global::System.Xml.Linq.XElement resultElement;
            Merge_Result_In.GetElement(out resultElement);
            // XElement.Document is null when the element does not belong to an XDocument, so the
            // comparison below can involve a null.
            global::System.Xml.Linq.XDocument resultDocument = resultElement.Document;
            foreach (MergedItem_C x in descendents)
            {
                object basePart;
                object localPart;
                object remotePart;
                object mergedPart;
                IBranch_I branch;
                x.Split(out basePart, out localPart, out remotePart, out mergedPart, out branch);
                var defaultElement = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
                global::System.Xml.Linq.XElement element;
                bool isElement;
                // CastAs yields the fallback default element when the merged part is not an
                // XElement, for example an attribute part.
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::System.Xml.Linq.XElement>(mergedPart, defaultElement, out element, out isElement);
                bool isAssigned;
                bool isNotAssigned;
                VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned((object)element, out isAssigned, out isNotAssigned);
                if (isAssigned)
                {
                    string name;
                    bool hasName;
                    // IsNodeWithName gives the element's name and whether it counts as a named
                    // node. Only such nodes get a banner.
                    _MergeVLDocs_.Main.LanguageLevel._Operations_.IsNodeWithName(element, out name, out hasName);
                    if (hasName)
                    {
                        global::System.Xml.Linq.XComment precedingComment;
                        bool hasComment;
                        // An existing preceding comment only triggers the document check. The
                        // banner is still added, so every pass adds another one.
                        _MergeVLDocs_.Main.LanguageLevel._Operations_.HasPrecedingComment(element, out precedingComment, out hasComment);
                        string hasCommentText;
                        string separator;
                        string logLine;
                        global::System.Xml.Linq.XElement target;
                        string placeholder;
                        string commentText;
                        global::System.Xml.Linq.XComment comment;
                        if (hasComment)
                        {
                            global::System.Xml.Linq.XDocument elementDocument = element.Document;
                            bool differentDocument;
                            // The comparison uses the witness's equality. When it reports a
                            // mismatch, the element's name is printed followed by " has different
                            // doc".
                            _CoreLibBasics_.Math.Generic.Advanced._Operations_.NE<global::System.Xml.Linq.XDocument, _Operations_.__WITNESS__>(resultDocument, elementDocument, out differentDocument);
                            string suffix = " has different doc";
                            string message = VL.Lib.Primitive.StringExtensions.Plus(name, suffix);
                            if (differentDocument)
                            {
                                global::System.Console.WriteLine(message);
                            }
                        }

                        hasCommentText = VL.Lib.Primitive.Object.ObjectHelpers.ToString((object)hasComment);
                        separator = " ";
                        // The log line is the name, a space and the text of the flag, for example
                        // "Patch True" for a node named Patch that already has a comment.
                        logLine = VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(name, separator), hasCommentText);
                        global::System.Console.WriteLine(logLine);

                        target = element;

                        // The template puts the name between rows of asterisks, with blank CRLF
                        // lines around it. For example, Patch becomes a comment whose middle line
                        // reads "************************ Patch ************************".
                        string template = "\r\n\r\n    ************************ {Name} ************************\r\n\r\n";
                        placeholder = "{Name}";
                        _CoreLibBasics_.Primitive.String._Operations_.Replace(template, placeholder, name, out commentText);
                        comment = new global::System.Xml.Linq.XComment(commentText);
                        // AddBeforeSelf places the comment as the sibling just before the element,
                        // and it throws InvalidOperationException if the element has no parent.
                        target.AddBeforeSelf((object)comment);
                    }
                }
            }

            // Nothing is copied: the changes are already in the element tree that the result
            // holds.
            Merge_Result_Out = Merge_Result_In;
        }

        private struct __WITNESS__
        : global::_CoreLibBasics_.Math.Adaptive.IAdaptiveOperatorEquals<global::System.Xml.Linq.XDocument>
        {
            /// <summary>
            /// Two documents are equal when ObjectHelpers.Eq says so. NE in AddComments inverts
            /// this.
            /// </summary>
            public void OperatorEquals(global::System.Xml.Linq.XDocument Input_In, global::System.Xml.Linq.XDocument Input_2_In, out bool Result_Out)
            {
                var equal = VL.Lib.Primitive.Object.ObjectHelpers.Eq((object)Input_In, (object)Input_2_In);
                Result_Out = equal;
            }
        }
    }
}
