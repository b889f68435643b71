/*
 * Keeps the app's UI language and logging level in step with the user settings held by the
 * connected YOUVI. The constructor resolves its collaborators from the Ioc container, subscribes
 * to the YOUVI-changed and settings-changed events, and applies the language stored in the
 * configuration repository. Either event starts a background REST fetch of the settings. Assigning
 * the result stores the language, switches the culture on the UI thread and then sets the logger
 * level from the settings' release key.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.SystemConfiguration.App.Configuration;
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Logging;
using TaldaLor.SystemConfiguration.App.Models;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Services.OS;
using TaldaLor.SystemConfiguration.App.Services.WebSocket;
using TaldaLor.SystemConfiguration.App.Services.YouviRestService;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using WPFLocalizeExtension.Engine;

namespace TaldaLor.SystemConfiguration.App.Services
{
    internal class GeneralSettingsService : IGeneralSettingsService
    {
        private readonly IConfigurationRepository configurationRepository;
        private readonly IYouviService youviService;
        private readonly IWebSocketService wsService;
        private readonly IYouviRestService youviRestService;

        private static readonly LogManagerFactory log = LogManager.GetLogger<GeneralSettingsService>();

        private YouviUserSettings currentSettings;
        /// <summary>
        /// Only these two-letter codes are applied; any other code, such as "es", is logged and
        /// leaves the current culture untouched.
        /// </summary>
        private readonly List<string> supportedLanguages = new() { "en", "de", "nl", "fr" };

        public GeneralSettingsService()
        {
            this.configurationRepository = Ioc.Default.GetService<IConfigurationRepository>();
            this.youviService = Ioc.Default.GetService<IYouviService>();
            this.wsService = Ioc.Default.GetService<IWebSocketService>();
            this.youviRestService = Ioc.Default.GetService<IYouviRestService>();

            this.youviService.ConnectedYouviChanged += YouviService_ConnectedYouviChanged;

            this.wsService.UserSettingsChangedMessageReceived += WsService_UserSettingsChangedMessageReceived;

            // Applies the stored language before any settings are fetched; the boolean result is
            // discarded, so an unsupported stored code keeps the existing culture.
            this.ChangeLanguage(this.configurationRepository.Language);
        }

        private void WsService_UserSettingsChangedMessageReceived(object? sender, EventArgs e)
        {
            // The settings-changed message carries no payload, so the settings are read again over
            // REST on a thread-pool thread; if the fetch throws, the task ends and CurrentSettings
            // stays as it was.
            _ = Task.Run(async () =>
              {
                  this.CurrentSettings = await this.youviRestService.FetchUserSettings();

                  this.ReconfigureLoggerMinimumLevelByReleaseKey();
              });
        }

        private void YouviService_ConnectedYouviChanged(object? sender, YouviOsInformation youvi)
        {
            // Null means no YOUVI is connected, so there is nothing to fetch.
            if (youvi != null)
            {
                _ = Task.Run(async () =>
                  {
                      this.CurrentSettings = await this.youviRestService.FetchUserSettings();

                      this.ReconfigureLoggerMinimumLevelByReleaseKey();
                  });
            }
        }

        private void ReconfigureLoggerMinimumLevelByReleaseKey()
        {
            if (this.CurrentSettings != null)
            {
                SeriLogConfiguration.ReconfigureLoggerMinimumLevelByReleaseKey(this.CurrentSettings.ReleaseKey);
            }
        }

        public YouviUserSettings CurrentSettings
        {
            get => this.currentSettings;
            private set
            {
                this.currentSettings = value;

                // The repository value is the one the constructor applies, so it is kept in step
                // before the culture switch is queued.
                this.configurationRepository.Language = value.Language;

                // The setter runs on a thread-pool thread from the fetch handlers, so the culture
                // change is sent to the UI thread, whose culture and localizer it must affect.
                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    _ = this.ChangeLanguage(value.Language);
                });
            }
        }

        private bool ChangeLanguage(string languageCode)
        {
            try
            {
                log.Info("Change language: {0}", languageCode);

                if (this.supportedLanguages.Contains(languageCode))
                {
                    var culture = CultureInfo.GetCultureInfo(languageCode);
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = culture;
                    // LocalizeDictionary's culture drives the localized UI and is what
                    // CurrentLanguageCode reads back.
                    LocalizeDictionary.Instance.Culture = culture;

                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                log.Error("Error while changing language to " + languageCode, e);
                return false;
            }
        }

        /// <summary>
        /// Derived from the localizer culture, so after ChangeLanguage("de") this returns "de".
        /// </summary>
        public string CurrentLanguageCode => LocalizeDictionary.Instance.Culture.TwoLetterISOLanguageName;
    }
}
