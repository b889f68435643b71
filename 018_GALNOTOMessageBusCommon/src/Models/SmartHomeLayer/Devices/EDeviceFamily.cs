/*
 * Device family; PLUGIN_DEVICE is an alias of Plugin, while None and Undefined remain separate
 * values.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EDeviceFamily
    {
        Knx,
        Plugin,
        None,
        Camera,
        Other,
        PluginRGBLight,
        WebWidgetDevice,
        Undefined,
        PLUGIN_DEVICE = Plugin
    }
}
