using System.Collections.Generic;
using System.Threading.Tasks;

namespace TaldaLor.Common.Services.MailService
{
    public interface IMailService
    {
        /// <summary>
        /// Sends a mail with the given files attached through the SMTP server of <paramref name="settings"/>; true when the server accepted it.
        /// </summary>
        Task<bool> SendMail(string subject, string body, string to, IEnumerable<string> attachments, EMailSettingsModel settings);
    }
}
