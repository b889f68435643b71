/*
 * Packages a push message with its type and a tag supplied by the caller. The constructor that is
 * chosen sets the type: action for ActionNotification and notification for ToastNotification. The
 * Type property on either input is ignored.
 */
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.REST.Service.Models.PushNotification;

/// <summary>
///     Wrapper für Pushnachrichten
/// </summary>
public class PushNotificationWrapper
{
    /// <summary>
    /// This is a public field, not a property, and only the constructors set it.
    /// </summary>
    public EDeviceMessageType Type;

    /// <summary>
    ///     Pushnachricht
    /// </summary>
    public PushNotificationMessage Message { get; set; }

    public string Tag { get; set; }

    public PushNotificationWrapper(ActionNotification actionNotification, string tag)
    {
        Type = EDeviceMessageType.action;
        Tag = tag;
        Message = new PushNotificationMessage(actionNotification);
    }

    public PushNotificationWrapper(ToastNotification toastNotification, string tag)
    {
        Type = EDeviceMessageType.notification;
        Message = new PushNotificationMessage(toastNotification);
        Tag = tag;
    }
}
