/*
 * Describes one playable track with its id, name, image and source type.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

public class SoundTrack
{
    public string TrackId { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Defaults to empty so an unset image URL is not null.
    /// </summary>
    public string TrackImageURL { get; set; } = string.Empty;

    public ESourceType SourceType { get; set; }
}
