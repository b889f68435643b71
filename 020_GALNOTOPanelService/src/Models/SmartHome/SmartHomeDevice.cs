using Newtonsoft.Json;
using GALNOTO.PanelService.Converters;
using GALNOTO.PanelService.Models.SmartHome.ValueModels;

namespace GALNOTO.PanelService.Models.SmartHome;

public class SmartHomeDevice
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Deserialization of DeviceType goes through SafeEnumConverter rather than the default enum
    /// handling.
    /// </summary>
    [JsonConverter(typeof(SafeEnumConverter<EDeviceType>))]
    public EDeviceType DeviceType { get; set; }
    /// <summary>
    /// A group name the panel does not know (a plugin device's group, or another name the server gives a group) is
    /// read as Others, so one such device does not fail the whole device list.
    /// </summary>
    [JsonConverter(typeof(SafeEnumConverter<EDeviceGroupType>))]
    public EDeviceGroupType DeviceGroupType { get; set; }
    public string IconId { get; set; }
    public string SecurePIN { get; set; }

    /// <summary>
    /// The private setter blocks outside code from changing Enabled after construction or
    /// deserialization.
    /// </summary>
    public bool Enabled { get; private set; }

    /// <summary>
    /// Lacks override, so it hides object.ToString and runs only when called through a
    /// SmartHomeDevice reference.
    /// </summary>
    public string ToString() => $"Id:{Id}\n" +
            $"Name:{Name}\n" +
            $"DeviceType:{DeviceType}";
    public SwitchValue Value { get; set; }
}
