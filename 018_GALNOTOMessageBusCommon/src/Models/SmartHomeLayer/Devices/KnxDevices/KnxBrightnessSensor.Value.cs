using TaldaLor.API.Model.DatapointTypes;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public partial class KnxBrightnessSensor
    {
        /// <summary>The last decoded brightness in lux (DPT 9.004).</summary>
        private double GetBrightness() => ((DPTValueLux)FeedbackDatapoint.DatapointType).GetValue();
    }
}
