/*
 * User settings contract. The whole UserSettingsModel can be reset, read and replaced, with each
 * call returning a model, and UserSettingsChanged passes a model to subscribers. Narrower members
 * save the IP address and location, read and write temperature limits as strings, test mail
 * settings asynchronously, set the IP router flag, and switch user management on or off.
 * Implementations are disposable.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.UserSettings
{
    public interface IUserSettingsService : IDisposable
    {
        /// <summary>
        /// Sets all settings to their default values.
        /// </summary>
        UserSettingsModel SetDefault();

        /// <summary>
        /// Gets the current settings.
        /// </summary>
        UserSettingsModel Get();

        /// <summary>
        /// Updates the current settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        UserSettingsModel Update(UserSettingsModel settings);

        VersionModel Version { get; }
        UserSettingsModel UserSettings { get; }

        void SaveIPAddress(IPAddress address);

        GALNOTO.MessageBus.Common.Models.UserSettings.Location GetLocation();

        GALNOTO.MessageBus.Common.Models.UserSettings.Location SaveLocation(GALNOTO.MessageBus.Common.Models.UserSettings.Location location);

        /// <summary>
        /// Temperature limits are taken and returned as text, not numbers.
        /// </summary>
        string SaveMinimalTemperature(string minimalTemperature);

        string SaveMaximalTemperature(string maximalTemperature);

        string GetMinimalTemperature();

        string GetMaximalTemperature();

        Task<TestMailResponse> TestEmailSettings();

        /// <summary>
        /// Returns a bool, like IIPRouterService.SetIsEnabled, which takes the same kind of flag.
        /// </summary>
        bool SetIsIpRouterEnabled(bool ShouldIpRouterBeEnabled);

        event EventHandler<UserSettingsModel> UserSettingsChanged;

        void EnableUserManagement();

        /// <summary>
        /// EnableUserManagement and DisableUserManagement return nothing, so this is the only
        /// member here that reads the state.
        /// </summary>
        bool GetUserManagementStatus();
        void DisableUserManagement();
    }
}
