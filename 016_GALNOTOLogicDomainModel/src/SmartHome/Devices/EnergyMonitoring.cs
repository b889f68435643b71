/*
 * Models an energy monitoring device; its typed value is set through Value, and GetValue returns
 * that same value for generic device handling.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class EnergyMonitoring : SmartHomeDevice
    {
        private EnergyMonitoringValue value;

        public EnergyMonitoring() : base()
        {
            
        }
        public EnergyMonitoringValue Value { get => value; set => this.value = value; }
        public override IDeviceValue GetValue()
        {
            return Value;
        }
    }
}
