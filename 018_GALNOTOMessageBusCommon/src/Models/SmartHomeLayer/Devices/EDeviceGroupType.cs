/*
 * Device group categories from Lights to VISUALIZATION, each with its own value, and Lights as the
 * zero default.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EDeviceGroupType
    {
        Lights,
        Sensors,
        HVAC,
        Shades,
        Switches,
        SoundZones,
        Cameras,
        DoorIntercoms,
        Gateways,
        Scenes,
        Others,
        Windows,
        Automatic,
        Location,
        NonScenes,
        Output,
        PluginDevice,
        Projection,
        VISUALIZATION
    }
}
