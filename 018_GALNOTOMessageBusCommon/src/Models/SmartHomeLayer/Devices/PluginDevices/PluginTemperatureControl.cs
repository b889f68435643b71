/*
 * Connects a plugin-backed thermostat to KNX group addresses. The constructor turns each non-empty
 * address into a datapoint tagged with a role, and the role properties find those datapoints
 * lazily. HandleTelegram decodes bus telegrams sent to the write addresses and forwards them as
 * device commands through Execute. HandleValueChanged takes state reported by the plugin, updates
 * the shared Value, raises a change notification for each changed property and writes changed
 * setpoint and mode back to the feedback addresses through telegramsSender.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Common.GroupAddress;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

public class PluginTemperatureControl : PluginDevice, ITemperatureControl, IKNXTelegramHandle
{
    /// <summary>
    /// Kept for the feedback writes in HandleValueChanged and also handed to the base constructor.
    /// </summary>
    private ITelegramsSender telegramsSender;
    /// <summary>
    /// Cache for SetPointWriteDatapoint; the other fields below cache their matching role
    /// properties the same way.
    /// </summary>
    private DeviceDatapoint temperatureSetPointWrite;
    private DeviceDatapoint hvacModeWrite;

    private DeviceDatapoint temperatureSetPointFeedbackDatapoint;
    private DeviceDatapoint hvacModeFeedbackDatapoint;

    public PluginTemperatureControl(Guid deviceId, string name, int iconId, string setPointWriteAddress, string hvacWriteAddress,
        string setPointFeedbackAddress, string hvacFeedbackAddress, double minimalTemperature, double maximalTemperature, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) : base(pluginCommunication, telegramsSender)
    {
        Id = deviceId;
        Value = new TemperatureControlValue();
        this.telegramsSender = telegramsSender;
        MinimalTemperature = minimalTemperature;
        Name = name;
        IconId = iconId;
        DeviceType = EDeviceType.TemperatureControl;
        MaximalTemperature = maximalTemperature;
        Datapoints = new List<DeviceDatapoint>();
        // An empty or null address adds no datapoint, so the matching role property stays null and
        // the handlers skip that role.
        if (!string.IsNullOrEmpty(setPointWriteAddress))
        {
            Datapoints.Add(new DeviceDatapoint(setPointWriteAddress, new DPTValueTemp(), true, true, EDatapointRole.SetpointTemperatureWrite));
        }
        if (!string.IsNullOrEmpty(hvacWriteAddress))
        {
            Datapoints.Add(new DeviceDatapoint(hvacWriteAddress, new DPTHVACMode(), false, false, EDatapointRole.HvacModeWrite));
        }
        if (!string.IsNullOrEmpty(setPointFeedbackAddress))
        {
            Datapoints.Add(new DeviceDatapoint(setPointFeedbackAddress, new DPTValueTemp(), true, true, EDatapointRole.SetpointTemperatureFeedback));
        }
        if (!string.IsNullOrEmpty(hvacFeedbackAddress))
        {
            Datapoints.Add(new DeviceDatapoint(hvacFeedbackAddress, new DPTHVACMode(), false, false, EDatapointRole.HvacModeFeedback));
        }
    }


    public TemperatureControlValue Value { get; }


    public DeviceDatapoint SetPointWriteDatapoint
    {
        get
        {
            // SingleOrDefault returns null when no datapoint has the role and throws when two or
            // more do. Only a non-null result is cached, so the first datapoint found is kept even
            // if Datapoints is later replaced.
            return temperatureSetPointWrite ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SetpointTemperatureWrite)
            ;
        }
    }

    public DeviceDatapoint HvacModeWriteDatapoint
    {
        get
        {
            return hvacModeWrite ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HvacModeWrite);
        }
    }

    public DeviceDatapoint SetPointFeedbackDatapoint
    {
        get
        {
            return temperatureSetPointFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.SetpointTemperatureFeedback);
        }
    }

    public DeviceDatapoint HvacModeFeedbackDatapoint
    {
        get
        {
            return hvacModeFeedbackDatapoint ??= Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.HvacModeFeedback);
        }
    }

    public List<DeviceDatapoint> Datapoints { get; set; }

    public void HandleTelegram(BelriniaTelegram telegram)
    {
        if (SetPointWriteDatapoint != null)
        {
            // The stored group address string is converted to bytes by GroupAddressUtil and
            // compared byte by byte with the telegram's destination.
            if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(SetPointWriteDatapoint.GroupAddress)))
            {
                // The payload is decoded into the datapoint type first, so the GetValue call below
                // reads this telegram's value.
                SetPointWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                // Falls back to 0 if the datapoint type is not a temperature type. Parameter uses
                // the invariant culture, so the decimal separator is always a dot.
                double temp = SetPointWriteDatapoint.DatapointType is DPTValueTemp ? ((DPTValueTemp)SetPointWriteDatapoint.DatapointType).GetValue() : 0;
                // Both checks run on every telegram, so a telegram matching both write addresses
                // produces two commands.
                Execute(new SmartHomeCommandModel
                {
                    DeviceId = Id,
                    CommandType = ECommandType.Device,
                    Action = EAction.Temperature,
                    Parameter = temp.ToString(CultureInfo.InvariantCulture)
                });
            }
        }

        if (HvacModeWriteDatapoint != null)
        {
            if (HvacModeWriteDatapoint != null)
            {
                if (telegram.DestinationAddress.SequenceEqual(GroupAddressUtil.GetGroupAddress(HvacModeWriteDatapoint.GroupAddress)))
                {
                    HvacModeWriteDatapoint.DatapointType.HandleTelegram(telegram.Payload);
                    // Uses the text of GetValue().ToString(). When the type is not DPTHVACMode the
                    // result is null, and the command is still sent with a null parameter.
                    string hvacModeState =
                        HvacModeWriteDatapoint is { DatapointType: DPTHVACMode } hvacModeWriteDatapoint ? hvacModeWriteDatapoint.DatapointType is DPTHVACMode dptHvacMode ? dptHvacMode.GetValue().ToString() : null : null;

                    Execute(new SmartHomeCommandModel
                    {
                        DeviceId = Id,
                        CommandType = ECommandType.Device,
                        Action = EAction.HvacMode,
                        Parameter = hvacModeState
                    });
                }
            }
        }
    }

    public override void HandleValueChanged(JToken deviceValue)
    {
        // Each property is compared separately, so only the fields whose values changed raise
        // notifications or send feedback.
        var value = deviceValue.ToObject<TemperatureControlValue>();
        if (Value.ActualTemperature != value.ActualTemperature)
        {
            Value.ActualTemperature = value.ActualTemperature;
            OnValueChanged(nameof(Value.ActualTemperature));
        }

        if (Value.SetpointTemperature != value.SetpointTemperature)
        {
            Value.SetpointTemperature = value.SetpointTemperature;
            OnValueChanged(nameof(Value.SetpointTemperature));
            if (SetPointFeedbackDatapoint != null)
            {
                // The setpoint is echoed only when it differs from the cached value. An update
                // repeating 21.5 therefore sends nothing to the bus.
                telegramsSender.SendCommand(SetPointFeedbackDatapoint.GroupAddress, value.SetpointTemperature.ToString(CultureInfo.InvariantCulture), SetPointFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueWriteRequest);
            }
        }

        if (Value.HvacMode != value.HvacMode)
        {
            Value.HvacMode = value.HvacMode;
            OnValueChanged(nameof(Value.HvacMode));
            if (HvacModeFeedbackDatapoint != null)
            {
                // The mode is sent as its ToString text, read from Value after the assignment
                // above.
                telegramsSender.SendCommand(HvacModeFeedbackDatapoint.GroupAddress, Value.HvacMode.ToString(), HvacModeFeedbackDatapoint.DatapointType.ID, KnxCommandType.GroupValueWriteRequest);
            }
        }
    }

    public double MinimalTemperature { get; set; }

    /// <summary>
    /// The constructor always assigns this property, so the initializer value never survives
    /// construction.
    /// </summary>
    public double MaximalTemperature { get; set; } = 28;

    public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.HVAC;
}
