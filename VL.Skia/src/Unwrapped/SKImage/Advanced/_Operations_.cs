/*
 * Supplies the default SKImage by converting the default imaging image into a Skia image. The
 * conversion runs through SingleInstance with queueing off and the default stop behavior. The node
 * context is captured before that call and made current inside the lambda, so the creation code
 * runs under the caller's context even if it executes later.
 */
#pragma warning disable IDE1006 // Naming Styles

using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Experimental;
using VL.Lib.Basics.Imaging;

namespace _VL_Skia_.Graphics.Skia.Unwrapped.SKImage.Advanced
{
    public static class _Operations_
    {
        [CreateDefault]
        public static SkiaSharp.SKImage CreateDefault()
        {
            var queueExecution = false;
            var disposeBehavior = default(SingleInstanceBehaviorOnStop);
            var nodeContext = NodeContext.Current;

            _VL_CoreLib_Experimental_.Primitive.Experimental._Operations_.SingleInstance<SkiaSharp.SKImage>(queueExecution, () =>
            {
                using (nodeContext.MakeCurrent())
                {
                    IImage input = _VL_Imaging_.Graphics.Imaging.Image._Operations_.CreateDefault();
                    return VL.Skia.Imaging.FromImage(input, false);
                }
            }, disposeBehavior, out var img);

            return img;
        }
    }
}
