/*
 * Builds readable merge messages and attaches them to a MergedItem_C. Both AddMessage methods
 * assemble their text in one StringBuilder, using addBranch to append a bracketed segment per
 * branch. The text is then wrapped in a VL.Lang.Message with a default UniqueId and empty pin,
 * path and hint, and passed to the item's AddMessage. The witness type parameter supplies
 * ValueAsString for each value type. ValueAsString_Element and ValueAsString_Attribute are the XML
 * forms of that conversion.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Messaging
{
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Text form of the whole element as produced by ObjectHelpers.ToString.
        /// </summary>
        public static void ValueAsString_Element(System.Xml.Linq.XElement Input_In, out string Output_Out)
        {
            string ResultValue0 = VL.Lib.Primitive.Object.ObjectHelpers.ToString
				(Input_In);
			Output_Out = ResultValue0;
        }
        
        /// <summary>
        /// Returns the second output of SplitXAttribute, the one bound to NamespaceName here; the
        /// local name is discarded.
        /// </summary>
        public static void ValueAsString_Attribute(System.Xml.Linq.XAttribute Input_In, out string Output_Out)
        {
            string LocalName;
            string NamespaceName;
            VL.Lib.Xml.XmlNodes.SplitXAttribute(Input_In,out LocalName,out NamespaceName);
            Output_Out = NamespaceName;
        }
        
        /// <summary>
        /// The message lists the property name, then the segments for the local, remote and base
        /// branches in that order, then the pick. If each branch's Name yields the letter shown,
        /// the result looks like "Color: [L red] [R blue] [B red] ---&gt; R: blue". The four values
        /// may differ in type, so the witness must convert each of T4, T3, T2 and T.
        /// </summary>
        public static void AddMessage_PickedProperty<T2, T4, T3, T,T5,TWitness>(global::_MergeVLDocs_.Main.MergedItem_C Input_In, string Property_Name_In, T2 Base_Value_In, T4 Local_Value_In, T3 Remote_Value_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("Warning",false)] VL.Lang.MessageSeverity Severity_In, T Picked_Value_In, T5 Picked_Branch_In, out global::_MergeVLDocs_.Main.MergedItem_C Output_Out)where T5 : IBranch_I where TWitness : struct, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T4>, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T2>, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T>, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T3>
        {
            TWitness AdaptiveWitness = default(TWitness);
            System.Text.StringBuilder StringAssemblyStart = new System.Text.StringBuilder();
            StringAssemblyStart.Append(Property_Name_In);
            string Text = ": ";
            StringAssemblyStart.Append(Text);
            LocalBranch_R OriginBranch;
            _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out OriginBranch);
            System.Text.StringBuilder StringAssemblyLocal;
            addBranch<LocalBranch_R, T4,TWitness>(StringAssemblyStart,OriginBranch,Local_Value_In,out StringAssemblyLocal);
            RemoteBranch_R Local_Branch;
            _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out Local_Branch);
            System.Text.StringBuilder StringAssemblyRemote;
            addBranch<RemoteBranch_R, T3,TWitness>(StringAssemblyLocal,Local_Branch,Remote_Value_In,out StringAssemblyRemote);
            BaseBranch_R Remote_Branch;
            _MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out Remote_Branch);
            System.Text.StringBuilder StringAssemblyBase;
            addBranch<BaseBranch_R, T2,TWitness>(StringAssemblyRemote,Remote_Branch,Base_Value_In,out StringAssemblyBase);
            string Text1 = "---> ";
            StringAssemblyBase.Append(Text1);
            string Name1;
            ((IBranch_I)Picked_Branch_In).Name(out Name1);
            StringAssemblyBase.Append(Name1);
            string Text2 = ": ";
            StringAssemblyBase.Append(Text2);
            string ValueOutput;
            AdaptiveWitness.ValueAsString(Picked_Value_In,out ValueOutput);
            StringAssemblyBase.Append(ValueOutput);
            string ResultValue1 = VL.Lib.Primitive.Object.ObjectHelpers.ToString
				(StringAssemblyBase);
            string Pin;
            string Path;
            string Hint;
            VL.Lang.Message message_Location_Local = new VL.Lang.Message(default(VL.Core.UniqueId),Severity_In,ResultValue1,Pin = "",Path = "",Hint = "");
            // Output_Out is the item that AddMessage returns, not Input_In itself.
            MergedItem_C MergedItemNew = Input_In.AddMessage(message_Location_Local);
            Output_Out = MergedItemNew;
        }
        
        /// <summary>
        /// Reports an item deleted on one side although the losing branch modified it. The headline
        /// is requested with a freshly created default MergeResult_C. The text reads: Some
        /// "&lt;headline&gt;" got deleted even though it got changed on &lt;branch name&gt;. This
        /// is followed by a CRLF, a base segment holding the removed value, a losing-branch segment
        /// holding the changed value, and a closing period.
        /// </summary>
        public static void AddMessage_RemovedAndChanged<T2, T,TWitness>(T2 Removed_Item_In, global::_MergeVLDocs_.Main.MergedItem_C Input_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("Warning",false)] VL.Lang.MessageSeverity Severity_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("",false)] IBranch_I Loosing_Branch_In, T Loosing_Item_In)where TWitness : struct, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T2>, global::_MergeVLDocs_.Main.LanguageLevel.IAdaptiveHeadliner<T2>, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T>
        {
            TWitness AdaptiveWitness = default(TWitness);
            MergeResult_C Default = MergeResult_C.CreateDefault();
            string Headliner;
            AdaptiveWitness.Headliner(Removed_Item_In,Default,out Headliner);
            System.Text.StringBuilder StringAssemblyStart = new System.Text.StringBuilder();
            string Text = "Some \"";
            StringAssemblyStart.Append(Text);
            StringAssemblyStart.Append(Headliner);
            string Text1 = "\" got deleted even though it got changed on ";
            StringAssemblyStart.Append(Text1);
            string Name0;
            ((IBranch_I)Loosing_Branch_In).Name(out Name0);
            StringAssemblyStart.Append(Name0);
            string Text2 = ". \r\n";
            StringAssemblyStart.Append(Text2);
            BaseBranch_R OriginBranch;
            _MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out OriginBranch);
            System.Text.StringBuilder StringAssemblyBase;
            addBranch<BaseBranch_R, T2,TWitness>(StringAssemblyStart,OriginBranch,Removed_Item_In,out StringAssemblyBase);
            System.Text.StringBuilder StringAssemblyLocal;
            addBranch<IBranch_I, T,TWitness>(StringAssemblyBase,Loosing_Branch_In,Loosing_Item_In,out StringAssemblyLocal);
            string Text3 = ".";
            StringAssemblyLocal.Append(Text3);
            string ResultValue1 = VL.Lib.Primitive.Object.ObjectHelpers.ToString
				(StringAssemblyLocal);
            string Path;
            string Pin;
            string Hint;
            VL.Lang.Message message_Location_Local = new VL.Lang.Message(default(VL.Core.UniqueId),Severity_In,ResultValue1,Path = "",Pin = "",Hint = "");
            MergedItem_C MergedItemNew = Input_In.AddMessage(message_Location_Local);
        }
        
        /// <summary>
        /// Appends "[&lt;branch name&gt; &lt;value&gt;] " to Input_In and returns that same
        /// builder, so the chained calls in the AddMessage methods all write into one buffer. A
        /// branch named B with value 3 adds "[B 3] ".
        /// </summary>
        public static void addBranch<T2, T,TWitness>(System.Text.StringBuilder Input_In, T2 Branch_In, T Item_In, out System.Text.StringBuilder Output_Out)where T2 : IBranch_I where TWitness : struct, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T>
        {
            TWitness AdaptiveWitness = default(TWitness);
            string Text2 = "[";
            Input_In.Append(Text2);
            string Name1;
            ((IBranch_I)Branch_In).Name(out Name1);
            Input_In.Append(Name1);
            string Text1 = " ";
            Input_In.Append(Text1);
            string ValueOutput;
            AdaptiveWitness.ValueAsString(Item_In,out ValueOutput);
            Input_In.Append(ValueOutput);
            string Text = "] ";
            Input_In.Append(Text);
            Output_Out = Input_In;
        }
    }
}
