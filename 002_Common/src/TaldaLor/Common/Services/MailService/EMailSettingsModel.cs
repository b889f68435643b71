using System;
using System.IO;
using Newtonsoft.Json;

namespace TaldaLor.Common.Services.MailService
{
    /// <summary>
    /// Sender account and SMTP server of a mail.
    /// </summary>
    public class EMailSettingsModel
    {
        /// <summary>
        /// File next to the program that holds the automailer's account (same properties as this class).
        /// </summary>
        public const string AutomailerSettingsFile = "AutomailerSettings.json";

        public string Sender { get; set; }
        public string SecurePassword { get; set; }
        public string SMTPServer { get; set; }
        public int Port { get; set; } = 25;
        public int EmailSendingTimeoutInMiliseconds { get; set; } = 15000;

        /// <summary>
        /// The account the programs send their own mails with (e.g. registrations), read from AutomailerSettings.json
        /// next to the program; without that file, a local SMTP server on 127.0.0.1:25.
        /// </summary>
        public static EMailSettingsModel GetAutomailerSettings()
        {
            string path = Path.Combine(AppContext.BaseDirectory, AutomailerSettingsFile);
            if (File.Exists(path))
            {
                return JsonConvert.DeserializeObject<EMailSettingsModel>(File.ReadAllText(path));
            }
            return new EMailSettingsModel { Sender = "automailer@localhost", SMTPServer = "127.0.0.1", Port = 25 };
        }
    }
}
