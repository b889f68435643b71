using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Configuration.Service.Services.Settings;

/// <summary>
/// The settings the page edits; kept up to date from the REST service.
/// </summary>
public interface ISettingsService
{
    UserSettingsModel UserSettings { get; set; }

    Task SaveSettings();
}
