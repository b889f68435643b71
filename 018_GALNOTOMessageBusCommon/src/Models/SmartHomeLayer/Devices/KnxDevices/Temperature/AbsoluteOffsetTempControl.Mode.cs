using TaldaLor.API.Model.DatapointTypes;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature
{
    public partial class AbsoluteOffsetTempControl
    {
        /// <summary>The HVAC mode last decoded from the mode feedback, in its standard or MDT form.</summary>
        private DPTHVACModeValues? GetHvacMode()
        {
            if (ModeFeedback?.DatapointType is DPTHVACModeMDTCustom custom)
                return custom.GetValue();
            if (ModeFeedback?.DatapointType is DPTHVACMode mode)
                return mode.GetValue();
            return null;
        }
    }
}
