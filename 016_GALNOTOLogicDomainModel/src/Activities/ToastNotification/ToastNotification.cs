/*
 * Holds a notification's title, content, target client id and importance flag as settable
 * properties. It can be filled through the four-argument constructor or property by property after
 * the empty one.
 */
namespace GALNOTO.Logic.Domain.Model.Activities.ToastNotification
{
    public class ToastNotification
    {
        public ToastNotification(string title, string content, bool isImportant, string clientId)
        {
            Title = title;
            Content = content;
            ClientId = clientId;
            IsImportant = isImportant;
        }

        /// <summary>
        /// Leaves every string null and IsImportant false until the properties are assigned.
        /// </summary>
        public ToastNotification()
        {
        }

        public string Title { get; set; }
        public string Content { get; set; }
        public string ClientId { get; set; }
        public bool IsImportant { get; set; }

        public override string ToString()
        {
            return $"Title={Title} \r\n Content={Content} \r\n ClientId={nameof(ClientId)} \r\n IsImportant={IsImportant}";
        }
    }
}
