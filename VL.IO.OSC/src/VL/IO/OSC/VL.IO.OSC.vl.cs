/// <summary>
/// Starts a Windows Forms host that builds the application object through its Create factory from a
/// node context and calls its Update method while the host runs. OscAppInitializer registers
/// services from the core, Xml, Skia and Lang assemblies into one shared factory.
/// </summary>
internal sealed class Program
{
    /// <summary>
    /// Windows Forms needs the main thread to be single-threaded apartment.
    /// </summary>
    [System.STAThreadAttribute()]
    public static void Main()
    {
        // The using block disposes the host once Run returns.
        using (VL.App.WindowsForms.WindowsFormsAppHost<_VL_IO_OSC_.IO.OSC.VL_IO_OSCApplication_PnO3yAaELnoOMlrmqHpp9E> app = new VL.App.WindowsForms.WindowsFormsAppHost<_VL_IO_OSC_.IO.OSC.VL_IO_OSCApplication_PnO3yAaELnoOMlrmqHpp9E>((VL.Core.NodeContext c) => _VL_IO_OSC_.IO.OSC.VL_IO_OSCApplication_PnO3yAaELnoOMlrmqHpp9E.Create(c), (_VL_IO_OSC_.IO.OSC.VL_IO_OSCApplication_PnO3yAaELnoOMlrmqHpp9E s) => s.Update()))
        {
            app.Run();
        }
    }
}

namespace VL.IO.OSC
{
    public sealed class OscAppInitializer : global::VL.Core.CompilerServices.AssemblyInitializer<OscAppInitializer>
    {
        /// <summary>
        /// Each Init call lets a dependent assembly's initializer register its services into the
        /// same factory.
        /// </summary>
        protected sealed override void RegisterServices(global::VL.Core.IVLFactory factory)
        {
            global::VL.Core.CompilerServices.AssemblyInitializer<global::VL.Lib.VL_Core_Initializer>.Default.Init(factory);
            global::VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Xml_.Q2iWAXgl3GDPCvxD5IfFJHInitializer>.Default.Init(factory);
            global::VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer>.Default.Init(factory);
            global::VL.Core.CompilerServices.AssemblyInitializer<global::_VL_Lang_.AMsJsrrhltMMjgtUbICS42Initializer>.Default.Init(factory);
        }
    }
}
