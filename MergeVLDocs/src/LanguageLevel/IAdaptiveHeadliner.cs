/*
 * Contract for producing a headline string for an input, given a merge result.
 */
namespace _MergeVLDocs_.Main.LanguageLevel
{
    using VL.Core;

    public interface IAdaptiveHeadliner<T>
    {
        void Headliner(T Input_In, MergeResult_C Merge_Result_In, out string Output_Out);
    }
}
