namespace VL.Skia.Egl
{
    /// <summary>
    /// Stand-in for the EGL context that GPU rendering runs on. This build draws on SkiaSharp
    /// raster surfaces (see SkiaRenderer), so there is no EGL device; the files that import this
    /// namespace use nothing of it.
    /// </summary>
    public sealed class EglContext
    {
    }
}
