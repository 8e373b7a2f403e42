namespace _VL_CoreLib_Windows_
{
    /// <summary>
    /// Registers the core library services that the nodes of this document depend on.
    /// </summary>
    public sealed class HylXxkKPeF0O6LWz4fSQKoInitializer : VL.Core.CompilerServices.AssemblyInitializer<HylXxkKPeF0O6LWz4fSQKoInitializer>
    {
        protected sealed override void RegisterServices(VL.Core.IVLFactory factory)
        {
            VL.Lib.VL_Core_Initializer.Default.Init(factory);
            VL.Lib.VL_CoreLib_Initializer.Default.Init(factory);
        }
    }
}
