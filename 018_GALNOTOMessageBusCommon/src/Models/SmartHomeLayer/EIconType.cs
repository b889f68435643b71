/*
 * Icon kind; Default is an alias of YouviIcon, the zero value.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    public enum EIconType
    {
        YouviIcon,
        BackgroundImage,
        Default = YouviIcon
    }
}
