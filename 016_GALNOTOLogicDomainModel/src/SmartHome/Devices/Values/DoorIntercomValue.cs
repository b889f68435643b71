/*
 * Holds only a doorbell flag and does not override ToString.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public class DoorIntercomValue : IDeviceValue
{
    public bool DoorBell { get; set; }
}
