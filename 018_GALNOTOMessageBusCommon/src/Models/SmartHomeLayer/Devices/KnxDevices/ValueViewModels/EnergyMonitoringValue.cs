/*
 * Groups power figures for grid, production, storage and charging station with state of charge,
 * consumption and self-sufficiency, all as doubles with no units or ranges enforced here.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class EnergyMonitoringValue
    {
        public double PowerGrid { get; set; }
        public double PowerProduction { get; set; }
        public double PowerStorage { get; set; }
        public double StateOfCharge { get; set; }
        public double PowerChargingStation { get; set; }
        public double Consumption { get; set; }
        public double SelfSufficiency { get; set; }
    }
}
