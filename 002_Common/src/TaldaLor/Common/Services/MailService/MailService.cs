/*
 * Builds one MailMessage from the settings' sender and the given recipient, attaches the files by
 * path, and sends it through an SmtpClient configured from the settings; any failure becomes false
 * plus a log entry, not an exception.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using TaldaLor.Common.Utils.CommonLogging;

namespace TaldaLor.Common.Services.MailService
{
    /// <summary>
    /// Sends mails over SMTP (System.Net.Mail) to the server and port of the given settings.
    /// </summary>
    public class MailService : IMailService
    {
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<MailService>();

        public async Task<bool> SendMail(string subject, string body, string to, IEnumerable<string> attachments, EMailSettingsModel settings)
        {
            // Without a server nothing is attempted.
            if (settings == null || string.IsNullOrWhiteSpace(settings.SMTPServer))
            {
                Logger.Warn("No SMTP server configured, mail '{0}' not sent", subject);
                return false;
            }
            try
            {
                using var message = new MailMessage(settings.Sender, to, subject, body);
                // Null attachments means none; a path that cannot be opened throws here and ends
                // in the catch below.
                foreach (string file in attachments ?? Array.Empty<string>())
                {
                    message.Attachments.Add(new Attachment(file));
                }

                // A timeout of zero or less falls back to 100000 ms.
                using var client = new SmtpClient(settings.SMTPServer, settings.Port)
                {
                    DeliveryMethod = SmtpDeliveryMethod.Network,
                    // Submission ports use TLS; a plain relay (25 or a local one) does not.
                    EnableSsl = settings.Port == 587 || settings.Port == 465,
                    Timeout = settings.EmailSendingTimeoutInMiliseconds > 0 ? settings.EmailSendingTimeoutInMiliseconds : 100000,
                };
                // Credentials are set only with a password, using the sender as user name;
                // otherwise the server is used without logging in.
                if (!string.IsNullOrEmpty(settings.SecurePassword))
                {
                    client.Credentials = new NetworkCredential(settings.Sender, settings.SecurePassword);
                }

                await client.SendMailAsync(message);
                Logger.Info("Mail '{0}' sent to {1} via {2}:{3}", subject, to, settings.SMTPServer, settings.Port);
                return true;
            }
            catch (Exception ex)
            {
                // The exception goes in as the last argument; LogManagerFactory picks it out of
                // the arguments as the event's exception.
                Logger.Error("Sending mail '{0}' to {1} via {2}:{3} failed", subject, to, settings.SMTPServer, settings.Port, ex);
                return false;
            }
        }
    }
}
