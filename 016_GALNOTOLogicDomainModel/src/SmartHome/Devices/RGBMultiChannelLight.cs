/*
 * A device with no value of its own: GetValue returns null, and RGBWMultiChannelLight inherits
 * that.
 */
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices
{
    public class RGBMultiChannelLight : SmartHomeDevice
    {
        public RGBMultiChannelLight()
        {
        }

        public override IDeviceValue GetValue()
        {
            return null;
        }
    }
}
