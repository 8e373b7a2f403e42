/// <summary>
/// Starts the program on a single-threaded apartment thread and builds a Windows Forms app host
/// around the main application. The host creates the application through the given factory and
/// advances it by calling Update. The initializer below passes the VL factory on to the
/// initializers of the referenced libraries.
/// </summary>
internal sealed class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment for its controls, clipboard and dialogs.
    /// </summary>
    [System.STAThreadAttribute()]
    public static void Main()
    {
        // The using block disposes the host once Run returns, even if it throws.
        using (var host = new VL.App.WindowsForms.WindowsFormsAppHost<_MergeVLDocs_.Main.MergeVLDocsApplication_M2TWL70PibSOjAOlBUpeSy>(
          c => _MergeVLDocs_.Main.MergeVLDocsApplication_M2TWL70PibSOjAOlBUpeSy.Create(c),
          s => s.Update()))
        {
            host.Run();
        }
    }
}
namespace _MergeVLDocs_
{
    public sealed class K3MYD2tiWZeQCBNPSJr7xRInitializer : VL.Core.CompilerServices.AssemblyInitializer<K3MYD2tiWZeQCBNPSJr7xRInitializer>
    {
        protected sealed override void RegisterServices(VL.Core.IVLFactory factory)
        {
            // The same factory goes to each listed assembly's default initializer, in this order.
            VL.Core.CompilerServices.AssemblyInitializer<_VL_Xml_.Q2iWAXgl3GDPCvxD5IfFJHInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_Lang_.AMsJsrrhltMMjgtUbICS42Initializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_MergeUtils_.MergeUtilsInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_CoreLib_Windows_.HylXxkKPeF0O6LWz4fSQKoInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_Elementa_.RFpVcPNN2izOKCgwQWWU6QInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_FileTypeAssociation_.FileTypeAssociationInitializer>.Default.Init(factory);
        }
    }
}
