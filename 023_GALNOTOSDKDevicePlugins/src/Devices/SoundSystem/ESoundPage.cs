namespace GALNOTO.SDK.DevicePlugins.Devices.SoundSystem;

/// <summary>
/// Describes different page that can be selected from the top menu.
/// </summary>
public enum ESoundPage
{
    /// <summary>
    /// Values follow declaration order from 0, so reordering changes stored numbers.
    /// </summary>
    Player,
    Playlist,
    Favorite
}
