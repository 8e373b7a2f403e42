// Stands in for VL.Lib.Basics.Imaging of the VL core library: images as pixel data of a size and format, over arrays, pointers and bitmaps.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace VL.Lib.Basics.Imaging
{
    /// <summary>How a pixel is laid out, channel by channel in memory order.</summary>
    public enum PixelFormat
    {
        Unknown,
        R8,
        R16,
        R32F,
        R8G8B8X8,
        R8G8B8A8,
        B8G8R8X8,
        B8G8R8A8,
        R16G16B16A16F,
        R32G32B32A32F
    }

    public struct ImageInfo : IEquatable<ImageInfo>
    {
        public ImageInfo(int width, int height, PixelFormat format, bool isPremultipliedAlpha = false, string originalFormat = null)
        {
            Width = width;
            Height = height;
            Format = format;
            IsPremultipliedAlpha = isPremultipliedAlpha;
            OriginalFormat = originalFormat;
        }

        public int Width { get; }
        public int Height { get; }
        public PixelFormat Format { get; }
        public bool IsPremultipliedAlpha { get; }
        public string OriginalFormat { get; }

        public bool Equals(ImageInfo other)
            => Width == other.Width && Height == other.Height && Format == other.Format && IsPremultipliedAlpha == other.IsPremultipliedAlpha && OriginalFormat == other.OriginalFormat;

        public override bool Equals(object obj) => obj is ImageInfo other && Equals(other);

        public override int GetHashCode() => (Width, Height, Format, IsPremultipliedAlpha, OriginalFormat).GetHashCode();
    }

    /// <summary>The bytes of an image; ScanSize is the length of one row in bytes.</summary>
    public interface IImageData : IDisposable
    {
        ReadOnlyMemory<byte> Bytes { get; }
        int ScanSize { get; }
    }

    public interface IImage
    {
        ImageInfo Info { get; }

        /// <summary>Whether the pixels may change after this image was handed on, so that users must copy what they keep.</summary>
        bool IsVolatile { get; }

        IImageData GetData();
    }

    internal sealed class ImageData : IImageData
    {
        public ImageData(ReadOnlyMemory<byte> bytes, int scanSize)
        {
            Bytes = bytes;
            ScanSize = scanSize;
        }

        public ReadOnlyMemory<byte> Bytes { get; }
        public int ScanSize { get; }

        public void Dispose()
        {
        }
    }

    /// <summary>An image over the elements of an array or list.</summary>
    public sealed class ArrayImage<T> : IImage where T : struct
    {
        private readonly Func<byte[]> bytes;

        internal ArrayImage(Func<byte[]> bytes, ImageInfo info, bool isVolatile)
        {
            this.bytes = bytes;
            Info = info;
            IsVolatile = isVolatile;
        }

        public ImageInfo Info { get; }
        public bool IsVolatile { get; }

        public IImageData GetData()
        {
            var data = bytes();
            return new ImageData(data, Info.Height > 0 ? data.Length / Info.Height : data.Length);
        }
    }

    /// <summary>An image over unmanaged memory of the given size.</summary>
    public sealed class IntPtrImage : IImage
    {
        private readonly IntPtr pointer;
        private readonly int size;

        public IntPtrImage(IntPtr pointer, int size, ImageInfo info)
        {
            this.pointer = pointer;
            this.size = size;
            Info = info;
        }

        public ImageInfo Info { get; }
        public bool IsVolatile => true;

        public IImageData GetData()
        {
            var data = new byte[size];
            if (pointer != IntPtr.Zero && size > 0)
                Marshal.Copy(pointer, data, 0, size);
            return new ImageData(data, Info.Height > 0 ? size / Info.Height : size);
        }
    }

    /// <summary>An image over a 32 bit bitmap (other bitmaps are converted to one); owned bitmaps are disposed with it.</summary>
    public sealed class BitmapImage : IImage, IDisposable
    {
        private readonly bool ownsBitmap;

        public BitmapImage(Bitmap bitmap, bool takeOwnership, bool isVolatile, bool canWrite)
        {
            if (bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppArgb && bitmap.PixelFormat != System.Drawing.Imaging.PixelFormat.Format32bppRgb)
            {
                var converted = new Bitmap(bitmap.Width, bitmap.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                using (var g = global::System.Drawing.Graphics.FromImage(converted))
                    g.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);
                if (takeOwnership)
                    bitmap.Dispose();
                bitmap = converted;
                takeOwnership = true;
            }
            Bitmap = bitmap;
            ownsBitmap = takeOwnership;
            IsVolatile = isVolatile;
            CanWrite = canWrite;
            var format = bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppRgb ? PixelFormat.B8G8R8X8 : PixelFormat.B8G8R8A8;
            Info = new ImageInfo(bitmap.Width, bitmap.Height, format, false, bitmap.PixelFormat.ToString());
        }

        public Bitmap Bitmap { get; }
        public bool CanWrite { get; }
        public ImageInfo Info { get; }
        public bool IsVolatile { get; }

        public IImageData GetData()
        {
            var rect = new Rectangle(0, 0, Bitmap.Width, Bitmap.Height);
            var locked = Bitmap.LockBits(rect, ImageLockMode.ReadOnly, Bitmap.PixelFormat);
            try
            {
                int scanSize = Bitmap.Width * 4;
                var data = new byte[scanSize * Bitmap.Height];
                for (int y = 0; y < Bitmap.Height; y++)
                    Marshal.Copy(locked.Scan0 + y * locked.Stride, data, y * scanSize, scanSize);
                return new ImageData(data, scanSize);
            }
            finally
            {
                Bitmap.UnlockBits(locked);
            }
        }

        public void Dispose()
        {
            if (ownsBitmap)
                Bitmap.Dispose();
        }
    }

    public static class ImageExtensions
    {
        public static IImage ToImage<T>(T[] array, int width, int height, PixelFormat format, bool isPremultipliedAlpha, string originalFormat, bool isVolatile) where T : struct
        {
            var info = new ImageInfo(width, height, format, isPremultipliedAlpha, originalFormat);
            return new ArrayImage<T>(() => MemoryMarshal.AsBytes(new ReadOnlySpan<T>(array)).ToArray(), info, isVolatile);
        }

        public static IImage ToImage<T>(IReadOnlyList<T> list, int width, int height, PixelFormat format, bool isPremultipliedAlpha, string originalFormat, bool isVolatile) where T : unmanaged
        {
            var info = new ImageInfo(width, height, format, isPremultipliedAlpha, originalFormat);
            return new ArrayImage<T>(() => MemoryMarshal.AsBytes(new ReadOnlySpan<T>(list.ToArray())).ToArray(), info, isVolatile);
        }

        public static IntPtrImage ToImage(IntPtr pointer, int size, int width, int height, PixelFormat format, string originalFormat)
            => new IntPtrImage(pointer, size, new ImageInfo(width, height, format, false, originalFormat));

        public static BitmapImage ToImage(this Bitmap bitmap, bool takeOwnership, bool isVolatile, bool canWrite)
            => new BitmapImage(bitmap, takeOwnership, isVolatile, canWrite);

        /// <summary>A 32 bit bitmap of the image; a bitmap image gives its own bitmap unless a copy is asked for.</summary>
        public static Bitmap FromImage(this IImage image, bool copy)
        {
            if (image is BitmapImage bitmapImage && !copy)
                return bitmapImage.Bitmap;
            var info = image.Info;
            bool swap, opaque;
            switch (info.Format)
            {
                case PixelFormat.B8G8R8A8: swap = false; opaque = false; break;
                case PixelFormat.B8G8R8X8: swap = false; opaque = true; break;
                case PixelFormat.R8G8B8A8: swap = true; opaque = false; break;
                case PixelFormat.R8G8B8X8: swap = true; opaque = true; break;
                default: throw new NotSupportedException($"A bitmap can't be made from an image of format {info.Format}.");
            }
            var bitmap = new Bitmap(info.Width, info.Height, opaque ? System.Drawing.Imaging.PixelFormat.Format32bppRgb : System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            var locked = bitmap.LockBits(new Rectangle(0, 0, info.Width, info.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
            try
            {
                using (var data = image.GetData())
                {
                    var bytes = data.Bytes.ToArray();
                    var row = new byte[info.Width * 4];
                    for (int y = 0; y < info.Height; y++)
                    {
                        Array.Copy(bytes, y * data.ScanSize, row, 0, row.Length);
                        if (swap)
                            for (int x = 0; x < row.Length; x += 4)
                            {
                                var r = row[x];
                                row[x] = row[x + 2];
                                row[x + 2] = r;
                            }
                        Marshal.Copy(row, 0, locked.Scan0 + y * locked.Stride, row.Length);
                    }
                }
            }
            finally
            {
                bitmap.UnlockBits(locked);
            }
            return bitmap;
        }
    }
}
