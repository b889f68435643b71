/*
 * Exposes a sound zone's current state as a SoundZoneValue, get-only through this interface.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces
{
    public interface ISoundSystem
    {
        SoundZoneValue Value { get; }
    }
}
