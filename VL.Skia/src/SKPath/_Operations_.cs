/*
 * Gives a new empty SkiaSharp path, or a new path built from an existing one through the SKPath
 * copy constructor.
 */
using SkiaSharp;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.SKPath
{
    public static class _Operations_
    {
        public static SkiaSharp.SKPath CreateDefault()
        {
            return new SkiaSharp.SKPath();
        }

        public static void Clone(SkiaSharp.SKPath Path_In, out SkiaSharp.SKPath Output_Out)
        {
            Output_Out = new SkiaSharp.SKPath(Path_In);
        }
    }
}
