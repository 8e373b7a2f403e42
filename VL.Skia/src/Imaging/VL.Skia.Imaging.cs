// Own code of VL.Skia: converts between the images of the core library (VL.Lib.Basics.Imaging.IImage) and SKImage.
using System;
using System.Runtime.InteropServices;
using SkiaSharp;
using VL.Lib.Basics.Imaging;

namespace VL.Skia
{
    /// <summary>
    /// Converts between IImage and SKImage. FromImage and TryFromImage copy pixels into a new
    /// SKImage. ToImage wraps an SKImage and reads its pixels only when data is asked for. AsImage
    /// builds an image over existing memory.
    /// </summary>
    public static class Imaging
    {
        /// <summary>An SKImage holding a copy of the pixels of the image; fails for formats Skia can't keep.</summary>
        public static SKImage FromImage(IImage image, bool discardHigherBits)
        {
            if (TryFromImage(image, discardHigherBits, out var result))
                return result;
            // A null image also ends here, with an empty format in the message.
            throw new NotSupportedException($"An SKImage can't be made from an image of format {image?.Info.Format}.");
        }

        /// <summary>Like FromImage, but reports a format Skia can't keep through the result.</summary>
        public static bool TryFromImage(IImage image, bool discardHigherBits, out SKImage result)
        {
            result = null;
            if (image == null)
                return false;
            var info = image.Info;
            var alphaType = info.IsPremultipliedAlpha ? SKAlphaType.Premul : SKAlphaType.Unpremul;
            using (var data = image.GetData())
            {
                // The pixels are copied into an array, so ToGray8 can replace them and the SKImage
                // copy is made from them.
                var bytes = data.Bytes.ToArray();
                int scanSize = data.ScanSize;
                SKColorType colorType;
                switch (info.Format)
                {
                    case PixelFormat.R8: colorType = SKColorType.Gray8; alphaType = SKAlphaType.Opaque; break;
                    case PixelFormat.R8G8B8X8: colorType = SKColorType.Rgb888x; alphaType = SKAlphaType.Opaque; break;
                    case PixelFormat.R8G8B8A8: colorType = SKColorType.Rgba8888; break;
                    // The fourth byte is unused, so the alpha type is forced to opaque.
                    case PixelFormat.B8G8R8X8: colorType = SKColorType.Bgra8888; alphaType = SKAlphaType.Opaque; break;
                    case PixelFormat.B8G8R8A8: colorType = SKColorType.Bgra8888; break;
                    case PixelFormat.R16G16B16A16F: colorType = SKColorType.RgbaF16; break;
                    case PixelFormat.R32G32B32A32F: colorType = SKColorType.RgbaF32; break;
                    case PixelFormat.R16:
                    case PixelFormat.R32F:
                        // Skia keeps one channel in eight bits only: the higher bits go, where that is allowed.
                        if (!discardHigherBits)
                            return false;
                        // R16 keeps the second byte of each pair, which is the high byte when
                        // stored little-endian: 0x1234 stored as 34 12 gives 0x12. R32F clamps to
                        // 0 to 1 and scales. For example, 0.5 gives Math.Round(127.5) = 128.
                        bytes = ToGray8(bytes, scanSize, info.Width, info.Height, info.Format == PixelFormat.R16);
                        // The new buffer is packed one byte per pixel, so the row size equals the
                        // width.
                        scanSize = info.Width;
                        colorType = SKColorType.Gray8;
                        alphaType = SKAlphaType.Opaque;
                        break;
                    default:
                        return false;
                }
                var skInfo = new SKImageInfo(info.Width, info.Height, colorType, alphaType);
                result = SKImage.FromPixelCopy(skInfo, bytes, scanSize);
                // A null result from Skia is reported as false.
                return result != null;
            }
        }

        private static byte[] ToGray8(byte[] bytes, int scanSize, int width, int height, bool isR16)
        {
            // Source rows may have padding, so they are read with scanSize, while the output rows
            // have none.
            var gray = new byte[width * height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    if (isR16)
                        gray[y * width + x] = bytes[y * scanSize + x * 2 + 1];
                    else
                    {
                        var value = BitConverter.ToSingle(bytes, y * scanSize + x * 4);
                        gray[y * width + x] = (byte)Math.Round(Math.Max(0f, Math.Min(1f, value)) * 255f);
                    }
                }
            return gray;
        }

