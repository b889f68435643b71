using GALNOTO.Configuration.Service.Model;
using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Configuration.Service.Services.Rest
{
    /// <summary>
    /// The REST service (022) seen from the configuration page: user settings and the mail test.
    /// </summary>
    public interface IYouviRestService
    {
        event EventHandler<UserSettingsModel> SettingsChanged;

        Task Initialize(string accessToken, string refreshToken);

        Task<UserSettingsModel> FetchSettings();

        Task SaveSettings(UserSettingsModel userSettings);

        Task<TestMailResponse> TestEmailSettings();
    }
}
