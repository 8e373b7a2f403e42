/*
 * Contract for rendering the name of a value of type T as a string.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Unused
{
    using VL.Core;

    public interface IAdaptiveNameAsString<T>
    {
        void NameAsString(T Input_In, out string Output_Out);
    }
}
