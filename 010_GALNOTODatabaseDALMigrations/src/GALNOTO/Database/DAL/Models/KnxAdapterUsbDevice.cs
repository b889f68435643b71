/*
 * One USB adapter device linked to a settings row, described by vendor and product ids, product
 * name and version, serial number, manufacturer and device path.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx_adapter$usb_device")]
public class KnxAdapterUsbDevice
{
    public int Id { get; set; }
    public int KnxAdapterSettingsId { get; set; }
    public int ProductId { get; set; }

    [StringLength(200)]
    public string ProductName { get; set; }
    public int ProductVersion { get; set; }

    [StringLength(200)]
    public string SerialNumber { get; set; }
    public int VendorId { get; set; }
    [StringLength(1000)]
    public string DevicePath { get; set; }
    [StringLength(200)]
    public string Manufacturer { get; set; }
    /// <summary>
    /// The TaldaLor serial and index columns sit beside the USB serial number, and both serial
    /// strings allow 200 characters.
    /// </summary>
    [StringLength(200)]
    public string TaldaLorSerialNumber { get; set; }
    public int TaldaLorDeviceIndex { get; set; }
    public KnxAdapterSettings KnxAdapterSettings { get; set; }
}
