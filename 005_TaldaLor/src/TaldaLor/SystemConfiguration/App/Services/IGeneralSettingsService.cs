using TaldaLor.SystemConfiguration.App.Models;

namespace TaldaLor.SystemConfiguration.App.Services
{
    /// <summary>
    /// The user settings of the connected server: UI language and log level follow them.
    /// </summary>
    internal interface IGeneralSettingsService
    {
        YouviUserSettings CurrentSettings { get; }

        string CurrentLanguageCode { get; }
    }
}
