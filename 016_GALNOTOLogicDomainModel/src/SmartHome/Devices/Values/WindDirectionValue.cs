/*
 * Device value holding a wind direction as free text, printed after "Direction: ".
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class WindDirectionValue : IDeviceValue
    {
        public string Direction { get; set; }

        public override string ToString()
        {
            return $"Direction: {Direction}";
        }
    }
}
