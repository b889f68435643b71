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
