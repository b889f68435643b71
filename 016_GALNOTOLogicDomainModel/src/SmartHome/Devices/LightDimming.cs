/*
 * Stores a DimmingValue and returns it through GetValue; RGBWLight and RGBWMultiChannelLight also
 * each hold one of these as their white channel.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class LightDimming : SmartHomeDevice
    {
	private DimmingValue _value;

        public DimmingValue Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override IDeviceValue GetValue()
        {
            return Value;
        }

        public LightDimming()
        {
        }
    }
}
