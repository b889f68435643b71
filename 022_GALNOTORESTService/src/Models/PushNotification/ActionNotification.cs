using GALNOTO.MessageBus.Common.Message.SignalR;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.REST.Service.Models.PushNotification;

/// <summary>
///     Model für Aktionsbenachrichtigungen
/// </summary>
public class ActionNotification
{
    /// <summary>
    ///     Nachricht
    /// </summary>
    public VisuActionDeviceMessage Message { get; set; }

    /// <summary>
    ///     Typ der Nachricht
    /// </summary>
    public EDeviceMessageType Type { get; set; }
}
