/*
 * Supplies the default SKPicture by ending a recording with no drawing calls and zero-size bounds.
 * Each call creates a new recorder and returns a new, empty picture.
 */
#pragma warning disable IDE1006 // Naming Styles

using VL.Core;
using VL.Core.CompilerServices;
using SkiaSharp;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKPicture.Advanced
{
    public static class _Operations_
    {
        [CreateDefault]
        public static SkiaSharp.SKPicture CreateDefault()
        {
            var recorder = new SKPictureRecorder();
            recorder.BeginRecording(default(SKRect));
            return recorder.EndRecording();
        }
    }
}
