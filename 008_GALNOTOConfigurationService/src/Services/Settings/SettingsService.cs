/*
 * Holds user settings in memory, replaces them whenever the REST service reports a change, and
 * sends the held settings back through that service on save.
 */
using GALNOTO.Configuration.Service.Services.Rest;
using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Configuration.Service.Services.Settings;

public class SettingsService : ISettingsService
{
    private readonly IYouviRestService _restService;

    public SettingsService(IYouviRestService restService)
    {
        _restService = restService;
        // Any later change event overwrites UserSettings, discarding unsaved local edits.
        _restService.SettingsChanged += RestService_SettingsChanged;
    }

    void RestService_SettingsChanged(object? sender, UserSettingsModel e)
    {
        UserSettings = e;
    }

    /// <summary>
    /// Starts non-null, before the first change event.
    /// </summary>
    public UserSettingsModel UserSettings { get; set; } = new UserSettingsModel();

    public async Task SaveSettings()
    {
        await _restService.SaveSettings(UserSettings);
    }
}
