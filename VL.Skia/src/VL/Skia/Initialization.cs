using VL.Core;
using VL.Core.CompilerServices;

namespace VL.Skia
{
    /// <summary>
    /// The initializer of the hand-written VL.Skia classes, which the library's own initializer
    /// runs first. They need no service of their own.
    /// </summary>
    public sealed class Initialization : AssemblyInitializer<Initialization>
    {
        protected override void RegisterServices(IVLFactory factory)
        {
        }
    }
}
