#pragma warning disable IDE1006 // Naming Styles

using VL.Core.CompilerServices;
using VL.Lib.Basics.Imaging;

namespace _VL_Imaging_.Graphics.Imaging.Image
{
    public static class _Operations_
    {
        /// <summary>
        /// The default image: one transparent pixel (R8G8B8A8), so that conversions of it give a
        /// valid image.
        /// </summary>
        [CreateDefault]
        public static IImage CreateDefault()
        {
            return ImageExtensions.ToImage(new byte[4], 1, 1, PixelFormat.R8G8B8A8, false, null, false);
        }
    }
}
