/*
 * Reduced transport form of any KNX RGB light, carrying the base data, the current value and
 * whether the light has a separate white channel.
 */
using System.Linq;
using TaldaLor.API.Model.Datapoint;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class RGBLightSimpleDTO : RGBLightDTO
    {
        public RGBLightSimpleDTO()
        {
            Value = new RGBLightValue();
        }

        public RGBLightSimpleDTO(KnxRGBLight rgbLight) : base(rgbLight)
        {
            Value = rgbLight.Value;
            // True as soon as one datapoint has the type Temperature_1_2049. A light with no
            // datapoints gives false. A datapoint whose DatapointType is null throws here.
            SupportSeparateWhiteChannel = rgbLight.Datapoints.Any(dp => dp.DatapointType.Name == DatapointTypes.Temperature_1_2049);
        }

        public bool SupportSeparateWhiteChannel { get; set; }
    }
}
