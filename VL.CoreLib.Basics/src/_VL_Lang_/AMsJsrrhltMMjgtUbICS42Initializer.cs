namespace _VL_Lang_
{
    /// <summary>
    /// Registers the core library services that the nodes of this document depend on.
    /// </summary>
    public sealed class AMsJsrrhltMMjgtUbICS42Initializer : global::VL.Core.CompilerServices.AssemblyInitializer<AMsJsrrhltMMjgtUbICS42Initializer>
    {
        protected sealed override void RegisterServices(global::VL.Core.IVLFactory factory)
        {
            global::VL.Lib.VL_Core_Initializer.Default.Init(factory);
            global::VL.Lib.VL_CoreLib_Initializer.Default.Init(factory);
        }
    }
}
