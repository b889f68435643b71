/*
 * Builds the outward view of the stored user settings. It copies language, names, ids and the
 * IP-router flag, and copies the email settings without the real password. A release status is
 * derived by looking the release key up in a fixed table. Each instance builds its own table in
 * the constructor before anything else runs.
 */
using System;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.REST.Service.ViewModels
{
    public class UserSettingsViewModel
    {
        public string Language { get; set; }

        public Guid YouviId { get; set; }

        public string YouviName { get; set; }

        public EmailSettingsViewModel EmailSettings { get; set; }

        public Guid ReleaseKey { get; set; }

        public EProductReleaseStatus ReleaseStatus { get; set; }
        public bool IsIPRouterEnabled { get; set; }
        /// <summary>
        /// The case-insensitive comparer lets Guid.ToString(), which gives lowercase hex, match the
        /// uppercase keys.
        /// </summary>
        private Dictionary<string, EProductReleaseStatus> _releaseKeys = new Dictionary<string, EProductReleaseStatus>(StringComparer.InvariantCultureIgnoreCase);

        public UserSettingsViewModel(UserSettingsModel model)
        {
            // Must run before GetProductReleaseStatus below. A second call would throw, because
            // Add rejects duplicate keys.
            SetReleaseKeys();

            if (model == null)
            {
                throw new ArgumentNullException("No user login and password found!");
            }
            Language = model.Language;

            // The (ushort) cast on Port wraps out-of-range values in an unchecked context, e.g.
            // 65536 becomes 0.
            this.EmailSettings = new EmailSettingsViewModel
            {
                EmailFrom = model.EmailSettings.EmailFrom,
                EmailSendingTimeoutInMiliseconds = model.EmailSettings.EmailSendingTimeoutInMiliseconds,
                EmailTo = model.EmailSettings.EmailTo,
                Port = (ushort)model.EmailSettings.Port,
                SMTPServer = model.EmailSettings.SMTPServer,
                UseSSL = model.EmailSettings.UseSSL
            };

            var releaseKey = model.ReleaseKey;
            // A key missing from the table gives the enum's default value.
            this.ReleaseStatus = GetProductReleaseStatus(releaseKey.ToString());
            this.ReleaseKey = model.ReleaseKey;
            this.YouviName = model.YouviName;
            this.IsIPRouterEnabled = model.IsIPRouterEnabled;

            this.YouviId = model.YouviId;

            // The real password is never copied. The mask only shows that one is set; otherwise
            // SecurePassword stays null.
            if (!string.IsNullOrEmpty(model.EmailSettings.SecurePassword))
            {
                this.EmailSettings.SecurePassword = "********";
            }
        }
        private EProductReleaseStatus GetProductReleaseStatus(string releaseKey)
        {

            var productReleaseStatus = default(EProductReleaseStatus);
            if (!string.IsNullOrEmpty(releaseKey))
            {
                // On a miss, TryGetValue leaves productReleaseStatus at its default.
                _releaseKeys.TryGetValue(releaseKey, out productReleaseStatus);
            }
            return productReleaseStatus;
        }
        /// <summary>
        /// Several keys map to Release, so the table is many-to-one.
        /// </summary>
        private void SetReleaseKeys()
        {
            _releaseKeys.Add("639BED86-BE8D-45BC-9EC4-E066B3322D96", EProductReleaseStatus.Beta);
            _releaseKeys.Add("27A1F688-8695-4C54-989D-8858C69DBBFE", EProductReleaseStatus.Demo);
            _releaseKeys.Add("5417F5DE-7923-4902-9E3C-2CE5B5BC2ABF", EProductReleaseStatus.Developer);
            _releaseKeys.Add("B225A3F1-C1EB-459B-A5E6-7FB3ED6D9D8A", EProductReleaseStatus.PoC);
            _releaseKeys.Add("CB79EFDA-DF23-4B65-BE5E-1684DA87A9C8", EProductReleaseStatus.Release);
            _releaseKeys.Add("9F366E82-F863-4039-897B-BE2B8B08E7F3", EProductReleaseStatus.Release);
            _releaseKeys.Add("55BFC3BF-503A-4E7F-B995-5265ACE8411C", EProductReleaseStatus.Release);
            _releaseKeys.Add("8FBD5CE2-5F2A-4CC8-94B6-CB6343A2BDFB", EProductReleaseStatus.Release);
        }
    }
}
