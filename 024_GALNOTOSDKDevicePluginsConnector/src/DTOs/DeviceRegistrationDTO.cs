/*
 * Pairs a device type with the properties that describe it, and the constructor stores both
 * references unchanged.
 */
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class DeviceRegistrationDTO
{
    public DeviceRegistrationDTO(EDeviceType deviceType, IEnumerable<PropertyDTO> properties)
    {
        this.DeviceType = deviceType;
        this.Properties = properties;
    }

    public EDeviceType DeviceType { get; set; }

    public IEnumerable<PropertyDTO> Properties { get; set; }
}
