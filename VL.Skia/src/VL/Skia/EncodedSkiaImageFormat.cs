using SkiaSharp;

namespace VL.Skia
{
    /// <summary>
    /// The formats Skia encodes images to. The values are those of SKEncodedImageFormat, since
    /// ImageEncoder casts one to the other.
    /// </summary>
    public enum EncodedSkiaImageFormat
    {
        Jpeg = SKEncodedImageFormat.Jpeg,
        Png = SKEncodedImageFormat.Png,
        Webp = SKEncodedImageFormat.Webp
    }
}
