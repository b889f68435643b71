/*
 * Device value with one wind speed reading; the text form keeps a trailing space after the number.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    public class WindSpeedValue : IDeviceValue
    {
        public double WindSpeed { get; set; }

        public override string ToString()
        {
            return $"speed: {WindSpeed} ";
        }
    }
}
