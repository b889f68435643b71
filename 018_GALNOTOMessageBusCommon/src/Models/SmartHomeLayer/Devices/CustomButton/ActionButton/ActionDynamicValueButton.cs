/*
 * Represents an action button that writes a stored numeric value to a bus group address. It is
 * built in one of two ways: bare, around a telegram sender, or from a DTO plus its datapoint list,
 * in which case the units are looked up from the datapoint type IDs. The write, feedback and
 * slider-feedback datapoints are not stored; each read picks them out of Datapoints by role.
 * Execute sends Value through the sender as a write command to the write datapoint.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public class ActionDynamicValueButton : ActionButtonDevice
    {
        private ITelegramsSender telegramsSender;

        public ActionDynamicValueButton(ITelegramsSender telegramsSender)
        {
            Type = EActionButtonType.ActionDynamicValueButton;
            this.telegramsSender = telegramsSender;
        }

        public ActionDynamicValueButton(
            ActionDynamicValueButtonDTO deviceDTO,
            ITelegramsSender telegramsSender,
            List<DeviceDatapoint> datapoints) : base(deviceDTO)
        {
            Type = deviceDTO.Type;
            Value = deviceDTO.Value;
            MaxValue = deviceDTO.MaxValue;
            MinValue = deviceDTO.MinValue;
            this.telegramsSender = telegramsSender;
            WriteAddressDatapointId = deviceDTO.WriteAddressDatapointId;
            Datapoints = datapoints;
            ValueUnit = DatapointTypeHelper.GetNumericSensorDPTUnit(WriteAddressDatapointId);
            FeedbackAddressDatapointId = deviceDTO.FeedbackAddressDatapointId;
            SliderFeedbackAddressDatapointId = deviceDTO.SliderFeedbackAddressDatapointId;
            FeedbackValue = deviceDTO.FeedbackValue;

            // FeedbackValueUnit is only resolved when the list holds more datapoints than
            // NumericValueDatapoints.NumericSensorMaxCount; otherwise it stays null.
            if (datapoints.Count > NumericValueDatapoints.NumericSensorMaxCount)
            {
                FeedbackValueUnit = DatapointTypeHelper.GetNumericSensorDPTUnit(FeedbackAddressDatapointId);
            }
        }

        /// <summary>
        /// Single throws unless exactly one datapoint has a ReadWrite or WriteOnly role, so Execute
        /// fails on a list with none or with two. It also needs Datapoints to be set, which the
        /// bare constructor does not do.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DeviceDatapoint WriteDatapoint => Datapoints.Single(dp =>
           dp.DatapointRole == EDatapointRole.ReadWrite || dp.DatapointRole == EDatapointRole.WriteOnly);

        /// <summary>
        /// Returns null when no ReadOnly datapoint exists, but still throws if there are several.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DeviceDatapoint FeedbackDatapoint => Datapoints
            .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadOnly);

        [Newtonsoft.Json.JsonIgnore]
        public DeviceDatapoint SliderFeedbackDatapoint => Datapoints
            .SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ReadOnlyReached);

        public double Value { get; set; }
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
        public double FeedbackValue { get; set; }
        public string FeedbackAddressDatapointId { get; set; }
        public string WriteAddressDatapointId { get; set; }
        public string SliderFeedbackAddressDatapointId { get; set; }
        public string FeedbackValueUnit { get; set; }
        public string ValueUnit { get; set; }
        public List<DeviceDatapoint> Datapoints { get; set; }

        public override bool Execute()
        {
            // Value is sent as text from double.ToString, which formats with the current culture,
            // along with the write datapoint's group address and type ID; the sender's result is
            // returned unchanged.
            return telegramsSender.SendCommand(WriteDatapoint.GroupAddress, Value.ToString(), WriteDatapoint.DatapointType.ID, KnxCommandType.Write);
        }
    }
}
