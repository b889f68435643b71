/*
 * Runs a one-time data patch as an Entity Framework Core migration. When a SQL script exists at a
 * fixed path, its statements are sent one by one over a direct MySQL connection, and the file is
 * moved into an executed folder. Stored procedures are then called to upgrade RGBW devices and
 * device types. Each step opens its own connection from the shared connection string and blocks on
 * the async command helper. The migration builder is not used, and Down does nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200327061712_Migrate_3_1_21_Data")]
    public class Migrate_3_1_21_Data : Migration
    {
        #region members

        /// <summary>
        /// Whether this file exists is the only trigger for the patch; once it has been moved away,
        /// later runs of Up do nothing.
        /// </summary>
        private const string dataScriptPath = @"C:\ProgramData\GALNOTO OS Installer\backups\galnoto_data_3.1.21.sql";

        private const string executedDataScriptsFolder = @"C:\ProgramData\GALNOTO OS Installer\backups\executed";
        private const string executedDataScript = @"C:\ProgramData\GALNOTO OS Installer\backups\executed\galnoto_data_3.1.21.sql";

        private static readonly LogManagerFactory log = new(MethodInfo.GetCurrentMethod().DeclaringType);

        #endregion

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            log.Info("Patch migration galnoto_data_3.1.21.sql started");

            // Both upgrade steps are inside this check too, so they run only on the run that finds
            // the script.
            if (File.Exists(dataScriptPath))
            {
                // restore all galnoto scripts
                RestoreGalnoto_3_1_21_Data(dataScriptPath).Wait();

                Directory.CreateDirectory(executedDataScriptsFolder);

                // File.Move throws when the target already exists, so an earlier executed copy is
                // deleted and replaced.
                if (File.Exists(executedDataScript))
                    File.Delete(executedDataScript);

                File.Move(dataScriptPath, executedDataScript);

                log.Info("Patch migration galnoto_data_3.1.21.sql restored");

                // upgrade rgbw devices
                UpgradeRGBWDevices();

                // upgrade device types
                UpgradeDeviceTypes();
            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        private async Task RestoreGalnoto_3_1_21_Data(string sqlFilePath)
        {
            await using var connection = new MySqlConnection(Database.DAL.Helpers.ConnectionStringManager.Instance.ConnectionString);
            await connection.OpenAsync();
            var script = File.ReadAllLines(sqlFilePath);

            string commandText = "";

            // Kept lines are joined with single spaces until the text ends in a semicolon. For
            // example, "INSERT INTO t" followed by "VALUES (1);" is sent as "INSERT INTO t VALUES
            // (1);".
            for (int i = 0; i < script.Length; i++)
            {
                //if line starts with "--" or "/*" or "*/" or "\n" then skip, else add to commandText
                if (!script[i].StartsWith("--") && !script[i].StartsWith("/*") && !script[i].StartsWith("*/") && !String.IsNullOrWhiteSpace(script[i]))
                {
                    // The text substitutions are applied to each kept line before it is appended.
                    ReplaceUpdatedGalnotoScripts(ref script[i]);

                    commandText += (commandText.Length > 0 ? " " : "") + script[i];
                }

                //if commandText ends with ";" then execute
                if (commandText.Length > 0 && commandText[^1].Equals(';'))
                {
                    await ExecuteNonQueryCommandAsync(commandText, connection);

                    // Resetting here starts the next statement from an empty buffer.
                    commandText = String.Empty;
                }
            }
        }

        /// <summary>
        /// Each substitution replaces every occurrence in the line and is applied independently of
        /// the others.
        /// </summary>
        private void ReplaceUpdatedGalnotoScripts(ref string line)
        {
            if (line.Contains("2020-01-29 jdoe"))
                line = line.Replace("2020-01-29 jdoe", "2024-02-06 AnBe");

            if (line.Contains("2019-01-14 jdoe"))
                line = line.Replace("2019-01-14 jdoe", "2020-01-01 CaDo");

            if (line.Contains("Removed CALL [PUF_CREATE_2_3_11_RGBW_DEVICES] \n"))
                line = line.Replace("Removed CALL [PUF_CREATE_2_3_11_RGBW_DEVICES] \n", String.Empty);
        }

        private async Task ExecuteNonQueryCommandAsync(string commandText, MySqlConnection connection)
        {
            var command = new MySqlCommand(commandText, connection);

            int rows = await command.ExecuteNonQueryAsync();
        }

        #region Upgrade of previous patches

        private void UpgradeRGBWDevices()
        {
            try
            {
                log.Info("UpgradeRGBWDevices started");

                using MySqlConnection connection = new(Database.DAL.Helpers.ConnectionStringManager.Instance.ConnectionString);
                {
                    // The IDs are collected first and the reader is disposed before any further
                    // call, because a MySQL connection cannot run another command while a reader
                    // is open.
                    List<int> deviceIds = new();

                    connection.Open();

                    // Runs before the device lookup, on the same connection.
                    ExecuteNonQueryCommandAsync($"CALL [PUF_3_1_12_CREATE_RGBW_DEVICE_TYPE] ; ", connection).Wait();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $@"SELECT D.Iddevice FROM device D WHERE D.DeviceTypeIddevicetype = 8 ;";
                        using var reader = command.ExecuteReader();
                        while (reader.Read())
                        {
                            deviceIds.Add(Convert.ToInt32(reader["Iddevice"]));
                        }
                    }

                    log.Info($"RGBW DeviceIds: {string.Join(", ", deviceIds)}");

                    foreach (var deviceId in deviceIds)
                    {
                        // One procedure call per collected device, in the order the rows were
                        // read; an empty list skips straight to the config events call.
                        ExecuteNonQueryCommandAsync($"CALL [PUF_3_1_12_UPGRADE_RGBW_DEVICES]({deviceId}) ; ", connection).Wait();
                    }

                    // Runs once, after every per-device call has finished.
                    ExecuteNonQueryCommandAsync($"CALL [PUF_3_1_12_UPGRADE_CONFIG_EVENTS]  ; ", connection).Wait(); ;
                }

                log.Info("UpgradeRGBWDevices ended");
            }
            catch (Exception ex)
            {
                log.Error("Error while running UpgradeRGBWDevices", ex);
                // Rethrowing after logging makes the migration itself fail.
                throw;
            }
        }

        private void UpgradeDeviceTypes()
        {
            try
            {
                log.Info("UpgradeDeviceTypes started");

                using MySqlConnection connection = new(Database.DAL.Helpers.ConnectionStringManager.Instance.ConnectionString);
                {
                    connection.Open();

                    // The two procedures run in this order on one connection, each awaited before
                    // the next starts.
                    ExecuteNonQueryCommandAsync($"CALL [PUF_3_1_21_UPGRADE_AUTOMATION_DEVICE_TYPES] ; ", connection).Wait();
                    ExecuteNonQueryCommandAsync($"CALL [PUF_3_1_21_UPGRADE_COVER_CONFIGURATION_TO_ROLLERSHUTTER_DEVICE_TYPES] ; ", connection).Wait();
                }

                log.Info("UpgradeDeviceTypes ended");
            }
            catch (Exception ex)
            {
                log.Error("Error while running UpgradeDeviceTypes", ex);
                throw;
            }
        }

        #endregion
    }
}
