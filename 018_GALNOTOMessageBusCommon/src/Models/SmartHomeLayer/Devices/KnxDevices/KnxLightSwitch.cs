/*
 * Represents a KNX light switch on top of the shared switch behaviour. Each constructor only
 * forwards its arguments to AbstractSwitch, and the device is sorted into the Lights group. Two
 * JSON-ignored properties pick the switching and status datapoints by role from Datapoints, and
 * fall back to the plain write and feedback datapoints when no datapoint carries that role.
 */
using System.Linq;
using TaldaLor.API.Model;
using TaldaLor.API.Model.DatapointTypes;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices {
    public class KnxLightSwitch : AbstractSwitch {

        private KnxLightSwitch() {
        }

        public KnxLightSwitch(ITelegramsSender telegramsSender) : base(telegramsSender) {
        }

        /// <summary>
        /// Always tags the device as EDeviceType.Switch, so a light built from a name and two
        /// datapoints is typed as a switch rather than as a separate light type.
        /// </summary>
        public KnxLightSwitch(string name, DeviceDatapoint writeDatapoint, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender) : base(EDeviceType.Switch, name, writeDatapoint, feedbackDatapoint, telegramsSender) {
        }

        public KnxLightSwitch(SwitchDTO lightSwitchDTO, ITelegramsSender telegramsSender) : base(lightSwitchDTO, telegramsSender) {
        }

        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Lights;

        /// <summary>The switching datapoint (the parser's light-dimming action, else the write datapoint).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public DeviceDatapoint SwichStatusDatapoint => Datapoints.FirstOrDefault(dp => dp?.DatapointRole == EDatapointRole.LightDimmingAction) ?? WriteDatapoint;

        /// <summary>The light's switch status datapoint (the parser's light switch, else the feedback datapoint).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public DeviceDatapoint LightSwitchDatapoint => Datapoints.FirstOrDefault(dp => dp?.DatapointRole == EDatapointRole.LightDimmingLightSwitch) ?? FeedbackDatapoint;
    }
}
