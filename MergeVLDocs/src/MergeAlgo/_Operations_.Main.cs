using System;
using System.Collections.Generic;

using System.Xml.Linq;

using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Xml;
using VL.Lang;

using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.System.Conversion.Adaptive;
using _CoreLibBasics_.Math.Adaptive;

using _MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch;
using _MergeVLDocs_.Main.LanguageLevel;
using _MergeVLDocs_.Main.MergeAlgo.Lookup;

using _MergeVLDocs_.Main.MergeAlgo.Messaging;

namespace _MergeVLDocs_.Main.MergeAlgo
{

    #pragma warning disable 1591 // ignore missing XMLDoc

    public static class _Operations_
    {


        public static void Merge_Attribute (

            XAttribute Base_In
            
            , XAttribute Local_In
            
            , XAttribute Remote_In
            
            , MergedItem_C Parent_In
            
            , out XAttribute Result_Out
            
            , out MergedItem_C Merged_Item_Out
            
            
            )
        {
            // begin custom calculation
            // Attributes within a namespace keep their original value.
            bool isNameSpaceAttribute = Base_In.Name.NamespaceName != "";
            // Compute Merged Item.
            _MergeVLDocs_.Main.MergedItem._Operations_.Create_Generic(Local_In, Base_In, Remote_In, Parent_In, out MergedItem_C defaultValue);

            // split attribute into name and value
            XmlNodes.SplitXAttribute(Base_In, out string baseName, out string _);

            // Compute Picked XML if any change has been issued.
            PickProperty<XAttribute, XAttribute, __WITNESS__>(Base_In, Local_In, Remote_In, defaultValue, baseName, out var pickedXML, out var mergedStatus);

            // The boolean becomes index 0 or 1. Index 0, with no namespace, takes the picked
            // value, and index 1, namespaced, keeps the base attribute unchanged. The base name
            // decides this, so Base_In must not be null.
            _CoreLibBasics_.Control._Operations_.Switch<XAttribute, __WITNESS__>(Convert.ToInt32(isNameSpaceAttribute), new SpreadBuilder<XAttribute>
            {
                // no namespace -> picked value
                pickedXML,
                // namespace -> original
                Base_In
            }.Commit(), out XAttribute mergedAlgo);
            // The fallback runs after the namespace switch, so it sees the already chosen
            // attribute together with the status from PickProperty.
            _MergeVLDocs_.Main.MergeAlgo.Merge_Attribute._Operations_.fallback(mergedAlgo, mergedStatus, Base_In, Local_In, Remote_In, out XAttribute allSelected, out MergedItem_C fallbackStatus);
            // The status is bound to the attribute that is actually returned, so Result_Out and
            // Merged_Item_Out always refer to the same object.
            var item = fallbackStatus.SetMerged(allSelected);

            Result_Out = allSelected;
            Merged_Item_Out = item;

            // end custom calculation
        }

        public static void Merge_Element (

            XElement Base_In
            
            , XElement Local_In
            
            , XElement Remote_In
            
            , MergedItem_C Parent_In
            
            , out XElement Result_Out
            
            , out MergedItem_C Merged_Item_Out
            
            
            )
        {
            // begin custom calculation
            // check if its a property or a node
            _MergeVLDocs_.Main.MergeAlgo.Lookup._Operations_.ElementIsProperty(Base_In, out bool isProperty, out string propertyName);

            // Compute Merged Item.
            _MergeVLDocs_.Main.MergedItem._Operations_.Create_Generic(Local_In, Base_In, Remote_In, Parent_In, out MergedItem_C mergedItem);

            // compute picked item if its a property
            XElement pickedItem;
            MergedItem_C mergedState;
            // Property elements are compared as whole values. Node elements are merged recursively
            // by their children instead.
            if (isProperty)
            {
                PickProperty<XElement, XElement, __WITNESS__>(Base_In, Local_In, Remote_In, mergedItem, propertyName, out pickedItem, out mergedState);
            }
            else
            {
                // This placeholder is never output for nodes, because the non-property branch
                // below replaces it with the result of the child merge.
                pickedItem = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
                mergedState = mergedItem;
            }

            // Compute Children Merge Results
            XElement merged;
            MergedItem_C mergedStateMerge;
            if (!isProperty)
            {
                _MergeVLDocs_.Main.MergeAlgo.Merge_Element._Operations_.merge(Base_In, Local_In, Remote_In, mergedState, out merged, out mergedStateMerge);
            }
            else
            {
                merged = pickedItem;
                mergedStateMerge = mergedState;
            }

            // Compute merged item bound to merged element.
            var item = mergedStateMerge.SetMerged(merged);

            Result_Out = merged;
            Merged_Item_Out = item;
            // end custom calculation
        }

