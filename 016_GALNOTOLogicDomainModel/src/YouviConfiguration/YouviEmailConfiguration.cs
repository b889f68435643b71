/*
 * Holds the recipient, the subject and the plain body text of one e-mail. The constructor copies
 * the three strings as given, with no format or null check, and each stays settable.
 */
namespace GALNOTO.Logic.Domain.Model.YouviConfiguration
{
    /// <summary>
    /// This class is a data model and represents the configuration for YOUVI e-mail service.
    /// </summary>
    public class YouviEmailConfiguration
    {
        private string emailTo;

        public string EmailTo
        {
            get { return emailTo; }
            set { emailTo = value; }
        }

        private string subject;

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }

        /// <summary>
        /// The body is kept exactly as passed; nothing here escapes or trims it.
        /// </summary>
        private string textBody;

        public string TextBody
        {
            get { return textBody; }
            set { textBody = value; }
        }

        public YouviEmailConfiguration(string emailTo, string subject, string textBody)
        {
            EmailTo = emailTo;
            Subject = subject;
            TextBody = textBody;
        }
    }
}
