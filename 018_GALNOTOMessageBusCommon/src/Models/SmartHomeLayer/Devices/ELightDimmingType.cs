/*
 * Kind of dimmable light channel, from single colour channels to areas, scenes and switches.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ELightDimmingType
    {
        Default,
        RedLight,
        GreenLight,
        BlueLight,
        WhiteLight,
        Area,
        Scene,
        Switch,
        SwitchDimming
    }
}
