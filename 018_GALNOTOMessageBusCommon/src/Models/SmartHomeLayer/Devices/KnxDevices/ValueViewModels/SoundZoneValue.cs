/*
 * Describes a sound zone's playback state: power, mute and volume, the current source and track
 * text, the source type from ESourceType, and flags for skipping, shuffle and repeat.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class SoundZoneValue
    {
        public bool IsOn { get; set; }
        public bool IsMuted { get; set; }
        public int Volume { get; set; }
        public string SourceName { get; set; }
        public string SongIcon { get; set; }
        public string SongTitle { get; set; }
        public string Album { get; set; }
        public ESourceType SourceType { get; set; }
        public bool CanSkip { get; set; }
        public bool CanSkipBack { get; set; }
        /// <summary>
        /// Shuffle and repeat each keep separate Enabled and Active booleans, and nothing here ties
        /// one to the other.
        /// </summary>
        public bool IsShuffleEnabled { get; set; }
        public bool IsShuffleActive { get; set; }
        public bool IsRepeatEnabled { get; set; }
        public bool IsRepeatActive { get; set; }
    }
}
