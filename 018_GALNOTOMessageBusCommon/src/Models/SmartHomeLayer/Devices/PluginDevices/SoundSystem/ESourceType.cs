namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem
{
    /// <summary>
    /// Where a sound track comes from (the members of the logic domain's ESourceType, plus Radio).
    /// </summary>
    public enum ESourceType
    {
        None = 0,
        Tuner,
        TuneIn,
        PlayList,
        MusicService,
        Radio
    }
}
