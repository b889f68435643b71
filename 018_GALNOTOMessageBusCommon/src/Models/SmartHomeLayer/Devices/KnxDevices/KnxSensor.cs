using System.Linq;
using Newtonsoft.Json;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>
    /// A read-only bus device with one feedback datapoint; sensors only report, so every command is
    /// refused.
    /// </summary>
    public abstract class KnxSensor : KnxDevice
    {
        protected KnxSensor() { }

        protected KnxSensor(ITelegramsSender telegramsSender) : base(telegramsSender) { }

        protected KnxSensor(EDeviceType deviceType, string name, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(deviceType, name, telegramsSender)
        {
            Datapoints.Add(feedbackDatapoint);
        }

        protected KnxSensor(SmartHomeDeviceDTO deviceDTO, ITelegramsSender telegramsSender) : base(deviceDTO, telegramsSender) { }

        /// <summary>The datapoint the sensor reads: its first (and only) one.</summary>
        [JsonIgnore]
        public DeviceDatapoint FeedbackDatapoint => Datapoints.FirstOrDefault();

        public override bool Execute(SmartHomeCommandModel command) => false;
    }
}
