/*
 * Contract for a three-way merge of base, local and remote values under a parent merged item.
 */
namespace _MergeVLDocs_.Main.MergeAlgo
{
    using VL.Core;

    public interface IAdaptiveMerge<T>
    {
        void Merge(T Base_In, T Local_In, T Remote_In, MergedItem_C Parent_In, out T Result_Out, out MergedItem_C Merged_Item_Out);
    }
}
