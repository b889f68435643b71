using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Helpers;
using System.Runtime.InteropServices;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContextAttribute(typeof(YouviEntities))]
    [Migration("20210326103017_PopulateReleaseKeySettings")]
    public partial class PopulateReleaseKeySettings : Migration
    {
        /// <summary>
        /// Upgrade Database,
        /// if ReleaseKey is not already set and we can obtain the key from the registry we will update the settings table
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Any failure is only logged, so the migration still counts as applied and later runs
            // will not retry it.
            try
            {
                log.Info("Update ReleaseKey in Database");
                UpdateDatabaseReleaseKey();
                log.Info("ReleaseKey in Database updated");
            }
            catch (Exception ex)
            {
                log.Error("Failed to update ReleaseKey in Database", ex);
            }
        }

        /// <summary>
        /// The stored key is not removed on downgrade.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// check if we have a release key in the Settings table
        /// if the key is not set we will check if we have a key in the Registry
        /// if the key has not been set in the database we will fetch it from the registry
        /// </summary>
        private void UpdateDatabaseReleaseKey()
        {
            // check if the key is set in the database, if not use the registry value

            var databaseReleaseKey = ReadDatabaseReleaseKey();

            // Nothing is written unless the row exists and its value is NULL. A missing row or a
            // value that is already set, even an empty string, leaves the table untouched.
            if (!databaseReleaseKey.found || databaseReleaseKey.releaseKey != null)
            {
                return;
            }

            string RegVersion = null;

            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // A registry read failure is swallowed so that the fallback below still stores a
                // value.
                try
                {
                    RegVersion = RegistryHelper.ReadReleaseKeyValue();
                }
                catch (Exception)
                {
                }
            }
            // Null, empty or whitespace-only registry values all fall back to the same value, so
            // the column is never left NULL.
            if (string.IsNullOrWhiteSpace(RegVersion))
            {
                RegVersion = Guid.Empty.ToString();
            }

            UpdateReleaseKey(RegVersion);
        }

        /// <summary>
        /// Read the ReleaseKey settings
        /// </summary>
        /// <returns>false if ReleaseKey was not found</returns>
        private (bool found, string releaseKey) ReadDatabaseReleaseKey()
        {
            string releaseKey = null;
            bool found = false;
            // This opens its own connection from ConnectionStringManager instead of going through
            // migrationBuilder, so the query runs outside the migration's own SQL batch.
            using (var conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                conn.Open();
                using (var command = new MySqlCommand("select keyvalue from settings where keyname = 'ReleaseKey'", conn))
                using (var rdr = command.ExecuteReader())
                {
                    // If several rows match, found is true and the value comes from the last
                    // non-NULL row read.
                    while (rdr.Read())
                    {
                        found = true;

                        if (!rdr.IsDBNull(rdr.GetOrdinal("keyvalue")))
                        {
                            releaseKey = rdr["keyvalue"].ToString();
                        }
                    }
                }
            }
            return (found, releaseKey);
        }

        /// <summary>
        /// Update ReleaseKey in the settings table, insert if it does not exist
        /// </summary>
        /// <param name="releaseKey">value to be set as ReleaseKey</param>
        private void UpdateReleaseKey(string releaseKey)
        {
            log.Info("Update database with ReleaseKey");
            using (var conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                conn.Open();
                // The upsert depends on keyname being a unique or primary key. Without that, a
                // second row would be inserted instead of updated.
                using (var cmd = new MySqlCommand(
                    "insert into settings(keyname, keyvalue, note) values('ReleaseKey', @releaseKey, 'Themisto: Empty = already updated with Registry; Otherwise it is an error message') on duplicate key update keyvalue = @releaseKey",
                    conn))
                {
                    cmd.Parameters.AddWithValue("@releaseKey", releaseKey);

                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
