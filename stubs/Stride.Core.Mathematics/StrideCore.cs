// Stands in for the Stride.Core.Mathematics package's companion namespace Stride.Core, which one part imports
// with `using Stride.Core;` but takes nothing from: the marker only makes the namespace exist.
namespace Stride.Core
{
    internal static class NamespaceMarker
    {
    }
}
