/*
 * Warns about children that one branch removed while the other branch changed them. For each
 * removed item, report looks up its counterpart in Branch_In through the witness's Lookup. When a
 * counterpart is found and its ValueAsString text differs from the removed item's,
 * AddMessage_RemovedAndChanged attaches a warning to Parent_In that names Loosing_Branch_In.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.ReportChildMergingConflicts
{
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Parsed once from the text "Warning" when the class initializes, then reused as the
        /// severity of every message.
        /// </summary>
        static VL.Lang.MessageSeverity __Severity0 = VL.Core.CompilationHelper.DeserializeString
			    <VL.Lang.MessageSeverity>("Warning");
		
        public static void report<T4, T, T6, T5,TWitness>(T4 Removed_Items_In, global::_MergeVLDocs_.Main.MergedItem_C Parent_In, T6 Branch_In, T5 Loosing_Branch_In)where T4 : System.Collections.Generic.IEnumerable<T> where T6 : System.Collections.Generic.IEnumerable<T> where T5 : IBranch_I where TWitness : struct, global::_MergeVLDocs_.Main.MergeAlgo.Lookup.IAdaptiveLookup<T>, global::_MergeVLDocs_.Main.LanguageLevel.IAdaptiveHeadliner<T>, global::_MergeVLDocs_.Main.MergeAlgo.Messaging.IAdaptiveValueAsString<T>
        {
            TWitness AdaptiveWitness = default(TWitness);
            System.Collections.Generic.IEnumerable<T> Branch = (System.Collections.Generic.IEnumerable<T>)Branch_In;
            IBranch_I Loosing_Branch = (IBranch_I)Loosing_Branch_In;
            int LoopIndex = 0;
            using (System.Collections.Generic.IEnumerator<T> enumerator = Removed_Items_In.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    T Item = enumerator.Current;
                    T Result;
                    bool Success;
                    AdaptiveWitness.Lookup(Branch,Item,out Result,out Success);
                    // Items without a counterpart, or whose string forms are equal, produce no
                    // message. A removed "x=1" against a remaining "x=2" warns; against "x=1" it
                    // does not.
                    if (Success)
                    {
                        string MostInnerValue;
                        AdaptiveWitness.ValueAsString(Item,out MostInnerValue);
                        string RemainingValue;
                        AdaptiveWitness.ValueAsString(Result,out RemainingValue);
                        bool AreTheyDifferent = !(MostInnerValue == RemainingValue);
                        VL.Lang.MessageSeverity Severity = __Severity0;
                        if (AreTheyDifferent)
                        {
                            _MergeVLDocs_.Main.MergeAlgo.Messaging._Operations_.AddMessage_RemovedAndChanged
							    <T, T,TWitness>(Item,Parent_In,Severity,Loosing_Branch,Result);
                        };
                    };
                    LoopIndex = (int)((uint)LoopIndex + 1U);
                };
            };
        }
    }
}
