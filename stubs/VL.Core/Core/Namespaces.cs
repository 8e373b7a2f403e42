// Stand-in for the namespaces of VL.Core, VL.Lang, VL.Model, VL.UI, VL.App and other VL assemblies that the generated
// code names in using directives (or aliases) but takes no type from: a namespace exists for another assembly only
// when it holds a type, so each holds one internal marker.
namespace VL.Core.AccessControl { internal static class NamespaceMarker { } }
namespace VL.Core.AsyncUtils { internal static class NamespaceMarker { } }
namespace VL.Core.Commands { internal static class NamespaceMarker { } }
namespace VL.Core.Components { internal static class NamespaceMarker { } }
namespace VL.Core.DebuggerProxies { internal static class NamespaceMarker { } }
namespace VL.Core.Details { internal static class NamespaceMarker { } }
namespace VL.Core.Diagnostics { internal static class NamespaceMarker { } }
namespace VL.Core.DocumentationProvider { internal static class NamespaceMarker { } }
namespace VL.Core.EditorAttributes { internal static class NamespaceMarker { } }
namespace VL.Core.EventingSupport { internal static class NamespaceMarker { } }
namespace VL.Core.Graph { internal static class NamespaceMarker { } }
namespace VL.Core.IO { internal static class NamespaceMarker { } }
namespace VL.Core.Logging { internal static class NamespaceMarker { } }
namespace VL.Core.Messaging { internal static class NamespaceMarker { } }
namespace VL.Core.Operations { internal static class NamespaceMarker { } }
namespace VL.Core.PublicAPI { internal static class NamespaceMarker { } }
namespace VL.Core.Reflection { internal static class NamespaceMarker { } }
namespace VL.Core.Reload { internal static class NamespaceMarker { } }
namespace VL.Core.Runtime { internal static class NamespaceMarker { } }
namespace VL.Core.Serialization { internal static class NamespaceMarker { } }
namespace VL.Core.Viewers { internal static class NamespaceMarker { } }
namespace VL.Core.VisualStudio { internal static class NamespaceMarker { } }
namespace VL.Core.Pin { internal static class NamespaceMarker { } }
namespace VL.Core.Spread { internal static class NamespaceMarker { } }
namespace VL.Core.Range { internal static class NamespaceMarker { } }
namespace VL.Core.CompilerServices.Marshalling { internal static class NamespaceMarker { } }
namespace VL.Lang.Operations { internal static class NamespaceMarker { } }
namespace VL.Lang.OperatorAttributes { internal static class NamespaceMarker { } }
namespace VL.Lang.PatchAttributes { internal static class NamespaceMarker { } }
namespace VL.Lang.PatchGraph { internal static class NamespaceMarker { } }
namespace VL.Lang.Patching { internal static class NamespaceMarker { } }
namespace VL.Lang.PublicSymbols { internal static class NamespaceMarker { } }
namespace VL.Lang.PushPin { internal static class NamespaceMarker { } }
namespace VL.Lang.Symbols { internal static class NamespaceMarker { } }
namespace VL.Lang.VLIntervalType { internal static class NamespaceMarker { } }
namespace VL.Model.Attributes { internal static class NamespaceMarker { } }
namespace VL.Model.ControlFlowStatements { internal static class NamespaceMarker { } }
namespace VL.Model.Expressions { internal static class NamespaceMarker { } }
namespace VL.Model.Patching { internal static class NamespaceMarker { } }
namespace VL.Model.Statements { internal static class NamespaceMarker { } }
namespace VL.Model.System.Drawing { internal static class NamespaceMarker { } }
namespace VL.Model.System.IO { internal static class NamespaceMarker { } }
namespace VL.Model.System.SignalsSystemsUnits { internal static class NamespaceMarker { } }
namespace VL.UI { internal static class NamespaceMarker { } }
namespace VL.UI.Core { internal static class NamespaceMarker { } }
namespace VL.UI.Core.ElementList { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Elements { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Input { internal static class NamespaceMarker { } }
namespace VL.UI.Core.InteractionProperties { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Layout { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Layouting { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Layouts { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Serialization { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Skia { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Styling { internal static class NamespaceMarker { } }
namespace VL.UI.Core.ViewMgt { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Views { internal static class NamespaceMarker { } }
namespace VL.UI.Core.Views.Input { internal static class NamespaceMarker { } }
namespace VL.UI.Forms { internal static class NamespaceMarker { } }
namespace VL.UI.Skia { internal static class NamespaceMarker { } }
namespace VL.App.WindowsForms.Application { internal static class NamespaceMarker { } }
namespace VL.App.WindowsForms.Application.Pages { internal static class NamespaceMarker { } }
namespace VL.App.WindowsForms.Application.Resources { internal static class NamespaceMarker { } }
namespace VL.CoreLib { internal static class NamespaceMarker { } }
namespace VL.CoreLib.Reflection { internal static class NamespaceMarker { } }
namespace VL.Events { internal static class NamespaceMarker { } }
namespace VL.Fundamentals { internal static class NamespaceMarker { } }
namespace VL.Primitive { internal static class NamespaceMarker { } }
namespace VL.Lib2.Mathematics { internal static class NamespaceMarker { } }
namespace VL.SkiaAppIsland { internal static class NamespaceMarker { } }
namespace VL.ImportScope_vl_01 { internal static class NamespaceMarker { } }
namespace VL.ImportScope_vl_02 { internal static class NamespaceMarker { } }
namespace VL.ImportScope_vl_03 { internal static class NamespaceMarker { } }
namespace VL.ImportScope_vl_04 { internal static class NamespaceMarker { } }
namespace VL.ImportScope_vl_05 { internal static class NamespaceMarker { } }
namespace VL.ImportScope_vl_06 { internal static class NamespaceMarker { } }
namespace VL.ImportScope_vl_07 { internal static class NamespaceMarker { } }

namespace VL.Lang.PublicAPI
{
    /// <summary>
    /// The public API's static members, named in a using static directive; the code calls none of them.
    /// </summary>
    public static class PublicAPI
    {
    }
}

namespace VL
{
    /// <summary>
    /// The system nodes, named in a using static directive; the code calls none of them.
    /// </summary>
    public static class SystemNodes
    {
    }
}
