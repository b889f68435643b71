using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public interface IEnergyMonitoring
    {
        EnergyMonitoringValue Value { get; }

        /// <summary>Ids of the energy sensors shown with the monitoring.</summary>
        System.Collections.Generic.List<System.Guid> EnergyMonitoringSensors { get; }
    }
}
