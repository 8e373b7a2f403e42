using System;
using VL.Core;

namespace _MergeVLDocs_.Main
{
    /// <summary>
    /// The tool ChooseTool makes for a P4DiffJob: p4merge started on the two files of the job, branch
    /// A's file first and branch B's second. Finding p4merge, starting it and showing its row (or the
    /// missing-program message) are P4MergeTool_C's.
    /// </summary>
    [System.Serializable]
    [VL.Core.ElementAttribute(DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "MzlUCWT7m1RUBHZ6roOveJ")]
    public class P4DiffTool_C : P4MergeTool_C
    {
        public P4DiffTool_C(NodeContext __context__, UInt32 __identity__) : base(__context__, __identity__)
        {
        }

        [VL.Core.CompilerServices.CreateNew()]
        public static P4DiffTool_C Create(NodeContext Node_Context, P4DiffJob_R Job_In)
        {
            Node_Context = Node_Context.WithIsImmutable(false);
            return new P4DiffTool_C(Node_Context, VLObject.NewIdentity()).__Create__(Node_Context, Job_In);
        }

        public P4DiffTool_C __Create__(NodeContext Node_Context, P4DiffJob_R Job_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __CreateDefault__();
            Job_In.OriginalFile_(out VL.Lib.IO.Path originalFile);
            originalFile.Filename(out String directory, out _, out _);
            work_dir = directory;
            Job_In.Branches(out IBranch_I branchA, out IBranch_I branchB);
            branchA.FileForBranch(originalFile, out VL.Lib.IO.Path fileA);
            branchB.FileForBranch(originalFile, out VL.Lib.IO.Path fileB);
            args = "\"" + (String)fileA + "\" \"" + (String)fileB + "\"";
            _MergeUtils_.MergeUtils._Operations_.GetProgramFilesFolder(out VL.Lib.IO.Path programFilesFolder);
            var progPath = VL.Lib.IO.PathExtension.Normalize(programFilesFolder + VL.Lib.IO.PathExtension.ToPath(__slot_GQJSfaUCidMOfuQvPKvqI6));
            prog = (String)progPath;
            _CoreLibBasics_.IO.Path._Operations_.FileExists(progPath, out Exists);
            return this;
        }
    }
}
