// Own code of VL.Skia: shared default values of the Skia types.
using SkiaSharp;

namespace VL.Skia
{
    public static class SkiaStaticDefaults
    {
        /// <summary>The identity matrix: transforming with it leaves geometry unchanged.</summary>
        public static readonly SKMatrix IdentityMatrix = SKMatrix.CreateIdentity();

        /// <summary>A layer that draws nothing and takes no notifications.</summary>
        public static ILayer DefaultLayer => EmptyLayer.Instance;
    }
}
