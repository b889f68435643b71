/*
 * Connects a plugin-driven slate blind to KNX group addresses. The constructor adds one
 * role-tagged datapoint for each address that is not empty. HandleTelegram decodes bus telegrams
 * sent to the four write datapoints and passes them to Execute as plugin commands.
 * HandleValueChanged takes plugin state updates, stores the changes in Value and raises
 * notifications. Where position or angle feedback datapoints exist, it also answers on the bus
 * with GroupValueResponse. The role properties look up Datapoints lazily, so they only find
 * entries that are already in the list.
 */
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using Serilog;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
    public class PluginSlateBlind : PluginDevice, ISlateBlind, IKNXTelegramHandle
    {
        /// <summary>
        /// Kept alongside the base call so HandleValueChanged can send feedback responses directly.
        /// </summary>
        private ITelegramsSender telegramsSender;

        public SlateBlindValue Value { get; }
        private DeviceDatapoint upDownWriteDatapoint;
        /// <summary>
        /// A null lookup result is not cached, so a missing role is searched again on every access.
        /// SingleOrDefault throws if more than one datapoint carries the role.
        /// </summary>
        public DeviceDatapoint UpDownWriteDatapoint { get { return upDownWriteDatapoint ?? (upDownWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.UpDownWrite)); } }
        private DeviceDatapoint stepWriteDatapoint;
        public DeviceDatapoint StepWriteDatapoint { get { return stepWriteDatapoint ?? (stepWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.StepWrite)); } }
        private DeviceDatapoint positionWriteDatapoint;
        /// <summary>
        /// Position is written through the ScalingWrite role and read back through ScalingRead
        /// below.
        /// </summary>
        public DeviceDatapoint PositionWriteDatapoint { get { return positionWriteDatapoint ?? (positionWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ScalingWrite)); } }
        private DeviceDatapoint angleWriteDatapoint;
        public DeviceDatapoint AngleWriteDatapoint { get { return angleWriteDatapoint ?? (angleWriteDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AngleWrite)); } }
        private DeviceDatapoint positionFeedbackDatapoint;
        public DeviceDatapoint PositionFeedbackDatapoint { get { return positionFeedbackDatapoint ?? (positionFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ScalingRead)); } }
        private DeviceDatapoint angleFeedbackDatapoint;
        public DeviceDatapoint AngleFeedbackDatapoint { get { return angleFeedbackDatapoint ?? (angleFeedbackDatapoint = Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.AngleRead)); } }

        /// <summary>
        /// Because the setter is public, replacing the list after a role property has found a
        /// datapoint leaves that cached datapoint in place.
        /// </summary>
        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>
        /// A null or empty address skips its datapoint, so the matching role property stays null
        /// and its branch in HandleTelegram never runs. The two feedback datapoints differ from the
        /// write ones only in having both boolean flags set to true.
        /// </summary>
        public PluginSlateBlind(Guid deviceId, string name, int? iconId,
                string upDownWriteAddress, string stepWriteAddress, string positionWriteAddress, string angleWriteAddress, string positionFeedbackAddress, string angleFeedbackAddress,
                IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender)
            : base(pluginCommunication, telegramsSender)
        {
            Id = deviceId;
            // Starts from a default value, so the first HandleValueChanged compares incoming state
            // against those defaults.
            Value = new SlateBlindValue();

            this.telegramsSender = telegramsSender;
            IconId = iconId;
            Name = name;
            Datapoints = new List<DeviceDatapoint>();
            DeviceType = EDeviceType.SlateBlind;
            


            if (!String.IsNullOrEmpty(upDownWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(
                   upDownWriteAddress,
                   new DPTUpDown(),
                   false,
                   false,
                   EDatapointRole.UpDownWrite));
            }

            if (!String.IsNullOrEmpty(stepWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(
                       stepWriteAddress,
                       new DPTStep(),
                       false,
                       false,
                       EDatapointRole.StepWrite));
            }

            if (!String.IsNullOrEmpty(positionWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(
                  positionWriteAddress,
                  new DPTScaling(),
                  false,
                  false,
                  EDatapointRole.ScalingWrite));
            }

            if (!String.IsNullOrEmpty(angleWriteAddress))
            {
                Datapoints.Add(new DeviceDatapoint(
                  angleWriteAddress,
                  new DPTAngle(),
                  false,
                  false,
                  EDatapointRole.AngleWrite));
            }

            if (!String.IsNullOrEmpty(positionFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(
                  positionFeedbackAddress,
                  new DPTScaling(),
                  true,
                  true,
                  EDatapointRole.ScalingRead));
            }

            if (!String.IsNullOrEmpty(angleFeedbackAddress))
            {
                Datapoints.Add(new DeviceDatapoint(
                  angleFeedbackAddress,
                  new DPTAngle(),
                  true,
                  true,
                  EDatapointRole.AngleRead));
            }
        }

        /// <summary>
        /// Compares the telegram's destination bytes with each write datapoint's parsed group
        /// address in a fixed order, and only the first match is handled. Telegrams to the feedback
        /// addresses or to unknown addresses fall through without effect.
        /// </summary>
        public void HandleTelegram(BelriniaTelegram telegram)
        {
            if (UpDownWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(UpDownWriteDatapoint.GroupAddress)))
            {
                // Decodes the payload into the datapoint type's own state, which GetValue then
                // reads.
                UpDownWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                DPTUpDownValues val = (UpDownWriteDatapoint.DatapointType as DPTUpDown).GetValue();
                // Up maps to BlindOpened and every other value maps to BlindClosed.
                Execute(new SmartHomeCommandModel()
                {
                    DeviceId = Id,
                    CommandType = ECommandType.PluginDevice,
                    Action = val == DPTUpDownValues.Up ? EAction.BlindOpened : EAction.BlindClosed
                });
            }
            else if (StepWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(StepWriteDatapoint.GroupAddress)))
            {
                StepWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Increase maps to BlindIncreased and any other step value maps to BlindDecreased.
                DPTStepValues val = (StepWriteDatapoint.DatapointType as DPTStep).GetValue();
                Execute(new SmartHomeCommandModel()
                {
                    DeviceId = Id,
                    CommandType = ECommandType.PluginDevice,
                    Action = val == DPTStepValues.Increase ? EAction.BlindIncreased : EAction.BlindDecreased
                });
            }
            else if (PositionWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(PositionWriteDatapoint.GroupAddress)))
            {
                PositionWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The cast to int drops any fractional part before the position is sent as a
                // string parameter.
                int position = (int)(PositionWriteDatapoint.DatapointType as DPTScaling).GetValue();
                Execute(new SmartHomeCommandModel()
                {
                    DeviceId = Id,
                    CommandType = ECommandType.PluginDevice,
                    Action = EAction.Position,
                    Parameter = position.ToString()
                });
            }
            else if (AngleWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(AngleWriteDatapoint.GroupAddress)))
            {
                AngleWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // The cast applies before the division, so this is integer division. For example,
                // a decoded 181 becomes 181 / 2 = 90.
                int angle = (int)(AngleWriteDatapoint.DatapointType as DPTAngle).GetValue() / 2;
                Execute(new SmartHomeCommandModel()
                {
                    DeviceId = Id,
                    CommandType = ECommandType.PluginDevice,
                    Action = EAction.Angle,
                    Parameter = angle.ToString()
                });
            }
        }

        /// <summary>
        /// Deserializes the plugin's JSON into a SlateBlindValue and compares position, angle and
        /// movement one field at a time. Only changed fields are stored, notified and, where
        /// configured, sent on the bus, so an unchanged repeat produces no telegram.
        /// </summary>
        public override void HandleValueChanged(JToken deviceValue)
        {
            var viewModel = deviceValue.ToObject<SlateBlindValue>();
            if (Value.Position != viewModel.Position)
            {
                Value.Position = viewModel.Position;
                OnValueChanged(nameof(Value.Position));

                // Sends the new position as text together with the feedback datapoint's type ID.
                // This is skipped when no feedback address was configured.
                if (PositionFeedbackDatapoint != null)
                    telegramsSender.SendCommand(PositionFeedbackDatapoint.GroupAddress, Value.Position.ToString(), PositionFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueResponse);
            }
            if (Value.Angle != viewModel.Angle)
            {
                    Value.Angle = viewModel.Angle;
                    OnValueChanged(nameof(Value.Angle));

                    // Sent only when an angle feedback address exists, using the stored angle as
                    // text.
                    if (AngleFeedbackDatapoint != null)
                        telegramsSender.SendCommand(AngleFeedbackDatapoint.GroupAddress, Value.Angle.ToString(), AngleFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueResponse);
            }

            // Movement has no KNX datapoint here, so a change only raises a notification.
            if (Value.IsMoving != viewModel.IsMoving)
            {
                Value.IsMoving = viewModel.IsMoving;
                OnValueChanged(nameof(Value.IsMoving));
            }
        }
        /// <summary>
        /// Places this device under the Shades group.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Shades;
    }
}
