/*
 * Flattens a KnxLightDimming into a transfer object that carries its dimming value. It also
 * derives two flags from the colour temperature write datapoint: whether the light is tunable
 * white and whether that datapoint works in percentage mode.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SimpleDevices
{
    public class LightDimmingSimpleDTO : SmartHomeDeviceDTO
    {
        public LightDimmingSimpleDTO(KnxLightDimming lightDimming) : base(lightDimming)
        {
            // A light counts as tunable white exactly when it has a colour temperature write
            // datapoint. The check below relies on this flag, because it dereferences that
            // datapoint.
            IsTunableWhite = lightDimming.ColourTemperatureWriteDatapoint != null;
            Value = lightDimming.Value;
            if (IsTunableWhite)
            {
                // Only datapoint type "5.001" sets percentage mode; every other type leaves
                // IsInPercentage false.
                IsInPercentage = lightDimming.ColourTemperatureWriteDatapoint.DatapointType.ID == "5.001";
            }
            
        }

        public LightDimmingSimpleDTO() 
        {
            Value = new DimmingValue();
        }

        public bool IsTunableWhite { get; set; }

        public bool IsInPercentage { get; set; }
    }
}
