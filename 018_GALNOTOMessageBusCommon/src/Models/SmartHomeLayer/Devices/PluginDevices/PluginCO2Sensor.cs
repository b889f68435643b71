/*
 * Holds a CO2 level that a plugin delivers as JSON and mirrors it to KNX as an air-quality value
 * when a feedback group address was configured. Construction creates the optional feedback
 * datapoint, FeedbackDatapoint resolves it lazily, and HandleValueChanged stores the new level in
 * the existing Value object and then writes it out.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices
{
  public class PluginCO2Sensor :
    PluginDevice,
    ICO2Sensor,
    IKNXTelegramHandle
  {
  /// <summary>
  /// The base class keeps its sender private, so this class holds its own reference for the
  /// feedback write.
  /// </summary>
  private ITelegramsSender telegramsSender;
  
    public PluginCO2Sensor(Guid deviceId, String name, int iconId, String feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) 
      : base(pluginCommunication, telegramsSender)
    {
      this.Id = deviceId;
      this.Name = name;
      this.Value = new CO2SensorValue();
      this.IconId = iconId;
      this.DeviceType = EDeviceType.Sensor;
      this.telegramsSender = telegramsSender;

      this.Datapoints = new List<DeviceDatapoint>();
      // Without an address, no feedback datapoint exists and HandleValueChanged returns right
      // after storing the level.
      if (!string.IsNullOrEmpty(feedbackGroupAddress))
        this.Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new TaldaLor.API.Model.DatapointTypes.DPTValueAirQuality(), true, true, EDatapointRole.Feedback));
    }

    public CO2SensorValue Value { get; }

    DeviceDatapoint feedbackDatapoint;
    public DeviceDatapoint FeedbackDatapoint 
    {
      get
      {
        // The result is cached only when not null, and SingleOrDefault throws if more than one
        // feedback datapoint is present.
        if (this.feedbackDatapoint == null)
          this.feedbackDatapoint = this.Datapoints.SingleOrDefault(dp => dp.DatapointRole == EDatapointRole.Feedback);

        return this.feedbackDatapoint;
      }
    }

    public List<DeviceDatapoint> Datapoints { get; set; }

    public void HandleTelegram(BelriniaTelegram telegram)
    {
    }

    public override void HandleValueChanged(JToken deviceValue)
    {
      CO2SensorValue payload = deviceValue.ToObject<CO2SensorValue>();
      if (this.Value.CO2Level != payload.CO2Level)
      {
        this.Value.CO2Level = payload.CO2Level;
        this.OnValueChanged(nameof (Value));
      }
      if (this.FeedbackDatapoint == null)
        return;
      // The level is read back from Value, which equals the payload after the update above.
      // InvariantCulture keeps the text free of culture-specific separators.
      this.telegramsSender.SendCommand(this.FeedbackDatapoint.GroupAddress, this.Value.CO2Level.ToString(CultureInfo.InvariantCulture), this.FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
    }

    public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Automatic;
  }
}
