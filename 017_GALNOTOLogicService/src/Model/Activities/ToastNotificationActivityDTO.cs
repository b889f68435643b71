/*
 * Activity that describes a toast notification with a title, content and importance flag, tied to
 * a ClientId.
 */
namespace GALNOTO.Logic.Service.Model.Activities
{
    public class ToastNotificationActivityDTO : ActivityDTO
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public string ClientId { get; set; }
        public bool IsImportant { get; set; }
    }
}
