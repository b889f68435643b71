/*
 * Device value with a three-state on flag; a null IsOn prints as "IsOn: ".
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class TriggerValue : IDeviceValue
    {
        public bool? IsOn { get; set; }

        public override string ToString()
        {
            return $"IsOn: {IsOn}";
        }
    }
}
