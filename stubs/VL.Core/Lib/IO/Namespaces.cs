// Stand-in for namespaces of VL.Lib.IO, VL.Lib.Reactive and VL.Lib.Basics that the code names in `using` lines but takes
// no type from: one internal marker class each, so that the namespace exists for the other assemblies.

namespace VL.Lib.Basics.Async
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.Basics.Asynchronous
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.Basics.Schedulers
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.Reactive.IO.FileSystem
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Csv
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.DMX
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.FS
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.File
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Imaging
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Notification
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.OSC
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Osc
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Serialization
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Serial
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Video
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.Web
{
    internal static class NamespaceMarker
    {
    }
}

namespace VL.Lib.IO.XInput
{
    internal static class NamespaceMarker
    {
    }
}
