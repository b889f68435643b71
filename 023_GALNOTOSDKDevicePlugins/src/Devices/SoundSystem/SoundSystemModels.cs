// SDK core, missing from the first commit: what a sound system plugin's managers return
// (the fields of the core's SoundTrack; a play list carries its id and name).
namespace GALNOTO.SDK.DevicePlugins.Devices.SoundSystem;

public class SoundTrack
{
    public string TrackId { get; set; }

    public string Name { get; set; }

    public string TrackImageURL { get; set; } = string.Empty;

    public ESourceType SourceType { get; set; }
}

public class PlayList
{
    public string PlayListId { get; set; }

    public string Name { get; set; }
}
