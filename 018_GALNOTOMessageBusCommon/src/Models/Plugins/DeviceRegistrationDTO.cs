/*
 * Pairs a device type with the properties that a device of that type carries when it is
 * registered.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

public class DeviceRegistrationDTO
{
    /// <summary>
    /// Stores both arguments as given, without null checks.
    /// </summary>
    public DeviceRegistrationDTO(EDeviceType deviceType, IEnumerable<PropertyDTO> properties)
    {
        DeviceType = deviceType;
        Properties = properties;
    }

    public EDeviceType DeviceType { get; set; }

    public IEnumerable<PropertyDTO> Properties { get; set; }
}
