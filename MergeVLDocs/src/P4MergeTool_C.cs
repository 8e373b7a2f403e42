/*
 * Wraps an external merge program as a tool. At creation it works out four branch files for one
 * original file, joins them into a quoted, space-separated argument string, and looks for the
 * program under the program files folder. Each Update_ call then takes one of two branches. When
 * the program was found, it drives a process executor with the stored path, arguments and working
 * directory and shows a fixed caption label; when it was not, it shows an acknowledgeable
 * not-found message. The nested If_2 and If_1 objects hold each branch's node state: they are
 * created on the first call that enters the branch and written back to their fields after every
 * call. GetUI_ hands out the label from the latest Update_, and Dispose releases both branch
 * states.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using _VL_Elementa_Widget_Label_.Elementa.Widget;
using _VL_Elementa_Core_.Elementa.Core.Advanced;

namespace _MergeVLDocs_.Main
{
    [System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 1618u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "MFjYjGuu6D4Ozj558Tlphx")]
    public partial class P4MergeTool_C : VLObject, ITool_I, IDisposable
    {
        /// <summary>
        /// Empty marker type, used only as the typeof argument to Restore and CreateSubContext in
        /// Update_, where it ties restored and created node state to this class.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Sets the two static slots once per type, before first use. The first slot is the
        /// program's path relative to the program files folder, which __Create__ reads.
        /// </summary>
        static P4MergeTool_C()
        {
            // __Create__ appends this relative path to the program files folder and normalizes the
            // result, so changing it moves where Exists looks for the program and what prog holds.
            __slot_GQJSfaUCidMOfuQvPKvqI6 = "Perforce/p4merge.exe";
            __slot_RLAomjRwcl1K9ioKtzp9ha = "debugging tool: copy to clipboard\r\n\r\ncurrently not used";
        }

        /// <summary>
        /// Copies every field as given. With only the context and identity, as Create and
        /// CreateDefault call it, the fields keep their type defaults (null strings, false, null
        /// spreads and branch states) until __Create__ or __CreateDefault__ fills them.
        /// </summary>
        public P4MergeTool_C(NodeContext __context__, UInt32 __identity__, String args = default(String), String work_dir = default(String), TextLabel_Spectral_C UI = default(TextLabel_Spectral_C), Boolean Exists = default(Boolean), String prog = default(String), VL.Lib.Collections.Spread<VL.Lib.IO.Path> __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp = default(VL.Lib.Collections.Spread<VL.Lib.IO.Path>), VL.Lib.Collections.Spread<String> __splicer_UJOUm2qzzTcLsjcjsblUMV = default(VL.Lib.Collections.Spread<String>), If_1 __if_Gu81HrRTX4KPgzq07Dizo6 = default(If_1), If_2 __if_DVKJMuaBUGzNB6IXjIiyja = default(If_2)) : base(__context__, __identity__)
        {
            this.args = args;
            this.work_dir = work_dir;
            this.UI = UI;
            this.Exists = Exists;
            this.prog = prog;
            this.__pin_group_Input_FB96JvBYReWOQ0mLkdqBCp = __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp;
            this.__splicer_UJOUm2qzzTcLsjcjsblUMV = __splicer_UJOUm2qzzTcLsjcjsblUMV;
            this.__if_Gu81HrRTX4KPgzq07Dizo6 = __if_Gu81HrRTX4KPgzq07Dizo6;
            this.__if_DVKJMuaBUGzNB6IXjIiyja = __if_DVKJMuaBUGzNB6IXjIiyja;
        }

        /// <summary>
        /// Builds a change request from a name-to-value map. Each field takes the map's value under
        /// its key when present and otherwise keeps its current value, and then all of them go
        /// through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<String, Object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<String>(values, "args", ref args), VL.Core.CompilationHelper.GetValueOrExisting<String>(values, "work_dir", ref work_dir), VL.Core.CompilationHelper.GetValueOrExisting<TextLabel_Spectral_C>(values, "UI", ref UI), VL.Core.CompilationHelper.GetValueOrExisting<Boolean>(values, "Exists", ref Exists), VL.Core.CompilationHelper.GetValueOrExisting<String>(values, "prog", ref prog), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<VL.Lib.IO.Path>>(values, "__pin_group_Input_FB96JvBYReWOQ0mLkdqBCp", ref __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp), VL.Core.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<String>>(values, "__splicer_UJOUm2qzzTcLsjcjsblUMV", ref __splicer_UJOUm2qzzTcLsjcjsblUMV), VL.Core.CompilationHelper.GetValueOrExisting<If_1>(values, "__if_Gu81HrRTX4KPgzq07Dizo6", ref __if_Gu81HrRTX4KPgzq07Dizo6), VL.Core.CompilationHelper.GetValueOrExisting<If_2>(values, "__if_DVKJMuaBUGzNB6IXjIiyja", ref __if_DVKJMuaBUGzNB6IXjIiyja));
        }

        /// <summary>
        /// Applies a full set of field values. In an immutable context it returns a fresh instance
        /// with the same context and identity only if some value differs: strings are compared by
        /// value, Exists by Equals and every other field by reference. If nothing differs it
        /// returns this. In a mutable context it overwrites the fields in place and returns this,
        /// so callers must keep using whatever object comes back.
        /// </summary>
        internal P4MergeTool_C __WITH__(String args, String work_dir, TextLabel_Spectral_C UI, Boolean Exists, String prog, VL.Lib.Collections.Spread<VL.Lib.IO.Path> __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp, VL.Lib.Collections.Spread<String> __splicer_UJOUm2qzzTcLsjcjsblUMV, If_1 __if_Gu81HrRTX4KPgzq07Dizo6, If_2 __if_DVKJMuaBUGzNB6IXjIiyja)
        {
            if (__GetContext__().IsImmutable)
            {
                if ((args != this.args || work_dir != this.work_dir || object.ReferenceEquals(UI, this.UI) == false || Exists.Equals(this.Exists) == false || prog != this.prog || object.ReferenceEquals(__pin_group_Input_FB96JvBYReWOQ0mLkdqBCp, this.__pin_group_Input_FB96JvBYReWOQ0mLkdqBCp) == false || object.ReferenceEquals(__splicer_UJOUm2qzzTcLsjcjsblUMV, this.__splicer_UJOUm2qzzTcLsjcjsblUMV) == false || object.ReferenceEquals(__if_Gu81HrRTX4KPgzq07Dizo6, this.__if_Gu81HrRTX4KPgzq07Dizo6) == false || object.ReferenceEquals(__if_DVKJMuaBUGzNB6IXjIiyja, this.__if_DVKJMuaBUGzNB6IXjIiyja) == false))
                    return new P4MergeTool_C(__GetContext__(), __GetIdentity__(), args, work_dir, UI, Exists, prog, __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp, __splicer_UJOUm2qzzTcLsjcjsblUMV, __if_Gu81HrRTX4KPgzq07Dizo6, __if_DVKJMuaBUGzNB6IXjIiyja);
            }
            else
            {
                this.args = args;
                this.work_dir = work_dir;
                this.UI = UI;
                this.Exists = Exists;
                this.prog = prog;
                this.__pin_group_Input_FB96JvBYReWOQ0mLkdqBCp = __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp;
                this.__splicer_UJOUm2qzzTcLsjcjsblUMV = __splicer_UJOUm2qzzTcLsjcjsblUMV;
                this.__if_Gu81HrRTX4KPgzq07Dizo6 = __if_Gu81HrRTX4KPgzq07Dizo6;
                this.__if_DVKJMuaBUGzNB6IXjIiyja = __if_DVKJMuaBUGzNB6IXjIiyja;
            }
            return this;
        }

        [VL.Core.CompilerServices.CreateNew()]
        public static P4MergeTool_C Create(NodeContext Node_Context, P4MergeJob_R Job_In)
        {
            // Forces a mutable context, so later __WITH__ calls on this instance write in place
            // rather than copy.
            Node_Context = Node_Context.WithIsImmutable(false);
            var __result__ = new P4MergeTool_C(Node_Context, VLObject.NewIdentity());
            // The bare constructor leaves every field at its default; __Create__ fills them and
            // returns the same object.
            return __result__.__Create__(Node_Context, Job_In);
        }

        public P4MergeTool_C __Create__(NodeContext Node_Context, P4MergeJob_R Job_In)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // field is touched.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Resets every field to the same values __CreateDefault__ uses. The two branch states
            // start at null, so Update_ builds them on first use.
            args = "";
            work_dir = "";
            UI = TextLabel_Spectral_C.CreateDefault();
            Exists = false;
            prog = "";
            __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            __splicer_UJOUm2qzzTcLsjcjsblUMV = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<String>();
            __if_Gu81HrRTX4KPgzq07Dizo6 = null;
            __if_DVKJMuaBUGzNB6IXjIiyja = null;
            var prog_Install_Rel_Place = __slot_GQJSfaUCidMOfuQvPKvqI6;
            VL.Lib.IO.Path originalFile;
            // All four branch paths below come from this one original file path taken from the
            // job.
            Job_In.OriginalFile_(out originalFile);
            String Filename_VanillaMain;
            String Ext;
            String FullName_OriginalFile;
            originalFile.Filename(out Filename_VanillaMain, out Ext, out FullName_OriginalFile);
            // work_dir gets the first output of Filename on the original file, not its full name,
            // and Update_ later passes it to the executor.
            work_dir = Filename_VanillaMain;
            BaseBranch_R baseBranch;
            // Each branch object is fetched and asked, through IBranch_I, for its file for the
            // same original path. The four results differ only by what each branch's FileForBranch
            // does.
            _MergeVLDocs_.Main.BaseBranch._Operations_.BaseBranch(out baseBranch);
            VL.Lib.IO.Path File_BaseBranch;
            ((IBranch_I)baseBranch).FileForBranch(originalFile, out File_BaseBranch);
            LocalBranch_R localBranch;
            _MergeVLDocs_.Main.LocalBranch._Operations_.LocalBranch(out localBranch);
            VL.Lib.IO.Path File_LocalBranch;
            ((IBranch_I)localBranch).FileForBranch(originalFile, out File_LocalBranch);
            RemoteBranch_R remoteBranch;
            _MergeVLDocs_.Main.RemoteBranch._Operations_.RemoteBranch(out remoteBranch);
            VL.Lib.IO.Path File_RemoteBranch;
            ((IBranch_I)remoteBranch).FileForBranch(originalFile, out File_RemoteBranch);
            MergedBranch_R mergedBranch;
            _MergeVLDocs_.Main.MergedBranch._Operations_.MergedBranch(out mergedBranch);
            VL.Lib.IO.Path File_MergedBranch;
            ((IBranch_I)mergedBranch).FileForBranch(originalFile, out File_MergedBranch);
            // The builder gets the current pin group spread and the count 4. The add order of
            // base, local, remote and merged fixes the order of paths in args, so reordering these
            // lines changes which file lands in which argument position.
            var inputBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<VL.Lib.IO.Path>(__pin_group_Input_FB96JvBYReWOQ0mLkdqBCp, 4);
            inputBuilder.Add(File_BaseBranch);
            inputBuilder.Add(File_LocalBranch);
            inputBuilder.Add(File_RemoteBranch);
            inputBuilder.Add(File_MergedBranch);
            var inputFiles = inputBuilder.Commit();
            // The committed spread is kept in the field, where __WITH__ compares it by reference.
            __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp = inputFiles;
            VL.Lib.Collections.Spread<VL.Lib.IO.Path> files;
            _VL_Collections_.Collections.Spread._Operations_.Cons<VL.Lib.IO.Path>(inputFiles, out files);
            // The quoting builder starts from the splicer field's spread and the count 16; the
            // loop adds one quoted string per path.
            var quotedBuilder = VL.Core.CompilerServices.CollectionBuilders.GetBuilder<String>(__splicer_UJOUm2qzzTcLsjcjsblUMV, 16);
            VL.Lib.Collections.Spread<String> quotedFiles;
            IEnumerable<String> argumentList;
            String joinedArguments;
            try
            {
                // Walks the paths as a span. Each Path is cast to String and wrapped in double
                // quotes, so a space inside a path does not split it when the string is read as
                // arguments. For example, C:\My Docs\a.vl becomes the same text with a double
                // quote at each end.
                var fileSpan = VL.Core.CompilerServices.CollectionExtensions.AsSpan<VL.Lib.IO.Path>(files);
                for (int i = 0; i < fileSpan.Length; i++)
                {
                    var file = (String)fileSpan[i];
                    var openingQuote = "\"";
                    var closingQuote = "\"";
                    var quotedFile = VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(openingQuote, file), closingQuote);
                    quotedBuilder.Add(quotedFile);
                }
            }
            finally
            {
                // Commit runs in finally, so the splicer field receives the quoted spread even if
                // the loop throws; the exception still propagates afterwards.
                quotedFiles = quotedBuilder.Commit();
                __splicer_UJOUm2qzzTcLsjcjsblUMV = quotedFiles;
            }
            argumentList = quotedFiles;
            // Joins with single spaces. With the four quoted paths for b.vl, l.vl, r.vl and m.vl,
            // args becomes those four quoted strings in that order with three spaces between them.
            joinedArguments = string.Join(" ", argumentList);
            args = joinedArguments;
            VL.Lib.IO.Path programFilesFolder = default(VL.Lib.IO.Path);
            // The relative slot path is appended to this folder with the Path + operator, and the
            // combined path is normalized to give the full program path.
            _MergeUtils_.MergeUtils._Operations_.GetProgramFilesFolder(out programFilesFolder);
            var progRelativePath = VL.Lib.IO.PathExtension.ToPath(prog_Install_Rel_Place);
            VL.Lib.IO.Path progPath;
            progPath = VL.Lib.IO.PathExtension.Normalize(programFilesFolder + progRelativePath);
            var progString = (String)progPath;
            // prog keeps the string form of the normalized path; Update_ passes exactly this
            // string to the executor.
            prog = progString;
            Boolean progExists;
            // Exists is decided here and nowhere else in this class's flow. Update_ never rechecks
            // the file, so installing or removing the program after creation has no effect until a
            // new instance is created.
            _CoreLibBasics_.IO.Path._Operations_.FileExists(progPath, out progExists);
            Exists = progExists;
            return this;
        }

        public P4MergeTool_C Update_(out Boolean IsRunning_Out)
        {
            // Copies the fields into locals once, so both branches below read the same values
            // during this call.
            var Exists = this.Exists;
            var prog = this.prog;
            var args = this.args;
            var work_dir = this.work_dir;
            // notExists is the exact complement of Exists, so exactly one of the two branch blocks
            // below does its real work on each call.
            var notExists = (!Exists);
            // Restores the found-program branch state stored in the field; the null check below
            // builds it when nothing is stored yet.
            var ifExists = VL.Core.CompilationHelper.Restore<P4MergeTool_C.If_2>(this.__if_DVKJMuaBUGzNB6IXjIiyja, __GetContext__(), typeof(P4MergeTool_C.__WITNESS__));
            TextLabel_Spectral_C existsUI;
            Boolean existsRunning;
            TextLabel_Spectral_C resultUI;
            Boolean resultRunning;
            if (Exists)
            {
                // First entry into this branch: creates the executor, on-open and text label
                // nodes, each under its own sub-context, and bundles them in a new If_2.
                if (ifExists == null)
                {
                    var executor = _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Abt1xGFoQfGBNEolx5xWsq", 3508u, typeof(P4MergeTool_C.__WITNESS__)));
                    var onOpen = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "DAS1rTUOrWfRoAC11lLL3R", 3584u, typeof(P4MergeTool_C.__WITNESS__)));
                    var textLabel = _VL_Elementa_Widget_Label_.Elementa.Widget.TextLabel_VtxbXcll7OMOUBDdZ0XF57.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "TYU7DacRaTNWIzh9RmQSJr", 3620u, typeof(P4MergeTool_C.__WITNESS__)));
                    ifExists = new If_2(__GetContext__(), VL.Core.VLObject.NewIdentity(), executor, onOpen, textLabel);
                }
                var simulate = false;
                // simulate is passed as false. The opened flag this returns goes straight into the
                // executor call below, alongside prog, args and work_dir.
                var onOpenState = ifExists.OnOpen_DAY9aQHWuTzOgGY85iKP6B.Update(simulate, out Boolean opened);
                ifExists.OnOpen_DAY9aQHWuTzOgGY85iKP6B = onOpenState;
                var mode = 0;
                // mode is passed as 0. The executor receives the program path, quoted arguments
                // and working directory computed in __Create__, plus the opened flag. Of its
                // outputs only running is used; the output streams, exit code and process id are
                // dropped.
                var executorState = ifExists.Executor_Aby0fOMjNrEMWNqzl5vVrr.Update(prog, args, work_dir, mode, opened, out IObservable<String> standardOutput, out IObservable<String> standardError, out Int32 exitCode, out Int32 processId, out Boolean running);
                // Each node update returns the state to keep. Assigning it back into If_2 is what
                // carries it into the next call; without this the next call would start from the
                // earlier state.
                ifExists.Executor_Aby0fOMjNrEMWNqzl5vVrr = executorState;
                existsRunning = running;
                var caption = "P4 Merge";
                // The label goes through SetText, Update and GetWidget in that order, and the If_2
                // field is replaced after each step, so the widget comes from a label that already
                // carries the caption and has been updated.
                var labelWithText = ifExists.TextLabel_TYS3JsmTbYAMQgf4DbZWWe.SetText(caption);
                ifExists.TextLabel_TYS3JsmTbYAMQgf4DbZWWe = labelWithText;
                var updatedLabel = labelWithText.Update();
                ifExists.TextLabel_TYS3JsmTbYAMQgf4DbZWWe = updatedLabel;
                var labelState = updatedLabel.GetWidget(out TextLabel_Spectral_C widget);
                ifExists.TextLabel_TYS3JsmTbYAMQgf4DbZWWe = labelState;
                existsUI = widget;
                // The branch state is stored only on this path; when Exists is false the field
                // keeps whatever it held.
                __if_DVKJMuaBUGzNB6IXjIiyja = ifExists;
            }
            else
            {
                // Placeholder values for when the program was not found. They are not what gets
                // returned, because the missing-program block below then supplies UI and the
                // running flag.
                existsUI = TextLabel_Spectral_C.CreateDefault();
                existsRunning = false;
            }
            // Same restore-or-create pattern as above, for the missing-program branch's message
            // node.
            var ifMissing = VL.Core.CompilationHelper.Restore<P4MergeTool_C.If_1>(this.__if_Gu81HrRTX4KPgzq07Dizo6, __GetContext__(), typeof(P4MergeTool_C.__WITNESS__));
            if (notExists)
            {
                if (ifMissing == null)
                {
                    var acknowledgeableMessage = AcknowledgeableMessage_KBmUGYulQsiO8X5wE2eS0Y.Create(__GetContext__().CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "S4kvtLMrwJRNJ9i8VYZS39", 3323u, typeof(P4MergeTool_C.__WITNESS__)));
                    ifMissing = new If_1(__GetContext__(), VL.Core.VLObject.NewIdentity(), acknowledgeableMessage);
                }
                var message = "Couldn't find P4Merge.";
                // The message's bool output becomes IsRunning_Out and its label becomes UI. While
                // the program is missing, the tool's running state therefore follows the message
                // and not any process.
                var messageState = ifMissing.AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82.Update(message, out Boolean messageShown, out TextLabel_Spectral_C messageUI);
                ifMissing.AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82 = messageState;
                resultRunning = messageShown;
                resultUI = messageUI;
                __if_Gu81HrRTX4KPgzq07Dizo6 = ifMissing;
            }
            else
            {
                // Program found: UI and the running flag come from the executor branch above.
                resultUI = existsUI;
                resultRunning = existsRunning;
            }
            // UI is replaced only here. GetUI_ returns this value, so before the first Update_ it
            // is the default label set at creation.
            UI = resultUI;
            IsRunning_Out = resultRunning;
            return this;
        }

        /// <summary>
        /// Returns the label last stored in UI as an IElementum_I without recomputing anything.
        /// </summary>
        public P4MergeTool_C GetUI_(out IElementum_I Elementum_Out)
        {
            IElementum_I ui = UI;
            Elementum_Out = ui;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault()]
        public static P4MergeTool_C CreateDefault()
        {
            // Uses the current node context made mutable and fills empty values. No path lookup
            // happens, so Exists stays false and Update_ on such an instance shows the not-found
            // message.
            var __result__ = new P4MergeTool_C(NodeContext.Current.WithIsImmutable(false), VLObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        /// <summary>
        /// Same field values as the start of __Create__, but with no stack check and no file work.
        /// </summary>
        public P4MergeTool_C __CreateDefault__()
        {
            args = "";
            work_dir = "";
            UI = TextLabel_Spectral_C.CreateDefault();
            Exists = false;
            prog = "";
            __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<VL.Lib.IO.Path>();
            __splicer_UJOUm2qzzTcLsjcjsblUMV = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<String>();
            __if_Gu81HrRTX4KPgzq07Dizo6 = null;
            __if_DVKJMuaBUGzNB6IXjIiyja = null;
            return this;
        }

        public void Dispose()
        {
            // Releases both branch states; a branch that never ran has left its field at null.
            VL.Core.CompilationHelper.SafeDispose(__if_Gu81HrRTX4KPgzq07Dizo6);
            VL.Core.CompilationHelper.SafeDispose(__if_DVKJMuaBUGzNB6IXjIiyja);
        }

        /// <summary>
        /// Each interface entry point makes this instance's context current first, then delegates
        /// to the matching public method.
        /// </summary>
        ITool_I ITool_I.Update(out Boolean IsRunning_Out)
        {
            __GetContext__().MakeCurrent();
            return Update_(out IsRunning_Out);
        }

        ITool_I ITool_I.GetUI(out IElementum_I Elementum_Out)
        {
            __GetContext__().MakeCurrent();
            return GetUI_(out Elementum_Out);
        }

        /// <summary>
        /// Close only makes the context current and returns this; it neither stops the executor nor
        /// disposes branch state.
        /// </summary>
        ITool_I ITool_I.Close()
        {
            __GetContext__().MakeCurrent();
            return this;
        }

        void IDisposable.Dispose()
        {
            // The context is made current before the branch states are released.
            __GetContext__().MakeCurrent();
            Dispose();
        }

        /// <summary>
        /// Program path relative to the program files folder, set by the static constructor and
        /// read by __Create__.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1730u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "GQJSfaUCidMOfuQvPKvqI6")]
        public static String __slot_GQJSfaUCidMOfuQvPKvqI6;
        [VL.Core.ElementAttribute(TracingId = 3440u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "RLAomjRwcl1K9ioKtzp9ha")]
        public static String __slot_RLAomjRwcl1K9ioKtzp9ha;
        /// <summary>
        /// Quoted, space-separated branch file paths built in __Create__ and passed to the
        /// executor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2062u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QdOiFFV1WCqM4EokuqfUVL")]
        public String args;
        /// <summary>
        /// First Filename output of the original file, passed to the executor as its working
        /// directory.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2447u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OhuscPcPuyGNeD1MrJ1tmP", Name = "work dir")]
        public String work_dir;
        /// <summary>
        /// Label shown for the tool, replaced on each Update_ and returned by GetUI_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3251u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "R9SAXAepOTlPPbwCTqKYui")]
        public TextLabel_Spectral_C UI;
        /// <summary>
        /// Whether the program file existed when __Create__ ran; it selects the branch in Update_.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3436u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "LEPuqjCVEGpPZF5PYLy6S3")]
        public Boolean Exists;
        /// <summary>
        /// Full normalized program path as a string.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2042u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OVqcviJsYVkLsdB6CQ2RHg")]
        public String prog;
        /// <summary>
        /// Spread of the four branch paths in base, local, remote and merged order.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 1335070707u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "FB96JvBYReWOQ0mLkdqBCpJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<VL.Lib.IO.Path> __pin_group_Input_FB96JvBYReWOQ0mLkdqBCp;
        /// <summary>
        /// Quoted forms of those paths, one per path, in the same order.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 2406u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "UJOUm2qzzTcLsjcjsblUMV", IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<String> __splicer_UJOUm2qzzTcLsjcjsblUMV;
        /// <summary>
        /// State of the missing-program branch, null until that branch first runs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3301u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Gu81HrRTX4KPgzq07Dizo6", IsManaged = true, IsAutoGenerated = true)]
        public If_1 __if_Gu81HrRTX4KPgzq07Dizo6;
        /// <summary>
        /// State of the found-program branch, null until that branch first runs.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 3472u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DVKJMuaBUGzNB6IXjIiyja", IsManaged = true, IsAutoGenerated = true)]
        public If_2 __if_DVKJMuaBUGzNB6IXjIiyja;

        /// <summary>
        /// Holds the message node that persists across calls while the program is missing; Update_
        /// creates it on demand and Dispose releases it.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 3301u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Gu81HrRTX4KPgzq07Dizo6")]
        public class If_1 : VL.Core.VLObject, IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 3323u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "S4kvtLMrwJRNJ9i8VYZS39", IsManaged = true, IsAutoGenerated = true)]
            public AcknowledgeableMessage_KBmUGYulQsiO8X5wE2eS0Y AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82;

            public If_1(NodeContext __context__, UInt32 __identity__, AcknowledgeableMessage_KBmUGYulQsiO8X5wE2eS0Y AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82 = default(AcknowledgeableMessage_KBmUGYulQsiO8X5wE2eS0Y)) : base(__context__, __identity__)
            {
                this.AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82 = AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82;
            }

            /// <summary>
            /// Takes the message node from the map when present, else keeps the current one, and
            /// applies it through __WITH__.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<String, Object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<AcknowledgeableMessage_KBmUGYulQsiO8X5wE2eS0Y>(values, "AcknowledgeableMessage_S4kvtLMrwJRNJ9i8VYZS39", ref AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82));
            }

            /// <summary>
            /// Same rule as the outer __WITH__: in an immutable context it returns a new instance
            /// only when the message node reference differs; otherwise it writes in place and
            /// returns this.
            /// </summary>
            internal If_1 __WITH__(AcknowledgeableMessage_KBmUGYulQsiO8X5wE2eS0Y AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82)
            {
                if (__GetContext__().IsImmutable)
                {
                    if ((object.ReferenceEquals(AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82, this.AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82) == false))
                        return new If_1(__GetContext__(), __GetIdentity__(), AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82);
                }
                else
                {
                    this.AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82 = AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82;
                }
                return this;
            }

            public void Dispose()
            {
                // Releases the held message node.
                VL.Core.CompilationHelper.SafeDispose(AcknowledgeableMessage_S4nmaCAimCJPE0p0PMRW82);
            }

            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }

        /// <summary>
        /// Holds the executor, on-open and label nodes of the found-program branch, so their state
        /// survives between Update_ calls.
        /// </summary>
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 3472u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DVKJMuaBUGzNB6IXjIiyja")]
        public class If_2 : VL.Core.VLObject, IDisposable
        {
            [VL.Core.ElementAttribute(TracingId = 3508u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Abt1xGFoQfGBNEolx5xWsq", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf Executor_Aby0fOMjNrEMWNqzl5vVrr;
            [VL.Core.ElementAttribute(TracingId = 3584u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DAS1rTUOrWfRoAC11lLL3R", IsManaged = true, IsAutoGenerated = true)]
            public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_DAY9aQHWuTzOgGY85iKP6B;
            [VL.Core.ElementAttribute(TracingId = 3620u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "TYU7DacRaTNWIzh9RmQSJr", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Elementa_Widget_Label_.Elementa.Widget.TextLabel_VtxbXcll7OMOUBDdZ0XF57 TextLabel_TYS3JsmTbYAMQgf4DbZWWe;

            public If_2(NodeContext __context__, UInt32 __identity__, _CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf Executor_Aby0fOMjNrEMWNqzl5vVrr = default(_CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf), _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_DAY9aQHWuTzOgGY85iKP6B = default(_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz), _VL_Elementa_Widget_Label_.Elementa.Widget.TextLabel_VtxbXcll7OMOUBDdZ0XF57 TextLabel_TYS3JsmTbYAMQgf4DbZWWe = default(_VL_Elementa_Widget_Label_.Elementa.Widget.TextLabel_VtxbXcll7OMOUBDdZ0XF57)) : base(__context__, __identity__)
            {
                this.Executor_Aby0fOMjNrEMWNqzl5vVrr = Executor_Aby0fOMjNrEMWNqzl5vVrr;
                this.OnOpen_DAY9aQHWuTzOgGY85iKP6B = OnOpen_DAY9aQHWuTzOgGY85iKP6B;
                this.TextLabel_TYS3JsmTbYAMQgf4DbZWWe = TextLabel_TYS3JsmTbYAMQgf4DbZWWe;
            }

            /// <summary>
            /// Each of the three nodes comes from the map when present and otherwise stays as is,
            /// then all three are applied through __WITH__.
            /// </summary>
            protected override IVLObject __With__(IReadOnlyDictionary<String, Object> values)
            {
                return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf>(values, "Executor_Abt1xGFoQfGBNEolx5xWsq", ref Executor_Aby0fOMjNrEMWNqzl5vVrr), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_DAS1rTUOrWfRoAC11lLL3R", ref OnOpen_DAY9aQHWuTzOgGY85iKP6B), VL.Core.CompilationHelper.GetValueOrExisting<_VL_Elementa_Widget_Label_.Elementa.Widget.TextLabel_VtxbXcll7OMOUBDdZ0XF57>(values, "TextLabel_TYU7DacRaTNWIzh9RmQSJr", ref TextLabel_TYS3JsmTbYAMQgf4DbZWWe));
            }

            /// <summary>
            /// In an immutable context it returns a new instance only if any of the three
            /// references differs. In a mutable context it writes all three in place and returns
            /// this.
            /// </summary>
            internal If_2 __WITH__(_CoreLibBasics_.System.Executor_RtZZ4FyuI4GMMxV2NAEzhf Executor_Aby0fOMjNrEMWNqzl5vVrr, _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_DAY9aQHWuTzOgGY85iKP6B, _VL_Elementa_Widget_Label_.Elementa.Widget.TextLabel_VtxbXcll7OMOUBDdZ0XF57 TextLabel_TYS3JsmTbYAMQgf4DbZWWe)
            {
                if (__GetContext__().IsImmutable)
                {
                    if ((object.ReferenceEquals(Executor_Aby0fOMjNrEMWNqzl5vVrr, this.Executor_Aby0fOMjNrEMWNqzl5vVrr) == false || object.ReferenceEquals(OnOpen_DAY9aQHWuTzOgGY85iKP6B, this.OnOpen_DAY9aQHWuTzOgGY85iKP6B) == false || object.ReferenceEquals(TextLabel_TYS3JsmTbYAMQgf4DbZWWe, this.TextLabel_TYS3JsmTbYAMQgf4DbZWWe) == false))
                        return new If_2(__GetContext__(), __GetIdentity__(), Executor_Aby0fOMjNrEMWNqzl5vVrr, OnOpen_DAY9aQHWuTzOgGY85iKP6B, TextLabel_TYS3JsmTbYAMQgf4DbZWWe);
                }
                else
                {
                    this.Executor_Aby0fOMjNrEMWNqzl5vVrr = Executor_Aby0fOMjNrEMWNqzl5vVrr;
                    this.OnOpen_DAY9aQHWuTzOgGY85iKP6B = OnOpen_DAY9aQHWuTzOgGY85iKP6B;
                    this.TextLabel_TYS3JsmTbYAMQgf4DbZWWe = TextLabel_TYS3JsmTbYAMQgf4DbZWWe;
                }
                return this;
            }

            public void Dispose()
            {
                // Releases the executor first, then the on-open node, then the label.
                VL.Core.CompilationHelper.SafeDispose(Executor_Aby0fOMjNrEMWNqzl5vVrr);
                VL.Core.CompilationHelper.SafeDispose(OnOpen_DAY9aQHWuTzOgGY85iKP6B);
                VL.Core.CompilationHelper.SafeDispose(TextLabel_TYS3JsmTbYAMQgf4DbZWWe);
            }

            void IDisposable.Dispose()
            {
                __GetContext__().MakeCurrent();
                Dispose();
            }
        }
    }
}
