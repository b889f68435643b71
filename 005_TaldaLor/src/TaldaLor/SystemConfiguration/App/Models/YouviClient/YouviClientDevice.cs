/*
 * Describes a client device by string id, name, status, session id and type. It also carries a
 * numeric device id, IP address and HTTP port.
 */
namespace TaldaLor.SystemConfiguration.App.Models.YouviClient
{
    public class YouviClientDevice
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
        public string SessionId { get; set; }
        public string Type { get; set; }
        public int YouviClientDeviceId { get; set; }
        public string IpAddress { get; set; }
        public int HttpPort { get; set; }
    }
}
