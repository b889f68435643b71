/*
 * A serial-port connection for the adapter, given by a COM port name and a baud rate, tied to one
 * settings row by KnxAdapterSettingsId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("knx_adapter$tp_uart_device")]
public class KnxAdapterTpUartDevice
{
    public int Id { get; set; }

    [StringLength(200)]
    public string ComPort { get; set; }
    public int BaudRate { get; set; }
    public int KnxAdapterSettingsId { get; set; }
    public KnxAdapterSettings KnxAdapterSettings { get; set; }
}
