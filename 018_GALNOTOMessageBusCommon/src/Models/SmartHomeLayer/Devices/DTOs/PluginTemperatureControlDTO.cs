/*
 * Carries a plugin temperature controller together with its value and its allowed setpoint range.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginTemperatureControlDTO : SmartHomeDeviceDTO
    {
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.Plugin;

        public PluginTemperatureControlDTO()
        {
            Value = new TemperatureControlValue();
        }

        public PluginTemperatureControlDTO(PluginTemperatureControl device) : base(device)
        {
            Value = device.Value;
            MinimalTemperature = device.MinimalTemperature;
            MaximalTemperature = device.MaximalTemperature;
        }

        public double MinimalTemperature { get; set; }


        /// <summary>
        /// Defaults to 50, and MinimalTemperature to 0, when the parameterless constructor is used.
        /// The device constructor overwrites both with the device's own limits.
        /// </summary>
        public double MaximalTemperature { get; set; } = 50;
    }
}
