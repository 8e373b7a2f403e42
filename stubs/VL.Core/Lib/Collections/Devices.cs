// Stand-in for the audio devices of VL.Lib: PlaybackDeviceEnum, CaptureDeviceEnum, SystemDevice and SystemVolume. A
// plain stand-in for the machine's sound system: one default device each way, and a master volume this process keeps.
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.Lib
{
    /// <summary>The devices that play sound.</summary>
    internal sealed class PlaybackDeviceDefinition : ManualDynamicEnumDefinitionBase<PlaybackDeviceDefinition>
    {
        public PlaybackDeviceDefinition()
        {
            SetEntries(new[] { SystemDevice.DefaultDevice });
        }
    }

    /// <summary>A device that plays sound, by name.</summary>
    public sealed class PlaybackDeviceEnum : IDynamicEnum
    {
        public PlaybackDeviceEnum(string value)
        {
            Value = value ?? "";
        }

        /// <summary>The first device of the definition.</summary>
        public static PlaybackDeviceEnum CreateDefault() => new PlaybackDeviceEnum(PlaybackDeviceDefinition.Instance.Entries[0]);

        public string Value { get; }

        public IDynamicEnumDefinition Definition => PlaybackDeviceDefinition.Instance;

        public IDynamicEnum CreateValue(string value) => new PlaybackDeviceEnum(value);

        public override string ToString() => Value;
    }

    /// <summary>The devices that record sound.</summary>
    internal sealed class CaptureDeviceDefinition : ManualDynamicEnumDefinitionBase<CaptureDeviceDefinition>
    {
        public CaptureDeviceDefinition()
        {
            SetEntries(new[] { SystemDevice.DefaultDevice });
        }
    }

    /// <summary>A device that records sound, by name.</summary>
    public sealed class CaptureDeviceEnum : IDynamicEnum
    {
        public CaptureDeviceEnum(string value)
        {
            Value = value ?? "";
        }

        /// <summary>The first device of the definition.</summary>
        public static CaptureDeviceEnum CreateDefault() => new CaptureDeviceEnum(CaptureDeviceDefinition.Instance.Entries[0]);

        public string Value { get; }

        public IDynamicEnumDefinition Definition => CaptureDeviceDefinition.Instance;

        public IDynamicEnum CreateValue(string value) => new CaptureDeviceEnum(value);

        public override string ToString() => Value;
    }

    /// <summary>
    /// Chooses the devices the system uses by default, and those for communication. A device is taken where it is one
    /// of its definition's entries; the choice holds for this process.
    /// </summary>
    public static class SystemDevice
    {
        /// <summary>The name of the one device each way.</summary>
        public const string DefaultDevice = "Default";

        private static readonly Dictionary<string, string> chosen = new Dictionary<string, string>();

        public static bool SetPlaybackDevice(PlaybackDeviceEnum device) => Choose("Playback", device);

        public static bool SetCaptureDevice(CaptureDeviceEnum device) => Choose("Capture", device);

        public static bool SetCommunicationPlaybackDevice(PlaybackDeviceEnum device) => Choose("CommunicationPlayback", device);

        public static bool SetCommunicationCaptureDevice(CaptureDeviceEnum device) => Choose("CommunicationCapture", device);

        private static bool Choose(string role, IDynamicEnum device)
        {
            if (!DynamicEnumExtensions.IsValid(device))
                return false;
            lock (chosen)
                chosen[role] = device.Value;
            return true;
        }
    }

    /// <summary>The master volume, from 0 (silent) to 100 (full); this process keeps it, starting at full.</summary>
    public sealed class SystemVolume
    {
        private static float volume = 100;

        public float Volume
        {
            get => volume;
            set => volume = global::System.Math.Max(0, global::System.Math.Min(100, value));
        }
    }
}
