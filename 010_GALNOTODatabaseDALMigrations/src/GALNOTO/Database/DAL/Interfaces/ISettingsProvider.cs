/*
 * Declares storage for user settings, the location, minimum and maximum temperatures held as
 * strings, and a boolean user-management flag.
 */
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface ISettingsProvider
    {
        UserSettingsModel StoreUserSettings(UserSettingsModel userSettings);

        UserSettingsModel LoadUserSettings();

        void UpdateUserSettings(UserSettingsModel userSettings);

        Location GetLocation();

        Location SaveLocation(Location location);

        /// <summary>
        /// Temperatures are passed and returned as strings, so any numeric parsing happens in the
        /// caller or in the implementation.
        /// </summary>
        public string SaveMinimalTemperature(string minimalTemperature);

        public string SaveMaximalTemperature(string maximalTemperature);

        public string GetMinimalTemperature();

        public string GetMaximalTemperature();

        void SetUserManagementStatus(bool enable);

        bool GetUserManagementStatus();
        
    }
}
