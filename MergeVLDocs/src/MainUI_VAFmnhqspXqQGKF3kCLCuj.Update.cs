/*
 * Builds and refreshes, on every call, a panel for merging VL documents, then returns the updated
 * instance together with the job streams that its buttons start. Each button or toggle is
 * configured, turned into a layout element and an event stream, and each stream is fed to a
 * ForEach region. For each event, that region creates a job such as a VL merge, a P4 merge,
 * opening one branch, or diffing two branches, or it writes a setting back into Config_In. The
 * elements are grouped into rows, stacked vertically with an optional tool stack, drawn through
 * Elementa and a renderer, and styled with a stylesheet. Every intermediate value that must
 * persist is handed to __WITH__, whose result Update returns.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Component;
using Vector2Ops = _CoreLibBasics_._2D.Vector2._Operations_;
using AnchorOps = _CoreLibBasics_._2D.RectangleAnchor._Operations_;
using ForEachOps = _VL_Reactive_.Reactive.ForEach._Operations_;
using SpreadOps = _VL_Collections_.Collections.Spread._Operations_;
using SequenceOps = _VL_Collections_.Collections.Sequence._Operations_;

namespace _MergeVLDocs_.Main
{
    public partial class MainUI_VAFmnhqspXqQGKF3kCLCuj : VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Config_In is read for the current file, flags and VL executable path, and it is also the
        /// object that settings changes are written into. Tools_In supplies the optional tool UIs
        /// shown at the bottom of the stack. It is enumerated twice, once by Any and once by the
        /// foreach loop, so it should be a sequence that can be enumerated more than once.
        /// </summary>
        public MainUI_VAFmnhqspXqQGKF3kCLCuj Update(Config_C Config_In, IEnumerable<ITool_I> Tools_In)
        {
            // All element locals start at default because they are filled through out parameters
            // by GetOutput, GetWidget or GetElementum before they are added to rows.
            IElementum_I mergeElement = default, p4MergeElement = default, fileDialogElement = default, openBaseElement = default, openLocalElement = default, openRemoteElement = default, openMergedElement = default, executionElement = default, newVLElement = default, baseLocalElement = default, baseMergedElement = default, baseRemoteElement = default, vlPathElement = default, localMergedElement = default, localRemoteElement = default, remoteMergedElement = default, rootElement = default;
            // toolElements is assigned only inside the hasTools branch. When there are no tools it
            // stays at default and is never read.
            Spread<IElementum_I> toolElements = default;
            IElementum_I toolStackElement = default;
            // Row and button sizes come from stored slot fields rather than from Bounds, so they
            // keep whatever values those fields already hold when this call starts.
            Vector2 baseDiffRowSize = __slot_RnhKGXbfXGkOvfWGT3ReBp;
            Vector2 localDiffRowSize = __slot_OP0mbsA5hRvMAGZwWD43RB;
            Vector2 remoteDiffRowSize = __slot_Lx6a1cVAIIuQF0S1QVdixl;
            // All three rectangles are copies of the same Bounds. Only their widths are used, to
            // make the file dialog, the VL path dialog and the tool stack span the full width.
            RectangleF toolStackBounds = Bounds;
            RectangleF fileDialogBounds = Bounds;
            Vector2 openButtonSize = __slot_VZa6cPZ7vf1L4MeIpk4fCr;
            Vector2 baseDiffButtonSize = __slot_ODA8MgNwfzpPzpGJVqrMcy;
            RectangleF vlPathBounds = Bounds;
            Vector2 localDiffButtonSize = __slot_Qdz0TTPA6IjLrlYijTCgdK;
            Vector2 remoteDiffButtonSize = __slot_CxgbVIrJWoaPzpS2YCmVj9;
            string containerId = __slot_Bojufk3NvmPPN4bitqbwOl;

            // The VL-file flag drives both the merge button label and whether that button can be
            // clicked. The same flag is queried again further down for the four open buttons.
            Config_In.IsVLFile(out bool isVLFile);
            // Converting the flag gives index 0 for false and 1 for true, which picks a label from
            // the two-entry list built below.
            var mergeLabelIndex = Convert.ToInt32(isVLFile);

            var noVLFileText = "No VL File";

            var mergeText = "Merge VL Docs";

            // The builder collects exactly two labels in index order: index 0 is the text shown
            // when the file is not a VL file, and index 1 is the normal merge caption.
            var mergeLabelBuilder = CollectionBuilders.GetBuilder<string>(__pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1, 2);
            mergeLabelBuilder.Add(noVLFileText);
            mergeLabelBuilder.Add(mergeText);
            var mergeLabels = mergeLabelBuilder.Commit();

            // Switch picks the entry at mergeLabelIndex. For example, if isVLFile is true, the
            // index is 1 and the label is "Merge VL Docs". If it is false, the index is 0 and the
            // label is "No VL File".
            _CoreLibBasics_.Control._Operations_.Switch<string, __WITNESS__>(mergeLabelIndex, mergeLabels, out string mergeLabel);

            var mergeButton = Bang_DmO0yiJBLaIPwmepRrH6A1.SetPositionSize(Vector2Ops.CreateDefault(), __Size112, AnchorOps.CreateDefault());
            mergeButton = mergeButton.SetDisplayText(mergeLabel);
            // The merge button is disabled unless the configured file is a VL file, so a merge job
            // cannot be started for any other file.
            mergeButton = mergeButton.SetEnableInteraction(isVLFile);
            // GetOutput yields the layout element that later goes into the merge row.
            // GetValueStream yields the bang stream that drives the VL merge ForEach region.
            var mergeButtonOut = mergeButton.GetOutput(out mergeElement).GetValueStream(out Subject<bool> mergeBangs);

            var p4MergeButton = Bang_PBIhZSaYTz6MdPyAZr1QLu.SetPositionSize(Vector2Ops.CreateDefault(), __Size113, AnchorOps.CreateDefault());
            p4MergeButton = p4MergeButton.SetDisplayText("P4 Merge");
            // Unlike the merge button, the P4 merge button is never disabled, so its bangs reach
            // the P4 merge region whether or not the file is a VL file.
            var p4MergeButtonOut = p4MergeButton.GetOutput(out p4MergeElement).GetValueStream(out Subject<bool> p4MergeBangs);

            // The first lambda creates the per-region state, here a plain object. The second runs
            // for each bang and returns that state paired with a new P4MergeJob_R, and these jobs
            // are emitted on p4MergeJobs. The bang value itself is ignored, so every event
            // produces a job.
            ForEachOps.Update_H<object, bool, P4MergeJob_R>(ForEach_NTQPCfWCKPPMSoke91d7R5, p4MergeBangs, false, () =>
            {
                // Every lambda makes the instance context current before creating anything, so
                // objects built inside the callback are bound to this node's context.
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    // Each job gets its own sub-context and receives Config_In as captured by this
                    // Update call.
                    var job = P4MergeJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "GzvGQVMwqKiRHRCw1oIfUM", 28380u, typeof(__WITNESS__)), Config_In);
                    return Tuple.Create<object, P4MergeJob_R>(state, job);
                }
            }, out var p4MergeForEach, out var p4MergeJobs);

            // This region mirrors the P4 merge region but listens to the merge button. It emits a
            // VLMergeJob_R built from Config_In for each bang.
            ForEachOps.Update_H<object, bool, VLMergeJob_R>(ForEach_OZZFJF8fQ6ONZYI0oIdfGA, mergeBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    var job = VLMergeJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "S4KEFJpv229EnV6LiPEYhY", 28560u, typeof(__WITNESS__)), Config_In);
                    return Tuple.Create<object, VLMergeJob_R>(state, job);
                }
            }, out var vlMergeForEach, out var vlMergeJobs);

            // The dialog shows the file currently held in the configuration. Changes made in the
            // dialog come back as strings on fileChanges.
            Config_In.File_(out VL.Lib.IO.Path file);
            // The width follows the panel bounds and the height is fixed. For example, a bounds
            // width of 4 gives a dialog size of (4, 0.23).
            var fileDialogSize = new Vector2(fileDialogBounds.Width, 0.23f);
            var fileDialog = PathDialog_DhvlbXus1fWMSh9DqI7Vt7.SetPositionSize(Vector2Ops.CreateDefault(), fileDialogSize, AnchorOps.CreateDefault());
            fileDialog = fileDialog.SetValue(file, false, false);
            // The dialog goes through GetWidget rather than GetOutput, unlike the buttons, but it
            // also yields a layout element and a value stream.
            var fileDialogOut = fileDialog.GetWidget(out fileDialogElement).GetValueStream(out Subject<string> fileChanges);

            // All four open buttons share this one flag, so they are enabled or disabled together,
            // the same way as the merge button.
            Config_In.IsVLFile(out bool canOpenBranches);

            // The four open buttons share openButtonSize. Each one is enabled only when the file
            // is a VL file and exposes its own bang stream.
            var openBaseButton = Bang_AErym97zsr7NfjvyoCXJVw.SetPositionSize(Vector2Ops.CreateDefault(), openButtonSize, AnchorOps.CreateDefault());
            openBaseButton = openBaseButton.SetDisplayText("BASE");
            openBaseButton = openBaseButton.SetEnableInteraction(canOpenBranches);
            var openBaseButtonOut = openBaseButton.GetOutput(out openBaseElement).GetValueStream(out Subject<bool> openBaseBangs);

            var openLocalButton = Bang_DXl93RvPqhROt2fu25jIaB.SetPositionSize(Vector2Ops.CreateDefault(), openButtonSize, AnchorOps.CreateDefault());
            openLocalButton = openLocalButton.SetDisplayText("LOCAL");
            openLocalButton = openLocalButton.SetEnableInteraction(canOpenBranches);
            var openLocalButtonOut = openLocalButton.GetOutput(out openLocalElement).GetValueStream(out Subject<bool> openLocalBangs);

            var openRemoteButton = Bang_Ekxy9Whri3zMBD2krM9Ixf.SetPositionSize(Vector2Ops.CreateDefault(), openButtonSize, AnchorOps.CreateDefault());
            openRemoteButton = openRemoteButton.SetDisplayText("REMOTE");
            openRemoteButton = openRemoteButton.SetEnableInteraction(canOpenBranches);
            var openRemoteButtonOut = openRemoteButton.GetOutput(out openRemoteElement).GetValueStream(out Subject<bool> openRemoteBangs);

            var openMergedButton = Bang_KYE99DofvnqOJIcT3mhDb0.SetPositionSize(Vector2Ops.CreateDefault(), openButtonSize, AnchorOps.CreateDefault());
            openMergedButton = openMergedButton.SetDisplayText("MERGED");
            openMergedButton = openMergedButton.SetEnableInteraction(canOpenBranches);
            var openMergedButtonOut = openMergedButton.GetOutput(out openMergedElement).GetValueStream(out Subject<bool> openMergedBangs);

            // This region is fed by the LOCAL button's bangs. The regions for the other branches
            // follow in a different order from the buttons, but each one is wired only to its own
            // button's stream.
            ForEachOps.Update_H<object, bool, OpenVLFileJob_R>(ForEach_CA0r5pm4WfwMuXI8f0nXSn, openLocalBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    // The local branch is fetched on each bang and passed as IBranch_I, so
                    // OpenVLFileJob_R can handle every branch through the same interface.
                    _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out LocalBranch_R localBranch);
                    IBranch_I branch = localBranch;
                    var job = OpenVLFileJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Au0PNvOYu4RWO9ZiFkT58H", 29087u, typeof(__WITNESS__)), Config_In, branch);
                    return Tuple.Create<object, OpenVLFileJob_R>(state, job);
                }
            }, out var openLocalForEach, out var openLocalJobs);

            ForEachOps.Update_H<object, bool, OpenVLFileJob_R>(ForEach_Vc89aHZdnkqOIaxymrM9jn, openBaseBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    // BASE button: the job opens the base branch.
                    _MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out BaseBranch_R baseBranch);
                    IBranch_I branch = baseBranch;
                    var job = OpenVLFileJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "BeyofkZtxAjPaPoOrdyJAx", 29249u, typeof(__WITNESS__)), Config_In, branch);
                    return Tuple.Create<object, OpenVLFileJob_R>(state, job);
                }
            }, out var openBaseForEach, out var openBaseJobs);

            ForEachOps.Update_H<object, bool, OpenVLFileJob_R>(ForEach_Q58XfNZGtOvPPgHN8LAjys, openMergedBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    // MERGED button: the job opens the merged branch.
                    _MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out MergedBranch_R mergedBranch);
                    IBranch_I branch = mergedBranch;
                    var job = OpenVLFileJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "H75MmFJVPxXP1nP1rTIKMZ", 29693u, typeof(__WITNESS__)), Config_In, branch);
                    return Tuple.Create<object, OpenVLFileJob_R>(state, job);
                }
            }, out var openMergedForEach, out var openMergedJobs);

            ForEachOps.Update_H<object, bool, OpenVLFileJob_R>(ForEach_DJuojuT702ONu2RswptIv2, openRemoteBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    // REMOTE button: the job opens the remote branch.
                    _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out RemoteBranch_R remoteBranch);
                    IBranch_I branch = remoteBranch;
                    var job = OpenVLFileJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "JH3QOJaByBFJuiAGqCloQb", 29888u, typeof(__WITNESS__)), Config_In, branch);
                    return Tuple.Create<object, OpenVLFileJob_R>(state, job);
                }
            }, out var openRemoteForEach, out var openRemoteJobs);

            // Each path string the file dialog emits is converted to a Path and written into
            // Config_In through SetFile. The region's output stream is discarded with out _.
            ForEachOps.Update_H<object, string, Config_C>(ForEach_PNqlw8AwUShNzdjYUcNadS, fileChanges, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, selectedPath) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    // ToPath turns the raw dialog string into a VL Path before it reaches the
                    // configuration.
                    var filePath = VL.Lib.IO.PathExtension.ToPath(selectedPath);
                    var config = Config_In.SetFile(filePath);
                    return Tuple.Create<object, Config_C>(state, config);
                }
            }, out var setFileForEach, out _);

            // The local-execution flag chooses both the toggle's caption and its initial checked
            // state.
            Config_In.LocalExecution(out bool localExecution);
            var executionToggle = Toggle_CCqDm2dLCa1QMboE76q6jX.SetPositionSize(Vector2Ops.CreateDefault(), __Size114, AnchorOps.CreateDefault());
            // Index 0, for false, selects "Remote Execution" and index 1, for true, selects "Local
            // Execution". The caption therefore describes the current mode rather than a fixed
            // setting name.
            var executionLabelIndex = Convert.ToInt32(localExecution);

            var remoteExecutionText = "Remote Execution";

            var localExecutionText = "Local Execution";

            // Entry order matters: the remote text must come first, because Switch maps false to
            // index 0.
            var executionLabelBuilder = CollectionBuilders.GetBuilder<string>(__pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi, 2);
            executionLabelBuilder.Add(remoteExecutionText);
            executionLabelBuilder.Add(localExecutionText);
            var executionLabels = executionLabelBuilder.Commit();

            _CoreLibBasics_.Control._Operations_.Switch<string, __WITNESS__>(executionLabelIndex, executionLabels, out string executionLabel);
            executionToggle = executionToggle.SetDisplayText(executionLabel);
            // The toggle is set from the configuration on every call, so the value shown tracks
            // Config_In. The two false arguments are passed unchanged to SetValue.
            executionToggle = executionToggle.SetValue(localExecution, false, false);
            var executionToggleOut = executionToggle.GetOutput(out executionElement).GetValueStream(out Subject<bool> executionChanges);

            // The same index scheme applies here: false gives "Open in running VL" and true gives
            // "Open new VL per File".
            Config_In.OpenNewVL(out bool openNewVL);
            var newVLLabelIndex = Convert.ToInt32(openNewVL);

            var runningVLText = "Open in running VL";

            var newVLText = "Open new VL per File";

            var newVLLabelBuilder = CollectionBuilders.GetBuilder<string>(__pin_group_Input_Btk48DK4oVSQZmDb4vi6lA, 2);
            newVLLabelBuilder.Add(runningVLText);
            newVLLabelBuilder.Add(newVLText);
            var newVLLabels = newVLLabelBuilder.Commit();

            // This Switch runs before the toggle is created, and its result is applied as the
            // display text just below.
            _CoreLibBasics_.Control._Operations_.Switch<string, __WITNESS__>(newVLLabelIndex, newVLLabels, out string newVLLabel);
            var newVLToggle = Toggle_DdiA3C1VAt0Lx1GlOQ4m0W.SetPositionSize(Vector2Ops.CreateDefault(), __Size115, AnchorOps.CreateDefault());
            newVLToggle = newVLToggle.SetDisplayText(newVLLabel);
            newVLToggle = newVLToggle.SetValue(openNewVL, false, false);
            var newVLToggleOut = newVLToggle.GetOutput(out newVLElement).GetValueStream(out Subject<bool> newVLChanges);

            // Each change on the execution toggle is written straight into Config_In through
            // SetLocalExecution. The region echoes the bool, but its output stream is dropped.
            ForEachOps.Update_H<object, bool, bool>(ForEach_GU7Arcw6tI2OsuDrJt6Ur1, executionChanges, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, isLocal) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    Config_In.SetLocalExecution(isLocal);
                    return Tuple.Create<object, bool>(state, isLocal);
                }
            }, out var executionForEach, out _);

            // The new-VL toggle works the same way: each change is written into Config_In through
            // SetOpenNewVL.
            ForEachOps.Update_H<object, bool, bool>(ForEach_FfC6WZvs0fCLagQJtqR1e5, newVLChanges, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, isNewVL) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    Config_In.SetOpenNewVL(isNewVL);
                    return Tuple.Create<object, bool>(state, isNewVL);
                }
            }, out var newVLForEach, out _);

            // The next six buttons form a diff matrix over the four branches: base with local,
            // merged and remote; local with merged and remote; and remote with merged. The caption
            // names only the second branch, and the row each button sits in implies the first
            // branch.
            var baseLocalButton = Bang_QW7cy2FpCGHP6trRfp71YS.SetPositionSize(Vector2Ops.CreateDefault(), baseDiffButtonSize, AnchorOps.CreateDefault());
            baseLocalButton = baseLocalButton.SetDisplayText("LOCAL");
            var baseLocalButtonOut = baseLocalButton.GetOutput(out baseLocalElement).GetValueStream(out Subject<bool> baseLocalBangs);

            // For each bang on the base-to-local button, a P4DiffJob_R is created with the base
            // branch as first and the local branch as second. The order of the two branches is
            // passed to the job unchanged.
            ForEachOps.Update_H<object, bool, P4DiffJob_R>(ForEach_VyuFspCI0uYMD1XGp6II5y, baseLocalBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    _MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out BaseBranch_R baseBranch);
                    IBranch_I first = baseBranch;
                    _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out LocalBranch_R localBranch);
                    IBranch_I second = localBranch;
                    var job = P4DiffJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "H1qO5N5q6bkNtO0lQncECa", 31815u, typeof(__WITNESS__)), Config_In, first, second);
                    return Tuple.Create<object, P4DiffJob_R>(state, job);
                }
            }, out var baseLocalForEach, out var baseLocalJobs);

            var baseMergedButton = Bang_KYC6TqIFVVJQMkIpAz03Bt.SetPositionSize(Vector2Ops.CreateDefault(), baseDiffButtonSize, AnchorOps.CreateDefault());
            baseMergedButton = baseMergedButton.SetDisplayText("MERGED");
            var baseMergedButtonOut = baseMergedButton.GetOutput(out baseMergedElement).GetValueStream(out Subject<bool> baseMergedBangs);

            // Base-to-merged diff: first is base, second is merged.
            ForEachOps.Update_H<object, bool, P4DiffJob_R>(ForEach_MR5Eh6MpTCINwnLAkNgb7e, baseMergedBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    _MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out BaseBranch_R baseBranch);
                    IBranch_I first = baseBranch;
                    _MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out MergedBranch_R mergedBranch);
                    IBranch_I second = mergedBranch;
                    var job = P4DiffJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "JNT86v9JhO5MiAbreBnufu", 32405u, typeof(__WITNESS__)), Config_In, first, second);
                    return Tuple.Create<object, P4DiffJob_R>(state, job);
                }
            }, out var baseMergedForEach, out var baseMergedJobs);

            var baseRemoteButton = Bang_TD6kYzom9aYPgJasViU6Gp.SetPositionSize(Vector2Ops.CreateDefault(), baseDiffButtonSize, AnchorOps.CreateDefault());
            baseRemoteButton = baseRemoteButton.SetDisplayText("REMOTE");
            var baseRemoteButtonOut = baseRemoteButton.GetOutput(out baseRemoteElement).GetValueStream(out Subject<bool> baseRemoteBangs);

            // Base-to-remote diff: first is base, second is remote.
            ForEachOps.Update_H<object, bool, P4DiffJob_R>(ForEach_Vb4jJA3D8eDLoa7n93H9FY, baseRemoteBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    _MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out BaseBranch_R baseBranch);
                    IBranch_I first = baseBranch;
                    _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out RemoteBranch_R remoteBranch);
                    IBranch_I second = remoteBranch;
                    var job = P4DiffJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "JVjlKjikMs8MEtR1o7vUcQ", 32682u, typeof(__WITNESS__)), Config_In, first, second);
                    return Tuple.Create<object, P4DiffJob_R>(state, job);
                }
            }, out var baseRemoteForEach, out var baseRemoteJobs);

            // The VL path dialog is set up like the file dialog, with full width and a fixed 0.23
            // height, but it shows the VL executable path instead of the document file.
            Config_In.VLExecutablePath(out VL.Lib.IO.Path vlExecutablePath);
            var vlPathDialogSize = new Vector2(vlPathBounds.Width, 0.23f);
            var vlPathDialog = PathDialog_AwxfWHdZhCYQZmAwVtt7oy.SetPositionSize(Vector2Ops.CreateDefault(), vlPathDialogSize, AnchorOps.CreateDefault());
            // The configured path is also cast to a string and used as the dialog's default. The
            // default and the current value therefore both come from the same configured path.
            var vlPathDefault = (string)vlExecutablePath;
            vlPathDialog = vlPathDialog.SetDefault(vlPathDefault);
            vlPathDialog = vlPathDialog.SetValue(vlExecutablePath, false, false);
            var vlPathDialogOut = vlPathDialog.GetWidget(out vlPathElement).GetValueStream(out Subject<string> vlPathChanges);

            // Each path the VL path dialog emits is converted with ToPath and stored through
            // SetVLExecutablePath. The region's output stream is dropped.
            ForEachOps.Update_H<object, string, Config_C>(ForEach_ObuXrfTnGw2PP9olYReoE8, vlPathChanges, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, selectedPath) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    var executablePath = VL.Lib.IO.PathExtension.ToPath(selectedPath);
                    var config = Config_In.SetVLExecutablePath(executablePath);
                    return Tuple.Create<object, Config_C>(state, config);
                }
            }, out var vlPathForEach, out _);

            // Local-to-merged is the only button that receives an extra component: the toggle
            // drawer, wrapped in a one-entry component list.
            var localMergedButton = Bang_OShGv5gsl3bLgiHSNFFmWO.SetPositionSize(Vector2Ops.CreateDefault(), localDiffButtonSize, AnchorOps.CreateDefault());
            localMergedButton = localMergedButton.SetDisplayText("MERGED");

            IComponent_I toggleDrawer = MyToggleDrawer_UOM14srOcntLhArQlrcXRb;
            var localMergedComponentsBuilder = CollectionBuilders.GetBuilder<IComponent_I>(__pin_group_Component_OShGv5gsl3bLgiHSNFFmWO, 1);
            localMergedComponentsBuilder.Add(toggleDrawer);
            var localMergedComponents = localMergedComponentsBuilder.Commit();
            // SetExternalComponents attaches that drawer to this button alone. The other diff
            // buttons keep their default components.
            localMergedButton = localMergedButton.SetExternalComponents(localMergedComponents);
            var localMergedButtonOut = localMergedButton.GetOutput(out localMergedElement).GetValueStream(out Subject<bool> localMergedBangs);

            // Local-to-merged diff: first is local, second is merged.
            ForEachOps.Update_H<object, bool, P4DiffJob_R>(ForEach_FLUxtdP7bjkLWQ8eY5P66J, localMergedBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out LocalBranch_R localBranch);
                    IBranch_I first = localBranch;
                    _MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out MergedBranch_R mergedBranch);
                    IBranch_I second = mergedBranch;
                    var job = P4DiffJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "VtaqrS3cH5bMSwfo5CKuIp", 34294u, typeof(__WITNESS__)), Config_In, first, second);
                    return Tuple.Create<object, P4DiffJob_R>(state, job);
                }
            }, out var localMergedForEach, out var localMergedJobs);

            var localRemoteButton = Bang_MQZa3BILVRLNs1YRehXTRp.SetPositionSize(Vector2Ops.CreateDefault(), localDiffButtonSize, AnchorOps.CreateDefault());
            localRemoteButton = localRemoteButton.SetDisplayText("REMOTE");
            var localRemoteButtonOut = localRemoteButton.GetOutput(out localRemoteElement).GetValueStream(out Subject<bool> localRemoteBangs);

            // Local-to-remote diff: first is local, second is remote.
            ForEachOps.Update_H<object, bool, P4DiffJob_R>(ForEach_NYrD84kzvFmPc1qpndsQdO, localRemoteBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out LocalBranch_R localBranch);
                    IBranch_I first = localBranch;
                    _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out RemoteBranch_R remoteBranch);
                    IBranch_I second = remoteBranch;
                    var job = P4DiffJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "RPUH1D4YwoaG3PkmTixKnf", 34566u, typeof(__WITNESS__)), Config_In, first, second);
                    return Tuple.Create<object, P4DiffJob_R>(state, job);
                }
            }, out var localRemoteForEach, out var localRemoteJobs);

            var remoteMergedButton = Bang_HpulfWlzo7nPofo982m2yF.SetPositionSize(Vector2Ops.CreateDefault(), remoteDiffButtonSize, AnchorOps.CreateDefault());
            remoteMergedButton = remoteMergedButton.SetDisplayText("MERGED");
            var remoteMergedButtonOut = remoteMergedButton.GetOutput(out remoteMergedElement).GetValueStream(out Subject<bool> remoteMergedBangs);

            // Remote-to-merged diff: first is remote, second is merged. This completes the six
            // unordered pairs of the four branches.
            ForEachOps.Update_H<object, bool, P4DiffJob_R>(ForEach_GnBdTyYNi4eMXWXUNJYvJg, remoteMergedBangs, false, () =>
            {
                using (__GetContext__().MakeCurrent())
                    return new object();
            }, (state, trigger) =>
            {
                using (__GetContext__().MakeCurrent())
                {
                    _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out RemoteBranch_R remoteBranch);
                    IBranch_I first = remoteBranch;
                    _MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out MergedBranch_R mergedBranch);
                    IBranch_I second = mergedBranch;
                    var job = P4DiffJob_R.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "MIYuh9HXjZ1KXKEgV187Df", 35080u, typeof(__WITNESS__)), Config_In, first, second);
                    return Tuple.Create<object, P4DiffJob_R>(state, job);
                }
            }, out var remoteMergedForEach, out var remoteMergedJobs);

            // hasTools decides whether a tool stack is built. When Tools_In is empty, a default
            // elementum takes the stack's place in the root layout.
            SequenceOps.Any<ITool_I>(Tools_In, out bool hasTools);

            // The tool stack padding is a one-value spread of 0.07, passed through Cons before it
            // is used.
            var toolPaddingBuilder = CollectionBuilders.GetBuilder<float>(__pin_group_Input_QqGIeE6uUgHNgpShRuBH74, 1);
            toolPaddingBuilder.Add(0.07f);
            var toolPaddingInput = toolPaddingBuilder.Commit();
            SpreadOps.Cons<float>(toolPaddingInput, out Spread<float> toolPadding);

            // The container id component, from a slot field, and a flexible component are attached
            // together to the tool stack.
            var containerIdComponent = ID_K1gE5nhvvrtPW9xpwhOb7p.SetID(containerId);
            IComponent_I idComponent = containerIdComponent;

            var toolFlexible = Flexible_GyVLPijJtLHM038dx0kccb.SetFlexibility(__Flexibility116, __Max_Size117);
            IComponent_I flexibleComponent = toolFlexible;

            // Component order is id first and flexible second, as added below.
            var toolComponentsBuilder = CollectionBuilders.GetBuilder<IComponent_I>(__pin_group_Input_KOwBOOab2vMLPzMzNuscPR, 2);
            toolComponentsBuilder.Add(idComponent);
            toolComponentsBuilder.Add(flexibleComponent);
            var toolComponentsInput = toolComponentsBuilder.Commit();
            SpreadOps.Cons<IComponent_I>(toolComponentsInput, out Spread<IComponent_I> toolComponents);

            // The tool stack spans the full bounds width at a fixed height of 0.09999999. For
            // example, a bounds width of 4 gives (4, 0.09999999).
            var toolStackSize = new Vector2(toolStackBounds.Width, 0.09999999f);

            // The If state is restored from its stored field. It is null when nothing has been
            // stored, which is handled inside the hasTools branch.
            var toolsIf = VL.Core.CompilationHelper.Restore<If_1>(__if_UklBV9zJMESLGIwFYDrRck, __GetContext__(), typeof(__WITNESS__));
            IElementum_I toolStackOutput;
            if (hasTools)
            {
                // On a null restore, a fresh If_1 is built around an empty vertical stack with its
                // own sub-context. The SetInput below can then always use toolsIf's stack.
                if (toolsIf is null)
                {
                    var stackContext = __GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "NWyLpStiIEbWZDK8e382ul", 36189u, typeof(__WITNESS__));
                    var stackComponents = SequenceOps.CreateDefault<IComponent_I>();
                    var emptyStack = _VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Spectral_OFYX4AkgjMRNn0PcurgiXv.Create(stackContext, stackComponents);
                    toolsIf = new If_1(__GetContext__(), VL.Core.VLObject.NewIdentity(), SpreadOps.CreateDefault<IElementum_I>(), emptyStack);
                }

                // The builder reuses the If state's splicer spread with a capacity hint of 16. The
                // tool count is not limited to 16.
                var toolBuilder = CollectionBuilders.GetBuilder<IElementum_I>(toolsIf.__splicer_RIsc8gU2vc0MTgG0cKTeS2, 16);
                try
                {
                    // Each tool contributes exactly one UI element, in enumeration order. The
                    // stack therefore shows tools in the order that Tools_In yields them.
                    foreach (ITool_I tool in Tools_In)
                    {
                        tool.GetUI(out IElementum_I toolUI);
                        toolBuilder.Add(toolUI);
                    }
                }
                finally
                {
                    // The commit sits in finally so the builder is completed even if a tool's
                    // GetUI throws. The exception still propagates after that.
                    toolElements = toolBuilder.Commit();
                }

                // The collected elements become the stack input. The stack then gets its size, a
                // 0.06 margin, the padding spread and the id and flexible components before its
                // elementum is read.
                var toolStack = toolsIf.StackY__Spectral__NWnPeQfkPVsLOCW5g585hu.SetInput(toolElements);
                toolStack = toolStack.SetPositionSize(Vector2Ops.CreateDefault(), toolStackSize, AnchorOps.CreateDefault());
                toolStack = toolStack.SetMargin(0.06f);
                toolStack = toolStack.SetPadding(toolPadding);
                toolStack = toolStack.SetExternalComponents(toolComponents);
                var toolStackOut = toolStack.GetElementum(out toolStackElement);
                toolStackOutput = toolStackElement;
                // The updated elements and stack output are written back into the If state, which
                // is passed to __WITH__ at the end. In the else branch, toolsIf stays exactly as
                // it was restored.
                toolsIf = toolsIf.__WITH__(toolElements, toolStackOut);
            }
            else
            {
                // With no tools, a default elementum fills the last slot of the root stack, so the
                // root always receives nine entries.
                toolStackOutput = _VL_Elementa_Core_.Elementa.Core.IElementum.Advanced._Operations_.CreateDefault();
            }

            // Each row follows the same pattern: collect the elements in display order, pass them
            // through Cons, and hand them with a size to a UIRow node, which yields one row
            // element.
            var mergeRowBuilder = CollectionBuilders.GetBuilder<IElementum_I>(__pin_group_Input_Hgm2atpV1sEQRo6WWxIclm, 2);
            mergeRowBuilder.Add(mergeElement);
            mergeRowBuilder.Add(p4MergeElement);
            var mergeRowInput = mergeRowBuilder.Commit();
            SpreadOps.Cons<IElementum_I>(mergeRowInput, out Spread<IElementum_I> mergeRowElements);
            var mergeRow = UIRow_Vi7etkKqa01PAIg2QzWgEs.Update(__Size118, mergeRowElements, out IElementum_I mergeRowElement);

            // The open row runs BASE, LOCAL, REMOTE, MERGED, which matches the order the buttons
            // were created in.
            var openRowBuilder = CollectionBuilders.GetBuilder<IElementum_I>(__pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu, 4);
            openRowBuilder.Add(openBaseElement);
            openRowBuilder.Add(openLocalElement);
            openRowBuilder.Add(openRemoteElement);
            openRowBuilder.Add(openMergedElement);
            var openRowInput = openRowBuilder.Commit();
            SpreadOps.Cons<IElementum_I>(openRowInput, out Spread<IElementum_I> openRowElements);
            var openRow = UIRow_DQmITRpsxwUNaYjol77oZZ.Update(__Size119, openRowElements, out IElementum_I openRowElement);

            // The base diff row places REMOTE before MERGED, even though the merged button was
            // created first. Row order is set here, not by the creation order.
            var baseDiffRowBuilder = CollectionBuilders.GetBuilder<IElementum_I>(__pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg, 3);
            baseDiffRowBuilder.Add(baseLocalElement);
            baseDiffRowBuilder.Add(baseRemoteElement);
            baseDiffRowBuilder.Add(baseMergedElement);
            var baseDiffRowInput = baseDiffRowBuilder.Commit();
            SpreadOps.Cons<IElementum_I>(baseDiffRowInput, out Spread<IElementum_I> baseDiffRowElements);
            var baseDiffRow = UIRow_AA0u7xYaF5QQd6fSS3jlZ1.Update(baseDiffRowSize, baseDiffRowElements, out IElementum_I baseDiffRowElement);

            // The local diff row shows REMOTE then MERGED, with the drawer-equipped merged button
            // last.
            var localDiffRowBuilder = CollectionBuilders.GetBuilder<IElementum_I>(__pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT, 2);
            localDiffRowBuilder.Add(localRemoteElement);
            localDiffRowBuilder.Add(localMergedElement);
            var localDiffRowInput = localDiffRowBuilder.Commit();
            SpreadOps.Cons<IElementum_I>(localDiffRowInput, out Spread<IElementum_I> localDiffRowElements);
            var localDiffRow = UIRow_HwSGqCHPZLJNZSg397ADKe.Update(localDiffRowSize, localDiffRowElements, out IElementum_I localDiffRowElement);

            // The remote diff row holds a single button, so its builder capacity is 1.
            var remoteDiffRowBuilder = CollectionBuilders.GetBuilder<IElementum_I>(__pin_group_Input_U77xl5Mo1R0Osid0ndwrWo, 1);
            remoteDiffRowBuilder.Add(remoteMergedElement);
            var remoteDiffRowInput = remoteDiffRowBuilder.Commit();
            SpreadOps.Cons<IElementum_I>(remoteDiffRowInput, out Spread<IElementum_I> remoteDiffRowElements);
            var remoteDiffRow = UIRow_CFnPVvjF1riLbZ1lxqmWDv.Update(remoteDiffRowSize, remoteDiffRowElements, out IElementum_I remoteDiffRowElement);

            // The settings row puts the new-VL toggle before the execution toggle, the reverse of
            // their creation order.
            var settingsRowBuilder = CollectionBuilders.GetBuilder<IElementum_I>(__pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw, 2);
            settingsRowBuilder.Add(newVLElement);
            settingsRowBuilder.Add(executionElement);
            var settingsRowInput = settingsRowBuilder.Commit();
            SpreadOps.Cons<IElementum_I>(settingsRowInput, out Spread<IElementum_I> settingsRowElements);
            var settingsRow = UIRow_KBxbi8Ua2GKLEtmzWuqinH.Update(__Size120, settingsRowElements, out IElementum_I settingsRowElement);

            // The root list defines the panel's vertical order: file dialog, merge row, open row,
            // the three diff rows, settings, VL path dialog, and the tool stack or its default
            // last. It always has nine entries.
            var rootBuilder = CollectionBuilders.GetBuilder<IElementum_I>(__pin_group_Input_Bq3qboLS0TFNRAC0tswgsM, 9);
            rootBuilder.Add(fileDialogElement);
            rootBuilder.Add(mergeRowElement);
            rootBuilder.Add(openRowElement);
            rootBuilder.Add(baseDiffRowElement);
            rootBuilder.Add(localDiffRowElement);
            rootBuilder.Add(remoteDiffRowElement);
            rootBuilder.Add(settingsRowElement);
            rootBuilder.Add(vlPathElement);
            rootBuilder.Add(toolStackOutput);
            var rootInput = rootBuilder.Commit();
            SpreadOps.Cons<IElementum_I>(rootInput, out Spread<IElementum_I> rootElements);

            var rootStack = StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5.SetInput(rootElements);
            // The root stack uses a 0.05 margin and a one-value 0.08 padding, slightly wider than
            // the tool stack's 0.06 and 0.07.
            rootStack = rootStack.SetMargin(0.05f);

            var rootPaddingBuilder = CollectionBuilders.GetBuilder<float>(__pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye, 1);
            rootPaddingBuilder.Add(0.08f);
            var rootPaddingInput = rootPaddingBuilder.Commit();
            SpreadOps.Cons<float>(rootPaddingInput, out Spread<float> rootPadding);
            rootStack = rootStack.SetPadding(rootPadding);

            // A flexible component is the only external component on the root stack. GetElementum
            // then yields rootElement, which is the single input to Elementa.
            var rootFlexible = Flexible_HWdJVFWDOTHQG3upG7d5Nk.SetFlexibility(__Flexibility121, __Max_Size122);
            IComponent_I rootFlexibleComponent = rootFlexible;
            var rootComponentsBuilder = CollectionBuilders.GetBuilder<IComponent_I>(__pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX, 1);
            rootComponentsBuilder.Add(rootFlexibleComponent);
            var rootComponentsInput = rootComponentsBuilder.Commit();
            SpreadOps.Cons<IComponent_I>(rootComponentsInput, out Spread<IComponent_I> rootComponents);
            rootStack = rootStack.SetExternalComponents(rootComponents);
            var rootStackOut = rootStack.GetElementum(out rootElement);

            // ClientBounds is read before drawing. The rectangle is used below only to derive the
            // content bounds, not to size the layout.
            var clientRenderer = Renderer_Cna9xeQdAVVO9JrUeocMgp.ClientBounds(out RectangleF clientBounds);
            var elementa = Elementa_NecKz2dHip3L4XNsCY7t4Z.SetInput(rootElement);
            // Elementa is updated with true and then asked for its Skia layer. That layer is the
            // only thing the renderer draws.
            elementa = elementa.Update(true);
            var elementaOut = elementa.GetLayer(out VL.Skia.ILayer layer);

            Matrix identity = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
            // Scaling the identity matrix uniformly by 1 leaves it unchanged. The Transform node
            // therefore passes the layer on with no net scaling.
            _CoreLibBasics_._2D.Transform._Operations_.UniformScale(identity, 1f, out Matrix scale);
            var transform = Transform_OdHRqt2H41EPY6uaDsekWg.Update(layer, scale, out VL.Skia.ILayer scaledLayer);

            // The renderer draws the transformed layer with the stored color and space values. Its
            // float output is discarded.
            var renderer = clientRenderer.Update(scaledLayer, __Color123, true, __Space124, true, true, true, out float _);

            // Negative inflation amounts of -0.08 on both axes shrink the client rectangle about
            // its center. The result is the content bounds returned through __WITH__.
            VL.Lib.Mathematics.RectangleNodes.InflateCentered(ref clientBounds, -0.08f, -0.08f, out RectangleF contentBounds);

            // The stylesheet node's StyleSheet_R feeds the processor settings, which are wrapped
            // in a one-entry spread.
            var styleSheet = MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa.Update(out _VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R style);
            var processorSettings = StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA.Update(false, true, style);
            IProcessorSettings_I settings = processorSettings;

            var settingsBuilder = CollectionBuilders.GetBuilder<IProcessorSettings_I>(__pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z, 1);
            settingsBuilder.Add(settings);
            var processorSettingsSpread = settingsBuilder.Commit();
            var styledElementa = elementaOut.SetComponentProcessorSettings(processorSettingsSpread);

            // Only the width of the shrunk content rectangle is passed separately, alongside the
            // full rectangle.
            var contentWidth = contentBounds.Width;
            // Everything that must outlive this call is handed to __WITH__: the twelve job
            // streams, the committed spreads, the row and region states, the If state and the
            // renderer. Update returns its result, so the caller should keep the returned
            // instance.
            return __WITH__(contentWidth, vlMergeJobs, p4MergeJobs, openBaseJobs, openLocalJobs, openRemoteJobs, openMergedJobs, baseLocalJobs, baseRemoteJobs, baseMergedJobs, localRemoteJobs, localMergedJobs, remoteMergedJobs, contentBounds, __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT, processorSettingsSpread, __pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7, __pin_group_Component_DmO0yiJBLaIPwmepRrH6A1, mergeLabels, __pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu, mergeRowInput, rootInput, __pin_group_Component_AErym97zsr7NfjvyoCXJVw, __pin_group_Component_DXl93RvPqhROt2fu25jIaB, openRowInput, __pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf, __pin_group_Component_KYE99DofvnqOJIcT3mhDb0, __pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W, newVLLabels, settingsRowInput, __pin_group_Component_CCqDm2dLCa1QMboE76q6jX, executionLabels, __pin_group_Component_QW7cy2FpCGHP6trRfp71YS, baseDiffRowInput, __pin_group_Component_TD6kYzom9aYPgJasViU6Gp, __pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt, __pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy, localDiffRowInput, __pin_group_Component_MQZa3BILVRLNs1YRehXTRp, localMergedComponents, remoteDiffRowInput, __pin_group_Component_HpulfWlzo7nPofo982m2yF, rootPaddingInput, toolPaddingInput, toolComponentsInput, rootComponentsInput, renderer, SetWindowState_OqAUeLefgwbLMLZPeJfvk2, styledElementa, fileDialogOut, mergeButtonOut, styleSheet, p4MergeButtonOut, rootStackOut, p4MergeForEach, vlMergeForEach, openBaseButtonOut, openLocalButtonOut, openLocalForEach, openBaseForEach, openRemoteButtonOut, openMergedButtonOut, openMergedForEach, openRemoteForEach, setFileForEach, newVLToggleOut, executionToggleOut, executionForEach, newVLForEach, baseLocalButtonOut, baseLocalForEach, baseRemoteButtonOut, baseMergedButtonOut, baseMergedForEach, baseRemoteForEach, settingsRow, baseDiffRow, openRow, mergeRow, vlPathDialogOut, vlPathForEach, localRemoteButtonOut, localMergedButtonOut, localMergedForEach, localRemoteForEach, localDiffRow, remoteMergedButtonOut, remoteMergedForEach, remoteDiffRow, transform, processorSettings, containerIdComponent, MyToggleDrawer_UOM14srOcntLhArQlrcXRb, toolsIf, rootFlexible, toolFlexible);
        }
    }
}
