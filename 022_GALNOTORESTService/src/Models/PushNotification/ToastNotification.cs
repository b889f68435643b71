using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.REST.Service.Models.PushNotification;

/// <summary>
///     Model für Toastbenachrichtigungen
/// </summary>
public class ToastNotification
{
    /// <summary>
    ///     Titel
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    ///     Inhalt
    /// </summary>
    public string Content { get; set; }

    /// <summary>
    ///     Typ der Benachrichtigung
    /// </summary>
    public EDeviceMessageType Type { get; set; }
}