        public static void PickProperty<T2, T, TWitness>(
            T2 Base_In,
            T Local_In,
            T Remote_In,

            MergedItem_C Input_In,
            string Property_Name_In,

            out T Result_Out,
            out MergedItem_C Output_Out
            
            ) where TWitness : struct, 
                IAdaptiveCreateDefault<T>,
                IAdaptiveValueAsString<T2>,
                IAdaptiveToString<T2>,
                IAdaptiveToString<T>,
                IAdaptiveValueAsString<T>
        {
            // declare and initialize helper variables
            TWitness witness;
            witness = default;

            // declare and initialize helper variables
            bool isProperty;
            isProperty = true;


            // Compute Merged State no matter what is happening.
            var mergedState = Input_In.SetIsProperty(isProperty);

            witness.ToString(
                // Set Argument of Operator
                Base_In,
                // Get result of Operator
                out string baseXValue
            );
            witness.ToString(
                // Set Argument of Operator
                Remote_In,
                // Get result of Operator
                out string remoteXValue
            );
            // ToString on an XAttribute is its explicit string cast, so only the value is compared
            // and the name is ignored. For XElement it is the whole element text, so any change to
            // attributes or children counts as a change.
            bool changeOnRemote = !(baseXValue == remoteXValue);
            // Remote wins whenever it differs from base, even if local changed too. Index 0
            // selects local and index 1 selects remote in the switch below. For example, base "1",
            // local "2" and remote "3" picks "3".
            var isChangeOnRemote = Convert.ToInt32(changeOnRemote);

            // Get Picked Value
            _CoreLibBasics_.Control._Operations_.Switch<T, TWitness>(
                isChangeOnRemote,
                new SpreadBuilder<T>()
                {
                    Local_In,
                    Remote_In
                }.Commit(),
                out T pickedValue
            );

            // Clone the picked value.
            CloneElementOrAttribute<T, TWitness>(pickedValue, out T pickedCloned);

            // Create Object from Input.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.AsObject<T>(
                // Set Argument of Operator
                pickedCloned,
                // Get result of Operator
                out object mergedValue
            );
            // Add Merged State / Status to message to Merged 
            var item = mergedState.SetMerged(mergedValue);

            // Add Warning if Attribute was Chosen from the Remote
            witness.ToString(Local_In, out string localXValue);
            var chosenRemote = changeOnRemote;
            // Despite its name this is true when local was edited, meaning local differs from
            // base.
            var noEditOnLocal = baseXValue != localXValue;
            var noEditRemoteLocal = localXValue != remoteXValue;
            // A warning is raised only when both branches edited the value and still disagree.
            // Equal edits on both sides, for example local "3" and remote "3", pick remote without
            // a message.
            var conflictOnBothBranches = chosenRemote && noEditOnLocal && noEditRemoteLocal;

            var adviseSeverity = MessageSeverity.Warning;
            var pickedMergedItem = item;
            if (conflictOnBothBranches)
            {
                // Done by Algo add message
                _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out RemoteBranch_R pick);

                _MergeVLDocs_.Main.MergeAlgo.Messaging._Operations_.AddMessage_PickedProperty<T2, T, T, T, RemoteBranch_R, TWitness>(
                    item,
                    Property_Name_In,
                    Base_In,
                    Local_In,
                    Remote_In,
                    adviseSeverity,
                    Remote_In,
                    pick,
                    out pickedMergedItem);
            }

            // The result is a clone, never the input node itself, so the merged tree does not
            // share nodes with the source documents.
            Result_Out = pickedCloned;
            Output_Out = pickedMergedItem;
            
