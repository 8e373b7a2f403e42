/*
 * Contract that takes a collection T2 of T and yields string keys and an ordering string.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.PickingReferenceBranch
{
    using VL.Core;

    public interface IAdaptiveGetOrdering<T2, T>
    {
        void GetOrdering(T2 Input_In, out global::VL.Lib.Collections.Spread<string> Output_Out, out string Ordering_Out);
    }
}
