namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem
{
    /// <summary>
    /// Where a sound track comes from (same members as the logic domain's ESourceType).
    /// </summary>
    public enum ESourceType
    {
        None = 0,
        Tuner,
        TuneIn,
        PlayList,
        MusicService
    }
}
