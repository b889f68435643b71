/*
 * Fills in the BuildingPartId entry inside plugin device setups. Up opens its own MySQL connection
 * and reads every shl_pluginDevicesSetup row whose JSON mentions BuildingPartId. For each row it
 * checks that the row's buildingPartId column names an existing shl_buildingPart row. If so, it
 * writes that id as a string into the JSON's DeviceProperties and saves the row. The statements
 * run directly when Up is called rather than being queued on migrationBuilder.
 */
#nullable disable

using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221108075125_FixMissingBuildingPartPluginsConfiguration")]
    public partial class FixMissingBuildingPartPluginsConfiguration : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            ICollection<(int id, string data, int buildingPartId)> pluginDevicesSetups = default;
            using var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            connection.Open();
            
            // All rows are read into a list and the reader is disposed before any UPDATE runs,
            // because the connection cannot execute another command while a reader is still open
            // on it.
            pluginDevicesSetups = ReadPluginDevicesSetup(connection);
            UpdateMissingSetup(pluginDevicesSetups, connection);
        }

        /// <summary>
        /// Left empty, so rolling back keeps the rewritten JSON.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        private void UpdateMissingSetup(ICollection<(int id, string data, int buildingPartId)> pluginDevicesSetups,
            MySqlConnection connection)
        {
            foreach (var pluginDevicesSetup in pluginDevicesSetups)
            {
                var deviceConfiguration =
                    JsonConvert.DeserializeObject<MessageBus.Common.Models.Plugins.Operations.PluginDeviceConfiguration>(
                        pluginDevicesSetup.data);

                // Example: a row with buildingPartId 7 gets "7" only if shl_buildingPart has id 7.
                // Otherwise the lookup returns an empty string and the row is left unchanged.
                var buildingPartId = FindBuildingPartIdByDatabaseId(pluginDevicesSetup.buildingPartId, connection);
                if (!string.IsNullOrEmpty(buildingPartId))
                {
                    // The key is set whether it is missing, empty or already holds a value.
                    deviceConfiguration.DeviceProperties["BuildingPartId"] = buildingPartId;

                    using var command = connection.CreateCommand();
                    command.CommandText =
                        "UPDATE shl_pluginDevicesSetup SET data=@Data WHERE id = @Id;";
                    // The whole configuration is reserialized, so the stored text becomes
                    // Json.NET's output for the model rather than the row's original text.
                    command.Parameters.AddWithValue("@Data", JsonConvert.SerializeObject(deviceConfiguration));
                    command.Parameters.AddWithValue("@Id", pluginDevicesSetup.id);
                    command.ExecuteNonQuery();
                }
            }
        }

        private ICollection<(int id, string data, int buildingPartId)> ReadPluginDevicesSetup(
            MySqlConnection connection)
        {
            ICollection<(int id, string data, int buildingPartId)> pluginDevicesSetups =
                new List<(int id, string data, int buildingPartId)>();
            using var command = connection.CreateCommand();
            command.CommandText =
                "SELECT id, data, buildingPartId FROM shl_pluginDevicesSetup WHERE data like '%BuildingPartId%'";
            using var mySqlDataReader = command.ExecuteReader();
            while (mySqlDataReader.Read())
            {
                pluginDevicesSetups.Add((Convert.ToInt32(mySqlDataReader["id"]),
                    mySqlDataReader["data"].ToString() ?? string.Empty,
                    Convert.ToInt32(mySqlDataReader["buildingPartId"])));
            }

            return pluginDevicesSetups;
        }

        /// <summary>
        /// Acts as an existence check: it returns the given id as text when the row exists, else an
        /// empty string.
        /// </summary>
        private string FindBuildingPartIdByDatabaseId(int buildingPartId, MySqlConnection connection)
        {
            using var mySqlCommand = new MySqlCommand("SELECT id FROM shl_buildingPart WHERE id = @Id;", connection);
            mySqlCommand.Parameters.AddWithValue("@Id", buildingPartId);
            using var mySqlDataReader = mySqlCommand.ExecuteReader();
            while (mySqlDataReader.Read())
            {
                return mySqlDataReader["id"].ToString();
            }

            return string.Empty;
        }
    }
}
