// SDK core, missing from the first commit: written from what 024 calls.
using GALNOTO.SDK.DevicePlugins.Devices.SoundSystem;

namespace GALNOTO.SDK.DevicePlugins;

/// <summary>Lists the sound tracks of a sound system plugin.</summary>
public abstract class SoundSystemTrackManager
{
    public abstract Task<List<SoundTrack>> SoundTracksDiscovery();
}

/// <summary>Lists the play lists of a sound system plugin.</summary>
public abstract class SoundSystemPlayListManager
{
    public abstract Task<List<PlayList>> SoundPlayListDiscovery();
}
