/*
 * Builds KNX devices through DeviceFactory with a sender that only records what it is asked to
 * send. The tests then feed the devices telegrams, commands or value changes and assert on the
 * device values and the recorded sends. Telegrams are built by hand from a group address string
 * and raw payload bytes, so the decoding of each datapoint type is checked directly, including the
 * wind sensor's unit conversion.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using TaldaLor.API.Model.DatapointTypes;
using TaldaLor.Interface.Util;
using Xunit;

namespace Backend.Tests.P018;

/// <summary>KNX devices built by the DeviceFactory: telegrams update their values, commands become telegrams.</summary>
public class SmartHomeDeviceTests
{
    /// <summary>
    /// Every send returns true and appends the address, value and datapoint type to Sent. Raw sends
    /// store the payload as a hex string with no type, and generated sends drop the time and go
    /// through SendCommand.
    /// </summary>
    private sealed class RecordingSender : ITelegramsSender
    {
        public readonly List<(string Address, string Value, string Dpt)> Sent = new();
        public bool SendCommand(string destinationAddress, string value, string datapointTypeNumber, KnxCommandType knxCommandType) { Sent.Add((destinationAddress, value, datapointTypeNumber)); return true; }
        public bool SendRawCommand(string destinationAddress, byte[] data, KnxCommandType knxCommandType) { Sent.Add((destinationAddress, Convert.ToHexString(data), null)); return true; }
        public bool SendGeneratedCommand(string destinationAddress, string value, string datapointTypeNumber, KnxCommandType knxCommandType, DateTime? time = null) => SendCommand(destinationAddress, value, datapointTypeNumber, knxCommandType);
    }

    /// <summary>
    /// Turns the address text, such as "1/0/1", into the group address that the device compares
    /// with its datapoints.
    /// </summary>
    private static BelriniaTelegram Telegram(string address, params byte[] payload) =>
        new() { DestinationAddress = GroupAddressUtil.GetGroupAddress(address), Payload = payload };

    private static DeviceFactory Factory(ITelegramsSender sender) =>
        new(sender, null, null, new TaldaLor.Crypto.RestClient.RestClientCryptoContainer());

    [Fact]
    public void SwitchTakesItsFeedbackAndSendsOnlyOnAndOff()
    {
        var sender = new RecordingSender();
        var knxSwitch = Factory(sender).CreateSwitch("Pump",
            new DeviceDatapoint("1/0/1", new DPTSwitch(), false, false, EDatapointRole.Write),
            new DeviceDatapoint("1/0/2", new DPTSwitch(), true, true, EDatapointRole.Feedback));

        // A telegram on the write address leaves the state alone; only the feedback address
        // updates IsOn.
        knxSwitch.HandleTelegram(Telegram("1/0/1", 1));
        Assert.False(knxSwitch.Value.IsOn);
        knxSwitch.HandleTelegram(Telegram("1/0/2", 1));
        Assert.True(knxSwitch.Value.IsOn);

        Assert.True(knxSwitch.Execute(new SmartHomeCommandModel { Action = EAction.Off }));
        // Up is not a switch action, so Execute returns false and nothing is recorded. Sent
        // therefore holds exactly the one Off write, with DPT 1.001.
        Assert.False(knxSwitch.Execute(new SmartHomeCommandModel { Action = EAction.Up }));
        Assert.Equal(new[] { ("1/0/1", "Off", "1.001") }, sender.Sent);
    }

    [Fact]
    public void SensorsDecodeTheirDatapointTypes()
    {
        var factory = Factory(new RecordingSender());
        var temperature = factory.CreateTemperatureSensor("Outside", new DeviceDatapoint("2/0/1", new DPTValueTemp(), true, true, EDatapointRole.TemperatureFeedback));
        var wind = factory.CreateWindSensor("Roof", EWindSpeedUnit.KmPerH, new DeviceDatapoint("2/0/2", new DPTValueWsp(), true, true, EDatapointRole.WindFeedback));

        temperature.HandleTelegram(Telegram("2/0/1", 0x0C, 0x1A)); // 2-byte float: exponent 1, mantissa 1050 = 21.00 °C
        wind.HandleTelegram(Telegram("2/0/2", 0x01, 0xF4));        // 5.00 m/s

        Assert.Equal(21.0, temperature.Value.Temperature);
        // The payload decodes to 5.00 m/s and the sensor was created with EWindSpeedUnit.KmPerH,
        // so the expected value is 5 × 3.6 = 18.
        Assert.Equal(18.0, wind.Value.WindSpeed);
    }

    [Fact]
    public void DynamicValueButtonIsBuiltWithTheGivenValue()
    {
        var button = (ActionDynamicValueButton)Factory(new RecordingSender()).CreateActionButton(
            new List<DeviceDatapoint>
            {
                new("3/0/1", new DPTScaling(), false, false, EDatapointRole.WriteAddress),
                new("3/0/2", new DPTScaling(), true, true, EDatapointRole.SliderFeedback),
            },
            "Fan", EActionButtonType.DynamicValue, 1, null, null, null, null, null, 40, 100, 0, null);

        // Of the trailing numeric arguments, the 40 is the one that must come back as the button's
        // Value.
        Assert.Equal(40, button.Value);
    }

    [Fact]
    public void PluginAirConditioningSwitchingToCoolingSendsCoolingToTheBus()
    {
        var sender = new RecordingSender();
        // 4/0/2 is the only address argument that isn't null, so any send can only go there.
        var airConditioning = Factory(sender).CreatePluginAirConditioningDevice(Guid.NewGuid(), "Office", 1,
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "4/0/2", null, null);

        // Switching to cooling must produce exactly two identical writes of "0" with DPT 1.100 to
        // that address; any other send, or another count, fails the assertion.
        airConditioning.HandleValueChanged(Newtonsoft.Json.Linq.JToken.Parse("{\"IsHeating\": false, \"IsCooling\": true}"));

        // DPT 1.100: 0 is cooling, 1 is heating.
        Assert.Equal(new[] { ("4/0/2", "0", "1.100"), ("4/0/2", "0", "1.100") }, sender.Sent);
    }
}
