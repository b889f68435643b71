/*
 * Carries a plugin air conditioner's current value and temperature limits. The parameterless
 * constructor starts with an empty AirConditioningValue, a maximum of 30 and a minimum of 0, and
 * the copying constructor replaces all three from the device.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginAirConditioningDTO : SmartHomeDeviceDTO
    {
        public double MaximalTemperature { get; set; } = 30;
        /// <summary>
        /// The field initializer runs for both constructors, so each instance starts tagged as a
        /// plugin device.
        /// </summary>
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.PLUGIN_DEVICE;
        public PluginAirConditioningDTO()
        {
            Value = new AirConditioningValue();
        }

        public PluginAirConditioningDTO(PluginAirConditioning airConditioning) : base(airConditioning)
        {
            Value = airConditioning.Value;
            MaximalTemperature = airConditioning.MaximalTemperature;
            MinimalTemperature = airConditioning.MinimalTemperature;
        }

        public double MinimalTemperature { get; set; }
    }
}
