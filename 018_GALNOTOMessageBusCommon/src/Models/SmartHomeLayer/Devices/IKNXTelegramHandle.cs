/*
 * Device that holds a settable list of its datapoints and handles each BelriniaTelegram passed to
 * it.
 */
using System.Collections.Generic;

using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public interface IKNXTelegramHandle
    {
        List<DeviceDatapoint> Datapoints { get; set; }
        void HandleTelegram(BelriniaTelegram telegram);
    }
}
