// A client of the YOUVI server (wall panel or mobile app), as 010 stores it in youvi$client_device with its panel or
// mobile details (YouviClientDeviceMapper).
namespace GALNOTO.MessageBus.Common.Models
{
    /// <summary>
    /// Newtonsoft cannot create an abstract type itself, so reading JSON into this type relies on
    /// the converter attached here.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Converters.GalnotoClientDeviceConverter))]
    public abstract class YouviClientDevice
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public EClientDeviceStatus Status { get; set; }
        public string SessionId { get; set; }
        public EYouviClientDeviceType Type { get; set; }
        /// <summary>
        /// Nullable, so a client device can exist without a linked user.
        /// </summary>
        public int? YouviUserId { get; set; }
    }

    /// <summary>
    /// Panel clients add their network endpoint, operating system version, free disk space,
    /// hardware scores and motherboard details to the shared fields.
    /// </summary>
    public class YouviClientPanelDevice : YouviClientDevice
    {
        public string IpAddress { get; set; }
        public int HttpPort { get; set; }
        public EPanelType PanelType { get; set; }
        public string ClientWindowsVersion { get; set; }
        public double FreeDiskSpace { get; set; }
        public double CPUScore { get; set; }
        public double MemoryScore { get; set; }
        public double GraphicsScore { get; set; }
        public double DiskScore { get; set; }
        public double AverageHardwareScore { get; set; }
        public string MotherboardManufacturer { get; set; }
        public string MotherboardModel { get; set; }
    }

    /// <summary>
    /// Mobile clients add only an installation id to the shared fields.
    /// </summary>
    public class YouviClientMobileDevice : YouviClientDevice
    {
        public string InstallationId { get; set; }
    }
}
