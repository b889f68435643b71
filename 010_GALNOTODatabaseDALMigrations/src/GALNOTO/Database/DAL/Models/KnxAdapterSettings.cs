/*
 * Settings for the KNX adapter: physical and multicast address strings, an IP-router switch, a
 * connection type, and lists of USB and TP-UART devices that point back to this settings row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx_adapter$settings")]
public class KnxAdapterSettings
{
    public KnxAdapterSettings()
    {
        // Both device lists start empty, so new settings can take devices directly.
        KnxAdapterUsbDevices = new List<KnxAdapterUsbDevice>();
        KnxAdapterTpUartDevices = new List<KnxAdapterTpUartDevice>();
    }

    public int Id { get; set; }

    [StringLength(9)]
    public string PhysicalAddress { get; set; }

    /// <summary>
    /// 15 characters fits a dotted IPv4 address such as 255.255.255.255.
    /// </summary>
    [StringLength(15)]
    public string MulticastAddress { get; set; }

    [Column(TypeName = "bit")]
    public bool IsIPRouterEnabled { get; set; }
    public ICollection<KnxAdapterUsbDevice> KnxAdapterUsbDevices { get; set; }
    public ICollection<KnxAdapterTpUartDevice> KnxAdapterTpUartDevices { get; set; }
    public int KnxAdapterConnectionTypeId { get; set; }
    public KnxAdapterConnectionType KnxAdapterConnectionType { get; set; }
}
