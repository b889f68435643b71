/*
 * Exposes a plugin-backed temperature sensor on KNX. The constructor adds one Temperature-role
 * datapoint when a feedback address is given. Reported values update Value, raise a notification
 * when the temperature changes and are written to that address. Telegrams from the bus are not
 * acted on.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;
using System.Collections.Generic;
using System.Linq;
using System;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Interfaces;
using System.Globalization;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

public class PluginTemperatureSensor : PluginDevice, ITemperatureSensor, IKNXTelegramHandle
{
    /// <summary>
    /// Used only for the feedback write in HandleValueChanged.
    /// </summary>
    private ITelegramsSender telegramsSender;
    private DeviceDatapoint feedbackDatapoint;

    public PluginTemperatureSensor(Guid deviceId, string name, int iconId, string feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender, double minimalTemperature, double maximalTemperature) : base(pluginCommunication, telegramsSender)
    {
        Id = deviceId;
        MaximalTemperature = maximalTemperature;
        MinimalTemperature = minimalTemperature;
        IconId = iconId;
        Name = name;
        DeviceType = EDeviceType.TemperatureControl;
        Datapoints = new List<DeviceDatapoint>();
        if (!string.IsNullOrEmpty(feedbackGroupAddress))
        {
            Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new DPTValueTemp(), true, true, EDatapointRole.Temperature));
        }
        this.telegramsSender = telegramsSender;
        Value = new TemperatureSensorValue();
    }


    public TemperatureSensorValue Value { get; }

    public DeviceDatapoint FeedbackDatapoint
    {
        get
        {
            // Returns null when no Temperature datapoint exists and throws when more than one
            // does. A found datapoint stays cached.
            return feedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Temperature);
        }
    }

    public List<DeviceDatapoint> Datapoints { get; set; }


    public void HandleTelegram(BelriniaTelegram telegram)
    {
        // Own Device_No handleable Telegrams..

    }

    public override void HandleValueChanged(JToken deviceValue)
    {
        // The incoming token is deserialized in full, but only the temperature is read from it.
        var value = deviceValue.ToObject<TemperatureSensorValue>();
        if (Value.Temperature != value.Temperature)
        {
            Value.Temperature = value.Temperature;
            OnValueChanged(nameof(Value.Temperature));
        }

        // Unlike the change check above, the feedback write happens on every update, so two
        // updates of 20.5 send two writes.
        if (FeedbackDatapoint != null)
        {
            // Sends the incoming value formatted with the invariant culture, so 20.5 goes out as
            // "20.5" whatever the current culture is.
            telegramsSender.SendCommand(FeedbackDatapoint.GroupAddress, value.Temperature.ToString(CultureInfo.InvariantCulture), FeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueWriteRequest);
        }
    }

    public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;

    public double MinimalTemperature { get; set; }

    /// <summary>
    /// The constructor always assigns this property, so the initializer value is always replaced.
    /// </summary>
    public double MaximalTemperature { get; set; } = 35;
}
