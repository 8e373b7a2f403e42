namespace _VL_Editors_.Editors.Adaptive.Internal
{
    /// <summary>
    /// Places a 2D or 3D editor position in 3D space (see _2D.Advanced and _3D.Advanced ToXYZ).
    /// </summary>
    public interface IAdaptiveToXYZ<T>
    {
        void ToXYZ(T Vector_In, out Stride.Core.Mathematics.Vector3 Output_Out);
    }
}
