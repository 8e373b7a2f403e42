/*
 * Contract for finding the item that matches a reference in a sequence, and reporting success.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Lookup
{
    using VL.Core;

    public interface IAdaptiveLookup<T>
    {
        void Lookup(global::System.Collections.Generic.IEnumerable<T> Input_In, T Reference_In, out T Output_Out, out bool Success_Out);
    }
}
