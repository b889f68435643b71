/*
 * Device message built from a toast notification activity. The constructor sets the type to
 * ShowNotification and copies the client id, title, content and importance flag, so the activity
 * must not be null.
 */
using GALNOTO.Logic.Domain.Model.Activities.ToastNotification;
using GALNOTO.MessageBus.Common.Message.SignalR;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.Logic.Service.Model.SignalR
{
    /// <summary>
    /// Toast notification sent to a client device.
    /// </summary>
    public class ToastNotificationDeviceMessage : BaseDeviceMessage
    {
        public ToastNotificationDeviceMessage(ToastNotificationActivity activity)
        {
            Type = EDeviceMessageType.ShowNotification;
            ClientId = activity.ClientId;
            Title = activity.Title;
            Content = activity.Content;
            IsImportant = activity.IsImportant;
        }

        public string Title { get; set; }
        public string Content { get; set; }
        public bool IsImportant { get; set; }
    }
}
