/*
 * Holds the latest energy readings that a plugin reports as JSON and mirrors every changed reading
 * onto KNX group addresses. The constructor turns each non-empty feedback address into a datapoint
 * tagged with a role. Role properties find the matching datapoint on first use and cache it.
 * HandleValueChanged checks the fields one by one: it stores each changed value, raises a change
 * notification and, when that role has a datapoint, writes the new value to its group address.
 * Incoming KNX telegrams are ignored.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model.DatapointTypes;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
	public class PluginEnergyMonitoring : PluginDevice, IEnergyMonitoring, IKNXTelegramHandle
	{
		/// <summary>
		/// The same sender is also handed to the base constructor; HandleValueChanged uses this
		/// copy to write feedback values.
		/// </summary>
		private ITelegramsSender telegramsSender;

		public List<Guid> EnergyMonitoringSensors { get; set; } = new List<Guid>();
		public EnergyMonitoringValue Value { get; set; }
		public List<DeviceDatapoint> Datapoints { get; set; }

		private DeviceDatapoint powerGridFeedback;
		/// <summary>
		/// The first non-null lookup is cached, so replacing Datapoints afterwards does not change
		/// what this returns. A null result is not cached, so the search reruns on each read when
		/// no address was configured. SingleOrDefault would throw on two datapoints with one role,
		/// but the constructor adds at most one per role.
		/// </summary>
		public DeviceDatapoint PowerGridFeedback { get => powerGridFeedback ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerGridFeedback); }

		private DeviceDatapoint powerProductionFeedback;
		public DeviceDatapoint PowerProductionFeedback { get => powerProductionFeedback ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerProductionFeedback); }

		private DeviceDatapoint powerChargingStationFeedback;
		public DeviceDatapoint PowerChargingStationFeedback { get => powerChargingStationFeedback ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerChargingStationFeedback); }

		private DeviceDatapoint stateOfChargeFeedback;
		public DeviceDatapoint StateOfChargeFeedback { get => stateOfChargeFeedback ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.StateOfChargeFeedback); }

		private DeviceDatapoint powerStorageFeedback;
		public DeviceDatapoint PowerStorageFeedback { get => powerStorageFeedback ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.PowerStorageFeedback); }

		private DeviceDatapoint selfSufficiencyFeedback;
		public DeviceDatapoint SelfSufficiencyFeedback { get => selfSufficiencyFeedback ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SelfSufficiencyFeedback); }

		private DeviceDatapoint consumptionFeedback;
		public DeviceDatapoint ConsumptionFeedback { get => consumptionFeedback ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.ConsumptionFeedback); }

		/// <summary>
		/// Every feedback address is optional; a null or empty one adds no datapoint, so the device
		/// has between zero and seven datapoints. A null sensors list keeps the empty default list.
		/// </summary>
		public PluginEnergyMonitoring(Guid deviceId, string name, int? iconId, List<Guid> sensors,
			string powerGridFeedbackAddress,
			string powerProductionFeedbackAddress,
			string powerChargingStationFeedbackAddress,
			string stateOfChargeFeedbackAddress,
			string powerStorageFeedbackAddress,
			string selfSufficiencyFeedbackAddress,
			string consumptionFeedbackAddress,
			IPluginCommunication pluginCommunication,
			ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
		{
			Id = deviceId;
			DeviceType = EDeviceType.PluginDevice;
			// Only a non-null list replaces the initializer's empty list, so
			// EnergyMonitoringSensors is never null after construction.
			if (sensors != null) EnergyMonitoringSensors = sensors;
			// A fresh value object gives HandleValueChanged a baseline to compare against; the
			// first report writes every field that differs from its defaults.
			Value = new EnergyMonitoringValue();
			IconId = iconId;
			Name = name;
			Datapoints = new List<DeviceDatapoint>();

			if (!string.IsNullOrEmpty(powerGridFeedbackAddress))
			{
				// Power readings use DPTValuePower. State of charge and self-sufficiency use
				// DPTScaling, and that datapoint type ID is what is sent with each write.
				Datapoints.Add(new DeviceDatapoint(powerGridFeedbackAddress, new DPTValuePower(), true, true, EDatapointRole.PowerGridFeedback));
			}
			if (!string.IsNullOrEmpty(powerProductionFeedbackAddress))
			{
				Datapoints.Add(new DeviceDatapoint(powerProductionFeedbackAddress, new DPTValuePower(), true, true, EDatapointRole.PowerProductionFeedback));
			}
			if (!string.IsNullOrEmpty(powerChargingStationFeedbackAddress))
			{
				Datapoints.Add(new DeviceDatapoint(powerChargingStationFeedbackAddress, new DPTValuePower(), true, true, EDatapointRole.PowerChargingStationFeedback));
			}
			if (!string.IsNullOrEmpty(stateOfChargeFeedbackAddress))
			{
				Datapoints.Add(new DeviceDatapoint(stateOfChargeFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.StateOfChargeFeedback));
			}
			if (!string.IsNullOrEmpty(powerStorageFeedbackAddress))
			{
				Datapoints.Add(new DeviceDatapoint(powerStorageFeedbackAddress, new DPTValuePower(), true, true, EDatapointRole.PowerStorageFeedback));
			}
			if (!string.IsNullOrEmpty(selfSufficiencyFeedbackAddress))
			{
				Datapoints.Add(new DeviceDatapoint(selfSufficiencyFeedbackAddress, new DPTScaling(), true, true, EDatapointRole.SelfSufficiencyFeedback));
			}
			if (!string.IsNullOrEmpty(consumptionFeedbackAddress))
			{
				Datapoints.Add(new DeviceDatapoint(consumptionFeedbackAddress, new DPTValuePower(), true, true, EDatapointRole.ConsumptionFeedback));
			}
			this.telegramsSender = telegramsSender;
		}

		/// <summary>
		/// The device only writes to the bus; telegrams delivered through this interface are
		/// dropped.
		/// </summary>
		public void HandleTelegram(BelriniaTelegram telegram)
		{
			// not used here
		}

		public override void HandleValueChanged(JToken deviceValue)
		{
			// Fields missing from the JSON keep EnergyMonitoringValue's defaults, so a partial
			// report can count as a change back to those defaults.
			EnergyMonitoringValue value = deviceValue.ToObject<EnergyMonitoringValue>();

			// Example: stored PowerGrid 1200 and incoming 1200 does nothing. Incoming 1500 stores
			// 1500, raises a notification and writes "1500" to the grid address. Each changed
			// field raises its own notification, so one call can raise up to seven.
			if (Value.PowerGrid != value.PowerGrid)
			{
				Value.PowerGrid = value.PowerGrid;
				// The notification is raised whether or not a feedback address exists, so
				// listeners see changes even for values that are never put on the bus.
				OnValueChanged("DeviceValueUpdated");

				if (PowerGridFeedback != null)
				{
					// The invariant culture keeps a dot as any decimal separator whatever the host
					// locale, so the text sent does not depend on system settings.
					telegramsSender.SendCommand(PowerGridFeedback.GroupAddress, Value.PowerGrid.ToString(CultureInfo.InvariantCulture), PowerGridFeedback.DatapointType.ID, KnxCommandType.Write);
				}
			}

			if (Value.PowerProduction != value.PowerProduction)
			{
				Value.PowerProduction = value.PowerProduction;
				OnValueChanged("DeviceValueUpdated");

				if (PowerProductionFeedback != null)
				{
					telegramsSender.SendCommand(PowerProductionFeedback.GroupAddress, Value.PowerProduction.ToString(CultureInfo.InvariantCulture), PowerProductionFeedback.DatapointType.ID, KnxCommandType.Write);
				}
			}

			if (Value.PowerStorage != value.PowerStorage)
			{
				Value.PowerStorage = value.PowerStorage;
				OnValueChanged("DeviceValueUpdated");

				if (PowerStorageFeedback != null)
				{
					telegramsSender.SendCommand(PowerStorageFeedback.GroupAddress, Value.PowerStorage.ToString(CultureInfo.InvariantCulture), PowerStorageFeedback.DatapointType.ID, KnxCommandType.Write);
				}
			}

			// Compared and sent like the power fields, but its datapoint carries DPTScaling, so
			// the written value is interpreted with that type.
			if (Value.StateOfCharge != value.StateOfCharge)
			{
				Value.StateOfCharge = value.StateOfCharge;
				OnValueChanged("DeviceValueUpdated");

				if (StateOfChargeFeedback != null)
				{
					telegramsSender.SendCommand(StateOfChargeFeedback.GroupAddress, Value.StateOfCharge.ToString(CultureInfo.InvariantCulture), StateOfChargeFeedback.DatapointType.ID, KnxCommandType.Write);
				}
			}

			if (Value.PowerChargingStation != value.PowerChargingStation)
			{
				Value.PowerChargingStation = value.PowerChargingStation;
				OnValueChanged("DeviceValueUpdated");

				if (PowerChargingStationFeedback != null)
				{
					telegramsSender.SendCommand(PowerChargingStationFeedback.GroupAddress, Value.PowerChargingStation.ToString(CultureInfo.InvariantCulture), PowerChargingStationFeedback.DatapointType.ID, KnxCommandType.Write);
				}
			}

			if (Value.Consumption != value.Consumption)
			{
				Value.Consumption = value.Consumption;
				OnValueChanged("DeviceValueUpdated");

				if (ConsumptionFeedback != null)
				{
					telegramsSender.SendCommand(ConsumptionFeedback.GroupAddress, Value.Consumption.ToString(CultureInfo.InvariantCulture), ConsumptionFeedback.DatapointType.ID, KnxCommandType.Write);
				}
			}

			// Fields are checked in this fixed order, which differs from the constructor's order,
			// so bus writes for one report always go out in this sequence.
			if (Value.SelfSufficiency != value.SelfSufficiency)
			{
				Value.SelfSufficiency = value.SelfSufficiency;
				OnValueChanged("DeviceValueUpdated");

				if (SelfSufficiencyFeedback != null)
				{
					telegramsSender.SendCommand(SelfSufficiencyFeedback.GroupAddress, Value.SelfSufficiency.ToString(CultureInfo.InvariantCulture), SelfSufficiencyFeedback.DatapointType.ID, KnxCommandType.Write);
				}
			}
		}

		/// <summary>
		/// Listed under the sensor group even though the device is fed by a plugin.
		/// </summary>
		public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Sensors;
	}
}
