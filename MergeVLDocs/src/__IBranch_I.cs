/*
 * Contract for a merge branch. It reports its name and maps an original file path to the file for
 * that branch, and each call returns a branch.
 */
namespace _MergeVLDocs_.Main
{
    using VL.Core;

    [VL.Core.ElementAttribute(TracingId = 101209u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "P91OGmywMXiOllBIcayxVj")]
    public interface IBranch_I : global::VL.Core.IVLObject
    {
        IBranch_I Name(out string Output_Out);
        IBranch_I FileForBranch([VL.Core.CompilerServices.SerializedDefaultValueAttribute("C:\\dev\\MergeVLDocs", false)] global::VL.Lib.IO.Path Original_File_In, out global::VL.Lib.IO.Path File_For_Branch_Out);
    }
}
