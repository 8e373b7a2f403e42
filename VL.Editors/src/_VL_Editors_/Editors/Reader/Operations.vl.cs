/*
 * Turns an editor XML element into an "Editor" element with version 4, but only when the input has
 * a "Data" child. The Data text is decoded into lines, and each line is parsed as a "Knot". The
 * input's "type" attribute decides whether a knot becomes a 2D or 3D point or a 2D or 3D Bezier
 * knot. The resulting collection is serialized and becomes the only child of the new element.
 * Inputs without a Data child pass through unchanged. Fallback does all the work, while If_1_1 to
 * If_1_5 hold per-branch state and follow one update rule: a new instance when the context is
 * immutable, in-place change otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

#pragma warning disable 219, 162

namespace _VL_Editors_.Editors.Reader
{
    [VL.Core.ElementAttribute(TracingId = 37232u, DocumentId = "RMDMfKmnIrVPStLdWe8u30")]
    public static partial class _Operations_
    {
        /// <summary>
        /// Empty marker type; here its only role is as the typeof argument given to
        /// CompilationHelper.Restore and NodeContext.CreateSubContext.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Reads Input_In and writes Output_Out, keeping nothing between calls because ifState
        /// starts as null each time and is built fresh in the Data branch. Example: an input with
        /// type="BezierKnot2D" and a Data child whose text decodes to three lines yields an Editor
        /// element with version="4". Its single child is the serialization of a three-item spread
        /// of 2D Bezier knots.
        /// </summary>
        public static void Fallback(System.Xml.Linq.XElement Input_In, out System.Xml.Linq.XElement Output_Out)
        {
            // The XPath "Data" selects the first direct child element named Data. The result is
            // null when there is none, and that case leads to the pass-through branch below.
            System.Xml.Linq.XElement dataElement = System.Xml.XPath.Extensions.XPathSelectElement(Input_In, "Data");
            // hasData is true only when the selected element is assigned. Its complement,
            // hasNoData, is not read anywhere.
            VL.Lib.Primitive.Object.ObjectHelpers.IsAssigned(dataElement, out bool hasData, out bool hasNoData);
            // State for the Data branch. It is null here on every call, so the check below always
            // creates a new instance before any field is read from it.
            _Operations_.If_1_1 ifState = null;
            System.Xml.Linq.XElement result;
            // Everything from here to the end of this block runs only when a Data child exists.
            if (hasData)
            {
                if (ifState == null)
                {
                    // The new state gets default spreads as builder seeds for the Editor's
                    // children and attributes, and null for all four nested branch states.
                    ifState = new _Operations_.If_1_1(NodeContext.Current, VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Xml.Linq.XElement>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Xml.Linq.XAttribute>(), null, null, null, null);
                }

                // Splits the Data element into name, text value, child elements and attributes.
                // Only dataValue, the text, is used further on.
                VL.Lib.Xml.XmlNodes.SplitXElement(dataElement, out string dataName, out string dataValue, out VL.Lib.Collections.Spread<System.Xml.Linq.XElement> dataChildren, out VL.Lib.Collections.Spread<System.Xml.Linq.XAttribute> dataAttributes);
                // Decodes the Data text into a spread of strings, one per line. All four type
                // branches iterate this same spread, so a matching branch yields one item per
                // line.
                _VL_Editors_.Editors.Internal._Operations_.FromJsonAndNewLine(dataValue, out VL.Lib.Collections.Spread<string> lines);
                // The type is read from the input element itself, not from its Data child. The
                // attribute's value lands in type, and typeName is not used.
                VL.Lib.Xml.XmlNodes.SplitXAttribute(VL.Lib.Xml.XmlNodes.XAttributeByName(Input_In, "type"), out string typeName, out string type);

                // String == is ordinal and case-sensitive, so a value such as "point2d" matches
                // none of the four branches.
                bool isPoint2d = type == "Point2D";
                // Fetches the nested 2D point state from ifState. Because ifState was just built
                // with null branch states, the null check below decides whether a fresh If_1_2 is
                // created.
                _Operations_.If_1_2 point2dState = CompilationHelper.Restore<_Operations_.If_1_2>(ifState.__if_A2dlA29C29iM27m4hpdWBp, NodeContext.Current, typeof(_Operations_.__WITNESS__));
                System.Xml.Linq.XElement point2dResult;
                if (isPoint2d)
                {
                    if (point2dState == null)
                    {
                        // The fresh state starts with a default spread as its builder seed.
                        point2dState = new _Operations_.If_1_2(NodeContext.Current, VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>>());
                    }
                    // The builder starts from the spread held in the branch state and reserves
                    // room for 16 items. It is turned into a new spread by Commit below.
                    var point2dBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>>(point2dState.__splicer_SHb6ev6AW4jNONRyxtiSmj, 16);
                    VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>> points2d;
                    // Commit runs in finally, so a spread is produced from whatever was added even
                    // when parsing a line throws. The exception still propagates to the caller
                    // after Commit.
                    try
                    {
                        foreach (string line in VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(lines))
                        {
                            // Each line is deserialized as an XML document whose root is "Knot",
                            // then parsed into an editable 2D point. The success flag is not
                            // checked.
                            _VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint2d<System.Xml.Linq.XDocument>(VL.Lib.Xml.XmlNodes.DeserializeXNode(line, "Knot", false), "Knot", out _VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2> point, out bool success);
                            // The point is added whether or not parsing succeeded, which keeps a
                            // one-to-one match between lines and items. For example, five lines
                            // always give five points.
                            point2dBuilder.Add(point);
                        }
                    }
                    finally
                    {
                        points2d = point2dBuilder.Commit();
                    }
                    // Serializes the whole spread into one XElement, using a sub-context
                    // identified by this document's id and an id specific to this branch.
                    _System_Serialization_.System.Serialization._Operations_.Serialize<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>>>(points2d, NodeContext.Current.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "CPrrtUDdgmKOJNJLX1kpXw", 38743u, typeof(_Operations_.__WITNESS__)), false, out point2dResult);
                    // Records the committed spread in the branch state through __WITH__. Depending
                    // on whether the context is immutable, this either returns a new state or
                    // changes the existing one.
                    point2dState = point2dState.__WITH__(points2d);
                }
                else
                {
                    // Any type other than Point2D starts the chain with an empty default XElement.
                    point2dResult = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
                }

                // The four type checks form a chain: each branch either produces its own
                // serialization or forwards the previous result. At most one branch replaces the
                // default, and when type matches none, the default element reaches the end of the
                // chain.
                bool isPoint3d = type == "Point3D";
                // Same restore-then-create pattern as the Point2D branch, here for If_1_3.
                _Operations_.If_1_3 point3dState = CompilationHelper.Restore<_Operations_.If_1_3>(ifState.__if_FPjZkvAF7xDP1NOrPdpCCz, NodeContext.Current, typeof(_Operations_.__WITNESS__));
                System.Xml.Linq.XElement point3dResult;
                if (isPoint3d)
                {
                    if (point3dState == null)
                    {
                        point3dState = new _Operations_.If_1_3(NodeContext.Current, VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3>>());
                    }
                    // Builder for 3D points, seeded from the Point3D branch state with a capacity
                    // hint of 16.
                    var point3dBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3>>(point3dState.__splicer_GWZMKa2FpExQE1cfkn1lQ3, 16);
                    VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3>> points3d;
                    try
                    {
                        foreach (string line in VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(lines))
                        {
                            // Lines are parsed as editable 3D points from a "Knot" root. As in the
                            // 2D case, the success flag is ignored and every result is added.
                            _VL_Editors_.Editors.Internal._Operations_.ParseEditablePoint3d<System.Xml.Linq.XDocument>(VL.Lib.Xml.XmlNodes.DeserializeXNode(line, "Knot", false), "Knot", out _VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3> point, out bool success);
                            point3dBuilder.Add(point);
                        }
                    }
                    finally
                    {
                        points3d = point3dBuilder.Commit();
                    }
                    // Serialized under its own branch-specific sub-context id, separate from the
                    // Point2D branch's.
                    _System_Serialization_.System.Serialization._Operations_.Serialize<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3>>>(points3d, NodeContext.Current.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "A490bqRUHubQ0S5GVIPF0H", 43304u, typeof(_Operations_.__WITNESS__)), false, out point3dResult);
                    point3dState = point3dState.__WITH__(points3d);
                }
                else
                {
                    // When type is not Point3D, the Point2D result or the default element is
                    // passed along unchanged.
                    point3dResult = point2dResult;
                }

                // Same pattern as the point branches, but each line becomes an editable Bezier
                // knot over Vector2, parsed by the Bezier namespace's parser.
                bool isBezierKnot2d = type == "BezierKnot2D";
                _Operations_.If_1_4 bezierKnot2dState = CompilationHelper.Restore<_Operations_.If_1_4>(ifState.__if_PHIu8dS06a7PMAoEouKy4L, NodeContext.Current, typeof(_Operations_.__WITNESS__));
                System.Xml.Linq.XElement bezierKnot2dResult;
                if (isBezierKnot2d)
                {
                    if (bezierKnot2dState == null)
                    {
                        bezierKnot2dState = new _Operations_.If_1_4(NodeContext.Current, VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>>());
                    }
                    var bezierKnot2dBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>>(bezierKnot2dState.__splicer_Dc33swR8KerNKe8qlMz0i9, 16);
                    VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>> knots2d;
                    try
                    {
                        foreach (string line in VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(lines))
                        {
                            // Knots come from a "Knot" root just like points. The success flag is
                            // ignored, so each line still contributes one knot.
                            _VL_Editors_.Editors.Bezier.Internal._Operations_.ParseEditableBezierKnot2d<System.Xml.Linq.XDocument>(VL.Lib.Xml.XmlNodes.DeserializeXNode(line, "Knot", false), "Knot", out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2> knot, out bool success);
                            bezierKnot2dBuilder.Add(knot);
                        }
                    }
                    finally
                    {
                        knots2d = bezierKnot2dBuilder.Commit();
                    }
                    _System_Serialization_.System.Serialization._Operations_.Serialize<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>>>(knots2d, NodeContext.Current.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "KpbkNsvQhq6SvoMb9vrEk8", 43817u, typeof(_Operations_.__WITNESS__)), false, out bezierKnot2dResult);
                    bezierKnot2dState = bezierKnot2dState.__WITH__(knots2d);
                }
                else
                {
                    // When type is not BezierKnot2D, the earlier result is forwarded.
                    bezierKnot2dResult = point3dResult;
                }

                // Last link in the chain. Its output, bezierKnot3dResult, is the element placed
                // inside the Editor element.
                bool isBezierKnot3d = type == "BezierKnot3D";
                _Operations_.If_1_5 bezierKnot3dState = CompilationHelper.Restore<_Operations_.If_1_5>(ifState.__if_U4MKVkyecHyM4SvWFHpHfY, NodeContext.Current, typeof(_Operations_.__WITNESS__));
                System.Xml.Linq.XElement bezierKnot3dResult;
                if (isBezierKnot3d)
                {
                    if (bezierKnot3dState == null)
                    {
                        bezierKnot3dState = new _Operations_.If_1_5(NodeContext.Current, VLObject.NewIdentity(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>>());
                    }
                    var bezierKnot3dBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>>(bezierKnot3dState.__splicer_LykgNAVaVE1Nx8WlKr4cvc, 16);
                    VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>> knots3d;
                    try
                    {
                        foreach (string line in VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(lines))
                        {
                            // Each line becomes an editable 3D Bezier knot. Failed parses are
                            // still added.
                            _VL_Editors_.Editors.Bezier.Internal._Operations_.ParseEditableBezierKnot3d<System.Xml.Linq.XDocument>(VL.Lib.Xml.XmlNodes.DeserializeXNode(line, "Knot", false), "Knot", out _VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3> knot, out bool success);
                            bezierKnot3dBuilder.Add(knot);
                        }
                    }
                    finally
                    {
                        knots3d = bezierKnot3dBuilder.Commit();
                    }
                    _System_Serialization_.System.Serialization._Operations_.Serialize<VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>>>(knots3d, NodeContext.Current.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "SfYp94tVCMIPlFwUwq3JNj", 44134u, typeof(_Operations_.__WITNESS__)), false, out bezierKnot3dResult);
                    bezierKnot3dState = bezierKnot3dState.__WITH__(knots3d);
                }
                else
                {
                    // When type is not BezierKnot3D, the result of the previous three checks is
                    // kept. This is the default element if no type matched.
                    bezierKnot3dResult = bezierKnot2dResult;
                }

                // Collects the chain's final element as the only child, using a builder seeded
                // from the children spread in ifState with capacity 1.
                var childrenBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Xml.Linq.XElement>(ifState.__pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A, 1);
                childrenBuilder.Add(bezierKnot3dResult);
                // The one-element spread from the builder goes through FromValue, and the result
                // is the child collection passed to JoinXElement.
                _VL_Collections_.Collections.Spread._Operations_.FromValue<System.Xml.Linq.XElement>(childrenBuilder.Commit(), out VL.Lib.Collections.Spread<System.Xml.Linq.XElement> children);

                // The version attribute is always "4". None of the input's own attributes are
                // carried over.
                System.Xml.Linq.XAttribute versionAttribute = VL.Lib.Xml.XmlNodes.JoinXAttribute("version", "4");
                // Builder for the attribute list, seeded from the attributes spread in ifState
                // with capacity 1. It receives only the version attribute.
                var attributesBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<System.Xml.Linq.XAttribute>(ifState.__pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1, 1);
                attributesBuilder.Add(versionAttribute);
                _VL_Collections_.Collections.Spread._Operations_.FromValue<System.Xml.Linq.XAttribute>(attributesBuilder.Commit(), out VL.Lib.Collections.Spread<System.Xml.Linq.XAttribute> attributes);

                // Builds an element named Editor with empty text, the version attribute and the
                // single serialized child. The input's name, its type attribute and its Data
                // element do not appear in the output.
                result = VL.Lib.Xml.XmlNodes.JoinXElement("Editor", "", attributes, children);
            }
            else
            {
                // Without a Data child, the same input element object is returned as the output.
                result = Input_In;
            }
            Output_Out = result;
        }

        /// <summary>
        /// State for Fallback's Data branch. It holds the builder seeds for the Editor's children
        /// and attributes, plus one nested state per type branch.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38200u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "I3c2WT9MdVsLyj53wyjCz3")]
        [System.Serializable]
        public class If_1_1 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// These static strings equal the literals Fallback uses: "type", the four type names,
            /// "Editor", "version" and "4". Fallback compares and builds with inline literals,
            /// though, so editing these fields alone does not change its output.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 38396u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "T7yx19TGLQWOAop5t7ZQFI")]
            public static string __slot_T7yx19TGLQWOAop5t7ZQFI = "type";

            [VL.Core.ElementAttribute(TracingId = 38475u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "AwJ7Wu88zN3LvhuXEsrtYx")]
            public static string __slot_AwJ7Wu88zN3LvhuXEsrtYx = "Point2D";

            [VL.Core.ElementAttribute(TracingId = 38915u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "DXRNgzlWhxlLVUsqbwA2uQ")]
            public static string __slot_DXRNgzlWhxlLVUsqbwA2uQ = "Editor";

            [VL.Core.ElementAttribute(TracingId = 38988u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NCFOekJhsx3L03hVHZxIYj")]
            public static string __slot_NCFOekJhsx3L03hVHZxIYj = "version";

            [VL.Core.ElementAttribute(TracingId = 39006u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NB3E9xVfBTyOiWsQJShfLW")]
            public static string __slot_NB3E9xVfBTyOiWsQJShfLW = "4";

            [VL.Core.ElementAttribute(TracingId = 43445u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VlwUc3oeYNTL9CCqBACRPM")]
            public static string __slot_VlwUc3oeYNTL9CCqBACRPM = "Point3D";

            [VL.Core.ElementAttribute(TracingId = 43922u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "AsDjC9KTLLMPf5Bt4eZXv9")]
            public static string __slot_AsDjC9KTLLMPf5Bt4eZXv9 = "BezierKnot2D";

            [VL.Core.ElementAttribute(TracingId = 44213u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "A8A0CmSIDz9MgH4PDygz6a")]
            public static string __slot_A8A0CmSIDz9MgH4PDygz6a = "BezierKnot3D";

            /// <summary>
            /// Seed spread given to the builder that collects the Editor element's children.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 2090692910u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SVBCUNhi4MiOGqWlNKvw1AVASsXh2V6dCMKLdESTlsRu", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<System.Xml.Linq.XElement> __pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A;

            /// <summary>
            /// Seed spread given to the builder that collects the Editor element's attributes.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 7864679u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "RwzcU6pXsUhMHO1BF3f6v1VASsXh2V6dCMKLdESTlsRu", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<System.Xml.Linq.XAttribute> __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1;

            /// <summary>
            /// Nested state for the Point2D branch. The next three fields hold the Point3D, 2D
            /// Bezier knot and 3D Bezier knot states, and Dispose releases all four.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 38498u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "A2dlA29C29iM27m4hpdWBp", IsManaged = true, IsAutoGenerated = true)]
            public _Operations_.If_1_2 __if_A2dlA29C29iM27m4hpdWBp;

            [VL.Core.ElementAttribute(TracingId = 39074u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FPjZkvAF7xDP1NOrPdpCCz", IsManaged = true, IsAutoGenerated = true)]
            public _Operations_.If_1_3 __if_FPjZkvAF7xDP1NOrPdpCCz;

            [VL.Core.ElementAttribute(TracingId = 43524u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PHIu8dS06a7PMAoEouKy4L", IsManaged = true, IsAutoGenerated = true)]
            public _Operations_.If_1_4 __if_PHIu8dS06a7PMAoEouKy4L;

            [VL.Core.ElementAttribute(TracingId = 43932u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "U4MKVkyecHyM4SvWFHpHfY", IsManaged = true, IsAutoGenerated = true)]
            public _Operations_.If_1_5 __if_U4MKVkyecHyM4SvWFHpHfY;

            /// <summary>
            /// Every optional argument defaults to null. Fallback passes default spreads for the
            /// two seeds and null for the four branch states.
            /// </summary>
            public If_1_1(NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<System.Xml.Linq.XElement> __pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A = default, VL.Lib.Collections.Spread<System.Xml.Linq.XAttribute> __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1 = default, _Operations_.If_1_2 __if_A2dlA29C29iM27m4hpdWBp = default, _Operations_.If_1_3 __if_FPjZkvAF7xDP1NOrPdpCCz = default, _Operations_.If_1_4 __if_PHIu8dS06a7PMAoEouKy4L = default, _Operations_.If_1_5 __if_U4MKVkyecHyM4SvWFHpHfY = default)
                : base(__context__, __identity__)
            {
                this.__pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A = __pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A;
                this.__pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1 = __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1;
                this.__if_A2dlA29C29iM27m4hpdWBp = __if_A2dlA29C29iM27m4hpdWBp;
                this.__if_FPjZkvAF7xDP1NOrPdpCCz = __if_FPjZkvAF7xDP1NOrPdpCCz;
                this.__if_PHIu8dS06a7PMAoEouKy4L = __if_PHIu8dS06a7PMAoEouKy4L;
                this.__if_U4MKVkyecHyM4SvWFHpHfY = __if_U4MKVkyecHyM4SvWFHpHfY;
            }

            /// <summary>
            /// Generic update hook. Each field takes the dictionary entry stored under its own
            /// field name if one exists, otherwise its current value, and the typed __WITH__ then
            /// applies the six results.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(values.GetValueOrExisting("__pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A", in __pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A), values.GetValueOrExisting("__pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1", in __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1), values.GetValueOrExisting("__if_A2dlA29C29iM27m4hpdWBp", in __if_A2dlA29C29iM27m4hpdWBp), values.GetValueOrExisting("__if_FPjZkvAF7xDP1NOrPdpCCz", in __if_FPjZkvAF7xDP1NOrPdpCCz), values.GetValueOrExisting("__if_PHIu8dS06a7PMAoEouKy4L", in __if_PHIu8dS06a7PMAoEouKy4L), values.GetValueOrExisting("__if_U4MKVkyecHyM4SvWFHpHfY", in __if_U4MKVkyecHyM4SvWFHpHfY));
            }

            /// <summary>
            /// Applies all six fields at once. The context's immutability decides whether the
            /// result is a new object or this one.
            /// </summary>
            internal _Operations_.If_1_1 __WITH__(VL.Lib.Collections.Spread<System.Xml.Linq.XElement> __pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A, VL.Lib.Collections.Spread<System.Xml.Linq.XAttribute> __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1, _Operations_.If_1_2 __if_A2dlA29C29iM27m4hpdWBp, _Operations_.If_1_3 __if_FPjZkvAF7xDP1NOrPdpCCz, _Operations_.If_1_4 __if_PHIu8dS06a7PMAoEouKy4L, _Operations_.If_1_5 __if_U4MKVkyecHyM4SvWFHpHfY)
            {
                // In an immutable context this instance is never changed in place.
                if (base.__GetContext__().IsImmutable)
                {
                    // Every field is compared with ==. Passing back the current six values
                    // therefore returns this same instance instead of allocating a new one.
                    if (__pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A == this.__pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A && __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1 == this.__pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1 && __if_A2dlA29C29iM27m4hpdWBp == this.__if_A2dlA29C29iM27m4hpdWBp && __if_FPjZkvAF7xDP1NOrPdpCCz == this.__if_FPjZkvAF7xDP1NOrPdpCCz && __if_PHIu8dS06a7PMAoEouKy4L == this.__if_PHIu8dS06a7PMAoEouKy4L && __if_U4MKVkyecHyM4SvWFHpHfY == this.__if_U4MKVkyecHyM4SvWFHpHfY)
                    {
                        return this;
                    }
                    else
                    {
                        // Any differing value produces a new instance that keeps this object's
                        // context and identity, so it still counts as the same logical state
                        // object.
                        return new _Operations_.If_1_1(base.__GetContext__(), base.__GetIdentity__(), __pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A, __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1, __if_A2dlA29C29iM27m4hpdWBp, __if_FPjZkvAF7xDP1NOrPdpCCz, __if_PHIu8dS06a7PMAoEouKy4L, __if_U4MKVkyecHyM4SvWFHpHfY);
                    }
                }
                else
                {
                    // In a mutable context all six fields are overwritten and this instance is
                    // returned, so every holder of a reference sees the change.
                    this.__pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A = __pin_group_Input_SVBCUNhi4MiOGqWlNKvw1A;
                    this.__pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1 = __pin_group_Input_RwzcU6pXsUhMHO1BF3f6v1;
                    this.__if_A2dlA29C29iM27m4hpdWBp = __if_A2dlA29C29iM27m4hpdWBp;
                    this.__if_FPjZkvAF7xDP1NOrPdpCCz = __if_FPjZkvAF7xDP1NOrPdpCCz;
                    this.__if_PHIu8dS06a7PMAoEouKy4L = __if_PHIu8dS06a7PMAoEouKy4L;
                    this.__if_U4MKVkyecHyM4SvWFHpHfY = __if_U4MKVkyecHyM4SvWFHpHfY;
                    return this;
                }
            }

            /// <summary>
            /// Passes each of the four nested branch states, null ones included, to
            /// CompilationHelper's disposal helper. The two seed spreads are not disposed.
            /// </summary>
            public void Dispose()
            {
                CompilationHelper.SafeDispose(__if_A2dlA29C29iM27m4hpdWBp);
                CompilationHelper.SafeDispose(__if_FPjZkvAF7xDP1NOrPdpCCz);
                CompilationHelper.SafeDispose(__if_PHIu8dS06a7PMAoEouKy4L);
                CompilationHelper.SafeDispose(__if_U4MKVkyecHyM4SvWFHpHfY);
            }

            /// <summary>
            /// Calls made through IDisposable first make this object's context current, then
            /// delegate to the public Dispose.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// State for the Point2D branch. It holds only the spread last given to __WITH__, which
        /// Fallback passes to GetBuilder as the builder seed.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 38498u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "A2dlA29C29iM27m4hpdWBp")]
        [System.Serializable]
        public class If_1_2 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Builder seed for 2D points and, after __WITH__, the last committed spread of points.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 38715u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SHb6ev6AW4jNONRyxtiSmj", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>> __splicer_SHb6ev6AW4jNONRyxtiSmj;

            /// <summary>
            /// The spread argument defaults to null. Fallback supplies a default spread instead.
            /// </summary>
            public If_1_2(NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>> __splicer_SHb6ev6AW4jNONRyxtiSmj = default)
                : base(__context__, __identity__)
            {
                this.__splicer_SHb6ev6AW4jNONRyxtiSmj = __splicer_SHb6ev6AW4jNONRyxtiSmj;
            }

            /// <summary>
            /// Takes the dictionary entry for the one field if present, otherwise keeps the current
            /// value, then applies it through __WITH__.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(values.GetValueOrExisting("__splicer_SHb6ev6AW4jNONRyxtiSmj", in __splicer_SHb6ev6AW4jNONRyxtiSmj));
            }

            /// <summary>
            /// In an immutable context, returns this when the spread is unchanged under == and
            /// otherwise a new instance with the same context and identity. In a mutable context,
            /// the field is overwritten in place.
            /// </summary>
            internal _Operations_.If_1_2 __WITH__(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector2>> __splicer_SHb6ev6AW4jNONRyxtiSmj)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if (__splicer_SHb6ev6AW4jNONRyxtiSmj == this.__splicer_SHb6ev6AW4jNONRyxtiSmj)
                    {
                        return this;
                    }
                    else
                    {
                        // The replacement keeps identity, so callers matching by identity treat it
                        // as the same state.
                        return new _Operations_.If_1_2(base.__GetContext__(), base.__GetIdentity__(), __splicer_SHb6ev6AW4jNONRyxtiSmj);
                    }
                }
                else
                {
                    this.__splicer_SHb6ev6AW4jNONRyxtiSmj = __splicer_SHb6ev6AW4jNONRyxtiSmj;
                    return this;
                }
            }

            /// <summary>
            /// Has nothing to release. The IDisposable path below still makes the context current
            /// before calling it.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// Explicit interface entry: sets the context, then forwards to the empty public
            /// Dispose.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// State for the Point3D branch. It has the same layout and update rules as If_1_2 but
        /// holds Vector3 points.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 39074u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FPjZkvAF7xDP1NOrPdpCCz")]
        [System.Serializable]
        public class If_1_3 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Builder seed for 3D points and, after __WITH__, the last committed spread.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 39313u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "GWZMKa2FpExQE1cfkn1lQ3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3>> __splicer_GWZMKa2FpExQE1cfkn1lQ3;

            public If_1_3(NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3>> __splicer_GWZMKa2FpExQE1cfkn1lQ3 = default)
                : base(__context__, __identity__)
            {
                this.__splicer_GWZMKa2FpExQE1cfkn1lQ3 = __splicer_GWZMKa2FpExQE1cfkn1lQ3;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(values.GetValueOrExisting("__splicer_GWZMKa2FpExQE1cfkn1lQ3", in __splicer_GWZMKa2FpExQE1cfkn1lQ3));
            }

            /// <summary>
            /// Same rule as If_1_2.__WITH__: reuse on equality under an immutable context, a
            /// replacement with the same identity on change, in-place assignment otherwise.
            /// </summary>
            internal _Operations_.If_1_3 __WITH__(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditablePoint_R<Stride.Core.Mathematics.Vector3>> __splicer_GWZMKa2FpExQE1cfkn1lQ3)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if (__splicer_GWZMKa2FpExQE1cfkn1lQ3 == this.__splicer_GWZMKa2FpExQE1cfkn1lQ3)
                    {
                        return this;
                    }
                    else
                    {
                        return new _Operations_.If_1_3(base.__GetContext__(), base.__GetIdentity__(), __splicer_GWZMKa2FpExQE1cfkn1lQ3);
                    }
                }
                else
                {
                    this.__splicer_GWZMKa2FpExQE1cfkn1lQ3 = __splicer_GWZMKa2FpExQE1cfkn1lQ3;
                    return this;
                }
            }

            /// <summary>
            /// Nothing to release for this branch.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// Makes the context current, then forwards to the empty public Dispose.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// State for the BezierKnot2D branch, holding the spread of Vector2 Bezier knots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 43524u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PHIu8dS06a7PMAoEouKy4L")]
        [System.Serializable]
        public class If_1_4 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Builder seed for 2D Bezier knots and, after __WITH__, the last committed spread.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 43794u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Dc33swR8KerNKe8qlMz0i9", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>> __splicer_Dc33swR8KerNKe8qlMz0i9;

            public If_1_4(NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>> __splicer_Dc33swR8KerNKe8qlMz0i9 = default)
                : base(__context__, __identity__)
            {
                this.__splicer_Dc33swR8KerNKe8qlMz0i9 = __splicer_Dc33swR8KerNKe8qlMz0i9;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(values.GetValueOrExisting("__splicer_Dc33swR8KerNKe8qlMz0i9", in __splicer_Dc33swR8KerNKe8qlMz0i9));
            }

            /// <summary>
            /// Returns this, a new instance with the same identity, or the same object with its
            /// field reassigned, under the same rule as the other branch states.
            /// </summary>
            internal _Operations_.If_1_4 __WITH__(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector2>> __splicer_Dc33swR8KerNKe8qlMz0i9)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if (__splicer_Dc33swR8KerNKe8qlMz0i9 == this.__splicer_Dc33swR8KerNKe8qlMz0i9)
                    {
                        return this;
                    }
                    else
                    {
                        return new _Operations_.If_1_4(base.__GetContext__(), base.__GetIdentity__(), __splicer_Dc33swR8KerNKe8qlMz0i9);
                    }
                }
                else
                {
                    this.__splicer_Dc33swR8KerNKe8qlMz0i9 = __splicer_Dc33swR8KerNKe8qlMz0i9;
                    return this;
                }
            }

            /// <summary>
            /// Nothing to release for this branch.
            /// </summary>
            public void Dispose()
            {
            }

            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// State for the BezierKnot3D branch, holding the spread of Vector3 Bezier knots.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 43932u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "U4MKVkyecHyM4SvWFHpHfY")]
        [System.Serializable]
        public class If_1_5 : VL.Core.VLObject, IDisposable
        {
            /// <summary>
            /// Builder seed for 3D Bezier knots and, after __WITH__, the last committed spread.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 44107u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LykgNAVaVE1Nx8WlKr4cvc", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>> __splicer_LykgNAVaVE1Nx8WlKr4cvc;

            public If_1_5(NodeContext __context__, uint __identity__, VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>> __splicer_LykgNAVaVE1Nx8WlKr4cvc = default)
                : base(__context__, __identity__)
            {
                this.__splicer_LykgNAVaVE1Nx8WlKr4cvc = __splicer_LykgNAVaVE1Nx8WlKr4cvc;
            }

            protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
            {
                return __WITH__(values.GetValueOrExisting("__splicer_LykgNAVaVE1Nx8WlKr4cvc", in __splicer_LykgNAVaVE1Nx8WlKr4cvc));
            }

            /// <summary>
            /// Same immutable-versus-mutable update rule as the other branch states.
            /// </summary>
            internal _Operations_.If_1_5 __WITH__(VL.Lib.Collections.Spread<_VL_Editors_.Editors.Advanced.EditableBezierKnot_R<Stride.Core.Mathematics.Vector3>> __splicer_LykgNAVaVE1Nx8WlKr4cvc)
            {
                if (base.__GetContext__().IsImmutable)
                {
                    if (__splicer_LykgNAVaVE1Nx8WlKr4cvc == this.__splicer_LykgNAVaVE1Nx8WlKr4cvc)
                    {
                        return this;
                    }
                    else
                    {
                        return new _Operations_.If_1_5(base.__GetContext__(), base.__GetIdentity__(), __splicer_LykgNAVaVE1Nx8WlKr4cvc);
                    }
                }
                else
                {
                    this.__splicer_LykgNAVaVE1Nx8WlKr4cvc = __splicer_LykgNAVaVE1Nx8WlKr4cvc;
                    return this;
                }
            }

            /// <summary>
            /// Nothing to release for this branch.
            /// </summary>
            public void Dispose()
            {
            }

            /// <summary>
            /// Makes the context current before forwarding to the empty public Dispose, as in the
            /// other branch states.
            /// </summary>
            void System.IDisposable.Dispose()
            {
                base.__GetContext__().MakeCurrent();
                Dispose();
            }
        }
    }
}
