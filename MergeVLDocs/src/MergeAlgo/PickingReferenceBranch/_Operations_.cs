/*
 * Chooses which of two edited sibling lists, local or remote, serves as the reference order for a
 * merge. GetOrdering_Attributes and GetOrdering_Elements reduce a list to a spread of keys, either
 * attribute local names or element Id values, plus a comma-joined string. PickReferenceBranch
 * compares those strings across base, local and remote through the witness's GetOrdering. It
 * returns the picked list and the other list together with their matching branch identities. A
 * flag says whether at least two of the three orderings agree.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch
{
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Keys attributes by local name in document order. Attributes Id and Name give the spread
        /// [Id, Name] and the string "Id, Name"; an empty input gives an empty spread and an empty
        /// string.
        /// </summary>
        public static void GetOrdering_Attributes(System.Collections.Generic.IEnumerable<System.Xml.Linq.XAttribute> Input_In, out VL.Lib.Collections.Spread<string> Output_Out, out string Ordering_Out)
        {
            VL.Lib.Collections.Spread<string> Result = default;
			VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> Result_AppendBuilder0 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(Result,16);
            try
            {
                int XElements_LoopIndex = 0;
                foreach (System.Xml.Linq.XAttribute XElements in Input_In)
                {
                    string LocalName;
                    string NamespaceName;
                    VL.Lib.Xml.XmlNodes.SplitXAttribute(XElements,out LocalName,out NamespaceName);
                    Result_AppendBuilder0.Add(LocalName);
                    XElements_LoopIndex = (int)((uint)XElements_LoopIndex + 1U);
                };
            }
            finally
            {
				// Commit runs in finally, so the builder is committed into Result even when
				// enumeration throws.
				Result = Result_AppendBuilder0.Commit();
            };
            System.Collections.Generic.IEnumerable<string> Children = Result;
            string Result0 = string.Join(", ",Children);
			Output_Out = Result;
			Ordering_Out = Result0;
        }
        
        /// <summary>
        /// Keys elements by their Id attribute, skipping elements whose Id read fails. Ids "a",
        /// none, "b" yield [a, b] and "a, b".
        /// </summary>
        public static void GetOrdering_Elements(System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> Input_In, out VL.Lib.Collections.Spread<string> Output_Out, out string Ordering_Out)
        {
            VL.Lib.Collections.Spread<string> Result = default;
			VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> Result_AppendBuilder0 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(Result,16);
            try
            {
                int XElements_LoopIndex = 0;
                foreach (System.Xml.Linq.XElement XElements in Input_In)
                {
                    string Value = "Id";
                    string Value0;
					bool Success;
                    _VL_Xml_.System.XML.XElement._Operations_.GetAttributeValue<string, _Operations_.__WITNESS__>(XElements,Value,out Value0,out Success);
				    
                    if (Success)
                    {
                        Result_AppendBuilder0.Add(Value0);
                    };
                    XElements_LoopIndex = (int)((uint)XElements_LoopIndex + 1U);
                };
            }
            finally
            {
				Result = Result_AppendBuilder0.Commit();
            };
            System.Collections.Generic.IEnumerable<string> Children = Result;
            string Result0 = string.Join(", ",Children);
			Output_Out = Result;
			Ordering_Out = Result0;
        }
        
        /// <summary>
        /// Compares orderings as joined strings. If remote's ordering equals base's, Local_In is
        /// picked with the local branch id and Remote_In becomes the other list. Otherwise
        /// Remote_In is picked with the remote id and Local_In is the other.
        /// </summary>
        public static void PickReferenceBranch<T8, T2, T7, T,TWitness>(T8 Base_In, T7 Local_In, T7 Remote_In, out bool Success_Out, out T7 Picked_Branch_Out, out IBranch_I Picked_Branch_Id_Out, out T7 Other_Branch_Out, out IBranch_I Other_Branch_Id_Out)where T8 : System.Collections.Generic.IEnumerable<T2> where T7 : System.Collections.Generic.IEnumerable<T> where TWitness : struct, IAdaptiveGetOrdering<T7, T>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T7>, IAdaptiveGetOrdering<T8, T2>
        {
            TWitness AdaptiveWitness = default(TWitness);
            VL.Lib.Collections.Spread<string> Details_44;
            string Ordering_44;
            AdaptiveWitness.GetOrdering(Remote_In,out Details_44,out Ordering_44);
            VL.Lib.Collections.Spread<string> Details_45;
            string Ordering_45;
            AdaptiveWitness.GetOrdering(Base_In,out Details_45,out Ordering_45);
            bool AreEqual = Ordering_44 == Ordering_45;
            // Convert.ToInt32 turns AreEqual into 0 or 1, and that index is handed to all four
            // Switch calls. Each two-entry spread is ordered so that index 1 lines up with the
            // local side for the picked outputs and with the remote side for the other outputs.
            int Index_Local_Branch = System.Convert.ToInt32(AreEqual);
			VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T7> Result_AppendBuilder0 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<T7>(),2);
            Result_AppendBuilder0.Add(Remote_In);
            Result_AppendBuilder0.Add(Local_In);
			VL.Lib.Collections.Spread<T7> Result_Local = Result_AppendBuilder0.Commit();
			T7 _Variable;
			_CoreLibBasics_.Control._Operations_.Switch<T7,TWitness>(Index_Local_Branch,Result_Local,out _Variable);
            int Index_Local_Branch1 = System.Convert.ToInt32(AreEqual);
			VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<T7> Result_AppendBuilder1 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<T7>(),2);
            Result_AppendBuilder1.Add(Local_In);
            Result_AppendBuilder1.Add(Remote_In);
			VL.Lib.Collections.Spread<T7> Result_Local1 = Result_AppendBuilder1.Commit();
			T7 _Variable0;
			_CoreLibBasics_.Control._Operations_.Switch<T7,TWitness>(Index_Local_Branch1,Result_Local1,out _Variable0);
            VL.Lib.Collections.Spread<string> Details_46;
            string Ordering_46;
            AdaptiveWitness.GetOrdering(Local_In,out Details_46,out Ordering_46);
            bool AreLocalBaseTheSame = Ordering_46 == Ordering_44;
            // Success_Out is false only when the base, local and remote orderings all differ
            // pairwise, e.g. base "a, b", local "b, a", remote "b, c". AreLocalBaseTheSame holds
            // the local-versus-remote comparison.
            bool IsSuccess_Tmp = Ordering_46 == Ordering_45 | AreLocalBaseTheSame | AreEqual;
            int Index_Local_Branch2 = System.Convert.ToInt32(AreEqual);
            LocalBranch_R Local_Branch;
            _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out Local_Branch);
            // Each temporary holds the branch given in its initializer: RemoteBranch_Tmp is the
            // local branch and LocalBranch_Tmp the remote one. The spread is therefore [local,
            // remote], and index 1 yields the remote id for Other_Branch_Id_Out.
            IBranch_I RemoteBranch_Tmp = Local_Branch;
            RemoteBranch_R Remote_Branch;
            _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out Remote_Branch);
            IBranch_I LocalBranch_Tmp = Remote_Branch;
			VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<IBranch_I> Result_AppendBuilder2 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IBranch_I>(),2);
            Result_AppendBuilder2.Add(RemoteBranch_Tmp);
            Result_AppendBuilder2.Add(LocalBranch_Tmp);
			VL.Lib.Collections.Spread<IBranch_I> Result_Local2 = Result_AppendBuilder2.Commit();
			IBranch_I Local_BranchId;
			_CoreLibBasics_.Control._Operations_.Switch<IBranch_I,_Operations_.__WITNESS__>(Index_Local_Branch2,Result_Local2,out Local_BranchId);
            IBranch_I LocalBranch_Tmp1 = Local_Branch;
            int Index_Local_Branch3 = System.Convert.ToInt32(AreEqual);
            IBranch_I RemoteBranch_Tmp1 = Remote_Branch;
			VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<IBranch_I> Result_AppendBuilder3 = VL.Core.CompilerServices.CollectionBuilders.GetBuilder(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IBranch_I>(),2);
            // This spread is [remote, local], so index 1 gives the local id for
            // Picked_Branch_Id_Out, matching the list picked above.
            Result_AppendBuilder3.Add(RemoteBranch_Tmp1);
            Result_AppendBuilder3.Add(LocalBranch_Tmp1);
			VL.Lib.Collections.Spread<IBranch_I> Result_Local3 = Result_AppendBuilder3.Commit();
			IBranch_I RemoteBranchId;
			_CoreLibBasics_.Control._Operations_.Switch<IBranch_I,_Operations_.__WITNESS__>(Index_Local_Branch3,Result_Local3,out RemoteBranchId);
			Success_Out = IsSuccess_Tmp;
			Picked_Branch_Out = _Variable;
			Picked_Branch_Id_Out = RemoteBranchId;
			Other_Branch_Out = _Variable0;
			Other_Branch_Id_Out = Local_BranchId;
        }
        /// <summary>
        /// Witness for the string Id reads in GetOrdering_Elements and for the IBranch_I default
        /// that the branch-id Switch calls require.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.System.Conversion.Adaptive.IAdaptiveTryParse<string>, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<IBranch_I>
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
            
            public void CreateDefault(out IBranch_I Output_Out)
            {
                IBranch_I Default;
                _CoreLibBasics_.Primitive.Advanced._Operations_.CreateDefault_Generic<IBranch_I>(out Default);
                Output_Out = Default;
            }
        }
    }
}
