/*
 * Carries a KNX slate blind, adding the group addresses for writing and reading the slat angle to
 * what the blind base carries.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public class SlateBlindDTO : BlindDTO
    {
        public SlateBlindDTO()
        {
            Value = new SlateBlindValue();
        }

        /// <summary>
        /// Both angle datapoints must be set, because their group addresses are read directly and a
        /// null one throws.
        /// </summary>
        public SlateBlindDTO(KnxSlateBlind slateBlind)
            : base(slateBlind)
        {
            AngleWriteAddress = slateBlind.AngleWriteDatapoint.GroupAddress;
            Value = slateBlind.Value;
            AngleFeedbackAddress = slateBlind.AngleFeedbackDatapoint.GroupAddress;
        }

        public string AngleWriteAddress { get; set; }


        public string AngleFeedbackAddress { get; set; }
    }
}
