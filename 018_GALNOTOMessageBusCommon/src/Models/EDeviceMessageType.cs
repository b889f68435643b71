/*
 * Device message kind; lowercase action and notification are aliases of the other two.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum EDeviceMessageType
    {
        VisuAction,
        ShowNotification,
        action = VisuAction,
        notification = ShowNotification
    }
}
