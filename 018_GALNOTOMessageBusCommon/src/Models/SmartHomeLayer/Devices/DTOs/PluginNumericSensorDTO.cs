/*
 * Carries a plugin numeric sensor across the message bus by copying its reading, unit and numeric
 * type on top of the plugin sensor base. The parameterless constructor is the one deserializers
 * use, and it leaves Value null.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginNumericSensorDTO : PluginSensorDTO
    {
        public PluginNumericSensorDTO()
        { }


        public PluginNumericSensorDTO(PluginNumericSensor device)
            : base(device)
        {
            Value = device.Value;
            Unit = device.Unit;
            NumericType = device.NumericType;
        }
        public string Unit { get; set; }

        public ENumericSensorType NumericType { get; set; }

    }
}
