namespace GALNOTO.SDK.DevicePlugins.Devices.SoundSystem;

/// <summary>
/// The device's current source type.
/// </summary>
public enum ESourceType : int
{
    /// <summary>
    /// None is 0, the default for an unset source type.
    /// </summary>
    None,
    Tuner,
    TuneIn,
    PlayList,
    MusicService
}
