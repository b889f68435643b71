/*
 * Reads whether the blind is moving from its motion feedback datapoint. It prefers the typed
 * Start/Stop value and otherwise takes the lowest bit of the last raw byte.
 */
using TaldaLor.API.Model.DatapointTypes;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public partial class KnxBlind
    {
        /// <summary>The motion feedback (DPT 1.010): Start means the blind is moving.</summary>
        private bool? GetIsMoving()
        {
            if (MotionFeedbackDatapoint?.DatapointType is DPTStart start)
                return start.GetValue() == DPTStartValues.Start;
            var data = MotionFeedbackDatapoint?.DatapointType?.GetData();
            // Null when there is no datapoint or no data yet, so "unknown" stays distinct from
            // "stopped".
            return data == null || data.Length == 0 ? null : (data[data.Length - 1] & 0x01) == 1;
        }
    }
}
