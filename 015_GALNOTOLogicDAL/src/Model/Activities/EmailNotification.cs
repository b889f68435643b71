namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// EmailNotification triggers an email send in the communication layer
    /// </summary>
    public class EmailNotification
    {
        // properties

        public int Id { get; set; }

        /// <summary>
        /// The subject of the email
        /// </summary>
        public string Subject { get; set; } = default!;

        /// <summary>
        /// The text of the email
        /// </summary>
        public string TextBody { get; set; } = default!;

        /// <summary>
        /// The address of the receipient of the email
        /// </summary>
        public string To { get; set; } = default!;

        /// <summary>
        /// The activiy this email notification is a part of
        /// </summary>
        public Activity Activity { get; set; } = default!;

        /// <summary>
        /// The id of the activiy this email notification is a part of
        /// </summary>
        public int ActivityId { get; set; }
    }
}
