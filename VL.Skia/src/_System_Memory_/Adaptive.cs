namespace _System_Memory_.System
{
    /// <summary>
    /// What a witness gives ToSkiaImage for its input type: the input's elements as memory (e.g.
    /// the bytes of a pixel buffer), which the image is built over.
    /// </summary>
    public interface IAdaptiveAsReadOnlyMemory<T2, T>
    {
        void AsReadOnlyMemory(T2 Input_In, out global::System.ReadOnlyMemory<T> Result_Out);
    }
}
