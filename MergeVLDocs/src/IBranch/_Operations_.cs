/*
 * Builds a branch-specific file path by appending a dot and the upper-cased branch name to the
 * original path; for example, "doc.vl" with branch name "local" becomes "doc.vl.LOCAL".
 */
using System;
using VL.Core;
using VL.Lib.IO;
namespace _MergeVLDocs_.Main.IBranch {
    [VL.Core.ElementAttribute(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_ {
        public static void ComputeFileForStandardBranch(VL.Lib.IO.Path Original_File_In, IBranch_I Branch_In, out VL.Lib.IO.Path Output_Out) {
            // A null branch name makes ToUpperInvariant throw.
            string original = (string) Original_File_In; string branchName; Branch_In.Name(out branchName); string suffix = branchName.ToUpperInvariant(); string separator = ".";
            VL.Lib.IO.Path branchFile = VL.Lib.IO.PathExtension.ToPath(VL.Lib.Primitive.StringExtensions.Plus(VL.Lib.Primitive.StringExtensions.Plus(original, separator), suffix));
            Output_Out = branchFile;
        }
    }
}
