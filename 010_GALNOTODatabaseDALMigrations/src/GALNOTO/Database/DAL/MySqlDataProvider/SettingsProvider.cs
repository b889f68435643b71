/*
 * Reads and writes user settings kept in two tables, YouviSettings and KnxAdapterSettings, through
 * an Entity Framework Core context. The code treats each table as holding one settings row: every
 * read takes the first row, in no set order. Full settings go through UserSettingsDataHelper,
 * which maps between UserSettingsModel and the two entities. Location, temperature limits and the
 * user-management flag are read or changed directly on the first YouviSettings row. Every method
 * opens its own short-lived context and disposes it before returning, so no state is shared
 * between calls except the static logger.
 */
#region usings

using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.UserSettings;
using TaldaLor.Common.Utils.CommonLogging;

#endregion 

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public class SettingsProvider : ISettingsProvider
    {
        /// <summary>
        /// Shared by all instances. Every method logs its own message and then rethrows with a bare
        /// throw, so callers still get the original exception and stack trace.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<SettingsProvider>();

        /// <summary>
        /// Maps the model into two new entities and inserts both as new rows, so calling this when
        /// rows already exist adds more rows. The returned value is the argument itself, not data
        /// read back from the database.
        /// </summary>
        public UserSettingsModel StoreUserSettings(UserSettingsModel userSettings)
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();
                var youviSettings = userSettingsDataHelper.MapYouviSettingsEntity(userSettings);
                var knxAdapterSettings = userSettingsDataHelper.MapKnxSettingsEntity(userSettings);

                using var youviEntities = new YouviEntities();
                youviEntities.YouviSettings.Add(youviSettings);
                youviEntities.KnxAdapterSettings.Add(knxAdapterSettings);
                // One SaveChanges call writes both inserts. EF Core wraps this in a transaction by
                // default, so if one insert fails, neither row is kept.
                youviEntities.SaveChanges();

                return userSettings;
            }
            catch (Exception e)
            {
                log.Error("Store User Settings failed", e);
                throw;
            }
        }

        /// <summary>
        /// Returns null when either table has no row, so callers get no model built from only half
        /// the data.
        /// </summary>
        public UserSettingsModel LoadUserSettings()
        {
            UserSettingsModel userSettingsModel = null;
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();

                YouviSettings youviSettings = null;
                KnxAdapterSettings knxAdapterSettings = null;
                // The child collections are loaded eagerly with Include because the context is
                // disposed before the mapping step runs. Anything not loaded here is not available
                // to MapUserSettings.
                using (var youviEntities = new YouviEntities())
                {
                    youviSettings = youviEntities.YouviSettings
                        .Include(s => s.YouviEmailSettings).FirstOrDefault();

                    knxAdapterSettings = youviEntities.KnxAdapterSettings
                        .Include(s => s.KnxAdapterUsbDevices)
                        .Include(s => s.KnxAdapterTpUartDevices)
                        .FirstOrDefault();
                }

                if (youviSettings != null && knxAdapterSettings != null)
                {
                    userSettingsModel = userSettingsDataHelper.MapUserSettings(youviSettings, knxAdapterSettings);
                }

                return userSettingsModel;
            }
            catch (Exception e)
            {
                log.Error("Loading User Settings failed", e);
                throw;
            }
        }

        /// <summary>
        /// Changes the existing rows in place instead of inserting new ones, which is what
        /// separates this from StoreUserSettings.
        /// </summary>
        public void UpdateUserSettings(UserSettingsModel userSettings)
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();

                using var youviEntities = new YouviEntities();
                // The entities and their child collections are loaded through the same context
                // that saves them. The context tracks them, so whatever the helper changes on
                // them, including the collections, is detected and written by SaveChanges.
                var youviSettings = youviEntities.YouviSettings
                    .Include(s => s.YouviEmailSettings).FirstOrDefault();
                var knxAdapterSettings = youviEntities.KnxAdapterSettings
                    .Include(s => s.KnxAdapterUsbDevices)
                    .Include(s => s.KnxAdapterTpUartDevices)
                    .FirstOrDefault();

                // Requires both settings rows to exist. If either is missing, this throws before
                // any change is made, and the catch block logs and rethrows it.
                if (youviSettings == null || knxAdapterSettings == null)
                    throw new Exception($"SettingsProvider: No settings with id FOUND");

                userSettingsDataHelper.UpdateUserSettingsEntityProperties(youviSettings, knxAdapterSettings, userSettings);
                youviEntities.SaveChanges();
            }
            catch (Exception e)
            {
                log.Error("Updating User Settings failed", e);
                throw;
            }
        }

        /// <summary>
        /// Reads only scalar columns, so no Include is needed. This requires that a YouviSettings
        /// row exists.
        /// </summary>
        public Location GetLocation()
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();
                using var youviEntities = new YouviEntities();
                var youviSetting = youviEntities.YouviSettings.FirstOrDefault();

                var location = new Location
                {
                    CityName = youviSetting.CityName,
                    Latitude = youviSetting.Latitude,
                    Longitude = youviSetting.Longitude
                };

                return location;
            }
            catch (Exception e)
            {
                log.Error("Failed to load Location", e);
                throw;
            }
        }

        /// <summary>
        /// Overwrites the three location columns on the tracked first row and returns the argument
        /// unchanged.
        /// </summary>
        public Location SaveLocation(Location location)
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();
                using var youviEntities = new YouviEntities();
                var youviSetting = youviEntities.YouviSettings.FirstOrDefault();
                youviSetting.CityName = location.CityName;
                youviSetting.Longitude = location.Longitude;
                youviSetting.Latitude = location.Latitude;
                youviEntities.SaveChanges();
                return location;
            }
            catch (Exception e)
            {
                log.Error("Failed to save location", e);
                throw;
            }
        }

        public string SaveMinimalTemperature(string minimalTemperature)
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();
                using var youviEntities = new YouviEntities();
                var youviSetting = youviEntities.YouviSettings.FirstOrDefault();
                // double.Parse uses the current culture's number format. Text it cannot read
                // throws before SaveChanges, so nothing is stored, and the exception is logged and
                // rethrown.
                youviSetting.MinimalTemperature = double.Parse(minimalTemperature);
                youviEntities.SaveChanges();
                // Returns the input text as given. For example, "21.50" comes back as "21.50",
                // while a later GetMinimalTemperature returns "21.5".
                return minimalTemperature;
            }
            catch (Exception e)
            {
                log.Error("Failed to save minimal temperature", e);
                throw;
            }
        }

        public string GetMinimalTemperature() 
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();
                using var youviEntities = new YouviEntities();
                var youviSetting = youviEntities.YouviSettings.FirstOrDefault();
                var minTemperatue = youviSetting.MinimalTemperature; ;
                // The stored double is formatted with the current culture. This matches the
                // parsing in SaveMinimalTemperature only when both run under the same culture.
                return minTemperatue.ToString();
            }
            catch (Exception e)
            {
                log.Error("Failed to load minimal temperature", e);
                throw;
            }
        }

        /// <summary>
        /// Works like SaveMinimalTemperature but writes the MaximalTemperature column. The same
        /// culture-dependent parsing applies, and the input string is returned unchanged.
        /// </summary>
        public string SaveMaximalTemperature(string maximalTemperature)
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();
                using var youviEntities = new YouviEntities();
                var youviSetting = youviEntities.YouviSettings.FirstOrDefault();
                youviSetting.MaximalTemperature = double.Parse(maximalTemperature);
                youviEntities.SaveChanges();
                return maximalTemperature;
            }
            catch (Exception e)
            {
                log.Error("Failed to save minimal temperature", e);
                throw;
            }
        }

        /// <summary>
        /// Formats MaximalTemperature the same way GetMinimalTemperature formats the minimum.
        /// </summary>
        public string GetMaximalTemperature()
        {
            try
            {
                var userSettingsDataHelper = new UserSettingsDataHelper();
                using var youviEntities = new YouviEntities();
                var youviSetting = youviEntities.YouviSettings.FirstOrDefault();
                var maxTemperatue = youviSetting.MaximalTemperature; ;
                return maxTemperatue.ToString();
            }
            catch (Exception e)
            {
                log.Error("Failed to load minimal temperature", e);
                throw;
            }
        }

        /// <summary>
        /// Writes the flag to the first YouviSettings row, which must already exist.
        /// </summary>
        public void SetUserManagementStatus(bool enable)
        {
            try
            {
                using var youviEntities = new YouviEntities();
                var youviSetting = youviEntities.YouviSettings.FirstOrDefault();
                youviSetting.IsUserManagementEnabled = enable;
                youviEntities.SaveChanges();
            }
            catch (Exception e)
            {
                log.Error("Failed to set User Management status", e);
                throw;
            }
        }

        public bool GetUserManagementStatus()
        {
            try
            {
                using var youviEntities = new YouviEntities();
                // Reads the flag straight from the first row, without mapping or eager loading.
                return youviEntities.YouviSettings.FirstOrDefault().IsUserManagementEnabled;
            }
            catch (Exception e)
            {
                log.Error("Failed to load userManagementStatus", e);
                throw;
            }
        }
    }
}
