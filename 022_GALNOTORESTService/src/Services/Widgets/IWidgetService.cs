/*
 * Declares widget operations keyed by device type: switching a type on or off, and registering it
 * to get its module configuration.
 */
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.Widgets
{
    public interface IWidgetService
    {
        void EnableDevice(EDeviceType deviceType, bool enable);
        ExternalModuleConfigurationDTO Register(EDeviceType deviceType);
    }
}
