/*
 * Plain container for email delivery settings. UserSettingsViewModel fills it from the stored
 * model and replaces SecurePassword with a mask.
 */
namespace GALNOTO.REST.Service.ViewModels
{
    public class EmailSettingsViewModel
    {
        public string EmailTo { get; set; }
        public string EmailFrom { get; set; }
        public string SecurePassword { get; set; }
        public string SMTPServer { get; set; }
        public ushort Port { get; set; }
        public bool UseSSL{ get; set; }
        /// <summary>
        /// Timeout value in milliseconds.
        /// </summary>
        public int EmailSendingTimeoutInMiliseconds { get; set; }
    }
}
