/*
 * Provides the playback device enum's default value as a create-default operation by forwarding to
 * the enum type's own CreateDefault.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Reactive;
namespace _VL_Audio_.System.Audio.PlaybackDeviceEnum.Advanced
{
    [VL.Core.ElementAttribute(DocumentId = "Jdtt8jmfRe7P1xlWyL0zVO", TracingId = 101600u)]
    public static class _Operations_
    {
        [CreateDefault()]
        public static VL.Lib.PlaybackDeviceEnum CreateDefault()
        {
            return VL.Lib.PlaybackDeviceEnum.CreateDefault();
        }
    }
}
