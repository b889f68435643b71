/*
 * Pairs a panel identifier with an IP address string, unvalidated.
 */
namespace GALNOTO.PanelService.Models;

public class PanelIpChangeDTO
{
    public string PanelId { get; set; }

    public string IpAddress { get; set; }
}
