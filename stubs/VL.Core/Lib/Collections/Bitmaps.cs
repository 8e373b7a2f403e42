// Stand-in for VL.Lib.BitmapNodes and VL.Lib.BitmapFileFormat: resizing, converting, copying and saving
// System.Drawing bitmaps.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace VL.Lib
{
    /// <summary>The file formats a bitmap can be saved in.</summary>
    public enum BitmapFileFormat
    {
        Bmp,
        Gif,
        Jpeg,
        Png,
        Tiff
    }

    /// <summary>
    /// Resizing, converting and copying give a new bitmap; with disposeInput the input is disposed afterwards and must
    /// not be used again.
    /// </summary>
    public static class BitmapNodes
    {
        private static Bitmap defaultBitmap;

        /// <summary>One shared 1x1 transparent bitmap, the value of a bitmap pin with no input.</summary>
        public static Bitmap DefaultBitmap => defaultBitmap ?? (defaultBitmap = new Bitmap(1, 1, PixelFormat.Format32bppArgb));

        public static Bitmap ResizeAndConvert(Bitmap input, int width, int height, InterpolationMode interpolationMode, PixelFormat pixelFormat, bool disposeInput)
        {
            var result = Draw(input, width, height, interpolationMode, pixelFormat);
            Release(input, disposeInput);
            return result;
        }

        /// <summary>The bitmap drawn at the new size (in 32 bit ARGB where the input has an indexed format).</summary>
        public static Bitmap Resize(Bitmap input, int width, int height, InterpolationMode interpolationMode, bool disposeInput)
        {
            var format = (input.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : input.PixelFormat;
            return ResizeAndConvert(input, width, height, interpolationMode, format, disposeInput);
        }

        public static Bitmap Convert(Bitmap input, PixelFormat pixelFormat, bool disposeInput)
        {
            return ResizeAndConvert(input, input.Width, input.Height, InterpolationMode.NearestNeighbor, pixelFormat, disposeInput);
        }

        public static Bitmap Copy(Bitmap input, bool disposeInput) => Convert(input, input.PixelFormat, disposeInput);

        /// <summary>Writes the bitmap to the file when save is true; hands the bitmap on (null where it was disposed).</summary>
        public static Bitmap Save(Bitmap input, string filename, BitmapFileFormat format, bool save, bool disposeInput)
        {
            return SaveCustom(input, filename, ToImageFormat(format), save, disposeInput);
        }

        public static Bitmap SaveCustom(Bitmap input, string filename, ImageFormat format, bool save, bool disposeInput)
        {
            if (save)
                input.Save(filename, format);
            Release(input, disposeInput);
            return disposeInput ? null : input;
        }

        private static ImageFormat ToImageFormat(BitmapFileFormat format)
        {
            switch (format)
            {
                case BitmapFileFormat.Bmp: return ImageFormat.Bmp;
                case BitmapFileFormat.Gif: return ImageFormat.Gif;
                case BitmapFileFormat.Jpeg: return ImageFormat.Jpeg;
                case BitmapFileFormat.Tiff: return ImageFormat.Tiff;
                default: return ImageFormat.Png;
            }
        }

        // The input drawn into a new bitmap of the size (at least 1x1) and format. An indexed format can't be drawn
        // into: the drawing is made in 32 bit ARGB and then cloned into that format.
        private static Bitmap Draw(Bitmap input, int width, int height, InterpolationMode interpolationMode, PixelFormat pixelFormat)
        {
            width = global::System.Math.Max(1, width);
            height = global::System.Math.Max(1, height);
            var indexed = (pixelFormat & PixelFormat.Indexed) != 0;
            var result = new Bitmap(width, height, indexed ? PixelFormat.Format32bppArgb : pixelFormat);
            using (var graphics = global::System.Drawing.Graphics.FromImage(result))
            using (var attributes = new ImageAttributes())
            {
                // Mirrored edges keep the border pixels from blending with transparent black.
                attributes.SetWrapMode(WrapMode.TileFlipXY);
                graphics.InterpolationMode = interpolationMode;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.DrawImage(input, new Rectangle(0, 0, width, height), 0, 0, input.Width, input.Height, GraphicsUnit.Pixel, attributes);
            }
            if (!indexed)
                return result;
            var converted = result.Clone(new Rectangle(0, 0, width, height), pixelFormat);
            result.Dispose();
            return converted;
        }

        private static void Release(Bitmap input, bool disposeInput)
        {
            if (disposeInput && input != defaultBitmap)
                input.Dispose();
        }
    }
}
