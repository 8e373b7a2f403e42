namespace _VL_Imaging_.Graphics.Imaging.Image
{
    [VL.Core.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        /// <summary>No image.</summary>
        public static global::VL.Lib.Basics.Imaging.IImage CreateDefault() => null;
    }
}
