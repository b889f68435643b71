using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using TaldaLor;
using TaldaLor.Interface;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    public abstract class KnxDevice : SmartHomeDevice, IKNXTelegramHandle
    {
        protected readonly ITelegramsSender telegramsSender;

        protected KnxDevice() { }

        protected KnxDevice(ITelegramsSender telegramsSender)
        {
            this.telegramsSender = telegramsSender;
            // Each constructor that takes a sender starts with an empty list, so subclasses can
            // add datapoints right after the base call.
            this.Datapoints = new List<DeviceDatapoint>();
        }

        protected KnxDevice(EDeviceType deviceType, string name, ITelegramsSender telegramsSender) : base(deviceType, name)
        {
            this.telegramsSender = telegramsSender;
            this.Datapoints = new List<DeviceDatapoint>();
        }

        protected KnxDevice(SmartHomeDeviceDTO deviceDTO, ITelegramsSender telegramsSender) : base(deviceDTO)
        {
            this.telegramsSender = telegramsSender;
            this.Datapoints = new List<DeviceDatapoint>();
        }

        public List<DeviceDatapoint> Datapoints { get; set; }

        /// <summary>Id of the ETS device instance the device was parsed from; null for devices made otherwise.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public string DeviceInstanceRef { get; set; }

        /// <summary>Drops the optional datapoints a builder left empty (null), so every datapoint can be stored.</summary>
        public override void SetCommonParameters()
        {
            base.SetCommonParameters();
            Datapoints.RemoveAll(datapoint => datapoint == null);
        }

        public abstract void HandleTelegram(BelriniaTelegram telegram);

        /// <summary>
        /// The same device whatever its id (a project imported again, ProjectUpdater): the same type on the same
        /// datapoints (group addresses, in order). Device types with their own equality override this.
        /// </summary>
        public override bool Equals(object obj) => obj is KnxDevice other && other.GetType() == GetType() && PresentDatapoints.SequenceEqual(other.PresentDatapoints);

        public override int GetHashCode() => PresentDatapoints.Aggregate(GetType().GetHashCode(), (hash, d) => hash * 31 + (d.GroupAddress?.GetHashCode() ?? 0));

        private IEnumerable<DeviceDatapoint> PresentDatapoints => Datapoints?.Where(d => d != null) ?? Enumerable.Empty<DeviceDatapoint>();

        /// <summary>
        /// Sends one read request per datapoint flagged both as feedback and readable; null entries
        /// are skipped. Replies arrive later through HandleTelegram, so the returned task completes
        /// without waiting for them.
        /// </summary>
        public override Task ReadDeviceValue()
        {
            foreach (var datapoint in Datapoints)
            {
                if (datapoint != null && datapoint.FeedbackFlag == true && datapoint.ReadFlag == true)
                {
                    // A read request carries no value, so a single zero byte is passed as the
                    // payload.
                    telegramsSender.SendRawCommand(datapoint.GroupAddress, new byte[1], KnxCommandType.Read);
                }
            }
            return Task.CompletedTask;
        }
    }
}
