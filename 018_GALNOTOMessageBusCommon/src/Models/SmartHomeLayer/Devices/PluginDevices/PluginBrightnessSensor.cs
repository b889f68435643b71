/*
 * Holds a brightness reading that a plugin delivers as JSON and, if a feedback group address was
 * given, writes each reading to KNX as a lux value. The constructor builds the optional feedback
 * datapoint, FeedbackDatapoint looks it up and caches it, and HandleValueChanged updates the
 * shared Value object in place before sending.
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
  public class PluginBrightnessSensor :
    PluginDevice,
    IBrightness,
    IKNXTelegramHandle
  {
  private ITelegramsSender telegramsSender;
  
    public PluginBrightnessSensor(Guid deviceId, String name, int iconId, String feedbackGroupAddress, IPluginCommunication pluginCommunication, ITelegramsSender telegramsSender) 
      : base(pluginCommunication, telegramsSender)
    {
      this.Id = deviceId;
      this.Name = name;
      this.Value = new BrightnessSensorValue();
      this.IconId = iconId;
      this.DeviceType = EDeviceType.Sensor;
      this.telegramsSender = telegramsSender;

      this.Datapoints = new List<DeviceDatapoint>();
      // A null or empty address adds no datapoint, so FeedbackDatapoint stays null and readings
      // are stored but never sent.
      if (!string.IsNullOrEmpty(feedbackGroupAddress))
        this.Datapoints.Add(new DeviceDatapoint(feedbackGroupAddress, new TaldaLor.API.Model.DatapointTypes.DPTValueLux(), true, true, EDatapointRole.Feedback));
    }

    public BrightnessSensorValue Value { get; }

    DeviceDatapoint feedbackDatapoint;
    public DeviceDatapoint FeedbackDatapoint 
    {
      get
      {
        // Only a found datapoint is cached, so while none exists the list is searched on every
        // access. Once found, later replacement of Datapoints is not seen. SingleOrDefault throws
        // if two feedback datapoints exist.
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
      BrightnessSensorValue payload = deviceValue.ToObject<BrightnessSensorValue>();
      // Only the change notification depends on a new value; the telegram below is sent on every
      // call, even for a repeated reading.
      if (this.Value.Brightness != payload.Brightness)
      {
        this.Value.Brightness = payload.Brightness;
        this.OnValueChanged(nameof (Value));
      }
      if (this.FeedbackDatapoint == null)
        return;
      this.telegramsSender.SendCommand(this.FeedbackDatapoint.GroupAddress, payload.Brightness.ToString(CultureInfo.InvariantCulture), this.FeedbackDatapoint.DatapointType.ID, KnxCommandType.Write);
    }

    public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Automatic;
  }
}
