/*
 * Contract for rendering a value of type T as a string.
 */
namespace _MergeVLDocs_.Main.MergeAlgo.Messaging
{
    using VL.Core;

    public interface IAdaptiveValueAsString<T>
    {
        void ValueAsString(T Input_In, out string Output_Out);
    }
}
