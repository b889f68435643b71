/*
 * Keeps a plugin-backed binary sensor in step with a KNX group address. The constructor adds at
 * most one datapoint, a feedback switch, and only when an address is given. When
 * HandleValueChanged receives a JSON device value, it stores the new state and raises a change
 * notification if the state differs. It then writes the current state to the feedback address as a
 * group telegram.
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
	public class PluginBinarySensor : PluginDevice, IBinarySensor, IKNXTelegramHandle
	{
		private ITelegramsSender telegramsSender;
		private DeviceDatapoint feedbackDatapoint;

        public BinarySensorValue Value { get; }

		public PluginBinarySensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
		{
			this.Id = deviceId;
			this.Datapoints = new List<DeviceDatapoint>();
			this.IconId = iconId;
			this.telegramsSender = telegramsSender;
			
			// A null or empty address leaves Datapoints empty, so FeedbackDatapoint stays null and
			// no feedback telegram is sent.
			if (!string.IsNullOrEmpty(feedbackGroupAddress))
			{
				this.Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTSwitch(), true, true, EDatapointRole.BinaryFeedback));
			}

			this.Name = name;
			this.Value = new BinarySensorValue();
			this.DeviceType = EDeviceType.BinarySensor;
		}

		public DeviceDatapoint FeedbackDatapoint
		{
			get
			{
				// The lookup by role is cached once found. A null result is not cached, so the
				// search repeats on each access while no feedback datapoint exists.
				return this.feedbackDatapoint ?? (this.feedbackDatapoint = this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.BinaryFeedback));
			}
		}

		public List<DeviceDatapoint> Datapoints { get; set; }

		public void HandleTelegram(BelriniaTelegram telegram)
		{

		}

		public override void HandleValueChanged(JToken deviceValue)
		{
			BinarySensorValue valueBinarySensor = deviceValue.ToObject<BinarySensorValue>();

			if (this.Value.BinaryValue != valueBinarySensor.BinaryValue)
			{
				this.Value.BinaryValue = valueBinarySensor.BinaryValue;
				OnValueChanged(nameof(Value));
			}

			// This write happens on every call, even when the value did not change, so the bus
			// sees each reported state.
			if (FeedbackDatapoint != null)
			{
				this.telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, this.Value.BinaryValue.ToString(), FeedbackDatapoint.DatapointType.ID, KnxCommandType.Acpi_GroupWrite);
			}
		}

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;
	}
}
