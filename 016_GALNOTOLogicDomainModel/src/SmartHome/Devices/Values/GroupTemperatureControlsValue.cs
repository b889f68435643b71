/*
 * Holds set-point temperatures, actual temperatures and HVAC modes for a group of temperature
 * controls as three sequences. ToString joins each sequence into one line.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class GroupTemperatureControlsValue : IDeviceValue
    {

        public GroupTemperatureControlsValue()
        {
            SetPointTemperatureValues = new List<double>();
            ActualTemperatureValues = new List<double>();
            // Each sequence starts as an empty list so that string.Join in ToString works before
            // any values are assigned.
            HvacModeValues = new List<EHvacMode>();
        }

        public IEnumerable<double> SetPointTemperatureValues { get; set; }

        public IEnumerable<double> ActualTemperatureValues { get; set; }

        public IEnumerable<EHvacMode> HvacModeValues { get; set; }

        public override string ToString()
        {
            // The HVAC modes print by their enum names. The three sections are joined with no
            // separator between them.
            return $"HvacMode: [{string.Join("; ", HvacModeValues)}]" +
                $"SetPointTemperatures: [{string.Join("; ", SetPointTemperatureValues)}]" +
                $"ActualTemperatures: [{string.Join("; ", ActualTemperatureValues)}]";
        }
    }
}
