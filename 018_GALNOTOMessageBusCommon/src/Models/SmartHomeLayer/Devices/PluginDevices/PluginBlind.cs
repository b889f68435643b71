/*
 * Models a plugin-backed blind that is driven both from the KNX bus and from the plugin side. The
 * constructor registers up to four datapoints by role: up/down, step and position writes, plus
 * position feedback. HandleTelegram decodes telegrams sent to one of the write addresses and turns
 * them into commands passed to Execute. HandleValueChanged applies JSON state, raises change
 * notifications and echoes new positions to the feedback address.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
	public class PluginBlind : PluginDevice, IBlind, IKNXTelegramHandle
	{
		private ITelegramsSender telegramsSender;
		private DeviceDatapoint upDownWriteDatapoint;
		private DeviceDatapoint stepWriteDatapoint;
        private DeviceDatapoint positionWriteDatapoint;
        private DeviceDatapoint positionFeedbackDatapoint;

        public BlindValue Value { get; }

		public PluginBlind(Guid deviceId, string name, int? iconId, string upDownWriteDatapoint, string stepWriteDatapoint, string positionWriteDatapoint, string positionFeedbackDatapoint, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
		{
			this.Id = deviceId;
			this.Datapoints = new List<DeviceDatapoint>();
			this.IconId = iconId;
			this.telegramsSender = telegramsSender;

			// Each address is optional. A missing one leaves the matching property null, and that
			// command or feedback path is skipped.
			if (!string.IsNullOrEmpty(upDownWriteDatapoint))
			{
				this.Datapoints.Add(new DeviceDatapoint(upDownWriteDatapoint, new DPTUpDown(), false, false, EDatapointRole.BlindUpDown));
			}

			if (!string.IsNullOrEmpty(stepWriteDatapoint))
			{
				this.Datapoints.Add(new DeviceDatapoint(stepWriteDatapoint, new DPTStep(), false, false, EDatapointRole.BlindStep));
			}

			if (!string.IsNullOrEmpty(positionWriteDatapoint))
			{
                // Position write and position feedback share the scaling type and differ only in
                // role and flags.
                this.Datapoints.Add(new DeviceDatapoint(positionWriteDatapoint, new DPTScaling(), false, false, EDatapointRole.BlindPositionWrite));
            }

			if (!string.IsNullOrEmpty(positionFeedbackDatapoint))
			{
                this.Datapoints.Add(new DeviceDatapoint(positionFeedbackDatapoint, new DPTScaling(), true, true, EDatapointRole.BlindPositionRead));
            }

			this.Name = name;
			this.Value = new BlindValue();
			this.DeviceType = EDeviceType.Blind;
		}

		public DeviceDatapoint UpDownWriteDatapoint
		{
			get
			{
				// Role lookups are cached once found. SingleOrDefault throws if Datapoints ever
				// holds two entries with the same role.
				return this.upDownWriteDatapoint ?? (this.upDownWriteDatapoint = this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BlindUpDown));
			}
		}

		public DeviceDatapoint StepWriteDatapoint
		{
			get
			{
				return this.stepWriteDatapoint ?? (this.stepWriteDatapoint = this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BlindStep));
			}
		}

        public DeviceDatapoint PositionWriteDatapoint
        {
            get
            {
                return this.positionWriteDatapoint ?? (this.positionWriteDatapoint = this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BlindPositionWrite));
            }
        }

        public DeviceDatapoint PositionFeedbackDatapoint
        {
            get
            {
                return this.positionFeedbackDatapoint ?? (this.positionFeedbackDatapoint = this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BlindPositionRead));
            }
        }

        public List<DeviceDatapoint> Datapoints { get; set; }

		public void HandleTelegram(BelriniaTelegram telegram)
		{
			byte percentage;

			// Addresses are matched by comparing the telegram's destination bytes with the parsed
			// group address. The first match in the order up/down, step, position wins. Telegrams
			// to the feedback address or to any other address are ignored.
			if (this.UpDownWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.UpDownWriteDatapoint.GroupAddress)))
			{
				// The datapoint type decodes the payload into its own state, which GetValue then
				// reads back, so these two calls must stay in this order.
				this.UpDownWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);

				DPTUpDownValues upDown = ((DPTUpDown)this.UpDownWriteDatapoint.DatapointType).GetValue();

				// Any value other than Down is sent as Up.
				this.Execute(new SmartHomeCommandModel()
				{
					DeviceId = this.Id,
					CommandType = ECommandType.KNX_AUTHORIZED_DEVICE,
					Action = upDown == DPTUpDownValues.Down ? EAction.Down : EAction.Up
				});
            }
			else if (this.StepWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.StepWriteDatapoint.GroupAddress)))
			{
				this.StepWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);

				DPTStepValues step = ((DPTStep)this.StepWriteDatapoint.DatapointType).GetValue();

				// Any value other than StepIncrease is sent as DECREASE.
				this.Execute(new SmartHomeCommandModel()
				{
					DeviceId = this.Id,
					CommandType = ECommandType.KNX_AUTHORIZED_DEVICE,
					Action = step == DPTStepValues.StepIncrease ? EAction.INCREASE : EAction.DECREASE
				});
            }
            else if (this.PositionWriteDatapoint != null && telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(this.PositionWriteDatapoint.GroupAddress)))
            {
                this.PositionWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);

                // The decoded scaling value is narrowed to a byte and passed as a decimal string;
                // for example, 40 becomes Parameter "40".
                percentage = (byte)((DPTScaling)this.PositionWriteDatapoint.DatapointType).GetValue();

                this.Execute(new SmartHomeCommandModel()
                {
                    DeviceId = this.Id,
					CommandType = ECommandType.KNX_AUTHORIZED_DEVICE,
					Action = EAction.Position,
                    Parameter = percentage.ToString()
                });
            }
        }

		public override void HandleValueChanged(JToken deviceValue)
		{
			BlindValue valueBlind = deviceValue.ToObject<BlindValue>();

			// Feedback goes to the bus only when the position actually changed, so repeated
			// identical reports send no telegram.
			if (this.Value.Position != valueBlind.Position)
			{
                this.Value.Position = valueBlind.Position;
				OnValueChanged(nameof(Value));

                if (this.PositionFeedbackDatapoint != null)
                {
                    this.telegramsSender.SendCommand(PositionFeedbackDatapoint.GroupAddress, this.Value.Position.ToString(), PositionFeedbackDatapoint.DatapointType.ID, KnxCommandType.Acpi_GroupWrite);
                }
			}
            
            // Movement is compared separately from position, so when both change, OnValueChanged
            // fires twice for one update.
            if (this.Value.IsMoving != valueBlind.IsMoving)
			{
                this.Value.IsMoving = valueBlind.IsMoving;
                OnValueChanged(nameof(Value));
			}
		}

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Shades;
	}
}
