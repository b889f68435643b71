namespace GALNOTO.MessageBus.Common.Models
{
    public enum EDeviceMessageType
    {
        VisuAction,
        ShowNotification
    }
}
