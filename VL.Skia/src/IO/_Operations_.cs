/*
 * Loads a GIF from a file or a URL into a Gif_C of frames as SKImage with their durations in
 * milliseconds. Both entry points end in Decode, which treats null data as no source and then
 * returns a Gif_C with empty spreads. Decode renders each frame into a premultiplied Bgra8888
 * bitmap. It starts from a copy of the frame that frame requires. It keeps every bitmap until the
 * loop ends, so later frames can copy earlier ones.
 */
#pragma warning disable IDE1006 // Naming Styles

using System.Collections.Generic;
using SkiaSharp;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Skia_.Graphics.Skia.IO
{
    public static class _Operations_
    {
        /// <summary>
        /// Decodes all frames of the GIF file with their durations in milliseconds; an empty Gif
        /// when the file can't be decoded.
        /// </summary>
        public static void LoadGif_File(VL.Lib.IO.Path Filename_In, out Gif_C Output_Out)
        {
            var path = Filename_In?.ToString();
            // An empty or missing path gives null data. The using statement accepts null and
            // Decode then yields an empty Gif.
            using (var data = !string.IsNullOrEmpty(path) && global::System.IO.File.Exists(path) ? SKData.Create(path) : null)
                Output_Out = Decode(data);
        }

        /// <summary>
        /// Downloads the GIF and decodes all its frames, as LoadGif_File does.
        /// </summary>
        public static void LoadGif_Url(string Url_In, out Gif_C Output_Out)
        {
            byte[] bytes = null;
            if (!string.IsNullOrEmpty(Url_In))
                using (var client = new global::System.Net.WebClient())
                    bytes = client.DownloadData(Url_In);
            using (var data = bytes != null ? SKData.CreateCopy(bytes) : null)
                Output_Out = Decode(data);
        }

        private static Gif_C Decode(SKData data)
        {
            var frames = new List<SkiaSharp.SKImage>();
            var frameTimes = new List<int>();
            using (var codec = data != null ? SKCodec.Create(data) : null)
            {
                if (codec != null)
                {
                    var info = codec.Info.WithColorType(SKColorType.Bgra8888).WithAlphaType(SKAlphaType.Premul);
                    // A still image reports no frames, so count is at least 1. That image is then
                    // decoded as frame 0 with no required frame and a duration of 0.
                    var count = global::System.Math.Max(codec.FrameCount, 1);
                    var bitmaps = new SKBitmap[count];
                    for (int i = 0; i < count; i++)
                    {
                        var bitmap = new SKBitmap(info);
                        var required = codec.FrameCount > 0 ? codec.FrameInfo[i].RequiredFrame : -1;
                        // A frame that builds on an earlier one is decoded over a copy of it.
                        if (required >= 0 && bitmaps[required] != null)
                            bitmaps[required].CopyTo(bitmap);
                        // The options name the frame to decode and the earlier frame already
                        // copied into the bitmap.
                        codec.GetPixels(info, bitmap.GetPixels(), new SKCodecOptions(i, required));
                        bitmaps[i] = bitmap;
                        frames.Add(SkiaSharp.SKImage.FromBitmap(bitmap));
                        frameTimes.Add(codec.FrameCount > 0 ? codec.FrameInfo[i].Duration : 0);
                    }
                    foreach (var bitmap in bitmaps)
                        bitmap?.Dispose();
                }
            }
            return Gif_C.Create(NodeContext.Current, frames.ToSpread(), frameTimes.ToSpread());
        }
    }
}
