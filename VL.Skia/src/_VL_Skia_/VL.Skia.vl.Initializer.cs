/*
 * Initializes four dependency assemblies on the given factory, in the order listed, then registers
 * this assembly's path under the name VL.Skia.
 */
namespace _VL_Skia_
{
    public sealed class TTuiw20kKkCQVOiomg84XZInitializer : VL.Core.CompilerServices.AssemblyInitializer<TTuiw20kKkCQVOiomg84XZInitializer>
    {
        protected sealed override void RegisterServices(VL.Core.IVLFactory factory)
        {
            // The dependencies are initialized on the same factory before this assembly's own path
            // is registered.
            VL.Core.CompilerServices.AssemblyInitializerExtensions.Init((VL.Core.CompilerServices.AssemblyInitializer)VL.Lib.VL_CoreLib_Initializer.Default, factory);
            VL.Core.CompilerServices.AssemblyInitializerExtensions.Init((VL.Core.CompilerServices.AssemblyInitializer)VL.Skia.Initialization.Default, factory);
            VL.Core.CompilerServices.AssemblyInitializerExtensions.Init((VL.Core.CompilerServices.AssemblyInitializer)_VL_CoreLib_Windows_.HylXxkKPeF0O6LWz4fSQKoInitializer.Default, factory);
            VL.Core.CompilerServices.AssemblyInitializerExtensions.Init((VL.Core.CompilerServices.AssemblyInitializer)VL.Lib.VL_Core_Initializer.Default, factory);
            global::VL.AppServices.CompilationHelper.RegisterPath(factory, "", "VL.Skia");
            // Reading OnlyStaticServices runs its getter, and GC.KeepAlive keeps the returned
            // value reachable up to this call.
            global::System.GC.KeepAlive(factory.OnlyStaticServices);
        }
    }
}
