/*
 * Pairs a panel id with its new IP address as text.
 */
namespace GALNOTO.MessageBus.Common.Message.Panel
{
    public class PanelIpChangeDTO
    {
        public string PanelId { get; set; }
        public string IpAddress { get; set; }
    }
}
