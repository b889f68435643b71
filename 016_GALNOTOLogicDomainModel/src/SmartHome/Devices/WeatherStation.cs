/*
 * Stores one WeatherStationValue and hands it back unchanged through GetValue; it stays null until
 * assigned, as the constructor does nothing.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class WeatherStation : SmartHomeDevice
    {
	private WeatherStationValue _value;

        public WeatherStationValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override IDeviceValue GetValue()
        {
            return Value;
        }

        public WeatherStation()
        {
        }
    }
}
