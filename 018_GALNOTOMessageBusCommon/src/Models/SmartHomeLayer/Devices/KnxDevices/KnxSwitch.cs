/*
 * Plain on/off switch: it only fixes the device type to Switch and the group to Switches.
 * Construction and telegram/command behaviour come from AbstractSwitch through the three
 * constructors.
 */
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices
{
    /// <summary>A plain on/off switch: the behaviour is AbstractSwitch's, the group is switches.</summary>
    public class KnxSwitch : AbstractSwitch
    {
        public KnxSwitch(ITelegramsSender telegramsSender) : base(telegramsSender) { }

        public KnxSwitch(string name, DeviceDatapoint writeDatapoint, DeviceDatapoint feedbackDatapoint, ITelegramsSender telegramsSender)
            : base(EDeviceType.Switch, name, writeDatapoint, feedbackDatapoint, telegramsSender) { }

        public KnxSwitch(SwitchDTO switchDTO, ITelegramsSender telegramsSender) : base(switchDTO, telegramsSender) { }

        /// <summary>
        /// Used to place the device among switches rather than sensors or shades.
        /// </summary>
        public override EDeviceGroupType DeviceGroupType => EDeviceGroupType.Switches;
    }
}
