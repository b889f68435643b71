/*
 * Runs a one-time data migration that proceeds only if a 3.1.19 SQL data script file exists on
 * disk. Up calls the restore helper, which here only logs the path. It then moves the script into
 * the executed folder, replacing any earlier copy, and upgrades device rows. Each upgrade opens
 * its own MySQL connection from ConnectionStringManager, runs raw SQL, and blocks on the async
 * command helper with Wait. Without the script file Up changes nothing, and Down never does
 * anything.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;
using System.Linq;
using System.IO;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// This Class representing the migration operations.
    /// 3.1.19 contains Data-Changes, which should be
    /// executed in case of an Update. 
    /// 
    /// Important: Always use "up to date" Models!!
    /// Otherwise Migration-Scripts will be outdated.
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200324073819_Migrate_3_1_19_Data")]
    public partial class Migrate_3_1_19_Data : Migration
    {
        private const string dataScriptPath = @"C:\ProgramData\GALNOTO OS Installer\backups\galnoto_data_3.1.19.sql";
        private const string executedDataScriptsFolder = @"C:\ProgramData\GALNOTO OS Installer\backups\executed";
        /// <summary>
        /// Same file name as dataScriptPath, placed inside executedDataScriptsFolder, so it is the
        /// destination of the move in Up.
        /// </summary>
        private const string executedDataScript = @"C:\ProgramData\GALNOTO OS Installer\backups\executed\galnoto_data_3.1.19.sql";

#pragma warning disable CS0618 // Constructor is obsolete (use I-Constructor instead)
        private static readonly LogManagerFactory log = new LogManagerFactory(typeof(Migrate_3_1_19_Data));
#pragma warning restore CS0618 // Constructor is obsolete (use I-Constructor instead)

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            log.Info("*** Start galnoto_data_3.1.19 Data Migration ***");
            // The script file's presence gates both the file move and every device upgrade below.
            if (File.Exists(dataScriptPath))
            {
                //1. The DataScript should be executed via PowershellResource. For safety-reason we do it now again.
                RestoreGalnoto_3_1_19_Data(dataScriptPath).Wait();

                //2. Move the executed Scripts from IOT-Folder.
                Directory.CreateDirectory(executedDataScriptsFolder);
                // File.Move throws when the destination already exists, so a copy left by an
                // earlier run is deleted first.
                if (File.Exists(executedDataScript))
                {
                    File.Delete(executedDataScript);
                }
                // The file is moved before the device upgrades, so it is already in the executed
                // folder if an upgrade later throws.
                File.Move(dataScriptPath, executedDataScript);

                log.Info("*** Start upgrading Devices ***");

                //1. Upgrade all Type.Rgbw Devices.
                UpgradeRGBWDevices();

                //2. Upgrade Special Device-Types
                UpgradeDeviceTypes();
            }
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nothing to do.
        }

        #region Helper

        /// <summary>
        /// Restore 3.1.19
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task RestoreGalnoto_3_1_19_Data(string sqlFilePath)
        {
            log.Info($"Using file -{sqlFilePath}- to restore 3.1.19 Script-Data.");
        }

        /// <summary>
        /// Rewrites the given line in place through ref. Each marker is checked separately, so one
        /// line can receive several replacements. The two key statements are replaced with an empty
        /// string, which leaves the rest of that line unchanged.
        /// </summary>
        private void ReplaceUpdatedGalnotoScripts(ref string line)
        {
            if (line.Contains("/* mysqldump:galnoto-backup_3_1_19 */"))
            {
                line = line.Replace("/* mysqldump:galnoto-backup_3_1_19 */", "/* mysqldump:galnoto-backup_3_1_19_18_12_17 */");
            }

            if (line.Contains("/*!40000 ALTER TABLE `device` DISABLE KEYS*/"))
            {
                line = line.Replace("/*!40000 ALTER TABLE `device` DISABLE KEYS*/", "");
            }
            if (line.Contains("/*!40000 ALTER TABLE `device` ENABLE KEYS*/"))
            {
                line = line.Replace("/*!40000 ALTER TABLE `device` ENABLE KEYS*/", "");
            }
        }

        /// <summary>
        /// Disposes the command once the awaited execution finishes. Callers block with Wait, so a
        /// failure reaches them wrapped in an AggregateException.
        /// </summary>
        private async System.Threading.Tasks.Task ExecuteNonQueryCommandAsync(string commandText, MySqlConnection connection)
        {
            using (var command = new MySqlCommand(commandText, connection))
            {
                await command.ExecuteNonQueryAsync();
            }
        }

        /// <summary>
        /// Upgrade Rgbw-Devices to new GroupFunction-Format.
        /// </summary>
        private void UpgradeRGBWDevices()
        {
            try
            {
                log.Info("*** Upgrade Rgbw-Devices to new Format ***");
                using (MySqlConnection conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    // Device ids are collected into a list first because the reader must be closed
                    // before further commands can run on the same connection.
                    List<int> deviceIds = new List<int>();
                    conn.Open();
                    // Fills only unset indices: a row with functionIndex 3 and moduleFunctionIndex
                    // 0 becomes 3. For functionIndex 2, this already yields 2, so the per-device
                    // update below only changes rows whose moduleFunctionIndex was nonzero.
                    ExecuteNonQueryCommandAsync(@"UPDATE group_function SET `moduleFunctionIndex` = `functionIndex` WHERE `moduleFunctionIndex` = 0", conn).Wait();
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = @"SELECT `DeviceDC` FROM `device` WHERE `TypeName` like 'rgbw'";
                        using (var queryResultLight = command.ExecuteReader())
                        {
                            while (queryResultLight.Read())
                            {
                                //Insert Device-Access-Object.
                                deviceIds.Add(Convert.ToInt32(queryResultLight["DeviceDC"]));
                            }
                        }
                    }
                    log.Info($"Found following Rgbw-Devices: {string.Join(" - ", deviceIds)}");
                    foreach (var deviceId in deviceIds)
                    {
                        // Example: if device 7 is rgbw, its group_function rows with functionIndex
                        // 2 get moduleFunctionIndex 2.
                        ExecuteNonQueryCommandAsync($"UPDATE group_function SET `moduleFunctionIndex` = 2 WHERE `functionIndex` = 2 AND `deviceId` = {deviceId}", conn).Wait();
                    }
                    // This must run after the SELECT because it removes the 'rgbw' type name that
                    // the SELECT uses to find these devices.
                    ExecuteNonQueryCommandAsync($@"UPDATE `device` SET `TypeName` = 'light' WHERE `TypeName` = 'rgbw';", conn).Wait();   
                }
                log.Info("*** Successfully upgraded Rgbw-Devices to new Format ***");

            }
            catch (Exception ex)
            {
                log.Error("*** Error on upgrading Rgbw-Devices ***", ex);
                // The exception is logged and then rethrown, so the migration fails instead of
                // continuing with partly upgraded data.
                throw;
            }
        }

        private void UpgradeDeviceTypes()
        {
            try
            {
                log.Info("*** Upgrade Special Devices***");
                using (MySqlConnection conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    conn.Open();
                    // Derives deviceType from typeName for script and iomodule devices. Rows with
                    // other type names are left unchanged.
                    ExecuteNonQueryCommandAsync($@"UPDATE `device` SET `deviceType` = 'Script' where typeName like 'script';", conn).Wait();
                    ExecuteNonQueryCommandAsync($@"UPDATE `device` SET `deviceType` = 'IOModule' where typeName like 'iomodule';", conn).Wait();
                }
                log.Info("*** Successfully upgraded Special Devices ***");

            }
            catch (Exception ex)
            {
                log.Error("*** Error on upgrading Special-Connections ***", ex);
                throw;
            }
        }

        #endregion
    }
}
