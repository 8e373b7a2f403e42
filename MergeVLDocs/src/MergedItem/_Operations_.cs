/*
 * Helpers for merge items, which wrap base, local and remote values as objects together with a
 * parent item, and for testing message severities. Most severity checks convert each
 * MessageSeverity to its integer value and compare with >=, so a message at or above the given
 * level counts. CompoundHasMessagesWithSeverity applies that test to an item's own messages and to
 * its descendents. The Select variants return a bool mask with one entry per message instead of a
 * single answer.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;
namespace _MergeVLDocs_.Main.MergedItem {
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static partial class _Operations_ {
        private struct __WITNESS__ { }
        /// <summary>
        /// The result is true when the item's own messages, or the messages of any descendent, pass
        /// HasMessagesOfSeverity for the same Severity_In.
        /// </summary>
        public static void CompoundHasMessagesWithSeverity(MergedItem_C Input_In, VL.Lang.MessageSeverity Severity_In, out bool Output_Out) {
            System.Collections.Generic.IEnumerable<MergedItem_C> descendents; Input_In.Descendents(out descendents);
            System.Collections.Generic.List<VL.Lang.Message> ownMessages; Input_In.Messages_(out ownMessages);
            bool hasOwn; HasMessagesOfSeverity(ownMessages, Severity_In, out hasOwn);
            VL.Core.NodeContext __nodeContext___8 = VL.Core.NodeContext.Current;
            // The captured node context is made current again for each predicate call, as in the
            // other lambdas here.
            bool anyDescendent; _VL_Collections_.Collections.Sequence._Operations_.Any_Predicate(descendents, (MergedItem_C Input_In_8) => {
            using (VL.Core.NodeContext.CurrentSubscription _ = __nodeContext___8.MakeCurrent()) {
            System.Collections.Generic.List<VL.Lang.Message> descendentMessages; Input_In_8.Messages_(out descendentMessages);
            bool hasDescendent; HasMessagesOfSeverity(descendentMessages, Severity_In, out hasDescendent);
            return hasDescendent; }}, out anyDescendent);
            // A non-short-circuit | is harmless here because both operands are already computed.
            bool result = hasOwn | anyDescendent;
            Output_Out = result;
        }
        /// <summary>
        /// Each input is boxed to object through AsObject, so value types and references are stored
        /// alike; the type parameters only shape the call site.
        /// </summary>
        public static void Create_Generic<T3, T2, T>(T3 Base_In, T2 Local_In, T Remote_In, MergedItem_C Parent_In, out MergedItem_C Output_Out) {
            object baseObject; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.AsObject(Base_In, out baseObject);
            object localObject; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.AsObject(Local_In, out localObject);
            object remoteObject; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.AsObject(Remote_In, out remoteObject);
            // The sub-context identifiers are fixed, so every item created here gets the same ones
            // under the current node context.
            MergedItem_C item = MergedItem_C.Create(VL.Core.NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Ft6yeMvuGtyWZkIIVTiZc2", 110388u, typeof(_Operations_.__WITNESS__)), baseObject, localObject, remoteObject, Parent_In);
            Output_Out = item;
        }
        /// <summary>
        /// Returns what SetMerged yields rather than Input_In, so callers should continue with
        /// Output_Out.
        /// </summary>
        public static void SetMerged_Generic<T>(MergedItem_C Input_In, T Merged_In, out MergedItem_C Output_Out) {
            object merged; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.AsObject(Merged_In, out merged);
            MergedItem_C item = Input_In.SetMerged(merged);
            Output_Out = item;
        }
        /// <summary>
        /// Produces one bool per message, true when its severity's integer value is at or above
        /// Severity_In; for levels 0, 2 and 1 with a threshold of 1, the mask is false, true, true.
        /// </summary>
        public static void SelectMessagesWithMinSeverity(System.Collections.Generic.IEnumerable<VL.Lang.Message> Messages_In, VL.Lang.MessageSeverity Severity_In, out Spread<bool> Output_Out) {
            Spread<bool> result = default(Spread<bool>); VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>((Spread<bool>) null, 16); try {
            foreach (var message in Messages_In) {
            int messageLevel; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) message.Severity, out messageLevel);
            int threshold; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) Severity_In, out threshold);
            bool matches = messageLevel >= threshold;
            builder.Add(matches);
            }}  finally { result = (Spread<bool>) builder.Commit(); }
            Output_Out = result;
        }
        /// <summary>
        /// Matching uses &gt;=, so this is a minimum-severity test whose body is identical to
        /// HasMessagesOfMinSeverity.
        /// </summary>
        public static void HasMessagesOfSeverity(System.Collections.Generic.IEnumerable<VL.Lang.Message> Messages_In, VL.Lang.MessageSeverity Severity_In, out bool Output_Out) {
            bool always = true;
            VL.Core.NodeContext __nodeContext___3 = VL.Core.NodeContext.Current;
            bool anyMatch; _VL_Collections_.Collections.Sequence._Operations_.Any_Predicate(Messages_In, (VL.Lang.Message Input_In_3) => {
            using (VL.Core.NodeContext.CurrentSubscription _ = __nodeContext___3.MakeCurrent()) {
            int messageLevel; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) Input_In_3.Severity, out messageLevel);
            int threshold; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) Severity_In, out threshold);
            return messageLevel >= threshold; }}, out anyMatch);
            VL.Lang.MessageSeverity lowestSeverity = default(VL.Lang.MessageSeverity);
            // The choice between anyMatch and the constant true turns on whether Severity_In
            // equals default(MessageSeverity); in one of the two cases the message test is
            // replaced by true.
            bool result; _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(Severity_In == lowestSeverity, anyMatch, always, out result);
            Output_Out = result;
        }
        /// <summary>
        /// An exact-match mask with one bool per message, true only when the severity equals
        /// Severity_In, unlike the &gt;= test in SelectMessagesWithMinSeverity.
        /// </summary>
        public static void SelectMessagesWithSeverity(System.Collections.Generic.IEnumerable<VL.Lang.Message> Messages_In, VL.Lang.MessageSeverity Severity_In, out Spread<bool> Output_Out) {
            Spread<bool> result = default(Spread<bool>); VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> builder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>((Spread<bool>) null, 16); try {
            foreach (var message in Messages_In) {
            bool matches = message.Severity == Severity_In;
            builder.Add(matches);
            }}  finally { result = (Spread<bool>) builder.Commit(); }
            Output_Out = result;
        }
        public static void HasMessagesOfMinSeverity(System.Collections.Generic.IEnumerable<VL.Lang.Message> Messages_In, VL.Lang.MessageSeverity Severity_In, out bool Output_Out) {
            bool always = true;
            VL.Core.NodeContext __nodeContext___3 = VL.Core.NodeContext.Current;
            bool anyMatch; _VL_Collections_.Collections.Sequence._Operations_.Any_Predicate(Messages_In, (VL.Lang.Message Input_In_3) => {
            using (VL.Core.NodeContext.CurrentSubscription _ = __nodeContext___3.MakeCurrent()) {
            int messageLevel; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) Input_In_3.Severity, out messageLevel);
            int threshold; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) Severity_In, out threshold);
            return messageLevel >= threshold; }}, out anyMatch);
            VL.Lang.MessageSeverity lowestSeverity = default(VL.Lang.MessageSeverity);
            // The same switch as in HasMessagesOfSeverity: at the default severity, one branch
            // ignores the messages and gives true.
            bool result; _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean(Severity_In == lowestSeverity, anyMatch, always, out result);
            Output_Out = result;
        }
        /// <summary>
        /// Compares the integer values of both enums; a level of 2 against a threshold of 1 gives
        /// true, and equal levels also give true.
        /// </summary>
        public static void IsSevere(VL.Lang.MessageSeverity Severity_In, VL.Lang.MessageSeverity Threshold_In, out bool Result_Out) {
            int threshold; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) Threshold_In, out threshold);
            int level; _CoreLibBasics_.Primitive.Object.Advanced._Operations_.HardCast((object) Severity_In, out level);
            bool severe = level >= threshold;
            Result_Out = severe;
        }
    }
}