        /// <summary>The image as an IImage of the core library; its pixels are read when its data is asked for.</summary>
        public static IImage ToImage(SKImage image) => image != null ? new SkiaImage(image) : null;

        /// <summary>A raster copy of the image that doesn't share its pixels.</summary>
        public static SKImage Clone(SKImage image)
        {
            if (image == null)
                return null;
            using (var bitmap = new SKBitmap(image.Info))
            {
                // If the pixels can't be read, the result is null.
                if (!image.ReadPixels(bitmap.Info, bitmap.GetPixels(), bitmap.RowBytes, 0, 0))
                    return null;
                // The pixels are copied, so the new image doesn't depend on the bitmap disposed
                // right after.
                return SKImage.FromPixelCopy(bitmap.Info, bitmap.GetPixels(), bitmap.RowBytes);
            }
        }

        /// <summary>An image over the memory, which must hold the pixels of info and stay valid while the image lives.</summary>
        public static SKImage AsImage<T>(ReadOnlyMemory<T> memory, SKImageInfo info) where T : struct
        {
            if (MemoryMarshal.TryGetArray(memory, out var segment))
            {
                // The array is pinned so its address stays fixed while Skia reads it. The release
                // delegate frees the pin when Skia releases the image.
                var handle = GCHandle.Alloc(segment.Array, GCHandleType.Pinned);
                // The segment offset counts elements of T, so it is scaled to bytes. For example,
                // offset 3 of int gives 12 bytes.
                var offset = segment.Offset * Marshal.SizeOf<T>();
                var pixmap = new SKPixmap(info, handle.AddrOfPinnedObject() + offset, info.RowBytes);
                return SKImage.FromPixels(pixmap, (address, context) => handle.Free(), null);
            }
            // Memory that isn't over an array is copied.
            return SKImage.FromPixelCopy(info, MemoryMarshal.AsBytes(memory.Span).ToArray(), info.RowBytes);
        }

        /// <summary>The pixels of an SKImage in the layout of the core library.</summary>
        private sealed class SkiaImage : IImage
        {
            private readonly SKImage image;
            private readonly SKImageInfo readInfo;

            public SkiaImage(SKImage image)
            {
                this.image = image;
                PixelFormat format;
                var colorType = image.ColorType;
                switch (colorType)
                {
                    case SKColorType.Gray8: format = PixelFormat.R8; break;
                    case SKColorType.Rgb888x: format = PixelFormat.R8G8B8X8; break;
                    case SKColorType.Rgba8888: format = PixelFormat.R8G8B8A8; break;
                    case SKColorType.RgbaF16: format = PixelFormat.R16G16B16A16F; break;
                    case SKColorType.RgbaF32: format = PixelFormat.R32G32B32A32F; break;
                    // Any other color type is read as Bgra8888, so Skia converts it while reading.
                    default: format = PixelFormat.B8G8R8A8; colorType = SKColorType.Bgra8888; break;
                }
                // An opaque image is read as unpremultiplied, so Info reports it as not
                // premultiplied.
                var alphaType = image.AlphaType == SKAlphaType.Opaque ? SKAlphaType.Unpremul : image.AlphaType;
                readInfo = new SKImageInfo(image.Width, image.Height, colorType, alphaType);
                // The last argument is the name of the SKImage's own color type, not of the read
                // format.
                Info = new ImageInfo(image.Width, image.Height, format, alphaType == SKAlphaType.Premul, image.ColorType.ToString());
            }

            public ImageInfo Info { get; }

            // An SKImage never changes its pixels.
            public bool IsVolatile => false;

            public IImageData GetData()
            {
                var bytes = new byte[readInfo.BytesSize];
                // The buffer is pinned only while ReadPixels copies into it.
                var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
                try
                {
                    image.ReadPixels(readInfo, handle.AddrOfPinnedObject(), readInfo.RowBytes, 0, 0);
                }
                finally
                {
                    handle.Free();
                }
                return new Data(bytes, readInfo.RowBytes);
            }
        }

        private sealed class Data : IImageData
        {
            public Data(ReadOnlyMemory<byte> bytes, int scanSize)
            {
                Bytes = bytes;
                ScanSize = scanSize;
            }

            public ReadOnlyMemory<byte> Bytes { get; }
            public int ScanSize { get; }

            /// <summary>
            /// Data only holds a managed array, so there is nothing to release.
            /// </summary>
            public void Dispose()
            {
            }
        }
    }
}
