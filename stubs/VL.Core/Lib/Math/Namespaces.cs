// Stands in for the VL core library's namespaces that the parts name in a using line but take no type from: one internal marker class each.

namespace VL.Lib.Animation.Lerp { internal static class NamespaceMarker { } }

namespace VL.Lib.Animation.Spring { internal static class NamespaceMarker { } }

namespace VL.Lib.Animation.UnitConversion { internal static class NamespaceMarker { } }

namespace VL.Lib.Animations { internal static class NamespaceMarker { } }

namespace VL.Lib.Audio { internal static class NamespaceMarker { } }

namespace VL.Lib.BasicTypes { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Cameras { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Capture { internal static class NamespaceMarker { } }


namespace VL.Lib.Basics.Color { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Colors { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Fields { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.ImageProcessing { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Interaction { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Machine { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Maths { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Storage { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Streams { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Timing { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.VMs { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.VirtualFileSystem { internal static class NamespaceMarker { } }

namespace VL.Lib.Basics.Voting { internal static class NamespaceMarker { } }

namespace VL.Lib.Branching { internal static class NamespaceMarker { } }

namespace VL.Lib.Colors { internal static class NamespaceMarker { } }

namespace VL.Lib.Compression { internal static class NamespaceMarker { } }

namespace VL.Lib.Containers { internal static class NamespaceMarker { } }


namespace VL.Lib.Control.Dynamic { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Dynamic.Advanced { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Dynamic.Behavior { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Dynamic.Creation { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Dynamic.Flow { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Dynamic.Generic { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Dynamic.Pipe { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Dynamic.Signal { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Select { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.Select.Advanced { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.StateMachine { internal static class NamespaceMarker { } }

namespace VL.Lib.Control.StateMachine.Advanced { internal static class NamespaceMarker { } }

namespace VL.Lib.Device { internal static class NamespaceMarker { } }

namespace VL.Lib.Devices { internal static class NamespaceMarker { } }

namespace VL.Lib.Devices.HID { internal static class NamespaceMarker { } }

namespace VL.Lib.Digital { internal static class NamespaceMarker { } }

namespace VL.Lib.Dynamics { internal static class NamespaceMarker { } }

namespace VL.Lib.Graph { internal static class NamespaceMarker { } }

namespace VL.Lib.Graph.Utilities { internal static class NamespaceMarker { } }

namespace VL.Lib.Graphics { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Comb { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Comb.Advanced { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Common { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Common.Advanced { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Heart { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Sieve { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Sieve.Advanced { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Util { internal static class NamespaceMarker { } }

namespace VL.Lib.Mastering.Util.Advanced { internal static class NamespaceMarker { } }

namespace VL.Lib.Numerics { internal static class NamespaceMarker { } }

namespace VL.Lib.Science.Boolean { internal static class NamespaceMarker { } }

namespace VL.Lib.Science.PhysicalConstants { internal static class NamespaceMarker { } }

namespace VL.Lib.Science.Sets { internal static class NamespaceMarker { } }



namespace VL.Lib.Text.Json { internal static class NamespaceMarker { } }

namespace VL.Lib.Texts { internal static class NamespaceMarker { } }

namespace VL.Lib.Tools { internal static class NamespaceMarker { } }

namespace VL.Lib.VMath { internal static class NamespaceMarker { } }


namespace VL.Lib.VideoPlayer { internal static class NamespaceMarker { } }

namespace VL.Lib.Viewing { internal static class NamespaceMarker { } }
