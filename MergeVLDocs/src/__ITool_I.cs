/*
 * Contract for a tool that can be updated while it reports whether it is running, asked for its UI
 * element, and closed, with each call returning a tool.
 */
namespace _MergeVLDocs_.Main
{
    using VL.Core;
    using VL.Core.CompilerServices;

    [VL.Core.ElementAttribute(TracingId = 13u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "M89qKw0tXXJNZpnTq0Fb47")]
    public interface ITool_I : global::VL.Core.IVLObject
    {
        ITool_I Update(out bool IsRunning_Out);
        ITool_I GetUI(out _VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I Elementum_Out);
        ITool_I Close();
    }
}