            // end custom calculation
        }


        public static void MergeChild<T, T4, T3, T2, TWitness>(
            T Picked_Element_In 
            
            , T4 Base_In 

            , T3 Local_In
        
            , T2 Remote_In 

            , MergedItem_C Parent_In 
            
            ,out T Merged_Out
            
            , out MergedItem_C Merged_Item_Out
            
            ) 
            where T4 : IEnumerable<T>
            where T3 : IEnumerable<T>
            where T2 : IEnumerable<T>
            where TWitness : struct, 
                IAdaptiveMerge<T>, 
                IAdaptiveLookup<T>,
                IAdaptiveCreateDefault<T>
        {
            // declare and initialize helper variables
            TWitness witness;
            witness = default;
            // Find pickedchild in base, local, remote
            witness.Lookup(
                // Set Argument of Operator
                Base_In,
                // Set Argument of Operator
                Picked_Element_In,
                // Get result of Operator
                out T pickedBase,
                // Get result of Operator
                out bool isInBase
            );
            witness.Lookup(
                // Set Argument of Operator
                Local_In,
                // Set Argument of Operator
                Picked_Element_In,
                // Get result of Operator
                out T pickedLocal,
                // Get result of Operator
                out bool isInLocal
            );
            witness.Lookup(
                // Set Argument of Operator
                Remote_In,
                // Set Argument of Operator
                Picked_Element_In,
                // Get result of Operator
                out T pickedRemote,
                // Get result of Operator
                out bool isInRemote
            );

            // Compute if its in all of the branches, if yes merge
            var isIn = isInBase && isInLocal && isInRemote;
            // A child missing from even one of the three branches is not merged. It is cloned
            // unchanged in the block below.
            var notIn = !isIn;
            
            // here we can branch, so its either merge by child or create default
            // branch for create default
            witness.CreateDefault(out T defaultValue);


            T mergedResult;
            MergedItem_C mergedItemResult;


            // branch here
            if (isIn)
            {
                // branch for computing merge
                // Execute merging of Node.
                witness.Merge(pickedBase, pickedLocal, pickedRemote, Parent_In,
                    out T merged,
                    out MergedItem_C mstatus
                );

                mergedResult = merged;
                mergedItemResult = mstatus;
            }
            else
            {
                // Create Default and Merged Item
                // if it isnt, then we should create a default merged item
                mergedResult = defaultValue;
                // This default is always overwritten by the notIn block, because isIn and notIn
                // are complementary.
                mergedItemResult = MergedItem_C.CreateDefault();
            }



            // check if its missing in any of the branches, then create new state
            if (notIn)
            {
                // if not in all branches just clone
                CloneElementOrAttribute<T, TWitness>(Picked_Element_In, out T mCloned);

                // The lookups for the missing branches still fill in their outputs, so the carrier
                // is created from whatever Lookup returned there.
                _MergeVLDocs_.Main.MergedItem._Operations_.Create_Generic(pickedBase, pickedLocal, pickedRemote, Parent_In, out MergedItem_C itCar);

                _MergeVLDocs_.Main.MergedItem._Operations_.SetMerged_Generic(itCar, mCloned, out MergedItem_C mSC);

                // The clone of the picked child is used, not the merge result, so a child that
                // exists in only some branches keeps the reference branch's content.
                mergedResult = mCloned;
                mergedItemResult = mSC;
            }

            // output validation depending on situation
            Merged_Out = mergedResult;
            Merged_Item_Out = mergedItemResult;
            
            // end custom calculation
        }

        public static void MergeChildren<T6, T, TWitness>(
            MergedItem_C Parent_In,
            T6 Base_In,
            Spread<T> Local_In,
            Spread<T> Remote_In,

            out Spread<T> Merged_Out,
            out Spread<MergedItem_C> Merged_Items_Out
            
            ) where T6 : IEnumerable<T>
                where TWitness : struct, 
                    IAdaptiveMerge<T>, 
                    IAdaptiveLookup<T>,
                    IAdaptiveGetOrdering<Spread<T>, T>,
                    IAdaptiveCreateDefault<T>,
                    IAdaptiveHeadliner<T>,
                    IAdaptiveCreateDefault<Spread<T>>,
                    IAdaptiveValueAsString<T>,
                    IAdaptiveGetOrdering<T6, T>
            {
            // begin custom calculation
            // determine reference branch
            _MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch._Operations_.PickReferenceBranch<T6, T, Spread<T>, T, TWitness>(
                // Set Argument of Operator
                Base_In,
                // Set Argument of Operator
                Local_In,
                // Set Argument of Operator
                Remote_In,
                // Get result of Operator
                out bool boolean,
                // Get result of Operator
                out Spread<T> pickedBranch,
                // Get result of Operator
                out IBranch_I pickedBranchId,
                // Get result of Operator
                out Spread<T> otherBranch,
                // Get result of Operator
                out IBranch_I otherBranchId
            );

            // Compute the reference branch (if not a modification) we need to retrieve elements that have been removed
            TakeAllThatDidntGetRemovedOnOtherBranch<Spread<T>, T, T6, Spread<T>, TWitness>(pickedBranch, Base_In, otherBranch, out IEnumerable<T> refElements);

            // Do the algo for all childs in reference branch
            var spreadBuilderMergItem = new SpreadBuilder<MergedItem_C>();
            var spreadBuilderChild    = new SpreadBuilder<T>();
            foreach(var x in refElements)
            {
                MergeChild<T, T6, Spread<T>, Spread<T>, TWitness>(
                    // Set Argument of Operator
                    x,
                    // Set Argument of Operator
                    Base_In,
                    // Set Argument of Operator
                    Local_In,
                    // Set Argument of Operator
                    Remote_In,
                    // Set Argument of Operator
                    Parent_In,
                    // Get result of Operator
                    out T outResult,
                    // Get result of Operator
                    out MergedItem_C mergedItem
                );
                
                // build inside
                spreadBuilderMergItem.Add(mergedItem);
                spreadBuilderChild.Add(outResult);
            }            
            // juna holds the status items and jupas holds the elements. Both are built in the same
            // loop, so index i of one matches index i of the other.
            var juna = spreadBuilderMergItem.Commit();
            var jupas = spreadBuilderChild.Commit();

            // Children that exist only in the other branch are appended after the reference
            // children, so they end up at the end of the merged list.
            Main.MergeAlgo._Operations_.AddNewInOtherBranch<T, IBranch_I, Spread<T>, T6, Spread<T>, Spread<T>, TWitness>(
                // Set Argument of Operator
                jupas,
                // Set Argument of Operator
                juna,
                // Set Argument of Operator
                otherBranch,
                // Set Argument of Operator
                otherBranchId,
                // Set Argument of Operator
                pickedBranch,
                // Set Argument of Operator
                Base_In,
                // Set Argument of Operator
                Local_In,
                // Set Argument of Operator
                Remote_In,
                // Set Argument of Operator
                Parent_In,
                // Get result of Operator
                out Spread<T> merged,
                // Get result of Operator
                out Spread<MergedItem_C> mergedItems
            );

            // The check for removals runs on the final list, including the appended children, so a
            // child only counts as removed when it is gone from the actual output.
            ReportChildMergingConflicts<Spread<T>, T, T6, Spread<T>, Spread<T>, TWitness>(
                // Set Argument of Operator
                merged,
                // Set Argument of Operator
                Base_In,
                // Set Argument of Operator
                Local_In,
                // Set Argument of Operator
                Remote_In,
                // Set Argument of Operator
                Parent_In
            );

            // check affects *all* merged states
            Parent_In.SetBranch(pickedBranchId);

            Merged_Out = merged;
            Merged_Items_Out = mergedItems;

            // end custom calculation
        }

        public static void AddNewInOtherBranch<T, T6, T5, T4, T3, T2, TWitness>(
            Spread<T> Merged_In,
            Spread<MergedItem_C> Merged_Items_In,
            Spread<T> Branch_In,
            T6 Branch_Id_In,
			T5 Reference_Branch_In,
			T4 Base_In,
			T3 Local_In,
			T2 Remote_In,
			MergedItem_C Parent_In,

            out Spread<T> Merged_Out,
            out Spread<MergedItem_C> Merged_Items_Out
            
            ) 
            where T6 : IBranch_I
            where T5 : IEnumerable<T>
            where T4 : IEnumerable<T>
            where TWitness : struct, 
                IAdaptiveLookup<T>,
                IAdaptiveCreateDefault<T>
            {
            // begin custom calculation
            var witness = default(TWitness);

            IEnumerable<T> referenceItems = Reference_Branch_In;
            IEnumerable<T> baseItems = Base_In;

            // The node context is captured outside the lambda and made current inside it, because
            // the predicate may run when another context is current.
            var reference = NodeContext.Current;
            _VL_Collections_.Collections.Spread._Operations_.Where<T>(Branch_In, (item_In, index) => 
            {
                using (reference.MakeCurrent())
                {
                    witness.Lookup(
                        // Set Argument of Operator
                        referenceItems,
                        // Set Argument of Operator
                        item_In,
                        // Get result of Operator
                        out T backup,
                        // Get result of Operator
                        out bool existsInBackup
                    );
                    var notInRef = !existsInBackup;

                    witness.Lookup(
                        baseItems,
                        item_In,
                        // Get result of Operator
                        out T backup2,
                        // Get result of Operator
                        out bool existsInBackup2
                    );
                    var notInBackup = !existsInBackup2;
                    // A child is only new when it is in neither the reference branch nor base. A
                    // child that is in base but not in the reference branch was deleted there and
                    // must not come back.
                    return notInRef && notInBackup;
                }
            }, out Spread<T> showNewElementsInRef);

            // Branch identification for child.
            var branchId = Branch_Id_In as IBranch_I;

            // newOtherSpreadBuilderClone
            // new, other items could jump into branch
            // (previously removed in other), we clone
            var newOtherSpreadBuilderClone = new SpreadBuilder<T>();

            // other state, its new dude
            var newOtherStateSpreadBuilderChild = new SpreadBuilder<MergedItem_C>();

            var showArgsNewElementsInRef = VL.Core.CompilerServices.CollectionExtensions.AsSpan(showNewElementsInRef);
            for (int i = 0; i < showArgsNewElementsInRef.Length; i++)
            {
                var item_In = showArgsNewElementsInRef[i];
                // Create Carrier / Merged Item for new Thing (In Base).
                _MergeVLDocs_.Main.MergedItem._Operations_.Create_Generic(Base_In, Local_In, Remote_In, Parent_In, out MergedItem_C newItemInBaseCarrier);

                // Clone (Bound to parent now?)
                CloneElementOrAttribute<T, TWitness>(item_In, out T clone);

                // Create new SetItemCarrier.
                _MergeVLDocs_.Main.MergedItem._Operations_.SetMerged_Generic(newItemInBaseCarrier, clone, out MergedItem_C newSetItemCarrier);

                // Set branch of new clone
                MergedItem_C newSetItemCarrier_OnRemoteBranch = newSetItemCarrier.SetBranch(branchId);

                // Add clone to spread to be added (is added here, since we do not cycle over remote elements anymore (now only base once))
                newOtherSpreadBuilderClone.Add(clone);

                // Same for carrier
                newOtherStateSpreadBuilderChild.Add(newSetItemCarrier_OnRemoteBranch);
            }

            // Commit and clone/item spreads.
            var newOtherSpreadBuilderClone_Spread = newOtherSpreadBuilderClone.Commit();
            var newItemCarrier_Spread = newOtherStateSpreadBuilderChild.Commit();

            // Assign out merged
            _VL_Collections_.Collections.Spread._Operations_.AddRange<T>(Merged_In, newOtherSpreadBuilderClone_Spread, out Spread<T> merged);
            // The two AddRange calls append in the same order, which keeps the element list and
            // the status list aligned index by index.
            _VL_Collections_.Collections.Spread._Operations_.AddRange<MergedItem_C>(Merged_Items_In, newItemCarrier_Spread, out Spread<MergedItem_C> mergedState);

            Merged_Out = merged;
            Merged_Items_Out = mergedState;

            // end custom calculation
        }

        public static void GotRemovedOnBranch<T, T3, T2, TWitness>(
            T Input_In,
            T3 Base_In,
            T2 Branch_In,

            out bool Output_Out
            
            ) 
            
            where T3 : IEnumerable<T>
            where T2 : IEnumerable<T>
            where TWitness : struct, 
                IAdaptiveLookup<T>
            {
            // begin custom calculation
            var witness = default(TWitness);
            witness.Lookup(
                // Set Argument of Operator
                Branch_In,
                // Set Argument of Operator
                Input_In,
                // Get result of Operator
                out T dis,
                // Get result of Operator
                out bool exists
            );
            var notExists = !exists;

            witness.Lookup(
                // Set Argument of Operator
                Base_In,
                // Set Argument of Operator
                Input_In,
                // Get result of Operator
                out T _,
                // Get result of Operator
                out bool exists_
            );
            // The result is true only when the input exists in base and is absent from the branch,
            // which means a deletion. An item that is in neither, meaning new, gives false.
            var existsInBase = exists_ && notExists;

            // Write output of iteration
            Output_Out = existsInBase;
            
            // end custom calculation
        }

        // from pickedBranch, take all children that were not removed on the other branch
        public static void TakeAllThatDidntGetRemovedOnOtherBranch<T4, T, T2, T3, TWitness>(
            T4 Picked_Branch_In 
            
            , T2 Base_In
            , T3 Other_Branch_In

            , out IEnumerable<T> Output_Out
            
            )
            where T4 : IEnumerable<T>
            where T2 : IEnumerable<T>
            where T3 : IEnumerable<T>
            where TWitness : struct, 
                IAdaptiveLookup<T>
            {
            // begin custom calculation
            // Keep children that are in base but got removed on the other branch out
            var nodeContext = NodeContext.Current;
            // The filter uses deferred evaluation, so it runs each time the result is enumerated,
            // which is why the context is captured here.
            _VL_Collections_.Collections.Sequence._Operations_.Where<T>(Picked_Branch_In, (record, index) => {
                    using (nodeContext.MakeCurrent()) {
                        GotRemovedOnBranch<T, T2, T3, TWitness>(record, Base_In, Other_Branch_In, out bool gotRemovedOnBranch);
                        // Children the other branch deleted from base are dropped. Children the
                        // other branch never had, including new ones in the picked branch, are
                        // kept.
                        return !gotRemovedOnBranch;
                    }
                }, out IEnumerable<T> iterate);

            // Write output of iteration
            Output_Out = iterate;
            // end custom calculation
        }

        public static  void ReportChildMergingConflicts<T2, T, T3, T5, T4, TWitness>(
            T2 Merged_In,
            T3 Base_In,
            T5 Local_In,
            T4 Remote_In,
            MergedItem_C Parent_In
            
            ) 
            
            where T2 : IEnumerable<T>
            where T3 : IEnumerable<T>
            where T5 : IEnumerable<T>
            where T4 : IEnumerable<T>
            where TWitness : struct, 
                IAdaptiveLookup<T>,
                IAdaptiveHeadliner<T>,
                IAdaptiveValueAsString<T>
            {
            // collect everything that was in base but is missing in the merged result
            var removedBuilder = new SpreadBuilder<T>();
            using (var enumerator = Base_In.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var record = enumerator.Current;
                    // Merged_In is passed as the branch, so this finds children of base that are
                    // absent from the merged output.
                    GotRemovedOnBranch<T, T3, T2, TWitness>(
                        record,
                        Base_In,
                        Merged_In,
                        out bool gotRemovedOnBranch);
                    if (gotRemovedOnBranch)
                    {
                        removedBuilder.Add(record);
                    }
                }
            }
            var removedItems = removedBuilder.Commit();

            // Create local and remote branch
            _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out LocalBranch_R localBranch_r);
            // Removals are reported once against local and once against remote, so each branch is
            // checked separately to see whether it still holds the removed child.
            _MergeVLDocs_.Main.MergeAlgo.ReportChildMergingConflicts._Operations_.report<Spread<T>, T, T5, LocalBranch_R, TWitness>(removedItems, Parent_In, Local_In, localBranch_r);

            _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out RemoteBranch_R remoteBranch_r);
            _MergeVLDocs_.Main.MergeAlgo.ReportChildMergingConflicts._Operations_.report<Spread<T>, T, T4, RemoteBranch_R, TWitness>(removedItems, Parent_In, Remote_In, remoteBranch_r);
            // end custom calculation
        }


        public static void CloneElementOrAttribute<T, TWitness>(

            T Input_In,
            
            out T Clone_Out 
            
            ) 
            
            where TWitness : struct, 
                IAdaptiveCreateDefault<T>
            {
            // declare and initialize helper variables
            TWitness witness;
            witness = default(TWitness);


            // Create mergable Xelement or xAttribute.
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.AsObject<T>(
                // Set Argument of Operator
                Input_In,
                // Get result of Operator
                out object object_Out
            );

            // Inputs that are neither XAttribute nor XElement fall through to this default object.
            // The cast below then turns it into the witness's default value.
            object defaultObject = _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CreateDefault();
            var nodeContext = NodeContext.Current;
            _CoreLibBasics_.Control.Advanced._Operations_.TypeSwitch2<XAttribute, object, XElement>(
                    object_Out,
                    (XAttribute attribute) => {
                        using (nodeContext.MakeCurrent()) {
                            _MergeUtils_.MergeUtils.System.XML.XAttribute._Operations_.Create(
                                NodeContext.Current.CreateSubContext(
                                    "K3MYD2tiWZeQCBNPSJr7xR",
                                    "OW4EoYvAbO5SBVMvN3b57N",
                                    96526u
                                    , typeof(TWitness)), attribute, out XAttribute output_Out);
                            return output_Out;
                        }
                    },
                    (XElement element) => {
                        using (nodeContext.MakeCurrent()) {
                            _MergeUtils_.MergeUtils.System.XML.XElement._Operations_.Create(
                                NodeContext.Current.CreateSubContext(
                                    "K3MYD2tiWZeQCBNPSJr7xR",
                                    "HphUQ0MIjwCDd8JPZ7qn08",
                                    96641u
                                    , typeof(TWitness)), element, out XElement output_Out);
                            return output_Out;
                        }
                    },
                    defaultObject,
                    out object clone)
                ;

            witness.CreateDefault(out T fallbackValue);
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<T>(
                    // Set Argument of Operator
                    clone,
                    // Set value if could not be casted.
                    fallbackValue,
                    // Get result of Operator
                    out T downCast,
                    out bool success
                );

            witness.CreateDefault(out T typeHint1);
            witness.CreateDefault(out T typeHint2);
            // Only the type parameter is tied to the input here. No values are changed.
            _CoreLibBasics_.Primitive.TypeHelpers.Advanced._Operations_.ConstrainTypes<T>(Input_In, downCast, typeHint1, typeHint2);

            // Write output of iteration
            Clone_Out = downCast;
                    
            
            // end custom calculation
        }

        public static void MergeXElementWithoutClone(

            string 
            Name_In,

            Spread<XAttribute>
            Attributes_In,

            Spread<XElement> 
            Children_In,

            out XElement 
            Result_Out
            
            )
        {
            // begin custom calculation
            // add children
            var mergedResult = new XElement(Name_In);
            // Attributes and children are added as given, not cloned. If they already have a
            // parent, XContainer.Add copies them, so callers should pass clones when node identity
            // matters.
            mergedResult.Add(Attributes_In);
            mergedResult.Add(Children_In);

            XElement nuller;
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.NULL(out nuller);
            _CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<XElement>(mergedResult, nuller, out XElement result, out bool flag);
            
            // Write output of iteration
            Result_Out = result;
            // end custom calculation
        }

        public static void PickLanguageVersion<T, TWitness>(
            MergedItem_C Input_In,
            T Base_In,
            XAttribute Local_In,
            XAttribute Remote_In,

            out MergedItem_C Output_Out,
            out XAttribute Result_Out
            
            )
            where TWitness : struct, 
                IAdaptiveValueAsString<XAttribute>,
                IAdaptiveValueAsString<T>
            {
            // begin custom constants
            var propertyName = "LanguageVersion";

            var severity = MessageSeverity.Info;
            // end custom constants

            // declare and initialize helper variables
            bool isProperty;
            isProperty = true;

            // make sure merging state computed
            var mergedState = Input_In.SetIsProperty(isProperty);

            // pick language version
            XmlNodes.SplitXAttribute(Local_In, out string defLocal, out string localXValue);
            // When the text cannot be parsed, the version is left null. Max then compares null
            // against the other version.
            Version.TryParse(localXValue, out Version localVersion);

            XmlNodes.SplitXAttribute(Remote_In, out string defRemote, out string remoteXValue);
            Version.TryParse(remoteXValue, out Version remoteVersion);

            // Get higher version
            _CoreLibBasics_.Math.Ranges.Generic.Advanced._Operations_.Max<Version, __WITNESS__>(localVersion, remoteVersion, out Version highestVersion);

            // Set new version
            string numMax = highestVersion?.ToString() ?? localXValue;
            // The local attribute's name is reused with the higher version. For example, 2021.4.10
            // and 2021.4.12 give 2021.4.12.
            var newXAttribute = XmlNodes.JoinXAttribute(defLocal, numMax);

            // Set Merged State and return version.
            var itemToBeMerged = mergedState.SetMerged(newXAttribute);

            // Inform about conflict on language string
            _MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out MergedBranch_R conflictedPick);

            // Version compares by its components, so "1.2" and "1.2.0" count as different and
            // produce an info message. Equal versions produce no message.
            var conflictLanguageStrings = localVersion != remoteVersion;
            var pickedItemToInform = itemToBeMerged;
            if (conflictLanguageStrings)
            {
                _MergeVLDocs_.Main.MergeAlgo.Messaging._Operations_.AddMessage_PickedProperty<T, XAttribute, XAttribute, XAttribute, MergedBranch_R, TWitness>(
                    itemToBeMerged,
                    propertyName,
                    Base_In,
                    Local_In,
                    Remote_In,
                    severity,
                    newXAttribute,
                    conflictedPick,
                    out pickedItemToInform);
            }
            
            // Merge into new attribute file.
            Output_Out = pickedItemToInform;
            Result_Out = newXAttribute;
            
            // end custom calculation
        }
        
        // Type Definitions
        private struct __WITNESS__
            : IAdaptiveCreateDefault<XAttribute>
            , IAdaptiveValueAsString<XAttribute>
			, IAdaptiveToString<XAttribute>
			, IAdaptiveCreateDefault<XElement>
			, IAdaptiveValueAsString<XElement>
			, IAdaptiveToString<XElement>
			, IAdaptiveOperatorGreater<Version>
            {

            public void CreateDefault(
                    out XAttribute Output_Out
                )
                {
                    // Create Dummy Attribute.
                    XAttribute dummyAttr = _VL_Xml_.System.XML.XAttribute._Operations_.CreateDefault();

                    // Return it
                    Output_Out = dummyAttr;
                }

            public void ValueAsString(
                    XAttribute Input_In, 
                    out string Output_Out
                )
                {
                    // Convert in Definition and Value
                    XmlNodes.SplitXAttribute(Input_In, out string def, out string val);

                    // Return value (string)
                    Output_Out = val;
                }

            public void ToString(
                    XAttribute Input_In, 
                    out string Result_Out
                )
                {
                    // Cast local local/remote/base itself to string.
                    string attrUnbounded = (string)Input_In;
                    Result_Out = attrUnbounded;
                }

            public void CreateDefault(
                    out XElement Output_Out
                )
                {
                    // Create Dummy Xelement.
                    XElement dummyElem = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();

                    // Return it
                    Output_Out = dummyElem;
                }

            public void ValueAsString(
                    XElement Input_In, 
                    out string Output_Out
                )
                {
                    // Convert element to string
                    string elemUnbounded = VL.Lib.Primitive.Object.ObjectHelpers.ToString((object)Input_In);

                    Output_Out = elemUnbounded;
                }

            public void ToString(
                    XElement Input_In, 
                    out string Result_Out
                )
                {
                    // Convert element to string
                    string elemUnbounded = VL.Lib.Primitive.Object.ObjectHelpers.ToString((object)Input_In);
                    Result_Out = elemUnbounded;
                }

            public void OperatorGreater(
                    Version Input_In, 
                    Version Input_2_In, 
                    out bool Result_Out
                )
                {
                    // The Version comparison operators treat null as less than any version.
                    var greater = System.Collections.Generic.Comparer<Version>.Default.Compare(Input_In, Input_2_In) > 0;
                    Result_Out = greater;
                }
            }
    }


    #pragma warning restore 1591 // reenable missing XMLDoc check
}
