// Stand-in for the initializers of the runtime's own libraries, VL.Lib.VL_Core_Initializer and VL_CoreLib_Initializer:
// each registers its library into the application's factory, once (the libraries' initializers call them first).
using VL.Core;
using VL.Core.CompilerServices;

namespace VL.Lib
{
    public sealed class VL_Core_Initializer : AssemblyInitializer<VL_Core_Initializer>
    {
        protected override void RegisterServices(IVLFactory factory)
        {
            factory.RegisterPath(LibraryFolder, "VL.Core");
        }

        // The folder the stand-in assembly of the core libraries was loaded from.
        internal static string LibraryFolder => System.IO.Path.GetDirectoryName(typeof(VL_Core_Initializer).Assembly.Location) ?? "";
    }

    public sealed class VL_CoreLib_Initializer : AssemblyInitializer<VL_CoreLib_Initializer>
    {
        protected override void RegisterServices(IVLFactory factory)
        {
            // The core library builds on VL.Core.
            VL_Core_Initializer.Default.Init(factory);
            factory.RegisterPath(VL_Core_Initializer.LibraryFolder, "VL.CoreLib");
        }
    }
}
