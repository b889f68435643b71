/*
 * Plain holder for the subject, body text and recipient of an e-mail, with a ToString that prints
 * all three after a fixed label.
 */
namespace GALNOTO.Logic.Domain.Model.Communication
{
    public class EmailNotification
    {
        private string _subject;
        private string _textBody;
        private string _to;

        public EmailNotification(string subject, string textBody, string to)
        {
            Subject = subject;
            TextBody = textBody;
            To = to;
        }

        public string Subject { get => _subject; set => _subject = value; }
        public string TextBody { get => _textBody; set => _textBody = value; }
        public string To { get => _to; set => _to = value; }

        /// <summary>
        /// The label is a string literal inside the interpolation, so it always prints as written.
        /// </summary>
        public override string ToString()
        {
            return $"{"Email Notification"} [Subject: {Subject}, TextBody: {TextBody}, To: {To}";
        }
    }
}
