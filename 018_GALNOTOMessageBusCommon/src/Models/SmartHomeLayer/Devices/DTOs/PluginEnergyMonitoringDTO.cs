/*
 * Carries a plugin energy-monitoring device's value and the Guid list identifying its monitoring
 * sensors, with the plugin family tag preset for both constructors.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class PluginEnergyMonitoringDTO : SmartHomeDeviceDTO
    {
        /// <summary>
        /// The parameterless constructor leaves this null, so code reading a fresh object must
        /// handle a missing list.
        /// </summary>
        public List<Guid> EnergyMonitoringSensors { get; set; }
        public EDeviceFamily DeviceFamilyType = EDeviceFamily.PLUGIN_DEVICE;
        public PluginEnergyMonitoringDTO()
        {
            Value = new EnergyMonitoringValue();
        }


        public PluginEnergyMonitoringDTO(PluginEnergyMonitoring energyMonitoring) : base(energyMonitoring)
        {
            Value = energyMonitoring.Value;
            EnergyMonitoringSensors = energyMonitoring.EnergyMonitoringSensors;
        }
    }
}
