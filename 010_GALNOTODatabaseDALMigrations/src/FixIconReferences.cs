/*
 * Gives device, building-part-tag and trigger-button rows new numeric icon ids, then drops three
 * shl_device columns. Each Read helper loads a whole table into a list and closes its reader; the
 * matching loop then runs one parameterized UPDATE per row on the same MySQL connection. Device
 * rows with an empty icon get an id from their device type, and rows that have an icon go through
 * SetIconByOldIconId. The UPDATEs run right away during Up, while the column drops are queued on
 * migrationBuilder and run after Up returns.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200703090505_FixIconReferences")]
    public partial class FixIconReferences : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The connection string comes from ConnectionStringManager rather than from the
            // migration, so these commands run outside the operations that migrationBuilder
            // records.
            using var con = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            con.Open();

            // Map all icons from shl_device and set their icon image
            var devicesWithType = ReadShlDeviceInformation(con);
            // plugin_instance_id is matched against the shl_device uuid, so every youvi_device row
            // sharing that instance id gets the same icon.
            const string updateDeviceTypeCommand = @"UPDATE youvi_device SET icon_id=@value WHERE plugin_instance_id=@id";
            foreach (var mapping in devicesWithType)
            {
                using var updateDeviceTypeMySQLCmd = new MySqlCommand(updateDeviceTypeCommand, con);

                // The starting value of 0 is never used, because both branches below overwrite it.
                var targetValue = new int?(0);
                // A NULL icon column arrives here as an empty string, because DBNull.ToString()
                // returns "", so NULL and blank icons both take the device-type path.
                if (string.IsNullOrEmpty(mapping.iconId))
                {
                    // For example, type "PeakActor" gives 175, and a type not listed in the switch
                    // gives null.
                    targetValue = SetIconByDeviceType(mapping.type);
                }
                else
                {
                    // use old icon name as basic
                    targetValue = SetIconByOldIconId(mapping.iconId);
                }

                updateDeviceTypeMySQLCmd.Parameters.AddWithValue("@id", mapping.id);
                updateDeviceTypeMySQLCmd.Parameters.AddWithValue("@value", targetValue);

                updateDeviceTypeMySQLCmd.ExecuteNonQuery();
            }

            // Map each buildingpart_tag icon
            var buildingPartTagsWithType = ReadBuildingPartInformation(con);
            const string updateBuildingTagCommand = @"UPDATE building_part_tag SET icon_id=@value WHERE id=@id";
            foreach (var map in buildingPartTagsWithType)
            {
                using var updateTagMySQLCmd = new MySqlCommand(updateBuildingTagCommand, con);

                var targetValue = new int?(0);
                // convert name to targetvalue
                if (string.IsNullOrEmpty(map.iconId) && map.name == "ShutterFeedback")
                {
                    targetValue = 183;
                }
                else if (string.IsNullOrEmpty(map.iconId))
                {
                    targetValue = 152;
                }
                else
                {
                    // use old icon name as basic
                    targetValue = SetIconByOldIconId(map.iconId);
                }

                updateTagMySQLCmd.Parameters.AddWithValue("@id", map.id);
                updateTagMySQLCmd.Parameters.AddWithValue("@value", targetValue);

                updateTagMySQLCmd.ExecuteNonQuery();
            }

            // Map all trigger buttons icons
            var triggerButtons = ReadTriggerButtonsIcons(con);
            const string triggerButtonsCommand = @"UPDATE youvi_device_value_change SET icon_id=@value WHERE id=@id";
            foreach (var triggerButtonMapping in triggerButtons)
            {
                using var updateButtonMySqlCmd = new MySqlCommand(triggerButtonsCommand, con);

                // Trigger buttons have no fallback, so every row goes through SetIconByOldIconId,
                // including rows with an empty icon.
                int? targetValue = SetIconByOldIconId(triggerButtonMapping.iconId);

                updateButtonMySqlCmd.Parameters.AddWithValue("@id", triggerButtonMapping.id);
                updateButtonMySqlCmd.Parameters.AddWithValue("@value", targetValue);

                updateButtonMySqlCmd.ExecuteNonQuery();
            }

            // Remove UI scales from shl_device
            migrationBuilder.Sql("ALTER TABLE `shl_device` DROP COLUMN `ui_scale`;");
            migrationBuilder.Sql("ALTER TABLE `shl_device` DROP COLUMN `ui_scale_index`;");

            // Remove preview endpoints from shl_device
            migrationBuilder.Sql("ALTER TABLE `shl_device` DROP COLUMN `preview_endpoint`;");

            con.Close();
        }

        /// <summary>
        /// Down does nothing, so a rollback keeps the new icon ids and does not restore the dropped
        /// columns.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        { }

        /// <summary>
        /// Each row becomes (uuid, device_type, icon). If a uuid does not parse as a Guid, the
        /// constructor throws and stops the migration.
        /// </summary>
        private ICollection<(Guid id, string type, string iconId)> ReadShlDeviceInformation(MySqlConnection connection)
        {
            ICollection<(Guid id, string type, string iconId)> list = new List<(Guid id, string type, string iconId)>();

            using var cmd = connection.CreateCommand();
            cmd.CommandText = @"SELECT uuid, icon, device_type FROM shl_device";
            // The reader is disposed when the method returns, before the caller's loop issues
            // commands on the same connection, which allows only one open reader at a time.
            using var rd = cmd.ExecuteReader();

            while (rd.Read())
            {
                list.Add((new Guid(rd["uuid"].ToString()), rd["device_type"].ToString(), rd["icon"].ToString()));
            }

            return list;
        }

        private ICollection<(int id, string name, string iconId)> ReadBuildingPartInformation(MySqlConnection connection)
        {
            ICollection<(int id, string name, string iconId)> list = new List<(int id, string type, string iconId)>();
            var query = $@"SELECT id, icon_id, name FROM building_part_tag;";

            using var cmd = connection.CreateCommand();
            cmd.CommandText = query;
            using var rd = cmd.ExecuteReader();

            while (rd.Read())
            {
                // A NULL icon_id becomes "", which the caller treats as having no icon.
                list.Add((Convert.ToInt32(rd["id"]), rd["name"].ToString(), rd["icon_id"].ToString()));
            }

            return list;
        }

        private ICollection<(int id, string iconId)> ReadTriggerButtonsIcons(MySqlConnection connection)
        {
            ICollection<(int id, string iconId)> list = new List<(int id, string iconId)>();
            const string query = @"SELECT id, icon FROM youvi_device_value_change;";

            using var cmd = connection.CreateCommand();
            cmd.CommandText = query;
            using var rd = cmd.ExecuteReader();

            while (rd.Read())
            {
                // As above, a NULL icon turns into "" before it is passed on.
                list.Add((Convert.ToInt32(rd["id"]), rd["icon"].ToString()));
            }

            return list;
        }

        /// <summary>
        /// Several types share an id: SMTPFbInput and SMTPFbOutput both give 168, and MMU,
        /// MMUWidgetSimple and MMUColorWidget all give 13. The "" case catches rows whose
        /// device_type was NULL or empty.
        /// </summary>
        private int? SetIconByDeviceType(string deviceType)
        {
            switch (deviceType)
            {
                case "MMUWidget":
                    return 15;
                case "HeatingDimm":
                    return 24;
                case "PeakActor":
                    return 175;
                case "SMTPFbInput":
                    return 168;
                case "SMTPFbOutput":
                    return 168;
                case "SMTPMeasurement":
                    return 173;
                case "SimpleDimmPeak":
                    return 21;
                case "!":
                    return 16;
                case "":
                    return 19;
                case "HTTPEmptyType":
                    return 18;
                case "MMU":
                    return 13;
                case "MMUWidgetSimple":
                    return 13;
                case "MMUColorWidget":
                    return 13;
                case "PeakHEMSOut":
                    return 171;
                // The caller sends this null as the @value parameter without a check.
                default:
                    return null;
            }
        }
    }
}
