/*
 * Contract for a job that is tied to a file. It reports the original file path, and the call
 * returns a job.
 */
namespace _MergeVLDocs_.Main
{
    using VL.Core;

    [VL.Core.ElementAttribute(TracingId = 99664u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "JfqiszMER45MO8WUDuEq19")]
    public interface IFileBasedJob_I : global::VL.Core.IVLObject
    {
        IFileBasedJob_I OriginalFile(out global::VL.Lib.IO.Path Original_File_Out);
    }
}
