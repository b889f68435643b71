namespace GALNOTO.MessageBus.Common.Models.License
{
    /// <summary>
    /// Licensable item exposing its display name, hardware key and product key.
    /// </summary>
    public interface ILicenseable
    {
        string DisplayName { get; }
        string HardwareKey { get; }
        string ProductKey { get; }
    }
}
