/*
 * Builds the title and text of a push message from an action or a toast notification. Only these
 * two constructors exist.
 */
using Newtonsoft.Json;

namespace GALNOTO.REST.Service.Models.PushNotification;

/// <summary>
///     Pushnachricht Modell
/// </summary>
public class PushNotificationMessage
{
    /// <summary>
    ///     Titel
    /// </summary>
    public string Title { get; set; }

    /// <summary>
    ///     Nachricht
    /// </summary>
    public string Message { get; set; }

    public PushNotificationMessage(ActionNotification actionNotification)
    {
        Title = "Action";
        // Serializes the action's message object to a JSON string, so a null message gives the
        // text null.
        Message = JsonConvert.SerializeObject(actionNotification.Message);
    }

    public PushNotificationMessage(ToastNotification toastNotification)
    {
        Title = toastNotification.Title;
        Message = toastNotification.Content;
    }
}
